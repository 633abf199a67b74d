namespace WindowsApplication1
{
    /// <summary>
    /// 编辑器样式
    /// </summary>
    class EditorStyle
    {
        /// <summary>
        /// 是否折叠 { } 块
        /// </summary>
        public static bool showFolder = true;
        public static bool showIconBar = false;
        public static string fontFamily = "Courier New";
        public static float fontSize = 10;
    }

    /// <summary>
    /// 光标位置
    /// </summary>
    class cursorPos
    {
        public int line;
        public int col;
    }
}
