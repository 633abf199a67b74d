// Stand-in for ICSharpCode.SharpDevelop.Dom (SharpDevelop's code model), which no registry here
// serves: only the types that the completion providers name, written from those callers.
namespace ICSharpCode.SharpDevelop.Dom
{
    /// <summary>What a parser knew about a file; the CSS editor hands on an empty one.</summary>
    public class ParseInformation
    {
    }

    /// <summary>A line and column, both 1-based; (0, 0) is the empty region.</summary>
    public struct DomRegion
    {
        public DomRegion(int beginLine, int beginColumn)
        {
            BeginLine = beginLine;
            BeginColumn = beginColumn;
        }

        public int BeginLine { get; }
        public int BeginColumn { get; }
        public bool IsEmpty => BeginLine <= 0;
    }

    public struct ExpressionResult
    {
        public string Expression;
        public DomRegion Region;
    }

    public interface IExpressionFinder
    {
        ExpressionResult FindExpression(string text, int offset);
    }
}

namespace ICSharpCode.SharpDevelop.Dom.CSharp
{
    /// <summary>Finds the dotted identifier that ends at an offset; its region stays empty.</summary>
    public class CSharpExpressionFinder : IExpressionFinder
    {
        public CSharpExpressionFinder(ParseInformation parseInformation)
        {
        }

        public ExpressionResult FindExpression(string text, int offset)
        {
            int start = offset;
            while (start > 0 && (char.IsLetterOrDigit(text[start - 1]) || text[start - 1] == '_' || text[start - 1] == '.'))
            {
                start--;
            }
            return new ExpressionResult { Expression = text.Substring(start, offset - start) };
        }
    }
}

namespace ICSharpCode.SharpDevelop.Dom.VBNet
{
    // Imported by CodeCompletionProvider.cs and otherwise unused; an internal type keeps the
    // namespace in the assembly's metadata.
    internal static class VBNetNamespace
    {
    }
}
