// SKELETON (temporary): being replaced by the real highlighter.
using System;

namespace Tellavan.dbdescLib
{
    public class SyntaxHighlighter : ISyntaxHighlighter
    {
        public bool EscapeBlankSpaces { get; set; }
        public virtual string HighlightSql(string originalText) { throw new NotImplementedException(); }
    }
    public class OracleSyntaxHighlighter : SyntaxHighlighter
    {
    }
}
