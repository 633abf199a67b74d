namespace WindowsApplication1.Util
{
    /// <summary>
    /// 字符串工具
    /// </summary>
    public class Text
    {
        /// <summary>
        /// 取 begin 到 end(不含)之间的文本
        /// </summary>
        public static string subString(string text, int begin, int end)
        {
            return text.Substring(begin, end - begin);
        }

        /// <summary>
        /// 对象的文本，null 为 ""
        /// </summary>
        public static string str(object value)
        {
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// 取到 end(含)为止的文本，end 小于 0 时为 ""
        /// </summary>
        public static string topString(string text, int end)
        {
            return end < 0 ? "" : text.Substring(0, end + 1);
        }
    }
}
