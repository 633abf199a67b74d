/*
 * Checks the freestyle parser, calling funcFilterStyleSheet before funcSplitToRegular. The comment
 * is dropped and the @import at-rule is kept with its semicolon. Each rule yields a head, a body
 * and a type taken from the head's leading character; #c's empty body gives an empty string.
 */
using System.Linq;
using bramezo.freestyle;
using Xunit;

namespace Tests
{
    public class ParserTests
    {
        [Fact]
        public void StyleSheetSplitsAtRulesAndRules()
        {
            var sheet = new StyleSheet("@import url(a.css); /* x */ a{color:red} .b{margin:0} #c{}");
            sheet.funcFilterStyleSheet();
            sheet.funcSplitToRegular();

            Assert.Equal(new[] { "@import url(a.css);" }, sheet.atRegular.Cast<AtRegular>().Select(a => a.ToString()));
            var rules = sheet.styleRegular.Cast<StyleRegular>().ToList();
            Assert.Equal(new[] { "a", ".b", "#c" }, rules.Select(r => r.head));
            Assert.Equal(new[] { "color:red", "margin:0", "" }, rules.Select(r => r.body));
            Assert.Equal(new[] { Const.regularType.ele, Const.regularType.cls, Const.regularType.id }, rules.Select(r => r.Type).ToArray());
        }
    }
}
