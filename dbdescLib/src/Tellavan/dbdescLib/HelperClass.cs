/*
 * Reads and checks a signed license file, loads query tables from encrypted embedded resources,
 * and gives out embedded report resources. It also works out where the program keeps its files.
 * IsRegistered and GetLicenceName both go through CheckLicenseFile, which hands the signature
 * check to DigitalSignatureWithRSA. Static fields cache the registration result, the license name
 * and the list of built-in stylesheets for the life of the process. Paths for the license, images
 * and templates come from the directory of the assembly that calls GetExecutablePath. Config, temp
 * and internal-database paths all come from GetConfigFilesPath, which tests on each call that it
 * can write to its folder.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;
using System.Data.Common;
using System.IO.Compression;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Tellavan.dbdescLib
{
	public class HelperClass
	{
		/// <summary>
		/// Native debugger check; IsDebbuggerOk pairs it with the managed Debugger.IsAttached flag.
		/// </summary>
		[DllImport("kernel32.dll", CharSet=CharSet.Unicode)]
		static extern
		int IsDebuggerPresent();
		static Encoding fileEncoding = new UTF8Encoding();
		/// <summary>
		/// Returns false when either the native check reports 1 or a managed debugger is attached,
		/// and true otherwise.
		/// </summary>
		public static bool IsDebbuggerOk()
		{
			if (IsDebuggerPresent() == 1 || Debugger.IsAttached)
				return false;
			else
				return true;
		}

		#region const properties
		public const string DEFAULT_LICENSEFILENAME = "dbdesc.license";
		public const string APP_NAME = "dbdesc";
		public const string IMAGE_DIR = "dbdesc_images";
		const string STR_TEMPLATE_DIR = ".";
		#endregion
		/// <summary>
		/// Tri-state cache so the license file is read and verified at most once per process
		/// through IsRegistered.
		/// </summary>
		static int isRegistered = 0; // 1: registered, -1: unregistered, 0: not checked
		static string lic = string.Empty;
		
		#region public methods
		public HelperClass() 
		{
		} // default constructor
		
		/// <summary>
		/// After the first call the cached state answers, so a license file added or removed later
		/// is not seen until restart.
		/// </summary>
		public static bool IsRegistered()
		{
			if (isRegistered > 0)
				return true;
			if (isRegistered < 0)
				return false;
			bool b = CheckLicenseFile();
			if (b)
				isRegistered = 1;
			else
				isRegistered = -1;
			return b;
		}
		
		/// <summary>
		/// The name is filled in as a side effect of CheckLicenseFile, so while it stays empty
		/// every call reads the file again.
		/// </summary>
		public static string GetLicenceName()
		{
			if (lic.Length == 0)
				CheckLicenseFile();
			
			return lic;
		}
		
		static bool CheckLicenseFile()
		{
			// Check for license file
			string licenseFile = Path.Combine(GetExecutablePath(), DEFAULT_LICENSEFILENAME);
			if (!File.Exists(licenseFile))
				return false;
			string data = string.Empty;
			byte[] sign = null;
			// File layout: a 4-byte length, then that many UTF-8 bytes of license text, then the
			// signature bytes, of which at most 1000 are read.
			FileStream fs = new FileStream(licenseFile, FileMode.Open, FileAccess.Read);
			using (BinaryReader r = new BinaryReader(fs)) {
				int length = r.ReadInt32();
				byte[] b = r.ReadBytes(length);
				data = fileEncoding.GetString(b);
				sign = r.ReadBytes(1000);
			}
			// The licensee name is the text after its first 11 characters; for a 30-character text
			// the last 19 characters are kept.
			lic = data.Substring(11, data.Length-11);
			DigitalSignatureWithRSA _DSS = new DigitalSignatureWithRSA("MD5");
			// The signature is checked against the whole text, including the leading 11 characters
			// left out of the name.
			return _DSS.Validate(data, sign);
		}
		
		/// <summary>
		/// The engine string picks the embedded resource "dbdescLib.e" + engine, which is decrypted
		/// with Rijndael as it is read.
		/// </summary>
		public static Hashtable GetSQLTable(string engine)
		{
			//  get the generic sql queries
			Hashtable tbl = new Hashtable();
			RijndaelManaged crypto = new RijndaelManaged();
			byte[] key = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_");
			byte[] iv = Encoding.ASCII.GetBytes("IV_PLACEHOLDER__");
			ICryptoTransform decryptor = crypto.CreateDecryptor(key, iv);			
			Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream("dbdescLib.e"+engine);
			CryptoStreamMode mode = CryptoStreamMode.Read;
			CryptoStream fs = new CryptoStream(resource, decryptor, mode);
			StreamReader file = new StreamReader(fs);
			string str = file.ReadLine();
			while (str != null) {
				// Each line must hold a '~' between the query name and its SQL; a line without one
				// throws, and any text after a second '~' is dropped.
				string[] pair = str.Split('~');
				// Hashtable.Add throws if two lines carry the same name.
				tbl.Add(pair[0], pair[1]);
				str = file.ReadLine();
			}
			file.Close();
			fs.Close();
			resource.Close();
			return tbl;
		} // GetSQLTable

		/// <summary>
		/// Filled on the first call to GetRSSStylesheets and then reused.
		/// </summary>
		static ArrayList rssStylesheets;
		public static ArrayList GetRSSStylesheets()
		{
			if (rssStylesheets == null)
			{
				Assembly a = Assembly.GetExecutingAssembly();
				rssStylesheets = new ArrayList();
				foreach(string s in a.GetManifestResourceNames()) 
				{
					// Takes resources whose names end in "rss" and keeps the second dot-separated
					// part, so "dbdescLib.Blue.rss" is listed as "Blue".
					if (s.Substring(s.Length-3, 3) == "rss")
					{
						string []str = s.Split('.');
						rssStylesheets.Add(str[1]);
					}
				}
			}
			return rssStylesheets;
		} // GetRSSStylesheets

		public static string[] GetUserRSSStylesheets()
		{
			StyleManager sm = new StyleManager();
			return sm.GetStyleNames();
		} // GetUserRSSStylesheets

		public static Stream GetRSSStylesheet(string rssStylesheet)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				// Builds the same name GetRSSStylesheets split apart; a missing resource gives
				// null here, while the two methods below throw instead.
				Stream s = a.GetManifestResourceStream("dbdescLib."+rssStylesheet+".rss");
				return s;
			}
			catch (Exception e)
			{
				throw e; // re-throw
			}
		} // GetRSSStylesheet

		public static Stream GetRSSReportTemplate()
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Stream s = a.GetManifestResourceStream("dbdescLib.dbdesc.rst");
				if (s == null) throw new Exception("Could not locate embedded resource in assembly '"+a.FullName+"'");
				return s;
			}
			catch (Exception e)
			{
				throw e; // re-throw
			}
		} // GetRSSReportTemplate

		public static Stream GetDatasetSchema()
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Stream s = a.GetManifestResourceStream("dbdescLib.dbdesc.xsd");
				if (s == null) throw new Exception("Could not locate embedded resource in assembly '"+a.FullName+"'");
				return s;
			}
			catch (Exception e)
			{
				throw e; // re-throw
			}
		} // GetDatasetSchema

		public static void CopyImagesDir(string dir)
		{
			string targetPath = Path.GetFullPath(Path.Combine(dir, IMAGE_DIR));
			string sourcePath = Path.GetFullPath(Path.Combine(GetExecutablePath(), IMAGE_DIR));
			if (!Directory.Exists(sourcePath))
				return;
			// Case-insensitive comparison stops the method from deleting the source folder when
			// the target resolves to it.
			if (targetPath.ToLower() == sourcePath.ToLower())
				return;
			// Deleting first clears old images, and a failed delete is ignored because the copy
			// below overwrites files anyway.
			if (Directory.Exists(targetPath))
				try
				{
					Directory.Delete(targetPath, true);
				} catch (IOException)
				{
				}
			try
			{
				Directory.CreateDirectory(targetPath);
			} catch (IOException)
			{
			}
			// Only top-level files are copied; subfolders of the image folder are not. An IO error
			// on one file skips that file.
			foreach (string file in Directory.GetFiles(sourcePath))
			{
				try
				{
					File.Copy(file, Path.Combine(targetPath, Path.GetFileName(file)), true);
				} catch (IOException)
				{
				}
			}
		} // CopyImagesDir

		public static string GetUserDirectory()
		{
			string sDir = string.Empty;
			try
			{
				sDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			}
			catch (Exception)
			{
				// Fallback used when the Documents folder cannot be resolved.
				sDir = "C:\\";
			}
			return sDir;
		} // GetUserDirectory

		public static string GetConfigFilesPath()
		{
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), APP_NAME);
			try
			{
				if (!Directory.Exists(path))
					Directory.CreateDirectory(path);
				else 
				{
					// Creating and removing a subfolder tests that the existing folder can be
					// written to.
					string p = Path.Combine(path, "test");
					Directory.CreateDirectory(p);
					Directory.Delete(p);
				}
			}
			catch (Exception)
			{
				// This fallback folder is only named, not created here.
				path = Path.Combine(Path.GetTempPath(), APP_NAME);
			}
			return path;
		} // GetConfigFilesPath

		public static string GetTempFileNameWithOutExtendion()
		{
			// Path.GetTempFileName already returns a full path and creates an empty file, so
			// Combine returns that path as it is.
			return Path.Combine(Path.GetTempPath(), Path.GetTempFileName());
		} // GetTempFileNameWithOutExtendion

		public static string GetTempFile()
		{
			// Each call probes the config folder again through GetConfigFilesPath.
			return Path.Combine(GetConfigFilesPath(), "tmp");
		} // GetTempFile

		public static bool InternalDabaseExists()
		{
			string fileName = Path.Combine(GetConfigFilesPath(), "dbdesc.db");
			return File.Exists(fileName);
		} // InternalDabaseExists

		public static string GetInternalDatabase()
		{
			return Path.Combine(GetConfigFilesPath(), "dbdesc.db");
		} // GetInternalDatabase

		public static string GetExecutablePath()
		{
			// Resolves against the assembly of the caller, so calls from this library, such as
			// CheckLicenseFile, use the library's own folder.
			return Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
		} // GetExecutablePath

		public static string GetExecutableFileName()
		{
			return Assembly.GetCallingAssembly().Location;
		} // GetExecutableFileName

		public static string GetTemplatesPath()
		{
			return Path.Combine(GetExecutablePath(), STR_TEMPLATE_DIR);
		} // GetTemplatesPath

		public static string GetAppVersion(bool showFullVersion)
		{
			FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(GetExecutableFileName());
			string version =  versionInfo.FileMajorPart.ToString() + "." 
				+ versionInfo.FileMinorPart.ToString() + "." 
				+ versionInfo.FileBuildPart.ToString();
			if (showFullVersion)
				version = versionInfo.ProductVersion;
			return version;
		} // GetAppVersion

		public static string GetVersionChangeSet() 
		{
			FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(GetExecutableFileName());
			return versionInfo.ProductVersion;
		} // GetVersionChangeSet

		public static string GetDemoMessage()
		{
			string[] randomTexts = new string[] {
													" (demo version, please register)",
													" (dbdesc unregistered)",
													" (dbdesc demo)",
													" (unregistered version)",
													" (go to registration-site.example to register)",
													" (dbdesc trial version)",
													" (unregistered copy)"
												};
			// The current UTC second picks the text; at second 45, 45 % 7 = 3 gives "
			// (unregistered version)".
			return randomTexts[(DateTime.UtcNow.Second) % randomTexts.Length];
		} // GetDemoMessage
		
		public static string GetParam(string searchParam, string[] args)
		{
			// Returns the value after the first exact match; for args {"-s","srv"} and "-s" it
			// returns "srv", and if the flag is last it returns "".
			int indx = Array.IndexOf(args, searchParam, 0);
			if (indx >= 0 && indx < args.Length-1)
				return args[indx+1];
			else
				return "";
		} // GetParam

		public static bool ExistParam(string searchParam, string[] args)
		{
			if (Array.IndexOf(args, searchParam, 0) >= 0)
				return true; else
				return false;
		} // ExistParam

		public static string GetBase64EncodedFile(string targetFileName)
		{
			byte[] bt = System.IO.File.ReadAllBytes(targetFileName);
			return Convert.ToBase64String(bt);
		} // GetBase64EncodedFile

		#endregion

	} // HelperClass 


	class DigitalSignatureWithRSA
	{
		/// <summary>
		/// Public key only, so this class can verify signatures but cannot make them.
		/// </summary>
		const string PUBLIC_KEY_XML = "<RSAKeyValue><Modulus>PUBLIC_KEY_MODULUS_PLACEHOLDER</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
		private RSACryptoServiceProvider _rsa;
		private string _strHashAlgo;
		/// <summary>
		/// Provider type 1 is PROV_RSA_FULL on the named Microsoft provider, with the key container
		/// named after the app.
		/// </summary>
		private CspParameters GetCryptoServiceProvider(CspProviderFlags flags)
		{
			return new CspParameters
			{
				KeyContainerName = "dbdesc",
				ProviderType = 1,
				Flags = flags,
				ProviderName = "Microsoft Enhanced Cryptographic Provider v1.0"
			};
		}
		
		public DigitalSignatureWithRSA(string hashAlgo)
		{
			try	{
				// The machine key store is tried first; if it throws a CryptographicException, the
				// user's default key container is used.
				_rsa = new RSACryptoServiceProvider(GetCryptoServiceProvider(CspProviderFlags.UseMachineKeyStore));
			}
			catch (CryptographicException) {
				_rsa = new RSACryptoServiceProvider(GetCryptoServiceProvider(CspProviderFlags.UseDefaultKeyContainer));
			}
			_strHashAlgo = hashAlgo;
		} // ctor
		
		public byte[] Hash(string plaintext)
		{
			HashAlgorithm halg = HashAlgorithm.Create(_strHashAlgo);
			byte[] bytValue = new UTF8Encoding().GetBytes(plaintext);
			byte[] bytHash = halg.ComputeHash(bytValue);
			return bytHash;
		} // Hash

		public bool Validate(string plaintext, byte[] sign)
		{
			byte[] hash = Hash(plaintext);
			// The public key is loaded on each call, replacing whatever key the provider held.
			_rsa.FromXmlString(PUBLIC_KEY_XML);
			// The hash name is mapped to its OID so VerifyHash knows which algorithm made the
			// hash; "MD5" from CheckLicenseFile maps to MD5's OID.
			bool ok = _rsa.VerifyHash(hash, CryptoConfig.MapNameToOID(_strHashAlgo), sign);
			return ok;
		} // Validate
	} // DigitalSignatureWithRSA
} // namespace
