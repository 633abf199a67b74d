/*
 * Parses CSS text into rule objects and keeps a table of CSS property descriptions with sample
 * values. StyleSheet drives the flow. It flattens the raw text with Util.getRealText, then has
 * Util.filterImportAndComment move @import and @media matches into AtRegular objects and strip
 * comments. It then cuts the rest into chunks that end at a closing brace, using Util.findBracket,
 * and wraps each chunk in a StyleRegular, which separates the selector from the declarations and
 * classifies the selector. funcFilterStyleSheet must run before funcSplitToRegular, because the
 * splitter reads the filtered text that the first call stores. OutPut turns rules into HTML
 * fragments, and StyleProperty is one shared, lazily built instance whose Hashtable maps property
 * names to stylePropertyInfo entries.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
namespace bramezo.freestyle
{
	/// <summary>
	/// CSS属性的描述类，存有CSS相关的说明
	/// </summary>
	public class StyleProperty
	{
		/// <summary>
		/// Shared comma-joined value list, reused by every color-type property below so their
		/// suggestions stay identical.
		/// </summary>
		private const string COLOR = "inherit,black,blue,gray,green,orange,red,white,silver,yellow,#ffffff,#cccccc";
		/// <summary>
		/// Sample lengths covering px, pt, cm, em and percent, reused by most box and offset
		/// properties.
		/// </summary>
		private const string LENGTH = "10px,10pt,1cm,1em,10%";
		/// <summary>
		/// Border and outline style keywords, shared by every *-style entry.
		/// </summary>
		private const string BORDER = "none,dotted,dashed,solid,double,groove,ridge,inset,outset";
		/// <summary>
		/// Keyed by CSS property name (a string), each value a stylePropertyInfo; filled completely
		/// by the private constructor.
		/// </summary>
		public Hashtable comment;

		/// <summary>
		/// Holds the single instance created by GetInstance.
		/// </summary>
		private static StyleProperty sp;
		/// <summary>
		/// Builds the instance on the first call and returns that same object on every later call,
		/// so the property table is filled only once.
		/// </summary>
		public static StyleProperty GetInstance()
		{
			if (sp == null){
				sp = new StyleProperty();
			}
			return sp;
		}

		/// <summary>
		/// Adding a key twice throws ArgumentException.
		/// </summary>
		private StyleProperty()
		{
			
			// Keys are plain property names, so lookups must use the exact lower-case, hyphenated
			// spelling. Each value list is a comma-joined set of samples, and one sample may
			// itself hold spaces, as in "1px double yellow".
			comment = new Hashtable();
			comment.Add("font",new stylePropertyInfo ("对象中的文本特性","inherit"));
			comment.Add("color",new stylePropertyInfo ("设置文本颜色", COLOR));
			comment.Add("font-family",new stylePropertyInfo ("设置字体名称序列默认值为","Arial,\"Times New Roman\",Verdana,Roman,宋体,楷体_GB2312,黑体"));
			comment.Add("font-size",new stylePropertyInfo ("设置字体尺寸","inherit,14px,14pt,large,medium,small"));
			comment.Add("font-size-adjust",new stylePropertyInfo ("设置文本的字体名称序列是否强制使用同一尺寸","none,56"));
			comment.Add("font-stretch",new stylePropertyInfo ("设置文本的文字是否横向的拉伸变形","normal,wider,narrower,ultra-condensed,extra-condensed,condensed,semi-condensed,semi-expanded,expanded,extra-expanded,ultra-expanded"));
			comment.Add("font-style",new stylePropertyInfo ("设置字体样式","inherit,normal,italic,oblique"));
			comment.Add("font-weight",new stylePropertyInfo ("设置字体的粗细","inherit,normal,bold,bolder,lighter,100,200,300,400,500,600,700,800,900"));
			comment.Add("text-decoration",new stylePropertyInfo ("设置文本的装饰","inherit,none,underline,blink,overline,line-through"));
			comment.Add("text-underline-position",new stylePropertyInfo ("设置 text-decoration 属性定义的下划线的位置","below,above"));
			// Each comma-separated item here is a whole shadow, so splitting on the separator
			// yields three complete shadow values.
			comment.Add("text-shadow",new stylePropertyInfo ("设置文字是否有阴影及模糊效果","yellow 0px 0px 20px,orange 0px 0px 10px,red 5px -5px 1px"));
			comment.Add("font-variant",new stylePropertyInfo ("设置文本是否为小型的大写字母","inherit,normal,small-caps"));
			comment.Add("text-transform",new stylePropertyInfo ("设置文本的大小写","none,capitalize,uppercase,lowercase"));
			comment.Add("line-height",new stylePropertyInfo ("设置对象的行高即字体最底端与字体内部顶端之间的距离","inherit,normal,20px,20pt"));
			comment.Add("letter-spacing",new stylePropertyInfo ("设置对象中的文字之间的间隔","inherit,normal,6px,0.5pt"));
			comment.Add("word-spacing",new stylePropertyInfo ("设置对象中的单词之间插入的空隔","inherit,normal,6px,0.5pt,1em"));
			comment.Add("text-indent",new stylePropertyInfo ("设置对象中的文本的缩进默认值为","2em,30px,30pt"));
			comment.Add("text-overflow",new stylePropertyInfo ("设置是否使用一个省略标记(...)标示对象内文本的溢出","clip,ellipsis"));
			comment.Add("vertical-align",new stylePropertyInfo ("设置对象内容的垂直对其方式","baseline,sub,super,top,text-top,middle,bottom,text-bottom"));
			comment.Add("text-align",new stylePropertyInfo ("设置对象中文本的对齐方式","left,right,center,justify"));
			comment.Add("layout-flow",new stylePropertyInfo ("设置对象内文本的流动和方向","horizontal,vertical-ideographic"));
			comment.Add("writing-mode",new stylePropertyInfo ("设置对象的内容块固有的书写方向","lr-tb,tb-rl"));
			comment.Add("direction",new stylePropertyInfo ("用于设置文本流入的方向","ltr,rtl,inherit"));
			comment.Add("unicode-bidi",new stylePropertyInfo ("用于同一个页面里存在从不同方向读进的文本显示与 direction 属性一起使用","normal,bidi-override,embed "));
			comment.Add("word-break",new stylePropertyInfo ("设置文本的字内换行行为","normal,break-all,keep-all"));
			comment.Add("line-break",new stylePropertyInfo ("设置用于日文文本的换行规则","normal,strict"));
			comment.Add("white-space",new stylePropertyInfo ("设置对象内空格字符的处理方式","normal,pre,nowrap"));
			comment.Add("word-wrap",new stylePropertyInfo ("设置当当前行超过指定容器的边界时是否断开转行","normal,break-word"));
			comment.Add("text-autospace",new stylePropertyInfo ("设置文本的自动空格和紧缩空格宽度调整的方式","none,ideograph-alpha,ideograph-numeric,ideograph-parenthesis,ideograph-space"));
			comment.Add("text-kashida-space",new stylePropertyInfo("设置如何拉伸字符来调节文本行排列默认值为 0% ","0%,1%,5%,inherit"));
			comment.Add("text-justify",new stylePropertyInfo ("设置对象内调整文本使用的对齐方式"," auto,distribute,distribute-all-lines,distribute-center-last,inter-cluster,inter-ideograph,inter-word,kashida,newspaper"));
			comment.Add("ruby-align",new stylePropertyInfo ("设置通过 rt 对象指定的注释文本或发音指南的对齐位置","auto,left,center,right,distribute-letter,distribute-space,line-edge"));
			comment.Add("ruby-overhang",new stylePropertyInfo ("设置通过 rt 对象指定的注释文本或发音指南的位置","auto,whitespace,none"));
			comment.Add("ruby-position",new stylePropertyInfo ("设置通过 rt 对象指定的注释文本或发音指南的位置","above,inline"));
			comment.Add("ime-mode",new stylePropertyInfo ("设置是否允许用户激活输入中文，韩文，日文等的输入法(IME)状态","auto,active,inactive,disabled"));
			// This list holds no comma, so it forms one sample made of four space-separated words,
			// not four separate samples.
			comment.Add("layout-grid",new stylePropertyInfo ("设置复合文档中指定文本字符版式的网格特性","both loose none none"));
			comment.Add("layout-grid-char",new stylePropertyInfo ("设置应用于对象内容文本的字符网格尺寸","none,auto,10px,10pt"));
			comment.Add("layout-grid-line",new stylePropertyInfo ("设置应用于对象文本的行网格尺寸","none,auto,10px,10pt"));
			comment.Add("layout-grid-mode",new stylePropertyInfo ("设置文本网格版式是否使用二维","both,line,char,none"));
			comment.Add("layout-grid-type",new stylePropertyInfo ("设置应用于对象文本的网格类型","loose,strict,fixed"));
			// A shorthand entry: each comma-separated sample combines several background
			// sub-values.
			comment.Add("background",new stylePropertyInfo ("设置对象的背景样式 background-color || background-image || background-repeat || background-attachment || background-position ","transparent none repeat scroll 0% 0%,red no-repeat scroll 5% 60%,url(\"pic.gif\") repeat-y,url(\"pic.gif\") top,fuchsia"));
			comment.Add("background-attachment",new stylePropertyInfo ("设置背景图像是随对象内容滚动还是固定的","scroll,fixed"));
			comment.Add("background-color",new stylePropertyInfo ("设置对象的背景颜色", COLOR));
			comment.Add("background-image",new stylePropertyInfo ("设置对象的背景图像","none,url(\"pic.gif\")"));
			comment.Add("background-position",new stylePropertyInfo ("设置对象的背景图像位置,必须先指定 background-image 属性","35% 80%,top right,10px 1cm"));
			comment.Add("background-position-x",new stylePropertyInfo ("设置对象的背景图像横坐标位置","20%,10px,left,center,right"));
			comment.Add("background-position-y",new stylePropertyInfo ("设置对象的背景图像纵坐标位置","20%,10px,left,center,right"));
			comment.Add("background-repeat",new stylePropertyInfo ("设置对象的背景图像是否及如何铺排,必须先指定对象的背景图像( background-image )","repeat,no-repeat,repeat-x,repeat-y"));
			comment.Add("layer-background-color",new stylePropertyInfo ("设置对象整个区域的背景颜色", COLOR));
			comment.Add("position",new stylePropertyInfo ("检索对象的定位方式","static,absolute,fixed,relative"));
			comment.Add("z-index",new stylePropertyInfo ("设置对象的层叠顺序","auto,10,100,999"));
			comment.Add("top",new stylePropertyInfo ("设置对象与其最近一个具有定位设置的父对象顶边相关的位置","auto,10px,10pt,1cm,1em,10%"));
			comment.Add("right",new stylePropertyInfo ("设置对象与其最近一个具有定位设置的父对象右边相关的位置", LENGTH));
			comment.Add("bottom",new stylePropertyInfo ("设置对象与其最近一个具有定位设置的父对象底边相关的位置", LENGTH));
			comment.Add("left",new stylePropertyInfo ("设置对象与其最近一个具有定位设置的父对象左边相关的位置", LENGTH));
			comment.Add("height",new stylePropertyInfo ("设置对象的高度", LENGTH));
			comment.Add("max-height",new stylePropertyInfo ("设置对象的最大高度", LENGTH));
			comment.Add("min-height",new stylePropertyInfo ("设置对象的最小高度", LENGTH));
			comment.Add("width",new stylePropertyInfo ("设置对象的宽度", LENGTH));
			comment.Add("max-width",new stylePropertyInfo ("设置对象的最大宽度", LENGTH));
			comment.Add("min-width",new stylePropertyInfo ("设置对象的最小宽度", LENGTH));
			comment.Add("clear",new stylePropertyInfo ("该属性的值指出了不允许有浮动对象的边","none,left,right,both"));
			comment.Add("float",new stylePropertyInfo ("该属性的值指出了对象是否及如何浮动","none,left,right"));
			comment.Add("clip",new stylePropertyInfo ("设置对象的可视区域可视区域外的部分是透明的","auto,rect(1cm auto 50px 10cm)"));
			comment.Add("overflow",new stylePropertyInfo ("设置当对象的内容超过其指定高度及宽度时如何管理内容","visible,auto,hidden,scroll"));
			comment.Add("overflow-x",new stylePropertyInfo ("设置当对象的内容超过其指定宽度时如何管理内容","visible,auto,hidden,scroll"));
			comment.Add("overflow-y",new stylePropertyInfo ("设置当对象的内容超过其指定高度时如何管理内容","visible,auto,hidden,scroll"));
			comment.Add("display",new stylePropertyInfo ("设置对象是否及如何显示","block,none,inline,compact,marker,inline-table,list-item,run-in,table,table-caption,table-cell,table-column,table-column-group,table-footer-group,table-header-group,table-row,table-row-group"));
			comment.Add("visibility",new stylePropertyInfo ("设置是否显示对象"," inherit,visible,collapse,hidden"));
			comment.Add("margin",new stylePropertyInfo ("设置对象四边的外补丁","0 0,1px 1px 1px 1px,1px 1px 1px,1px 1px"));
			comment.Add("margin-top",new stylePropertyInfo ("设置对象顶边的外补丁", LENGTH));
			comment.Add("margin-right",new stylePropertyInfo ("设置对象右边的外补丁", LENGTH));
			comment.Add("margin-bottom",new stylePropertyInfo ("设置对象底边的外补丁", LENGTH));
			comment.Add("margin-left",new stylePropertyInfo ("设置对象左边的外补丁", LENGTH));
			comment.Add("outline",new stylePropertyInfo ("该属性是复合属性请参阅各参数对应的属性","red,double 5px,#cccccc double 1px"));
			comment.Add("outline-color",new stylePropertyInfo ("设置对象外的线条轮廓的颜色", COLOR));
			comment.Add("outline-style",new stylePropertyInfo ("设置对象外的线条轮廓的样式", BORDER));
			comment.Add("outline-width",new stylePropertyInfo ("设置对象外的线条轮廓的宽度","medium,thin,thick,10px,10pt,1cm,1em,10%"));
			comment.Add("border",new stylePropertyInfo ("设置对象的边框样式","1px double yellow,dotted gray,5px"));
			comment.Add("border-color",new stylePropertyInfo ("设置对象边框的颜色", COLOR));
			comment.Add("border-style",new stylePropertyInfo ("设置对象边框的样式", BORDER));
			comment.Add("border-width",new stylePropertyInfo("设置对象边框的宽度","medium,thin,thick,10px,10pt,1cm,1em,10%"));
			comment.Add("border-top",new stylePropertyInfo ("容器的顶部边框","1px double yellow,dotted gray,5px"));
			comment.Add("border-top-color",new stylePropertyInfo ("设置对象上边框的颜色", COLOR));
			comment.Add("border-top-style",new stylePropertyInfo ("设置对象上边框的样式", BORDER));
			comment.Add("border-top-width",new stylePropertyInfo ("设置对象上边框的宽度", LENGTH));
			comment.Add("border-right",new stylePropertyInfo ("容器的右部边框","1px double yellow,dotted gray,5px"));
			comment.Add("border-right-color",new stylePropertyInfo ("设置对象右边框的颜色", COLOR));
			comment.Add("border-right-style",new stylePropertyInfo ("设置对象右边框的样式", BORDER));
			comment.Add("border-right-width",new stylePropertyInfo("设置对象右边框的宽度","medium,thin,thick,10px,10pt,1cm,1em,10%"));
			comment.Add("border-bottom",new stylePropertyInfo ("容器的底部边框","1px double yellow,dotted gray,5px"));
			comment.Add("border-bottom-color",new stylePropertyInfo ("设置对象底边框的颜色", COLOR));
			comment.Add("border-bottom-style",new stylePropertyInfo ("设置对象底边框的样式", BORDER));
			comment.Add("border-bottom-width",new stylePropertyInfo("设置对象底边框的宽度","medium,thin,thick,10px,10pt,1cm,1em,10%"));
			comment.Add("border-left",new stylePropertyInfo ("容器的左边框","1px double yellow,dotted gray,5px"));
			comment.Add("border-left-color",new stylePropertyInfo ("设置对象左边框的颜色", COLOR));
			comment.Add("border-left-style",new stylePropertyInfo ("设置对象左边框的样式", BORDER));
			comment.Add("border-left-width",new stylePropertyInfo("设置对象左边框的宽度","medium,thin,thick,10px,10pt,1cm,1em,10%"));
			comment.Add("padding",new stylePropertyInfo ("设置对象四边的内补丁","1px 1px 1px 1px,1px 1px 1px,1px 1px"));
			comment.Add("padding-top",new stylePropertyInfo ("设置对象上边的内补丁","1px,1.5%"));
			comment.Add("padding-right",new stylePropertyInfo ("设置对象右边的内补丁","1px,1.5%"));
			comment.Add("padding-bottom",new stylePropertyInfo ("设置对象底部的内补丁","1px,1.5%"));
			comment.Add("padding-left",new stylePropertyInfo ("设置对象左边的内补丁","1px,1.5%"));
			comment.Add("list-style",new stylePropertyInfo ("设置列表项目相关样式","url(\"pic.gif\") inside circle,outside upper-roman,square"));
			comment.Add("list-style-image",new stylePropertyInfo ("设置作为对象的列表项标记的图像","none,url(\"pic.gif\")"));
			comment.Add("list-style-position",new stylePropertyInfo ("设置作为对象的列表项标记如何根据文本排列","outside,inside"));
			comment.Add("list-style-type",new stylePropertyInfo ("设置对象的列表项所使用的预设标记","disc,circle,square,decimal,lower-roman,upper-roman,lower-alpha,upper-alpha,none,armenian,cjk-ideographic,georgian,lower-greek,hebrew,hiragana,hiragana-iroha,katakana,katakana-iroha,lower-latin,upper-latin"));
			comment.Add("marker-offset",new stylePropertyInfo ("设置标记容器和主容器之间水平补白即两个容器靠近的一边的间距","auto,1px"));
			comment.Add("border-collapse",new stylePropertyInfo ("设置表格的行和单元格的边是合并在一起还是按照标准的HTML样式分开","separate,collapse"));
			comment.Add("border-spacing",new stylePropertyInfo ("设置当表格边框独立(例如当 border-collapse 属性等于 separate 时)，行和单元格的边在横向和纵向上的间距", LENGTH));
			comment.Add("caption-side",new stylePropertyInfo ("设置表格的caption对象是在表格的哪一边,它是和caption对象一起使用的属性","top,right,bottom,left"));
			comment.Add("empty-cells",new stylePropertyInfo ("设置当表格的单元格无内容时，是否显示该单元格的边框","show,hide"));
			comment.Add("table-layout",new stylePropertyInfo ("设置表格的布局算法","auto,fixed"));
			comment.Add("speak-header",new stylePropertyInfo ("当表格( table )通过语音发生器说话时，数据单元格( td )和表格标题之间的关联必须被迅速确定","once,always"));
			comment.Add("scrollbar-3dlight-color",new stylePropertyInfo ("设置滚动条亮边框颜色", COLOR));
			comment.Add("scrollbar-highlight-color",new stylePropertyInfo ("设置滚动条3D界面的亮边(ThreedHighlight)颜色", COLOR));
			comment.Add("scrollbar-face-color",new stylePropertyInfo ("设置滚动条3D表面(ThreedFace)的颜色", COLOR));
			comment.Add("scrollbar-arrow-color",new stylePropertyInfo ("设置滚动条方向箭头的颜色当滚动条出现但不可用时，此属性失效", COLOR));
			comment.Add("scrollbar-shadow-color",new stylePropertyInfo ("设置滚动条3D界面的暗边(ThreedShadow)颜色", COLOR));
			comment.Add("scrollbar-darkshadow-color",new stylePropertyInfo ("设置滚动条暗边框(ThreedDarkShadow)颜色", COLOR));
			comment.Add("scrollbar-base-color",new stylePropertyInfo ("设置滚动条基准颜色其它界面颜色将据此自动调整", COLOR));
			comment.Add("scrollbar-track-color",new stylePropertyInfo ("设置滚动条的拖动区域(TrackBar)颜色", COLOR));
			comment.Add("page",new stylePropertyInfo ("指定显示对象容器时使用的页面类型","auto"));
			comment.Add("page-break-after",new stylePropertyInfo ("设置对象后出现的页分割符","auto,always,avoid,left,right,null"));
			comment.Add("page-break-before",new stylePropertyInfo ("设置对象前出现的页分割符","auto,always,avoid,left,right,null"));
			comment.Add("page-break-inside",new stylePropertyInfo ("设置对象容器中出现的页分割符","auto,avoid"));
			comment.Add("marks",new stylePropertyInfo ("印刷业的印刷文档通常在页面内容区域外带有一些标记，用来校正和调整所有的页面此属性用来设置或检索什么样的标志是应该在页容器外边被给予","none,crop,cross"));
			comment.Add("orphans",new stylePropertyInfo ("设置对象内容内一定要留在一页范围底端以内的行的最少数量","1,2,3,4"));
			comment.Add("size",new stylePropertyInfo ("对应的脚本特性为size","auto,portrait,landscape,8.5in 11in,10px"));
			comment.Add("widows",new stylePropertyInfo ("指定一定要留在页面顶部的行数","1,2,3,4"));
			comment.Add("cursor",new stylePropertyInfo ("设置在对象上移动的鼠标指针采用的光标形状","auto,all-scroll,col-resize,crosshair,default,hand,move,help,no-drop,not-allowed,pointer,progress,row-resize,text,vertical-text,wait,*-resize,url(\"pic.gif\")"));
			comment.Add("behavior",new stylePropertyInfo ("设置对象的DHTML行为多个行为之间用空格隔开","url ( url ),url ( #objID ),url ( #default#behaviorName )"));
			comment.Add("filter",new stylePropertyInfo ("设置对象所应用的滤镜或滤镜集合","blur(strength=50) flipv(),invert(),alpha(opacity=50),redirect,light()"));
			comment.Add("zoom",new stylePropertyInfo ("设置对象的缩放比例","normal,0.2,0.5,0.75,1.5"));			

		}
	}
	///<summary>
	/// 对css属性的描述
	///</summary>
	public class stylePropertyInfo {
		/// <summary>
		/// The human-readable description; ToString returns it, so displaying the object shows this
		/// text.
		/// </summary>
		public string m_description;
		/// <summary>
		/// Sample values joined by the separator below, for example "scroll,fixed" for
		/// background-attachment.
		/// </summary>
		public string m_valueList;
		/// <summary>
		/// The character that joins the entries of m_valueList in every table entry built by
		/// StyleProperty.
		/// </summary>
		public static string separator = ",";
		public stylePropertyInfo(string description,string valueList ){
			m_description = description;
			m_valueList = valueList;
		}
		public override string ToString(){
			return m_description;
		}
		
	}

	/// <summary>
	/// 正则表达式所需的变量
	/// </summary>
	public class Const {

		public static string regexComment = @"/\*.*?\*/"; //匹配注释
		public static string regexAtCommand = @"@(import\s+url\([^()]*\);|media\s+(print|screen|projection|braille|aural|tv|handheld|all))";
		/// <summary>
		/// Any run of whitespace, used to collapse it into a single space.
		/// </summary>
		public static string regexMultipleSpace = @"\s+";///匹配多个空格

		/// <summary>
		/// Placeholder head and body given to a StyleRegular that has no selector before its '{'.
		/// </summary>
		public static string noHead = "错误的规则名";
		public static string noBody = "错误的样式内容";
		public static string invalidStyleRegular = "错误的规则";

		/// <summary>
		/// Rule kinds: element, class, id, at-rule, error. getRegularTypeByID returns only ele,
		/// cls, id or err.
		/// </summary>
		public enum regularType {ele,cls,id,at,err};
	}	
	/// <summary>
	///	输出格式类
	/// </summary>
	public class OutPut {
		/// <summary>
		/// Builds a debug line as head, a line break, the body in square brackets, then a
		/// horizontal rule. For head "p" and body "color:red" it gives
		/// "p&lt;br&gt;[color:red]&lt;hr&gt;".
		/// </summary>
		public static string normal( StyleRegular style){
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(style.head);
			sb.Append("<br>");
			sb.Append("[");
			sb.Append(style.body);
			sb.Append("]");
			sb.Append("<hr>");
			return sb.ToString();
		}

		/// <summary>
		/// Prefixes the trimmed at-command text with a red horizontal rule.
		/// </summary>
		public static string normal(AtRegular at){
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("<hr color=red>");
			sb.Append(at.ToString());
			return sb.ToString();
		}
		
		/// <summary>
		/// Builds a fieldset whose inline style attribute is the rule's own body, so the box
		/// previews those declarations, with the selector as legend and the declaration text
		/// inside. The body is inserted unescaped, so a double quote in it ends the attribute
		/// early.
		/// </summary>
		public static string ToHTML(StyleRegular style){
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("<fieldset style=\"" + style.body +"\">");
			sb.Append("<legend>");
			sb.Append(style.head);
			sb.Append("</legend>");
			sb.Append("\r\n");
			sb.Append(style.body);
			sb.Append("\r\n");
			sb.Append("</fieldset>");
			sb.Append("\r\n");
			return sb.ToString();
		}
	}
	/// <summary>
	/// 工具类，其中matchEval委托是为 filterImportAndComment() 定制的
	/// </summary>
	public class Util {
		#region public Util --find bracket
		/// <summary>
		/// Counts every '{' and '}' without tracking nesting and returns the index of the first '}'
		/// reached when the total count is even. For "a{x}b{y}" the '}' at index 3 is the second
		/// brace, so 3 is returned. It returns -1 when no such brace exists, including for empty
		/// input.
		/// </summary>
		public static int findBracket(string src)
		{
			int pos = -1;
			int count = 0;
			foreach (char c in src.ToCharArray())
			{
				pos++;
				if (c=='{'||c=='}'){
					count++;
					if (c=='}' && (count%2)==0){
						return pos;
					}
				}
			}
			return -1;	
		}
		#endregion

		#region Util --getreginlTypeById
		/// <summary>
		/// Classifies a selector by the first character of its last space-separated token. "div
		/// .nav" gives cls, "p #top" gives id, and "ul li#x" gives ele, because that token starts
		/// with 'l'. Null or empty input gives err. The caller passes a trimmed head, so the last
		/// token is not empty.
		/// </summary>
		public static Const.regularType getRegularTypeByID(string id){
			Const.regularType type =Const.regularType.err;
			if (!( id == null || id == "")){
				string[] arrId = id.Split(' ');
				string cur = arrId[arrId.Length-1];
				if ( cur[0] == '.' ){
					type = Const.regularType.cls;
				}else 
				if ( cur[0] == '#'){
					type = Const.regularType.id;
				}else{
					type = Const.regularType.ele;
				}}
			return type;
		}
		#endregion
		#region Util --getRealText
		public static string getRealText(string temp,bool filterComment){
			// Line breaks and tabs are deleted, not replaced by spaces, so "a\nb" becomes "ab"
			// before spaces are collapsed.
			temp = temp.Replace("\r","");
			temp = temp.Replace("\n","");
			temp = temp.Replace("\t","");
			// Runs after the deletions above, so any remaining run of spaces becomes one space.
			// Comment matching later depends on the text already being on one line.
			temp = System.Text.RegularExpressions.Regex.Replace(temp,Const.regexMultipleSpace," ");///////////////注意执行此语句，
			if (filterComment){
				// Removes comments only when asked; StyleSheet.strNobreakContent passes false and
				// leaves this to filterImportAndComment.
				temp = System.Text.RegularExpressions.Regex.Replace(temp,Const.regexComment, "");/// 去除注释
			}
			return temp;
		}

		#endregion
		#region Util --filterImportAndComment
		/// <summary>
		/// Hands each at-command match to meval and puts its return value in place of the match.
		/// Only then are comments stripped and the result trimmed, so an at-command written inside
		/// a comment still reaches meval.
		/// </summary>
		public static string filterImportAndComment(string strNobreakContent,matchEval meval){
			/// 去掉at命令
			string strCommandContent = Regex.Replace(strNobreakContent,Const.regexAtCommand, 
				delegate(System.Text.RegularExpressions.Match mat){
				return meval(mat);
				});
			strCommandContent = System.Text.RegularExpressions.Regex.Replace(strCommandContent,Const.regexComment, "").Trim();
			return strCommandContent;
}


/// <summary>
/// Callback given each at-command match; the string it returns replaces that match in the text.
/// </summary>
public delegate string matchEval(System.Text.RegularExpressions.Match mat);

		#endregion

	}
	///<summary>
	/// 一个简单的StyleRegular
	///</summary>
	public class StyleRegular {
			
		/// <summary>
		/// Raw chunk as passed in, ending with its closing brace.
		/// </summary>
		string _mContent;
		string _mAvailContent;
		string _mHead;
		string _mBody;
		string[] arrHead;
		string _realName;
		/// <summary>
		/// Body split on ';'. A trailing ';' leaves a final empty or blank element. It stays null
		/// when the chunk has no selector.
		/// </summary>
		public string[] arrCls;
		Const.regularType _mType;

		public string head {
			get {
				return _mHead;
			}
		}
		public string realName {
			get {
				return _realName;
			}
		}
		public string body {
			get {
				return _mBody;
			}
		}
		
		public Const.regularType Type {
			get { 
				return this._mType; 
			}
		}
		/// <summary>
		/// Trims first, then splits. Head, body, type and realName are all set here and cannot
		/// change afterwards.
		/// </summary>
		public StyleRegular(string strContent){
			_mContent = strContent;
			funcFilter();
			funcSplitToHeadBody();
		}

		private void funcFilter(){
			_mAvailContent = _mContent.Trim();
		}
		#region 分离属性和值

		private void funcSplitToHeadBody(){
			int index = _mAvailContent.IndexOf('{');
			// index > 0 requires at least one character before '{'. A chunk that starts with '{'
			// (index 0) or has no '{' (-1) becomes an err rule with placeholder texts.
			if (index > 0 ){
				_mHead = _mAvailContent.Substring(0,index).Trim();
				// Trim strips every leading and trailing brace but keeps inner spaces. "p {
				// color:red; }" gives body " color:red; ", and arrCls gives " color:red" and " ".
				_mBody = _mAvailContent.Substring(index).Trim(new char[]{'{','}'});
				arrCls = _mBody.Split(';');
				arrHead = _mHead.Split(' ');
				// realName is the last space-separated word of the selector, for example "a" for
				// "div a".
				_realName = arrHead[arrHead.Length-1];
				_mType = Util.getRegularTypeByID(_mHead);
			}else {
				_mHead = Const.noHead;
				_mBody = Const.noBody;
				_mType = Const.regularType.err;
			}
		}
		
		#endregion
		
		#region funcOutput
		/// <summary>
		/// Returns the trimmed chunk, braces included.
		/// </summary>
		public override string ToString(){			
			return this._mAvailContent.ToString(); 			
		}
		#endregion
	}
	///<summary>
	/// css样式
	///</summary>
	public class StyleSheet {
		string _strStyleSheetContent;
		/// <summary>
		/// Text after flattening, at-command removal and comment stripping; it is null until
		/// funcFilterStyleSheet runs.
		/// </summary>
		string _strAvailStyleSheetContent;

		int _atRegLen;
		public ArrayList styleRegular;
		/// <summary>
		/// Filled by funcFilterStyleSheet in match order. Calling that method again appends
		/// duplicates.
		/// </summary>
		public ArrayList atRegular;

		#region Property
		public string strAvailContent {
			get{return _strAvailStyleSheetContent;}
		}
		/// <summary>
		/// Recomputed from the raw content on every read: line breaks and tabs are removed and
		/// spaces collapsed, with comments kept.
		/// </summary>
		public string strNobreakContent {
			get{
				///////////过滤回车及其他空白字符
				string strSrc = _strStyleSheetContent;
				strSrc = Util.getRealText(strSrc,false);
				return strSrc;			
			}
		}

		/// <summary>
		/// Counts the at-commands added by funcFilterStyleSheet, matching atRegular.Count.
		/// </summary>
		public int atRegLen {
			get {
				return _atRegLen;
			}
		}

		public int cssRegLen {
			get {
				return styleRegular.Count;
			}
		}	
		#endregion
		#region ini
		/// <summary>
		/// Leaves both lists and the content null, so the other members need the string
		/// constructor.
		/// </summary>
		public StyleSheet(){}
		public StyleSheet(string strSheetContent){
			_strStyleSheetContent = strSheetContent;
			styleRegular = new ArrayList();
			atRegular = new ArrayList();		

		}
		#endregion
		#region funcs
		public void funcCheckAvailable(){

		}
		public void funcFilterStyleSheet(){
			// The callback records each at-command as an AtRegular and returns "", which deletes
			// the command from the stored text.
			_strAvailStyleSheetContent = Util.filterImportAndComment(strNobreakContent, 
			delegate(System.Text.RegularExpressions.Match mat){
				AtRegular at = new AtRegular(mat.Value);
				atRegular.Add(at);
				this._atRegLen ++;
				return "";
			});		
			
		}

		#region 分离Regular

		/// <summary>
		/// Requires funcFilterStyleSheet to have run first; otherwise workCell is null. Each pass
		/// cuts off text up to and including the brace found by findBracket. "a{x}b{y}" is split
		/// into "a{x}" and then "b{y}".
		/// </summary>
		public void funcSplitToRegular(){
			string workCell = _strAvailStyleSheetContent; //将防止注释等文字的部分

			while (workCell.Length > 0){
				int bracketPos = Util.findBracket(workCell);//找到当前"}"符号的位置
				// Any trailing text without a closing brace is dropped here.
				if (bracketPos == -1){
					return;
				}
				string styleContent = workCell.Substring(0,bracketPos + 1);//查找换行符 取样式表的一行

				StyleRegular style = new StyleRegular(styleContent);
				// The chunk always contains its '}', so the trimmed text is never empty. Chunks
				// starting with '@', such as rules the at-command regex does not match, are built
				// but not stored.
				if (styleContent.Trim()[0] != '@'){
					styleRegular.Add(style);
				}
				// Removes exactly the part just handled, so the loop moves forward on every pass
				// and ends when no closing brace remains.
				workCell = workCell.Remove(0,bracketPos + 1 );//截取好数据：将处理完的样式表过滤掉。 继续取数据 
				
			}
		}
		#endregion
		#region OUTput
			/// <summary>
			/// Calls the callback once per stored rule, in the order the rules appeared in the
			/// sheet.
			/// </summary>
			public void funcOutPutStyleRegular(delegateOutPutFunc output){
				foreach (StyleRegular style in styleRegular){
					output(style);
				}
			
			}
			/// <summary>
			/// Calls the callback once per recorded at-command, in match order.
			/// </summary>
			public void funcOutPutAtRegular(delegateOutPutAtFunc output){
				foreach (AtRegular at in atRegular){
					output(at);
				}			
			}
			public delegate void delegateOutPutFunc(StyleRegular style);
			public delegate void delegateOutPutAtFunc(AtRegular at);
			#endregion
		#endregion
	}
	///<summary>
	///	@命令规则
	///</summary>
	public class AtRegular {
		string _strAtContent;
		string _strAvailAtContent;
		
		
		/// <summary>
		/// Keeps the matched text and stores a trimmed copy for ToString.
		/// </summary>
		public AtRegular(string strAtContent){
			_strAtContent = strAtContent;
			funcFilter();
		}

		private void funcFilter(){
			_strAvailAtContent = _strAtContent.Trim();
		}
		
		public override string ToString(){
			return _strAvailAtContent;
		}
	}
}
