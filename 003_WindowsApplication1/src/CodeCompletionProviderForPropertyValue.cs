/*
 * Supplies the text editor's completion window with CSS value choices for one property name fixed
 * at construction. GenerateCompletionData forwards that stored name to
 * CodeCompletionDataForPropertyValue.getCompListForProperty. InsertAction moves the caret to the
 * insertion offset before letting the chosen item insert itself. Icons come from the main form's
 * resource image list. The window gets no preselection text and no default selected item.
 */
using ICSharpCode.TextEditor.Document;
using ICSharpCode.TextEditor.Gui.CompletionWindow;
using ICSharpCode.TextEditor;
using ICSharpCode.SharpDevelop.Dom;

namespace WindowsApplication1
{
	/// <summary>
	/// 属性值代码补全提供类
	/// </summary>
    class CodeCompletionProviderForPropertyValue : ICompletionDataProvider
    {//CodeCompletionProviderForPropertyValue
        private childForm_cssEditor editorForm;
        private bool _insertSpace = false;
        private System.Windows.Forms.ImageList imgList;
        private string m_propertyName;

		/// <summary>
		/// 属性值代码补全提供类的构造函数
		/// </summary>
		/// <param name="editorForm">编辑器窗体</param>
		/// <param name="propertyName">属性名称</param>
        public CodeCompletionProviderForPropertyValue(childForm_cssEditor editorForm, string propertyName)
        {
            // Resources are looked up under MainForm's type, so the image stream read below is the
            // main form's "imageList1" resource, not one owned by this class.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.editorForm = editorForm;
            imgList = new System.Windows.Forms.ImageList();
            imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            // Gives index 23 the key "layout.gif", so the stream must hold at least 24 images or
            // this call throws during construction.
            imgList.Images.SetKeyName(23, "layout.gif");

            m_propertyName = propertyName;
        }

		/// <summary>
		/// 属性值代码补全窗口图片列表
		/// </summary>
        public System.Windows.Forms.ImageList ImageList
        {
            get
            {
                return imgList;
            }
        }

		/// <summary>
		/// 属性值代码补全窗口预选择项
		/// </summary>
        public string PreSelection
        {
            get
            {
                // Returning null gives the completion window no preselection text to match
                // against.
                return null;
            }
        }

		/// <summary>
		/// CSS属性值代码补全窗口的默认索引
		/// </summary>
        public int DefaultIndex
        {
            get
            {
                // -1 leaves no item selected when the window opens.
                return -1;
            }
        }

		/// <summary>
		/// 按下确认键后执行的插入动作
		/// </summary>
		/// <param name="data">要插入的属性值数据</param>
		/// <param name="textArea">文本编辑区域</param>
		/// <param name="insertionOffset">插入位置</param>
		/// <param name="key">按下的键</param>
        public bool InsertAction(ICompletionData data, TextArea textArea, int insertionOffset, char key)
        {
            // The item's own InsertAction works at the caret, so the caret must first be moved to
            // insertionOffset; without this the value would go wherever the caret currently sits.
            textArea.Caret.Position = textArea.Document.OffsetToPosition(insertionOffset);
            return data.InsertAction(textArea, key);
        }

		/// <summary>
		/// 生成可用于补全的CSS属性值数据列表
		/// </summary>
		/// <param name="fileName">当前状态所对应的文件名称</param>
		/// <param name="textArea">文本编辑区域</param>
		/// <param name="charTyped">控制窗口关闭的键</param>
		/// <returns>CSS属性值数据列表</returns>
        public ICompletionData[] GenerateCompletionData(string fileName, TextArea textArea, char charTyped)
        {
            // fileName, textArea and charTyped are ignored, so the list depends only on the
            // property name given to the constructor.
            return CodeCompletionDataForPropertyValue.getCompListForProperty(m_propertyName);
        }

		/// <summary>
		/// 通过编辑窗口的部分内容判断当前要补全的表达式
		/// </summary>
		/// <param name="textArea">当前编辑窗口内容</param>
		/// <returns>判定出的表达式</returns>
        private ExpressionResult FindExpression(TextArea textArea)
        {
            // Runs the C# expression finder over the whole document text, using the shared parse
            // information held on MainForm.
            IExpressionFinder ef = new ICSharpCode.SharpDevelop.Dom.CSharp.CSharpExpressionFinder(MainForm.parseInformation);
            ExpressionResult result = ef.FindExpression(textArea.Document.TextContent, textArea.Caret.Offset);
            if (result.Region.IsEmpty) // no context at the insertion point
            {
                result.Region = new DomRegion(textArea.Caret.Line + 1, textArea.Caret.Column + 1);
            }
            return result;
        }

		/// <summary>
		/// 是否插入空格
		/// </summary>
        public bool InsertSpace
        {
            get
            {
                // The flag is only stored and returned here; nothing else in this class reads it.
                return _insertSpace;
            }
            set
            {
                _insertSpace = value;
            }
        }
    }
}
