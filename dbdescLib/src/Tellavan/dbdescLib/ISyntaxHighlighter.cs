/*
 * Contract that turns SQL text into highlighted text, optionally escaping blank spaces.
 */
namespace Tellavan.dbdescLib
{
	public interface ISyntaxHighlighter
	{
		bool EscapeBlankSpaces { get; set; }
		string HighlightSql(string originalText);
	}
}
