/*
 * Holds the application's shared settings as public static fields on one class: interface text and
 * format strings, splitter distances, server addresses and the configuration file path. None of
 * them are constants, so any code can change them at run time; defaultFileIndex, for example, is a
 * plain int starting at 1. All of them are initialized together, in textual order, the first time
 * the class is used. The format strings take string.Format arguments by their numbered
 * placeholders, so appTitleFormat with "a" and "b" gives "ab". errorReportUrl instead carries a
 * literal $mes marker and clickUrl ends at "click=", so both need a value supplied by text
 * replacement or appending.
 */
namespace WindowsApplication1
{
    class define
    {
        #region//全局定义

        #region 界面用到的文本
        /// <summary>
        /// 应用程序名称信息
        /// </summary>
        public static string appName = "{0} - Visual CSS 1.3";
        /// <summary>
        /// 文件Tab名称格式信息1
        /// </summary>
        public static string appTitleFormat = "{0}{1}";
        /// <summary>
        /// 文件Tab名称格式信息2
        /// </summary>
        public static string fileTitleFormat = "{0}{1}";
        /// <summary>
        /// 默认文件名信息
        /// </summary>
        public static string defaultFileName = "无标题{0}.css";
        /// <summary>
        /// 默认文件新建编号信息
        /// </summary>
        public static int defaultFileIndex = 1;
        /// <summary>
        /// 默认文件内容
        /// </summary>
        public static string defaultFileContent = "/*CSS Document {0} */\n.selector\n{\n\tcolor:red\n}";
        /// <summary>
        /// CSS属性列表字符串
        /// </summary>
        public static string cssKey = "font-family,font-style,font-variant,font-weight,font-size,font,color,background-color,background-image,background-repeat,background-attachment,background-position,background,word-spacing,letter-spacing,text-decoration,vertical-align,text-transform,text-align,text-indent,line-height,margin-top,margin-right,margin-bottom,margin-left,margin,padding-top,padding-right,padding-bottom,padding-left,border-top-width,border-right-width,border-bottom-width,border-left-width,border-width,border-color,border-style,border-top,border-right,border-bottom,border-left,border,width,height,float,clear,display,white-space,list-style-type,list-style-image,list-style-position,list-style";
        /// <summary>
        /// 预览文本
        /// </summary>
        public static int maxPreviewLength = 400;
        /// <summary>
        /// 预览Html源代码
        /// </summary>
        public static string previewHtmlSrc = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">\n<html>\n\t<head>\n\t\t<title></title>\n\t</head>\n\t<body>\n\t</body>\n</html>";
        /// <summary>
        /// 选择器控件的折叠面板的ID前缀
        /// </summary>
        public static string legendIdPrefix = "legend_";
        /// <summary>
        /// 默认状态栏内容 目的是为了下面一个定义
        /// </summary>
        public static string defaultStatus1 = "就绪\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000";
        /// <summary>
        /// 使状态栏信息居中显示
        /// </summary>
        public static int defaultStatus1TextCount = defaultStatus1.Length;
        /// <summary>
        /// 总行数状态文本
        /// </summary>
        public static string totalStatusText = "总行数：{0}　";
        /// <summary>
        /// 当前行状态文本
        /// </summary>
        public static string lineStatusText = "当前行：{0}，";
        /// <summary>
        /// 当前字符状态文本
        /// </summary>
        public static string charStatusText = "字符：{0}";
        /// <summary>
        /// w3c验证状态文本
        /// </summary>
        public static string w3cValidText = "W3C验证结果 {0}个错误 {1}个警告";
        #endregion

        #region 窗口大小信息
        //以下4个数据是按1024x768的分辨率 窗口最大化情况下分配的
        /// <summary>
        /// 左边浮动窗口编辑器宽度
        /// </summary>
        public static int split1Dis = 310;
        /// <summary>
        /// 左边浮动窗口选择器宽度
        /// </summary>
        public static int split2Dis = 41;
        /// <summary>
        /// 中间编辑器宽度
        /// </summary>
        public static int split3Dis = 316;
        /// <summary>
        /// 右边浮动窗口宽度
        /// </summary>
        public static int split4Dis = 217;
        #endregion

        #region 服务器信息
        /// <summary>
        /// 官方网站URL
        /// </summary>
        public static string webSite = "http://css.vendor.example/";

        /// <summary>
        /// 错误信息反馈的服务器URL
        /// </summary>
        public static string errorReportUrl = "http://css.vendor.example/errReport.aspx?ex=$mes";

        /// <summary>
        /// 点击统计URL
        /// </summary>
        public static string clickUrl = "http://css.vendor.example/click.ashx?click=";
        #endregion

        #region 其他信息
        /// <summary>
        /// 程序配置文件
        /// </summary>
        public static string iniPath = System.Windows.Forms.Application.StartupPath + "\\config.ini";
        #endregion
        #endregion
    }
}
