using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Tellavan.dbdescLib
{
	/// <summary>
	/// What one run documents and where it writes it, read from a command line such as
	/// "SqlServer -S server -d db -i template.xsl -o out.html".
	/// </summary>
	public class DbdescParameters
	{
		/// <summary>
		/// XmlTransform writes XML/HTML through ProcessDataSet; RSS renders the report (ShowRSS); Both does both.
		/// </summary>
		public enum ReportEngines
		{
			XmlTransform,
			RSS,
			Both
		}

		private const string STR_D_PARAMREQUIRED = "Argument -d database_file required";
		private const string DEFAULT_RSS_STYLESHEET = "Default";
		private static readonly byte[] cryptoKey = Encoding.ASCII.GetBytes("dbdesc.servers.k");
		private static readonly byte[] cryptoIV = Encoding.ASCII.GetBytes("dbdesc.servers.v");

		private DbEngines dbEngine = DbEngines.None;
		private string server = string.Empty;
		private string databaseName = string.Empty;
		private string user = string.Empty;
		private string password = string.Empty;
		private bool trustedConnection;
		private string xslTemplate = string.Empty;
		private string outputFile = string.Empty;
		private bool xmlOutput;
		private string xmlOutputFile = string.Empty;
		private bool export2Pdf;
		private string pdfFile = string.Empty;
		private bool copyImages;
		private bool listServers;
		private bool listDatabases;
		private string errorMessage = string.Empty;

		/// <summary>
		/// Never throws: what is wrong with the arguments is reported by IsValid/GetErrorMessage.
		/// args[0] names the engine; a name that is no engine gives DbEngines.None.
		/// </summary>
		public static DbdescParameters ParseCommandLineArguments(string[] args)
		{
			DbdescParameters p = new DbdescParameters();
			if (args == null || args.Length == 0)
			{
				p.errorMessage = "Database engine SqlServer/Oracle/MySQL/Firebird/Access must be the first parameter";
				return p;
			}
			foreach (DbEngines engine in new DbEngines[] { DbEngines.Access, DbEngines.Firebird, DbEngines.MySQL, DbEngines.SqlServer, DbEngines.Oracle })
			{
				if (string.Equals(args[0], engine.ToString(), StringComparison.OrdinalIgnoreCase))
					p.dbEngine = engine;
			}
			p.server = HelperClass.GetParam("-S", args);
			p.databaseName = HelperClass.GetParam("-d", args);
			p.user = HelperClass.GetParam("-U", args);
			p.password = HelperClass.GetParam("-P", args);
			p.xslTemplate = HelperClass.GetParam("-i", args);
			p.outputFile = HelperClass.GetParam("-o", args);
			p.trustedConnection = HelperClass.ExistParam("-E", args);
			p.copyImages = HelperClass.ExistParam("-ci", args);
			p.listServers = HelperClass.ExistParam("-Ls", args);
			p.listDatabases = HelperClass.ExistParam("-Ld", args);
			p.xmlOutput = HelperClass.ExistParam("-x", args);
			p.xmlOutputFile = OptionalValue("-x", args);
			p.export2Pdf = HelperClass.ExistParam("-pdf", args);
			p.pdfFile = OptionalValue("-pdf", args);
			if (p.errorMessage.Length == 0 && p.databaseName.Length == 0 && !p.listServers && !p.listDatabases)
				p.errorMessage = STR_D_PARAMREQUIRED;
			return p;
		}

		/// <summary>
		/// The value after an option whose value may be left out (-x [file], -pdf [file]).
		/// </summary>
		private static string OptionalValue(string option, string[] args)
		{
			string value = HelperClass.GetParam(option, args);
			return value.StartsWith("-") ? string.Empty : value;
		}

		public bool IsValid()
		{
			return errorMessage.Length == 0;
		}

		public string GetErrorMessage()
		{
			return errorMessage;
		}

		public DbEngines DbEngine { get { return dbEngine; } }
		public string Server { get { return server; } }
		public string DatabaseName { get { return databaseName; } }
		public string User { get { return user; } }
		public string Password { get { return password; } }
		/// <summary>
		/// -E: Windows authentication for SQL Server.
		/// </summary>
		public bool TrustedConnection { get { return trustedConnection; } }
		public bool ListServers { get { return listServers; } }
		public bool ListDatabases { get { return listDatabases; } }

		/// <summary>
		/// Built by the engine's own BuildConnectionString, which throws for a bad or missing
		/// database; so it is only built when read.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				switch (dbEngine)
				{
					case DbEngines.Access:
						return AccessDb.BuildConnectionString(this);
					case DbEngines.Firebird:
						return FbDb.BuildConnectionString(this);
					case DbEngines.MySQL:
						return MySQLDb.BuildConnectionString(this);
					case DbEngines.SqlServer:
						return SqlServerDb.BuildConnectionString(this);
					case DbEngines.Oracle:
						return OracleDb.BuildConnectionString(this);
					default:
						throw new InvalidDbEngineException();
				}
			}
		}

		public ReportEngines ReportEngine { get { return export2Pdf ? ReportEngines.RSS : ReportEngines.XmlTransform; } }
		public string XslTemplate { get { return xslTemplate; } }
		public string OutputFile { get { return outputFile; } }
		public string OutputFileFullPath { get { return Path.GetFullPath(outputFile); } }
		public string OutputDir { get { return Path.GetDirectoryName(OutputFileFullPath); } }
		public bool CopyImages { get { return copyImages; } }
		public bool XmlOutput { get { return xmlOutput; } }

		/// <summary>
		/// -x without a name writes the XML beside the output file, with the extension .xml.
		/// </summary>
		public string XmlOutputFile
		{
			get { return xmlOutputFile.Length > 0 || outputFile.Length == 0 ? xmlOutputFile : Path.ChangeExtension(outputFile, ".xml"); }
		}
		public string XmlOutputFileFullPath { get { return Path.GetFullPath(XmlOutputFile); } }
		public bool Export2Pdf { get { return export2Pdf; } }

		/// <summary>
		/// -pdf without a name writes the PDF beside the output file, with the extension .pdf.
		/// </summary>
		public string PdfFileFullPath
		{
			get { return Path.GetFullPath(pdfFile.Length > 0 ? pdfFile : Path.ChangeExtension(outputFile, ".pdf")); }
		}
		public string RssStyleSheet { get { return DEFAULT_RSS_STYLESHEET; } }
		public bool InsertPageBreak { get { return false; } }
		public bool UseUTF16 { get { return false; } }

		/// <summary>
		/// Descriptions may hold HTML markup for the HTML templates, so they are unescaped there.
		/// </summary>
		public bool EscapeObjectDefinitions { get { return xslTemplate.Length > 0; } }

		// The console has no switch for these: a run documents everything.
		public bool DocumentObjectDefinitions { get { return true; } }
		public bool DocumentObjectDependencies { get { return true; } }
		public bool DocumentTables { get { return true; } }
		public bool DocumentPK { get { return true; } }
		public bool DocumentFK { get { return true; } }
		public bool DocumentIX { get { return true; } }
		public bool DocumentCK { get { return true; } }
		public bool DocumentTriggers { get { return true; } }
		public bool DocumentViews { get { return true; } }
		public bool DocumentSP { get { return true; } }
		public bool DocumentUDF { get { return true; } }
		public bool DocumentUDT { get { return true; } }
		public bool DocumentGenerators { get { return true; } }
		public bool DocumentUsers { get { return true; } }
		public bool DocumentAssemblies { get { return true; } }
		public bool DocumentXML { get { return true; } }

		/// <summary>
		/// Encrypts a stored password (AES, zero padding) into Base64 text.
		/// </summary>
		public static string Encrypt(string text)
		{
			using (Aes aes = CreateCipher())
			using (ICryptoTransform encryptor = aes.CreateEncryptor())
			{
				byte[] plain = Encoding.UTF8.GetBytes(text ?? string.Empty);
				return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
			}
		}

		/// <summary>
		/// Reverses Encrypt; the zero padding stays on the text, for the caller to strip.
		/// </summary>
		public static string Decrypt(string text)
		{
			using (Aes aes = CreateCipher())
			using (ICryptoTransform decryptor = aes.CreateDecryptor())
			{
				byte[] cipher = Convert.FromBase64String(text ?? string.Empty);
				return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
			}
		}

		private static Aes CreateCipher()
		{
			Aes aes = Aes.Create();
			aes.Key = cryptoKey;
			aes.IV = cryptoIV;
			aes.Padding = PaddingMode.Zeros;
			return aes;
		}
	}
}
