/*
 * Checks the HTML that SyntaxHighlighter.HighlightSql wraps around SQL: keyword, comment and
 * string spans, whole-word matching, well-formed XML from both escaped and raw input, non-breaking
 * blanks, and the extra PL/SQL words of OracleSyntaxHighlighter.
 */
using System.Xml;
using Tellavan.dbdescLib;
using Xunit;

namespace dbdesc.Tests
{
    public class SyntaxHighlighterTests
    {
        /// <summary>
        /// Opening of a keyword span; the expected strings close it right after the word.
        /// </summary>
        private const string KW = "<span class=\"sqlkeyword\">";

        private static string Highlight(string sql)
        {
            return new SyntaxHighlighter().HighlightSql(sql);
        }

        [Fact]
        public void KeywordsAreMarkedAsWholeWordsOutsideQuotedNames()
        {
            // fromage begins with a keyword but is not one, and the bracketed, double-quoted and
            // backquoted names stay unmarked; the input's case is kept.
            Assert.Equal(KW + "select</span> fromage, [order], \"Group\", `by` " + KW + "FROM</span> t",
                Highlight("select fromage, [order], \"Group\", `by` FROM t"));
        }

        [Fact]
        public void CommentsAreMarkedWithTheKeywordsInThem()
        {
            // A comment span takes in the keywords inside it and, for a block comment, the line
            // break.
            Assert.Equal("<span class=\"sqlcomment\">-- select all</span>\n" + KW + "go</span> <span class=\"sqlcomment\">/* from\n where */</span>",
                Highlight("-- select all\ngo /* from\n where */"));
        }

        [Fact]
        public void StringLiteralsKeepDoubledQuotesAndTheirContent()
        {
            // The doubled quote does not end the literal, and the dashes inside it do not start a
            // comment.
            Assert.Equal("x = <span class=\"sqlstring\">'it''s -- from'</span>", Highlight("x = 'it''s -- from'"));
        }

        [Fact]
        public void EscapedAndRawTextBothGiveWellFormedXml()
        {
            // DbBase.HighlightNodes passes a node's InnerXml, HighlightDataSet a cell's raw text.
            foreach (string sql in new string[] { "a &lt; 'b &amp; c' -- &gt;&#39;", "a < 'b & c' -- >'" })
            {
                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                // Both inputs must load as XML with the same text and exactly two spans, one for
                // the string and one for the comment.
                doc.LoadXml("<r>" + Highlight(sql) + "</r>");
                Assert.Equal("a < 'b & c' -- >'", doc.DocumentElement.InnerText);
                Assert.Equal(2, doc.DocumentElement.SelectNodes("span").Count);
            }
        }

        [Fact]
        public void EscapeBlankSpacesWritesNonBreakingSpacesOutsideTheTags()
        {
            SyntaxHighlighter highlighter = new SyntaxHighlighter();
            highlighter.EscapeBlankSpaces = true;
            // Each space becomes &#160;, inside the string too, and the tab becomes four; the
            // spaces within the span tags stay as they are.
            Assert.Equal(KW + "SELECT</span>&#160;&#160;<span class=\"sqlstring\">'a&#160;b'</span>&#160;&#160;&#160;&#160;1",
                highlighter.HighlightSql("SELECT  'a b'\t1"));
        }

        [Fact]
        public void OracleHighlighterAlsoKnowsPlSql()
        {
            string sql = "ELSIF v%ROWTYPE IS NULL";
            Assert.Equal(KW + "ELSIF</span> v%" + KW + "ROWTYPE</span> " + KW + "IS</span> " + KW + "NULL</span>",
                new OracleSyntaxHighlighter().HighlightSql(sql));
            // The base highlighter leaves ELSIF and ROWTYPE unmarked.
            Assert.Equal("ELSIF v%ROWTYPE " + KW + "IS</span> " + KW + "NULL</span>", Highlight(sql));
        }
    }
}
