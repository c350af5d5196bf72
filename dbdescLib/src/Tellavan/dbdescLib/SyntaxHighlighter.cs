using System;
using System.Collections.Generic;
using System.Text;

namespace Tellavan.dbdescLib
{
	/// <summary>
	/// Marks up SQL code for the HTML templates and the report: keywords, comments and string
	/// literals each go into a span whose class the template styles (sqlkeyword, sqlcomment,
	/// sqlstring). The text may come XML-escaped (a node's InnerXml, DbBase.HighlightNodes) or raw
	/// (a DataSet cell, DbBase.HighlightDataSet); either way the result is a well-formed XML
	/// fragment: the predefined entities and character references pass as they are, any other
	/// &amp;, &lt; or &gt; is escaped.
	/// </summary>
	public class SyntaxHighlighter : ISyntaxHighlighter
	{
		private const string KEYWORD_CLASS = "sqlkeyword";
		private const string COMMENT_CLASS = "sqlcomment";
		private const string STRING_CLASS = "sqlstring";
		/// <summary>
		/// A non-breaking space written as a character reference, which XML accepts (&amp;nbsp; is
		/// only an HTML entity).
		/// </summary>
		private const string NBSP = "&#160;";

		private static readonly string[] sqlKeywords = new string[] {
			"ADD", "AFTER", "ALL", "ALTER", "AND", "ANY", "AS", "ASC", "AUTHORIZATION", "AUTO_INCREMENT", "BEFORE", "BEGIN",
			"BETWEEN", "BIGINT", "BINARY", "BIT", "BLOB", "BOOLEAN", "BREAK", "BY", "CASCADE", "CASE",
			"CAST", "CHAR", "CHARACTER", "CHECK", "CLOSE", "CLUSTERED", "COALESCE", "COLLATE", "COLUMN",
			"COMMIT", "CONSTRAINT", "CONTINUE", "CONVERT", "COUNT", "CREATE", "CROSS", "CURRENT",
			"CURSOR", "DATABASE", "DATE", "DATETIME", "DEALLOCATE", "DECIMAL", "DECLARE", "DEFAULT",
			"DELETE", "DESC", "DISTINCT", "DO", "DOUBLE", "DROP", "EACH", "ELSE", "END", "ENGINE",
			"ESCAPE", "EXCEPT", "EXEC", "EXECUTE", "EXISTS", "FETCH", "FLOAT", "FOR", "FOREIGN", "FROM",
			"FULL", "FUNCTION", "GO", "GOTO", "GRANT", "GROUP", "HAVING", "IDENTITY", "IF", "IN",
			"INDEX", "INNER", "INSERT", "INT", "INTEGER", "INTERSECT", "INTO", "IS", "JOIN", "KEY",
			"LEFT", "LIKE", "LIMIT", "MONEY", "NCHAR", "NEW", "NOCOUNT", "NONCLUSTERED", "NOT", "NTEXT",
			"NULL", "NUMERIC", "NVARCHAR", "OF", "OFF", "OLD", "ON", "OPEN", "OR", "ORDER", "OUT",
			"OUTER", "OUTPUT", "PRIMARY", "PRINT", "PROC", "PROCEDURE", "RAISERROR", "REAL",
			"REFERENCES", "RETURN", "RETURNS", "REVOKE", "RIGHT", "ROLLBACK", "ROW", "ROWCOUNT", "SCHEMA",
			"SELECT", "SET", "SMALLINT", "SOME", "SUSPEND", "TABLE", "TEXT", "THEN", "TIME",
			"TIMESTAMP", "TINYINT", "TO", "TOP", "TRAN", "TRANSACTION", "TRIGGER", "TRUNCATE", "UNION",
			"UNIQUE", "UNIQUEIDENTIFIER", "UPDATE", "USE", "USING", "VALUES", "VARBINARY", "VARCHAR",
			"VARIABLE", "VIEW", "WHEN", "WHERE", "WHILE", "WITH"
		};

		private readonly HashSet<string> keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private bool escapeBlankSpaces;

		public SyntaxHighlighter()
		{
			this.AddKeywords(sqlKeywords);
		}

		/// <summary>
		/// Blanks become non-breaking spaces (a tab four of them), so an HTML page keeps the code's
		/// indentation.
		/// </summary>
		public bool EscapeBlankSpaces
		{
			get { return this.escapeBlankSpaces; }
			set { this.escapeBlankSpaces = value; }
		}

		/// <summary>
		/// For a dialect's highlighter: its own keywords on top of the common ones.
		/// </summary>
		protected void AddKeywords(string[] words)
		{
			foreach (string word in words)
			{
				this.keywords.Add(word);
			}
		}

		public string HighlightSql(string originalText)
		{
			if (string.IsNullOrEmpty(originalText))
				return string.Empty;
			string text = originalText;
			int length = text.Length;
			StringBuilder sb = new StringBuilder(length * 2);
			int i = 0;
			while (i < length)
			{
				char c = text[i];
				char next = i + 1 < length ? text[i + 1] : '\0';
				int end;
				if (c == '-' && next == '-')
				{
					// A line comment runs to the end of the line; the line break stays outside.
					end = text.IndexOf('\n', i);
					if (end < 0)
						end = length;
					this.AppendSpan(sb, COMMENT_CLASS, text, i, end);
				}
				else if (c == '/' && next == '*')
				{
					end = text.IndexOf("*/", i + 2, StringComparison.Ordinal);
					end = end < 0 ? length : end + 2;
					this.AppendSpan(sb, COMMENT_CLASS, text, i, end);
				}
				else if (c == '\'')
				{
					// A doubled quote stays inside the literal; an unclosed literal runs to the end.
					end = i + 1;
					while (end < length)
					{
						if (text[end] == '\'')
						{
							if (end + 1 < length && text[end + 1] == '\'')
							{
								end += 2;
								continue;
							}
							end++;
							break;
						}
						end++;
					}
					this.AppendSpan(sb, STRING_CLASS, text, i, end);
				}
				else if (c == '"' || c == '[' || c == '`')
				{
					// Quoted identifiers are names, not keywords: copied without markup.
					end = text.IndexOf(c == '[' ? ']' : c, i + 1);
					end = end < 0 ? length : end + 1;
					this.AppendText(sb, text, i, end);
				}
				else if (c == '&')
				{
					// An entity of escaped input passes whole, so its name is never read as a word.
					end = i + Math.Max(1, EntityLength(text, i, length));
					this.AppendText(sb, text, i, end);
				}
				else if (IsWordChar(c))
				{
					end = i;
					while (end < length && IsWordChar(text[end]))
						end++;
					if (this.keywords.Contains(text.Substring(i, end - i)))
						this.AppendSpan(sb, KEYWORD_CLASS, text, i, end);
					else
						this.AppendText(sb, text, i, end);
				}
				else
				{
					end = i + 1;
					this.AppendText(sb, text, i, end);
				}
				i = end;
			}
			return sb.ToString();
		}

		private static bool IsWordChar(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';
		}

		/// <summary>
		/// Length of the entity or character reference starting at start (&amp;lt; &amp;gt; &amp;amp;
		/// &amp;quot; &amp;apos; &amp;#n; &amp;#xh;), 0 when there is none: any other &amp; is text.
		/// </summary>
		private static int EntityLength(string text, int start, int end)
		{
			int semicolon = text.IndexOf(';', start, Math.Min(end - start, 10));
			if (semicolon < 0)
				return 0;
			string name = text.Substring(start + 1, semicolon - start - 1);
			switch (name)
			{
				case "lt":
				case "gt":
				case "amp":
				case "quot":
				case "apos":
					return semicolon - start + 1;
			}
			if (name.Length < 2 || name[0] != '#')
				return 0;
			bool hex = name[1] == 'x';
			if (hex && name.Length < 3)
				return 0;
			for (int k = hex ? 2 : 1; k < name.Length; k++)
			{
				if (!(char.IsDigit(name[k]) || (hex && Uri.IsHexDigit(name[k]))))
					return 0;
			}
			return semicolon - start + 1;
		}

		private void AppendSpan(StringBuilder sb, string cssClass, string text, int start, int end)
		{
			sb.Append("<span class=\"").Append(cssClass).Append("\">");
			this.AppendText(sb, text, start, end);
			sb.Append("</span>");
		}

		/// <summary>
		/// Copies text as XML character data: entities kept, bare markup characters escaped, blanks
		/// made non-breaking when asked.
		/// </summary>
		private void AppendText(StringBuilder sb, string text, int start, int end)
		{
			for (int k = start; k < end; k++)
			{
				char c = text[k];
				switch (c)
				{
					case '&':
						int entity = EntityLength(text, k, end);
						if (entity > 0)
						{
							sb.Append(text, k, entity);
							k += entity - 1;
						}
						else
						{
							sb.Append("&amp;");
						}
						break;
					case '<':
						sb.Append("&lt;");
						break;
					case '>':
						sb.Append("&gt;");
						break;
					case ' ':
						sb.Append(this.escapeBlankSpaces ? NBSP : " ");
						break;
					case '\t':
						sb.Append(this.escapeBlankSpaces ? NBSP + NBSP + NBSP + NBSP : "\t");
						break;
					default:
						sb.Append(c);
						break;
				}
			}
		}
	}
}
