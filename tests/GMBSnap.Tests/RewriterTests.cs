/*
 * Tests the static Rewriter: spinning nested groups and [spin] tags, keeping line breaks, and
 * filling the anchor, previous-link and keyword tags.
 */
using Xunit;

namespace GMBSnap.Tests
{
    public class RewriterTests
    {
        [Fact]
        public void SpinsNestedGroupsAndSpinTagsKeepingLineBreaks()
        {
            // With true the first option of each group is taken, and "\n" comes out as "\r\n".
            Assert.Equal("Best bakery\r\nin town", Rewriter.Rewrite("{[spin]Best|Top[/spin]|Good} bakery\nin {town|Paris}", true));
            string spun = Rewriter.Rewrite("{a|{b|c}}", false);
            Assert.Contains(spun, new[] { "a", "b", "c" });
            Assert.Equal("{}", Rewriter.Rewrite("{}", false));
        }

        [Fact]
        public void FillsAnchorsPreviousLinkAndOneKeywordPerText()
        {
            try
            {
                Rewriter.LastLink = "http://prev.example";
                // Both keyword options are the same, so each [keyword] gives "bread" whichever
                // option is picked.
                Rewriter.keywords = new[] { "{bread|bread}" };
                string text = Rewriter.Rewrite("[genanchor] [prevlink] [keyword]/[keyword]", false);
                // [genanchor] differs from run to run, so only the missing tags and the ending are
                // checked.
                Assert.DoesNotContain("[", text);
                Assert.EndsWith(" http://prev.example bread/bread", text);
            }
            finally
            {
                Rewriter.LastLink = "";
                Rewriter.keywords = null;
            }
        }
    }
}
