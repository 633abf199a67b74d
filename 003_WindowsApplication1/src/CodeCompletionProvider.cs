/*
 * Supplies the CSS editor's text area with auto-completion entries. Every request gets one shared
 * list, which CodeCompletionDataForPropertyValue builds once from all entries of the StyleProperty
 * comment table. A second static method builds a value list for a single property by splitting
 * that property's value string. Icons come from an image list held in the main form's resources.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using ICSharpCode.TextEditor.Gui.CompletionWindow;
using ICSharpCode.TextEditor;
using ICSharpCode.SharpDevelop.Dom;
using ICSharpCode.SharpDevelop.Dom.CSharp;
using ICSharpCode.SharpDevelop.Dom.VBNet;
using bramezo.freestyle;

namespace WindowsApplication1
{
    class CodeCompletionProvider : ICompletionDataProvider
    {
        childForm_cssEditor editorForm;
        bool _insertSpace = false;
        ImageList imgList;
        public CodeCompletionProvider(childForm_cssEditor editorForm)
        {
            this.editorForm = editorForm;
            imgList = new ImageList();
            // The image list is read from MainForm's resources, so the image indices 23 and 24
            // used below point into that stored list.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            imgList.ImageStream = (ImageListStreamer)(resources.GetObject("imageList1.ImageStream"));
            imgList.TransparentColor = System.Drawing.Color.White;
        }

        public ImageList ImageList
        {
            get
            {
                return imgList;
            }
        }

        public string PreSelection
        {
            get
            {
                return null;
            }
        }

        public int DefaultIndex
        {
            get
            {
                return -1;
            }
        }

        public bool InsertAction(ICompletionData data, TextArea textArea, int insertionOffset, char key)
        {
            // The caret is moved to the insertion offset before the item inserts itself, so the
            // text lands where completion started rather than at the current caret.
            textArea.Caret.Position = textArea.Document.OffsetToPosition(insertionOffset);
            return data.InsertAction(textArea, key);
        }

        public ICompletionData[] GenerateCompletionData(string fileName, TextArea textArea, char charTyped)
        {
            
            // Ignores the file name, text area and typed character, and hands back the one static
            // array, so every request shares the same entries.
            return CodeCompletionDataForPropertyValue.compList;
            
        }

        ExpressionResult FindExpression(TextArea textArea)
        {
            IExpressionFinder expressionFinder = new ICSharpCode.SharpDevelop.Dom.CSharp.CSharpExpressionFinder(MainForm.parseInformation);
            // The whole document text is scanned backwards from the caret offset.
            ExpressionResult expressionResult = expressionFinder.FindExpression(textArea.Document.TextContent, textArea.Caret.Offset);
            // When the finder gives no region, a one-point region at the caret is used instead,
            // with the zero-based line and column shifted to one-based.
            if (expressionResult.Region.IsEmpty)
                expressionResult.Region = new DomRegion(textArea.Caret.Line + 1, textArea.Caret.Column + 1);
            return expressionResult;
        }

        public bool InsertSpace
        {
            get
            {
                return _insertSpace;
            }
            set
            {
                _insertSpace = value;
            }
        }
    }
    class CodeCompletionDataForPropertyValue
    {
        public static ICompletionData[] compList;
        static CodeCompletionDataForPropertyValue()
        {
            // The array gets one slot per table entry. Each key becomes the item text and its
            // value's ToString becomes the description, in the dictionary's enumeration order.
            compList = new ICompletionData[StyleProperty.GetInstance().comment.Count];

            IDictionaryEnumerator ie = StyleProperty.GetInstance().comment.GetEnumerator();

            int i = 0;
            while (ie.MoveNext())
            {
                compList[i] = new DefaultCompletionData(ie.Key.ToString(),ie.Value.ToString(), 23);
                i++;
            }
        }
        /// <summary>
        /// 根据属性名称，返回它的属性值列表
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static ICompletionData[] getCompListForProperty(string propertyName)
        {
            // A name missing from the table leaves spi null, so the next line throws a
            // NullReferenceException.
            stylePropertyInfo spi = (stylePropertyInfo)StyleProperty.GetInstance()
                .comment[propertyName];
            string valueList = spi.m_valueList.Trim();
            string[] valueArray = valueList.Split(stylePropertyInfo.separator[0]);
            int compListLenth = valueArray.Length;
            // Splitting an empty string still yields one empty piece, so the length is forced to
            // zero to return an empty array.
            if (valueList == "")
            {
                compListLenth = 0;
            }
            ICompletionData[] compList = new ICompletionData[compListLenth];
            for (int i = 0; i < compListLenth; i++)
            {
                string value = valueArray[i].Trim();
                // Blank pieces are skipped but keep their slot, so they stay null. For example,
                // "a", an empty piece and "b" give entries at 0 and 2 and leave 1 null.
                if (value != "")
                {
                    compList[i] = new DefaultCompletionData(value
                    , "该自动列表所显示的项目为范例或者标准取值"
                    , 24);
                }

            }
            return compList;
        }
    }
}
