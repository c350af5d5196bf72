/*
 * Picks the highlighter for an engine: Oracle gets OracleSyntaxHighlighter, and every other
 * DbEngines value gets SyntaxHighlighter.
 */
namespace Tellavan.dbdescLib{
	public class SyntaxHighlighterFactory{
		public static ISyntaxHighlighter Get(DbEngines dbEngine){
			switch(dbEngine){
				case DbEngines.Oracle:
					return new OracleSyntaxHighlighter();
				default:
					return new SyntaxHighlighter();
			}
		}
	}
}
