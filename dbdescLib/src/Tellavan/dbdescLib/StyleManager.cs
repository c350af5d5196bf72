/*
 * Reads and writes rows of the RSS table in the internal Firebird database. Each row holds a style
 * name with its template source, logo file, header text and footer text. Every method opens and
 * closes its own connection from the inherited connectionString, so no connection is shared
 * between calls. The name constructor sets defaults first, and Load replaces them only when Existe
 * confirms the name. SaveRSSTemplate and DeleteRSSTemplate match names without regard to case,
 * while Existe, Load and LoadRSSTemplate compare the name as given.
 */
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace Tellavan.dbdescLib{
	public class StyleManager : InternalDatabase{
		private string styleName;
		private string styleDefinition;
		private string logoFileName;
		private string headerText;
		private string footerText;

		public string StyleName{
			get{ return styleName; }
			set{ styleName = value; }
		}
		public string StyleDefinition{
			get{ return styleDefinition; }
			set{ styleDefinition = value; }
		}
		public string LogoFileName{
			get{ return logoFileName; }
			set{ logoFileName = value; }
		}
		public string HeaderText{
			get{ return headerText; }
			set{ headerText = value; }
		}
		public string FooterText{
			get{ return footerText; }
			set{ footerText = value; }
		}

		public StyleManager(){
			styleName = string.Empty;
			styleDefinition = string.Empty;
			logoFileName = string.Empty;
			// The bracketed tokens such as [DB_NAME] stay literal text here, because nothing in
			// this class substitutes them.
			headerText = "[DB_NAME] database documentation - [SECTION_NAME]";
			footerText = "[DATE] - [PAGE_NUMBER]";
		}
		public StyleManager(string styleName) : this(){
			Load(styleName);
		}

		/// <summary>
		/// ExecuteScalar gives the first column of the first matching row, or null when no row
		/// matches. The result counts only if it is non-null and equal to styleName under the
		/// string's Equals.
		/// </summary>
		private bool Existe(string styleName){
			const string sel = "SELECT STYLE_NAME FROM RSS WHERE STYLE_NAME = @pStyleName";

			var pars = new FbParameter[1];
			pars[0] = new FbParameter("@pStyleName", styleName);
			object name = null;
			using ( var cn = new FbConnection(connectionString) ){
				cn.Open();
				using ( var cmd = new FbCommand(sel, cn) ){
					cmd.Parameters.Add(pars[0]);
					name = cmd.ExecuteScalar();
				}
				cn.Close();
			}
			return (null != name) && (name.Equals(styleName));
		}
		private void Load(string styleName){
			// An unknown name leaves every field at the constructor defaults, including an empty
			// styleName.
			if ( false == Existe(styleName) )
				return;
			const string sel = "SELECT RSS_FILE, LOGO_FILE, HEADER_TEXT, FOOTER_TEXT FROM RSS WHERE STYLE_NAME = @pTemplate";

			var pars = new FbParameter[1];
			pars[0] = new FbParameter("@pTemplate", styleName);
			using ( var cn = new FbConnection(connectionString) ){
				cn.Open();
				object value = null;
				using ( var cmd = new FbCommand(sel, cn) ){
					cmd.Parameters.Add(pars[0]);
					using ( FbDataReader rd = cmd.ExecuteReader() ){
						// Only the first row is read if several rows share the name.
						if ( rd.HasRows ){
							rd.Read();
							this.styleName   = styleName;
							value = rd.GetValue(0);
							// A NULL or DBNull column becomes string.Empty. For example, a NULL
							// HEADER_TEXT replaces the default header with an empty string rather
							// than keeping it.
							styleDefinition  = null != value && System.DBNull.Value != value ? (string)value : string.Empty;
							value = rd.GetValue(1);
							logoFileName     = null != value && System.DBNull.Value != value ? (string)value : string.Empty;
							value = rd.GetValue(2);
							headerText       = null != value && System.DBNull.Value != value ? (string)value : string.Empty;
							value = rd.GetValue(3);
							footerText       = null != value && System.DBNull.Value != value ? (string)value : string.Empty;
						}
						rd.Close();
					}
				}
				cn.Close();
			}
		}
		/// <summary>
		/// Collects the names into one '|'-joined string and splits it, e.g. rows A and B give
		/// "A|B|", which is trimmed to "A|B" and then yields ["A","B"]. An empty table returns
		/// null, not an empty array.
		/// </summary>
		public string[] GetStyleNames(){
			const string sel = "SELECT STYLE_NAME FROM RSS";
			StringBuilder sbResult = new StringBuilder();
			using ( var cn = new FbConnection(connectionString) ){
				cn.Open();
				using (var cmd = new FbCommand(sel, cn)){
					using (FbDataReader rd = cmd.ExecuteReader()){
						if(rd.HasRows){
							while ( rd.Read() ){
								sbResult.Append(rd.GetString(0)+"|");
							}
						}
						rd.Close();
					}
				}
				cn.Close();
			}

			if ( sbResult.Length > 0 ){
				sbResult.Remove(sbResult.Length - 1, 1);
				return sbResult.ToString().Split('|');
			}else{
				return null;
			}
		}

		/// <summary>
		/// The existence check upper-cases the name, so saving "Blue" while "BLUE" exists updates
		/// that row and keeps its stored name "BLUE". A new row keeps the caller's original casing.
		/// The method returns true on every path that completes, and database errors propagate as
		/// exceptions.
		/// </summary>
		public bool SaveRSSTemplate(string originalTemplateName, string template_source, string logo_file_name, string header_text, string footer_text){
			string templateName      = originalTemplateName.ToUpper();
			bool   bExistsAlready    = false;

			var pars = new FbParameter[1];
			pars[0] = new FbParameter("@pTemplateName", templateName);
			const string sel = "SELECT UPPER(STYLE_NAME) FROM RSS WHERE UPPER(STYLE_NAME) = @pTemplateName";
			using ( var cn = new FbConnection(connectionString) ){
				cn.Open();
				using ( var cmdScalar = new FbCommand(sel, cn) ){
					cmdScalar.Parameters.Add(pars[0]);
					object retValue = cmdScalar.ExecuteScalar();
					// An existing row is assumed only when the returned upper-cased name equals
					// templateName exactly.
					if ( null != retValue && ((string)retValue == templateName) ){
						bExistsAlready = true;
					}
				}

				// The same six parameters are built for either statement: the UPDATE refers to the
				// upper-cased name and the INSERT to the original one.
				pars = new FbParameter[6];
				pars[0] = new FbParameter("@pOriginalTemplateName", originalTemplateName);
				pars[1] = new FbParameter("@pSource", template_source);
				pars[2] = new FbParameter("@pSafeTemplateName", templateName);
				pars[3] = new FbParameter("@pLogoFileName", logo_file_name);
				pars[4] = new FbParameter("@pHeaderText", header_text);
				pars[5] = new FbParameter("@pFooterText", footer_text);

				string sql;
				if ( bExistsAlready )
					sql = "UPDATE RSS SET RSS_FILE = @pSource, LOGO_FILE = @pLogoFileName, HEADER_TEXT = @pHeaderText, FOOTER_TEXT = @pFooterText WHERE UPPER(STYLE_NAME) = @pSafeTemplateName";
				else
					sql = "INSERT INTO RSS (STYLE_NAME, RSS_FILE, LOGO_FILE, HEADER_TEXT, FOOTER_TEXT) VALUES (@pOriginalTemplateName, @pSource, @pLogoFileName, @pHeaderText, @pFooterText)";
				using ( var cmd = new FbCommand(sql, cn) ){
					cmd.Parameters.Add(pars[0]);
					cmd.Parameters.Add(pars[1]);
					cmd.Parameters.Add(pars[2]);
					cmd.Parameters.Add(pars[3]);
					cmd.Parameters.Add(pars[4]);
					cmd.Parameters.Add(pars[5]);
					cmd.ExecuteNonQuery();
				}
				cn.Close();
			}
			return true;
		}
		/// <summary>
		/// Returns null when no row matches. A NULL RSS_FILE comes back as DBNull, which
		/// Convert.ToString turns into an empty string.
		/// </summary>
		public string LoadRSSTemplate(string template_name){
			const string str = "SELECT RSS_FILE FROM RSS WHERE STYLE_NAME = @pTemplate";

			var pars = new FbParameter[1];
			pars[0] = new FbParameter("@pTemplate", template_name);

			object ret = null;
			using ( var cn = new FbConnection(connectionString) ){
				cn.Open();
				using ( var cmd = new FbCommand(str, cn) ){
					cmd.Parameters.Add(pars[0]);
					ret = cmd.ExecuteScalar();
				}
				cn.Close();
			}
			if ( null == ret ){
				return null;
			}else{
				return System.Convert.ToString(ret);
			}
		}
		/// <summary>
		/// Deletes every row whose name differs only by case, and does nothing when none match.
		/// </summary>
		public void DeleteRSSTemplate(string template_name){
			const string str = "DELETE FROM RSS WHERE UPPER(STYLE_NAME) = UPPER(@pTemplateName)";
			using ( var cn = new FbConnection(connectionString) ){
				cn.Open();
				using ( var cmd = new FbCommand(str, cn) ){
					cmd.Parameters.Add("@pTemplateName", template_name);
					cmd.ExecuteNonQuery();
				}
				cn.Close();
			}
		}
	}
}
