namespace Tellavan.dbdescLib
{
	/// <summary>
	/// Oracle's highlighter: the common SQL keywords plus PL/SQL's and Oracle's own types and
	/// functions, for packages, procedures, triggers and sequences.
	/// </summary>
	public class OracleSyntaxHighlighter : SyntaxHighlighter
	{
		private static readonly string[] plsqlKeywords = new string[] {
			"BODY", "BULK", "BYTE", "CLOB", "COLLECT", "CONNECT", "CURRVAL", "CYCLE", "DECODE",
			"DETERMINISTIC", "ELSIF", "EXCEPTION", "EXIT", "FORALL", "IMMEDIATE", "INCREMENT", "INSTEAD",
			"INTERVAL", "ISOPEN", "LOOP", "MAXVALUE", "MINUS", "MINVALUE", "NEXTVAL", "NOCACHE",
			"NOCYCLE", "NOTFOUND", "NUMBER", "NVARCHAR2", "NVL", "OTHERS", "PACKAGE", "PIPELINED",
			"PLS_INTEGER", "PRAGMA", "PRIOR", "RAISE", "RAISE_APPLICATION_ERROR", "RAW", "RECORD",
			"REF", "REPLACE", "RETURNING", "REVERSE", "ROWID", "ROWNUM", "ROWTYPE", "SAVEPOINT",
			"SEQUENCE", "SQLCODE", "SQLERRM", "START", "SUBTYPE", "SYNONYM", "SYSDATE", "TYPE",
			"VARCHAR2", "WHENEVER"
		};

		public OracleSyntaxHighlighter()
		{
			this.AddKeywords(plsqlKeywords);
		}
	}
}
