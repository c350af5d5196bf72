/*
 * Reads a database's structure into a DataSet and turns it into documentation. CreateDbEngine
 * picks an engine class from the parameters; its QueryDatabase override fills the DataSet, which
 * the base version leaves null. Document then runs FillExtraInfo to add row sizes and key
 * cross-references. Depending on the report engine setting, it passes the DataSet to
 * ProcessDataSet for XML/XSLT file output and/or hands a copy to ShowRSS for a rendered report and
 * an optional PDF. The run settings in dbdParams must be set before Document is called, and most
 * private steps read them. Progress text goes out through a static event shared by every instance,
 * and per-object events let callers react while data is retrieved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Text;
using System.Resources;
using System.Xml.Xsl;


using FirebirdSql.Data.FirebirdClient;

using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.DOM;
using PerpetuumSoft.Reporting.Export.Pdf;
using PerpetuumSoft.Framework.Serialization;


namespace Tellavan.dbdescLib
{
    /// <summary>
    /// Clase DbBase alojada en DbBase.cs
    /// </summary>
    public class DbBase
    {
        #region Miembros

        #region Constants
        /// <summary>
        /// Internal default timeout shared with other classes of the assembly; its unit is not
        /// fixed by anything in this class.
        /// </summary>
        internal const int DEFAULT_TIMEOUT = 120;

        /// <summary>
        /// Names of the DataSet tables, and so of the XML elements WriteXml produces. Several
        /// methods below spell the same names as literals or inside XPath strings, so renaming a
        /// constant does not rename those uses.
        /// </summary>
        internal const string TABLE_ELEMENT = "Table";
        internal const string TABLE_DEPENDENCIES_ELEMENT = "TABLE_DEPENDENCIES";
        internal const string TYPES_ELEMENT = "Types";
        internal const string FIELD_ELEMENT = "Field";
        internal const string TRIGGER_ELEMENT = "Trigger";
        internal const string TRIGGERVIEW_ELEMENT = "VIEW_TRIGGERS";
        internal const string VIEW_ELEMENT = "View";
        internal const string VIEWFIELD_ELEMENT = "ViewField";
        internal const string VIEW_DEPENDENCIES_ELEMENT = "VIEW_DEPENDENCIES";
        internal const string MVIEW_ELEMENT = "MVIEW";
        internal const string MVIEWFIELD_ELEMENT = "MViewField";
        internal const string MVIEW_DEPENDENCIES_ELEMENT = "MVIEW_DEPENDENCIES";
        internal const string SP_ELEMENT = "SP";
        internal const string SP_PARAMETER_ELEMENT = "SP_PARAMETERS";
        internal const string SP_DEPENDENCIES_ELEMENT = "SP_DEPENDENCIES";
        internal const string UDF_ELEMENT = "UDF";
        internal const string UDF_PARAMETER_ELEMENT = "UDF_PARAMETERS";
        internal const string UDF_DEPENDENCIES_ELEMENT = "UDF_DEPENDENCIES";
        internal const string PACKAGE_ELEMENT = "PACKAGE";
        internal const string PACKAGE_DEPENDENCIES_ELEMENT = "PACKAGE_DEPENDENCIES";
        internal const string SEQUENCE_ELEMENT = "SEQUENCE";
        internal const string UDT_ELEMENT = "UDT";
        internal const string XML_ELEMENT = "XML_SCHEMA";
        internal const string XMLCOMPONENT_ELEMENT = "XML_SCHEMA_COMPONENTS";
        internal const string ASSEMBLY_ELEMENT = "ASSEMBLY";
        internal const string ASSEMBLYMODULE_ELEMENT = "ASSEMBLY_MODULE";
        internal const string GEN_ELEMENT = "GENERATOR";
        internal const string PK_ELEMENT = "PrimaryKey";
        internal const string FK_ELEMENT = "ForeignKey";
        internal const string REFERENCINGTABLE_ELEMENT = "ReferencingTable";
        internal const string IX_ELEMENT = "IndexedField";
        internal const string CK_ELEMENT = "CheckConstraint";
        internal const string FIELD_EXTENDEDPROPERTY_ELEMENT = "Field_ExtendedProperty";
        internal const string VIEWFIELD_EXTENDEDPROPERTY_ELEMENT = "ViewField_ExtendedProperty";
        internal const string ROLE_ELEMENT = "ROLE";
        internal const string USER_ELEMENT = "USER";
        internal const string USERROLES_ELEMENT = "UserRoles";
        internal const string ROLEUSERS_ELEMENT = "RoleUsers";
        internal const string TABLEPERMISSION_ELEMENT = "TABLE_PERMISSIONS";
        internal const string VIEWPERMISSION_ELEMENT = "VIEW_PERMISSIONS";
        internal const string SPPERMISSION_ELEMENT = "SP_PERMISSIONS";
        internal const string UDFPERMISSION_ELEMENT = "UDF_PERMISSIONS";
        internal const string TABLEEXPROPERTIES_ELEMENT = "TABLE_EXTENDEDPROPERTIES";
        internal const string VIEWEXPROPERTIES_ELEMENT = "VIEW_EXTENDEDPROPERTIES";
        internal const string MVIEWEXPROPERTIES_ELEMENT = "MVIEW_EXTENDEDPROPERTIES";
        internal const string SPEXPROPERTIES_ELEMENT = "SP_EXTENDEDPROPERTIES";
        internal const string UDFEXPROPERIES_ELEMENT = "UDF_EXTENDEDPROPERTIES";
        /// <summary>
        /// Parameter error messages; the {0} in STR_FILENOTFOUND is a string.Format placeholder for
        /// the file name.
        /// </summary>
        private const string STR_DBENGINE_PARAMREQUIRED = "Database engine SqlServer/Firebird/Access must be the first parameter";
        private const string STR_D_PARAMREQUIRED = "Argument -d database_file required";
        private const string STR_FILENOTFOUND = "File {0} not found";
        /// <summary>
        /// Progress messages passed to Report. They are internal so engine classes in the assembly
        /// can announce their own steps with the same wording.
        /// </summary>
        internal const string STR_RPT_CHECKINGPARAMS = "Checking parameters...";
        internal const string STR_RPT_CONECTING = "Connecting with server...";
        internal const string STR_RPT_DOCUMENTINGTABLES = "Documenting tables...";
        internal const string STR_RPT_SCRIPTINGTABLES = "Scripting tables...";
        internal const string STR_RPT_DOCUMENTINGTABLESDEPENDENCIES = "Documenting table dependencies...";
        internal const string STR_RPT_DOCUMENTINGFIELDS = "Documenting fields...";
        internal const string STR_RPT_DOCUMENTINGPK = "Documenting primary keys...";
        internal const string STR_RPT_DOCUMENTINGFK = "Documenting foreign keys...";
        internal const string STR_RPT_DOCUMENTINGIX = "Documenting indexed fields...";
        internal const string STR_RPT_DOCUMENTINGCK = "Documenting check constraints...";
        internal const string STR_RPT_DOCUMENTINGTRIGGERS = "Documenting triggers...";
        internal const string STR_RPT_DOCUMENTINGVIEWS = "Documenting views...";
        internal const string STR_RPT_DOCUMENTINGMVIEWS = "Documenting materialized views...";
        internal const string STR_RPT_DOCUMENTINGVIEWFIELDS = "Documenting view fields...";
        internal const string STR_RPT_DOCUMENTINGMVIEWFIELDS = "Documenting materialized view fields...";
        internal const string STR_RPT_DOCUMENTINGVIEWSDEPENDENCIES = "Documenting view dependencies...";
        internal const string STR_RPT_DOCUMENTINGMVIEWSDEPENDENCIES = "Documenting materialized view dependencies...";
        internal const string STR_RPT_DOCUMENTINGSP = "Documenting stored procedures...";
        internal const string STR_RPT_DOCUMENTINGSPPARAMETERS = "Documenting stored procedure parameters...";
        internal const string STR_RPT_DOCUMENTINGSPDEPENDENCIES = "Documenting stored procedures dependencies...";
        internal const string STR_RPT_DOCUMENTINGUDF = "Documenting user-defined functions...";
        internal const string STR_RPT_DOCUMENTINGPACKAGES = "Documenting packages...";
        internal const string STR_RPT_DOCUMENTINGPACKAGEDEPENDENCIES = "Documenting package dependencies...";
        internal const string STR_RPT_DOCUMENTINGSEQUENCES = "Documenting sequences...";
        internal const string STR_RPT_DOCUMENTINGUDFDEPENDENCIES = "Documenting UDF dependencies...";
        internal const string STR_RPT_DOCUMENTINGUDT = "Documenting user-defined types...";
        internal const string STR_RPT_DOCUMENTINGXML = "Documenting XML schemas...";
        internal const string STR_RPT_DOCUMENTINGXMLCOMPONENTS = "Documenting XML schema components...";
        internal const string STR_RPT_DOCUMENTINGASSEMBLIES = "Documenting assemblies...";
        internal const string STR_RPT_DOCUMENTINGROLES = "Documenting database roles...";
        internal const string STR_RPT_DOCUMENTINGUSERS = "Documenting database users...";
        internal const string STR_RPT_PERMISSIONS = "Documenting object permissions...";
        internal const string STR_RPT_EXTENDEDPROPERTIES = "Documenting extended properties...";
        internal const string STR_RPT_SETTINGRELATIONS = "Building XML relations...";
        internal const string STR_RPT_GENERATINGOUTPUTFILES = "Transforming data and writing output file...";
        internal const string STR_RPT_WRITINGXMLFILE = "Writing XML file...";
        internal const string STR_RPT_LOADINGXSLTEMPLATE = "Loading XSL template...";
        internal const string STR_RPT_GENERATINPDFOUTPUT = "Exporting to PDF...";
        internal const string STR_RPT_SYNTAXHIGHLIGHTCODE = "Syntax highlighting SQL code...";
        internal const string STR_RPT_PREPARINGVIEWER = "Sending report to the report viewer...";
        internal const string STR_RPT_RENDERINGDOCUMENT = "Rendering document...";

        /// <summary>
        /// Name given to the DataSet, which becomes the root element when it is written as XML. The
        /// XPath queries in ProcessDataSet and the escaping and highlighting helpers all start with
        /// "dbdesc/", so they depend on this value.
        /// </summary>
        private const string STR_DATASETNAME = "dbdesc";
        #endregion


        #region Delegates
        /// <summary>
        /// Delegado para evento <code>DocumentProcessFinished</code>
        /// </summary>
        public delegate void DocumentProcessFinishedDelegate();
        
        /// <summary>
        /// Delegado para el evento ObjectRetrieved
        /// </summary>
        /// <param name="table"></param>
        public delegate void ObjectRetrievedDelegate(DataTable table);
        #endregion

        #region Events
        /// <summary>
        /// Evento que se dispara al terminar el proceso de documentación
        /// </summary>
        /// <remarks>Ejemplo de invocación:
        /// DbBase doc = DbBase.CreateDbEngine(dbdParams);
        /// doc.DocumentProcessFinished += delegate { MessageBox.Show("ok");};</remarks>
        public event DbBase.DocumentProcessFinishedDelegate DocumentProcessFinished;

        /// <summary>
        /// Evento que se dispara por cada objeto extraido
        /// </summary>
        /// <remarks>Ejemplo de invocación:
        /// DbBase doc = DbBase.CreateDbEngine(dbdParams);
        /// doc.ObjectRetrieved += delegate { Application.DoEvents(); };</remarks>
        public event DbBase.ObjectRetrievedDelegate ObjectRetrieved;

        /// <summary>
        /// Raised through OnSubObjectRetrieved with the DataTable of a retrieved sub-object, in
        /// parallel with ObjectRetrieved.
        /// </summary>
        public event DbBase.ObjectRetrievedDelegate SubObjectRetrieved;

        /// <summary>
        /// Signature for progress handlers; the message is one of the STR_RPT_ texts or any text an
        /// engine passes to Report.
        /// </summary>
        public delegate void ReportProgressDelegate(string message);

        /// <summary>
        /// Static, so a handler added once receives progress from every DbBase instance and stays
        /// referenced until it is removed.
        /// </summary>
        public static event DbBase.ReportProgressDelegate ReportProgress;

        /// <summary>
        /// Signature for the handler that receives the report slot once ShowRSS has rendered it.
        /// </summary>
        public delegate void ReportRSSReadyDelegate(ReportSlot slot);

        /// <summary>
        /// Static event raised by ShowRSS after rendering; the slot it passes already has its
        /// Document set to the rendered result.
        /// </summary>
        public static event DbBase.ReportRSSReadyDelegate ReportRSSReady;
        #endregion

        /// <summary>
        /// Run settings for this instance; Document throws WrongParameterListException when it is
        /// null, and ShowRSS, ProcessDataSet and the highlighting helpers read it.
        /// </summary>
        internal DbdescParameters dbdParams;
        /// <summary>
        /// Maps object ids to an int flag; RemoveObjectsFromTable drops rows whose id maps to 0 and
        /// keeps rows whose id is absent or maps to any other value.
        /// </summary>
        internal Hashtable objects2Document;
        /// <summary>
        /// List of type names treated as variable-length; CalculateRowSize rebuilds it on every
        /// call and the three size helpers read it, so those helpers only work after it has been
        /// set.
        /// </summary>
        internal List<string> variableDataTypes;
        #endregion


        #region Constructors
        /// <summary>
        /// Constructor que inicializa la clase DbBase
        /// </summary>
        public DbBase()
        {
        }
        #endregion

        #region Metodos internos
        /// <summary>
        /// The null check lets an engine raise the event with no subscriber attached without
        /// getting a NullReferenceException.
        /// </summary>
        internal void OnObjectRetrieved(DataTable table)
        {
            if (this.ObjectRetrieved != null)
            {
                this.ObjectRetrieved(table);
            }
        }
        /// <summary>
        /// Same pattern as OnObjectRetrieved, for the SubObjectRetrieved event.
        /// </summary>
        internal void OnSubObjectRetrieved(DataTable table)
        {
            if (this.SubObjectRetrieved != null)
            {
                this.SubObjectRetrieved(table);
            }
        }
        #endregion


        #region Metodos estáticos
        /// <summary>
        /// Does nothing when no ReportProgress handler is attached, so engines can call it
        /// unconditionally.
        /// </summary>
        public static void Report(string message)
        {
            if (DbBase.ReportProgress != null)
            {
                DbBase.ReportProgress(message);
            }
        }
        /// <summary>
        /// Factory method más recomendado para obtener una instancia de DbBase
        /// </summary>
        /// <remarks>Ejemplo de invocación:
        /// DbdescParameters dbdParams = new DbdescParameters (args);
        /// DbBase doc = DbBase.CreateDbEngine(dbdParams);
        /// doc.Document();</remarks>
        /// <exception cref="InvalidDbEngineException">Se produce si se especifica un DBMS no soportado</exception>
        /// <param name="dbdParams"></param>
        /// <returns>Instancia de IDbEngine</returns>
        public static IDbEngine CreateDbEngine(DbdescParameters dbdParams)
        {
            // Each supported DbEngines value maps to one engine class built from the same
            // parameters; any other value ends in InvalidDbEngineException.
            switch (dbdParams.DbEngine)
            {
                case DbEngines.Access:
                    return new AccessDb(dbdParams);
                case DbEngines.Firebird:
                    return new FbDb(dbdParams);
                case DbEngines.SqlServer:
                    return new SqlServerDb(dbdParams);
                case DbEngines.MySQL:
                    return new MySQLDb(dbdParams); 
                case DbEngines.Oracle:
                    return new OracleDb(dbdParams);
                default:
                    throw new InvalidDbEngineException();
            }
        }
        #endregion


        #region Metodos públicos
        /// <summary>
        /// Método público que ejecuta el proceso de documentación de la base de datos, debe llamarse luego de instanciar la clase (por ejemplo utilizando CreateDbEngine)
        /// </summary>
        public void Document()
        {
            // A null dbdParams is treated as a missing parameter list rather than a null
            // reference.
            if (this.dbdParams == null)
            {
                throw new WrongParameterListException();
            }

            DbBase.Report(STR_RPT_CHECKINGPARAMS);

            // Invalid parameters end the run silently: no output is produced and
            // DocumentProcessFinished is not raised.
            if (!this.dbdParams.IsValid())
            {
                return;
            }

            // The output file name is required here even when only the rendered report is wanted;
            // a blank or whitespace-only name raises ArgumentException before the database is
            // queried.
            if (this.dbdParams.OutputFile.Trim().Length == 0)
            {
                throw new ArgumentException("outputFile parameter missing", "outputFile");
            }

            // Delegates to the engine's QueryDatabase override, which receives the connection
            // string from the parameters and returns the filled DataSet.
            DataSet dsOut = this.QueryDatabase(this.dbdParams.ConnectionString);


            DbBase.Report(STR_RPT_SETTINGRELATIONS);



            // Runs before either output path so both the XSLT output and the rendered report see
            // ROW_SIZE, REFERENCE_TABLE and the ReferencingTable rows.
            this.FillExtraInfo(ref dsOut);



            // File output runs for XmlTransform and for Both; the report branch below covers every
            // other setting.
            if (this.dbdParams.ReportEngine == DbdescParameters.ReportEngines.XmlTransform || this.dbdParams.ReportEngine == DbdescParameters.ReportEngines.Both)
            {

                DbBase.Report(STR_RPT_GENERATINGOUTPUTFILES);
                string xmlFile = string.Empty;
                string htmlFile = string.Empty;

                // Image copying happens before ProcessDataSet, which may also place the dependency
                // matrix image into the same output directory.
                if (this.dbdParams.CopyImages)
                {
                    HelperClass.CopyImagesDir(this.dbdParams.OutputDir);
                }
                // An empty xmlFile tells ProcessDataSet to skip writing the XML file; XML output
                // needs both the flag and a non-empty file name.
                if (this.dbdParams.XmlOutput && this.dbdParams.XmlOutputFile.Length > 0)
                {
                    xmlFile = this.dbdParams.XmlOutputFileFullPath;
                }
                if (this.dbdParams.OutputFile.Length > 0)
                {
                    htmlFile = this.dbdParams.OutputFileFullPath;
                }
                this.ProcessDataSet(dsOut, xmlFile, this.dbdParams.XslTemplate, htmlFile);
            }
            // Runs for Both and for report-only settings. The copy keeps the columns, relations
            // and highlighted text ShowRSS adds out of dsOut.
            if (this.dbdParams.ReportEngine != DbdescParameters.ReportEngines.XmlTransform)
            {
                this.ShowRSS(dsOut.Copy());
                // Reported after ShowRSS returns, so ReportRSSReady subscribers have already
                // received the rendered slot by the time this message arrives.
                DbBase.Report(STR_RPT_PREPARINGVIEWER);
            }


            #region Firing event
            // Only reached when no step threw and the parameters were valid; handlers are not
            // raised on the early return above.
            if (this.DocumentProcessFinished != null)
            {
                this.DocumentProcessFinished();
            }
            #endregion

        }

        #endregion


        #region Metodos privados
        /// <summary>
        /// Completa columnas del dataset con información derivada
        /// </summary>
        /// <remarks>Este método no está implementado para las bases Access ya que no tiene sentido (estos campos se habilitan para visualizarlos o utilizarlos en las templates XSLT)</remarks>
        /// <param name="ds">Dataset cargado del DbBase.CreateDataset</param>
        private void FillExtraInfo(ref DataSet ds)
        {
            // ACCESS NOT PERMITTED
            if (this.dbdParams.DbEngine == DbEngines.Access)
            {
                // Access databases get no derived information; the DataSet is returned unchanged.
                return;
            }

            // Fills ROW_SIZE for every table row with the engine's CalculateRowSize, using the
            // Field table as the column list. This assumes TABLE_NAME holds a non-null string and
            // that a Field table exists whenever Table does.
            if (ds.Tables.Contains("Table"))
            {
                for (int i = 0; i < ds.Tables["Table"].Rows.Count; i++)
                {
                    int rowSize = this.CalculateRowSize((string)ds.Tables["Table"].Rows[i]["TABLE_NAME"], ds.Tables["Field"]);
                    ds.Tables["Table"].Rows[i]["ROW_SIZE"] = rowSize;
                    ds.Tables["Table"].AcceptChanges();
                }
            }
            // Resolves the table each foreign key points to, then builds ReferencingTable rows
            // listing who references each primary key or unique index.
            if (ds.Tables.Contains("Table"))
            {
                if (ds.Tables.Contains("ForeignKey"))
                {
                    if (ds.Tables.Contains("PrimaryKey") || ds.Tables.Contains("IndexedField"))
                    {
                        string referencedTable = string.Empty;
                        for (int j = 0; j < ds.Tables["ForeignKey"].Rows.Count; j++)
                        {
                            // Reset for every foreign key so a match found for the previous key
                            // does not carry over.
                            referencedTable = string.Empty;
                            if (ds.Tables.Contains("PrimaryKey"))
                            {
                                for (int l = 0; l < ds.Tables["PrimaryKey"].Rows.Count; l++)
                                {
                                    // The first primary key row whose constraint name equals the
                                    // foreign key's REFERENCE wins. For example, REFERENCE
                                    // "PK_Customers" matching a row with TABLE_NAME "Customers"
                                    // sets REFERENCE_TABLE to "Customers".
                                    if ((string)ds.Tables["PrimaryKey"].Rows[l]["CONSTRAINT_NAME"] == (string)ds.Tables["ForeignKey"].Rows[j]["REFERENCE"])
                                    {
                                        referencedTable = (string)ds.Tables["PrimaryKey"].Rows[l]["TABLE_NAME"];
                                        break;
                                    }
                                }
                            }
                            // Index names are searched only when no primary key matched, so a
                            // foreign key that points at a unique index still gets its referenced
                            // table.
                            if (string.IsNullOrEmpty(referencedTable) && ds.Tables.Contains("IndexedField"))
                            {
                                for (int m = 0; m < ds.Tables["IndexedField"].Rows.Count; m++)
                                {
                                    if ((string)ds.Tables["IndexedField"].Rows[m]["IX_NAME"] == (string)ds.Tables["ForeignKey"].Rows[j]["REFERENCE"])
                                    {
                                        referencedTable = (string)ds.Tables["IndexedField"].Rows[m]["TABLE_NAME"];
                                        break;
                                    }
                                }
                            }
                            // When nothing matched, REFERENCE_TABLE keeps whatever value the
                            // engine stored.
                            if (referencedTable.Length > 0)
                            {
                                ds.Tables["ForeignKey"].Rows[j]["REFERENCE_TABLE"] = referencedTable;
                            }
                        }
                        // For each primary key column, every foreign key whose REFERENCE is that
                        // constraint adds one row naming the key's table, column, constraint, the
                        // foreign key and the referencing table.
                        for (int k = 0; k < ds.Tables["PrimaryKey"].Rows.Count; k++)
                        {
                            string pTable = (string)ds.Tables["PrimaryKey"].Rows[k]["TABLE_NAME"];
                            string pColumn = (string)ds.Tables["PrimaryKey"].Rows[k]["COLUMN_NAME"];
                            string pPK = (string)ds.Tables["PrimaryKey"].Rows[k]["CONSTRAINT_NAME"];
                            for (int l = 0; l < ds.Tables["ForeignKey"].Rows.Count; l++)
                            {
                                if ((string)ds.Tables["ForeignKey"].Rows[l]["REFERENCE"] == pPK)
                                {
                                    string fkName = (string)ds.Tables["ForeignKey"].Rows[l]["FK_NAME"];
                                    // The lookup values are checked against the primary key the
                                    // loaded schema defines for ReferencingTable. For a two-column
                                    // key referenced by one foreign key, the second column
                                    // produces the same three values and is skipped, so the row
                                    // keeps the first column's name.
                                    if (!ds.Tables["ReferencingTable"].Rows.Contains(new object[]
                                    {
                                        pTable,
                                        pPK,
                                        fkName
                                    }))
                                    {
                                        DataRow referencingRow = ds.Tables["ReferencingTable"].NewRow();
                                        referencingRow["TABLE_NAME"] = pTable;
                                        referencingRow["COLUMN_NAME"] = pColumn;
                                        referencingRow["PK_NAME"] = pPK;
                                        referencingRow["FK_NAME"] = fkName;
                                        referencingRow["REFERENCING_TABLE"] = ds.Tables["ForeignKey"].Rows[l]["TABLE_NAME"];
                                        ds.Tables["ReferencingTable"].Rows.Add(referencingRow);
                                    }
                                }
                            }
                        }
                        // Repeats the ReferencingTable build for unique indexes, so foreign keys
                        // that reference a unique index instead of a primary key are listed too.
                        for (int n = 0; n < ds.Tables["IndexedField"].Rows.Count; n++)
                        {
                            // A DBNull IS_UNIQUE is tested first because casting DBNull to string
                            // would throw; only the exact text "Yes" counts as unique.
                            if (ds.Tables["IndexedField"].Rows[n]["IS_UNIQUE"] != DBNull.Value && (string)ds.Tables["IndexedField"].Rows[n]["IS_UNIQUE"] == "Yes")
                            {
                                string ixTable = (string)ds.Tables["IndexedField"].Rows[n]["TABLE_NAME"];
                                string column = (string)ds.Tables["IndexedField"].Rows[n]["COLUMN_NAME"];
                                string ix = (string)ds.Tables["IndexedField"].Rows[n]["IX_NAME"];
                                for (int m = 0; m < ds.Tables["ForeignKey"].Rows.Count; m++)
                                {
                                    if ((string)ds.Tables["ForeignKey"].Rows[m]["REFERENCE"] == ix)
                                    {
                                        string ixFkName = (string)ds.Tables["ForeignKey"].Rows[m]["FK_NAME"];
                                        if (!ds.Tables["ReferencingTable"].Rows.Contains(new object[]
                                        {
                                            ixTable,
                                            ix,
                                            ixFkName
                                        }))
                                        {
                                            DataRow ixReferencingRow = ds.Tables["ReferencingTable"].NewRow();
                                            ixReferencingRow["TABLE_NAME"] = ixTable;
                                            ixReferencingRow["COLUMN_NAME"] = column;
                                            ixReferencingRow["PK_NAME"] = ix;
                                            ixReferencingRow["FK_NAME"] = ixFkName;
                                            ixReferencingRow["REFERENCING_TABLE"] = ds.Tables["ForeignKey"].Rows[m]["TABLE_NAME"];
                                            ds.Tables["ReferencingTable"].Rows.Add(ixReferencingRow);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prepares a DataSet copy for the report template: it flags key columns, adds relations
        /// and joined user/role lists, and highlights SQL. It then loads the template, drops empty
        /// pages, applies the style sheet and logo, renders, raises ReportRSSReady and optionally
        /// exports a PDF.
        /// </summary>
        private void ShowRSS(DataSet ds)
        {
            if (ds.Tables.Contains("Table"))
            {
                // The three flag columns are added whenever Table exists, which assumes the Field
                // table is present too; they stay null for fields that are not keys or indexed.
                ds.Tables["Field"].Columns.Add("IS_PK", typeof(string));
                ds.Tables["Field"].Columns.Add("IS_FK", typeof(string));
                ds.Tables["Field"].Columns.Add("IS_IX", typeof(string));
                if (ds.Tables.Contains("PrimaryKey"))
                {
                    for (int i = 0; i < ds.Tables["PrimaryKey"].Rows.Count; i++)
                    {
                        // Find takes the values in Field's primary key order, here table name then
                        // column name; key rows whose field is not found are skipped.
                        DataRow pkField = ds.Tables["Field"].Rows.Find(new object[]
						{
							ds.Tables["PrimaryKey"].Rows[i]["TABLE_NAME"],
							ds.Tables["PrimaryKey"].Rows[i]["COLUMN_NAME"]
						});
                        if (pkField != null)
                        {
                            pkField["IS_PK"] = "PK";
                            pkField.AcceptChanges();
                        }
                    }
                }
                if (ds.Tables.Contains("IndexedField"))
                {
                    for (int j = 0; j < ds.Tables["IndexedField"].Rows.Count; j++)
                    {
                        DataRow ixField = ds.Tables["Field"].Rows.Find(new object[]
						{
							ds.Tables["IndexedField"].Rows[j]["TABLE_NAME"],
							ds.Tables["IndexedField"].Rows[j]["COLUMN_NAME"]
						});
                        if (ixField != null)
                        {
                            ixField["IS_IX"] = "IX";
                            ixField.AcceptChanges();
                        }
                    }
                    // This overload of Relations.Add also creates constraints. Table.TABLE_NAME
                    // must therefore be unique, and every IndexedField row must name an existing
                    // table, or the call throws.
                    ds.Relations.Add("TablesIX", ds.Tables["Table"].Columns["TABLE_NAME"], ds.Tables["IndexedField"].Columns["TABLE_NAME"]);
                }
                if (ds.Tables.Contains("ForeignKey"))
                {
                    for (int k = 0; k < ds.Tables["ForeignKey"].Rows.Count; k++)
                    {
                        DataRow fkField = ds.Tables["Field"].Rows.Find(new object[]
						{
							ds.Tables["ForeignKey"].Rows[k]["TABLE_NAME"],
							ds.Tables["ForeignKey"].Rows[k]["COLUMN_NAME"]
						});
                        if (fkField != null)
                        {
                            fkField["IS_FK"] = "FK";
                            fkField.AcceptChanges();
                        }
                    }
                    // Same relation rule as TablesIX: each ForeignKey row's TABLE_NAME must exist
                    // in Table.
                    ds.Relations.Add("TablesFK", ds.Tables["Table"].Columns["TABLE_NAME"], ds.Tables["ForeignKey"].Columns["TABLE_NAME"]);
                }
                if (ds.Tables.Contains("ReferencingTable"))
                {
                    // Links each table to the ReferencingTable rows that FillExtraInfo built for
                    // it.
                    ds.Relations.Add("TablesReferencingTables", ds.Tables["Table"].Columns["TABLE_NAME"], ds.Tables["ReferencingTable"].Columns["TABLE_NAME"]);
                }
                if (ds.Tables.Contains("Field_ExtendedProperty"))
                {
                    ds.Relations.Add("TableFieldExProperties", ds.Tables["Table"].Columns["TABLE_NAME"], ds.Tables["Field_ExtendedProperty"].Columns["TABLE_NAME"]);
                }
            }
            // View field extended properties relate to views through VIEW_NAME; this runs
            // independently of the Table block above.
            if (ds.Tables.Contains("View") && ds.Tables.Contains("ViewField_ExtendedProperty"))
            {
                ds.Relations.Add("ViewFieldExProperties", ds.Tables["View"].Columns["VIEW_NAME"], ds.Tables["ViewField_ExtendedProperty"].Columns["VIEW_NAME"]);
            }
            // Adds a Roles column holding each user's role names joined by ", ". For example,
            // roles db_owner and reader become "db_owner, reader", and a user with no roles gets
            // an empty string.
            if (ds.Tables.Contains("USER") && ds.Tables.Contains("UserRoles"))
            {
                ds.Tables["USER"].Columns.Add("Roles", typeof(string));
                for (int l = 0; l < ds.Tables["USER"].Rows.Count; l++)
                {
                    DataRow[] userRoles;
                    try
                    {
                        // Single quotes in the user name are doubled so the Select filter stays a
                        // valid string literal, e.g. O'Brien becomes USER_NAME='O''Brien'.
                        userRoles = ds.Tables["UserRoles"].Select("USER_NAME='" + ((string)ds.Tables["USER"].Rows[l]["USER_NAME"]).Replace("'", "''") + "'");
                    }
                    catch (SyntaxErrorException ex)
                    {
                        // A filter the expression parser still rejects is rewrapped with the
                        // unescaped user name in the message.
                        throw new Exception("Incorrect filter expresion: USER_NAME='" + (string)ds.Tables["USER"].Rows[l]["USER_NAME"] + "'", ex);
                    }
                    string roles = string.Empty;
                    if (userRoles.Length != 0)
                    {
                        roles = (string)userRoles[0]["ROLE_NAME"];
                    }
                    if (userRoles.Length > 1)
                    {
                        for (int m = 1; m < userRoles.Length; m++)
                        {
                            roles = roles + ", " + (string)userRoles[m]["ROLE_NAME"];
                        }
                    }
                    ds.Tables["USER"].Rows[l]["Roles"] = roles;
                }
                ds.Tables["USER"].AcceptChanges();
            }
            // Mirror of the Roles step: each role gets a Users column listing its members joined
            // by ", ".
            if (ds.Tables.Contains("ROLE") && ds.Tables.Contains("RoleUsers"))
            {
                ds.Tables["ROLE"].Columns.Add("Users", typeof(string));
                for (int n = 0; n < ds.Tables["ROLE"].Rows.Count; n++)
                {
                    DataRow[] roleUsers = ds.Tables["RoleUsers"].Select("ROLE_NAME='" + ((string)ds.Tables["ROLE"].Rows[n]["ROLE_NAME"]).Replace("'", "''") + "'");
                    string users = string.Empty;
                    if (roleUsers.Length != 0)
                    {
                        users = (string)roleUsers[0]["USER_NAME"];
                    }
                    if (roleUsers.Length > 1)
                    {
                        for (int m = 1; m < roleUsers.Length; m++)
                        {
                            users = users + ", " + (string)roleUsers[m]["USER_NAME"];
                        }
                    }
                    ds.Tables["ROLE"].Rows[n]["Users"] = users;
                }
                ds.Tables["ROLE"].AcceptChanges();
            }
            // Definitions are highlighted in the DataSet itself with the engine-independent
            // SyntaxHighlighter. MVIEW and VIEW_TRIGGERS are handled under the View check and
            // PACKAGE under the SP check.
            if (this.dbdParams.DocumentObjectDefinitions)
            {
                DbBase.Report(STR_RPT_SYNTAXHIGHLIGHTCODE);
                if (ds.Tables.Contains("Table") && this.dbdParams.DocumentObjectDefinitions)
                {
                    this.HighlightDataSet(ref ds, "Table", "TABLE_DEFINITION");
                }
                if (ds.Tables.Contains("View") && this.dbdParams.DocumentObjectDefinitions)
                {
                    this.HighlightDataSet(ref ds, "View", "VIEW_DEFINITION");
                    this.HighlightDataSet(ref ds, "MVIEW", "VIEW_DEFINITION");
                    this.HighlightDataSet(ref ds, "VIEW_TRIGGERS", "TRIGGER_DEFINITION");
                }
                if (ds.Tables.Contains("SP") && this.dbdParams.DocumentObjectDefinitions)
                {
                    this.HighlightDataSet(ref ds, "SP", "SP_DEFINITION");
                    this.HighlightDataSet(ref ds, "PACKAGE", "PACKAGE_DEFINITION");
                }
                if (ds.Tables.Contains("UDF") && this.dbdParams.DocumentObjectDefinitions)
                {
                    this.HighlightDataSet(ref ds, "UDF", "UDF_DEFINITION");
                }
                if (ds.Tables.Contains("Trigger") && this.dbdParams.DocumentObjectDefinitions)
                {
                    this.HighlightDataSet(ref ds, "Trigger", "TRIGGER_DEFINITION");
                }
                if (ds.Tables.Contains("SEQUENCE") && this.dbdParams.DocumentObjectDefinitions)
                {
                    this.HighlightDataSet(ref ds, "SEQUENCE", "SEQUENCE_DEFINITION");
                }
            }
            // Replaces the short type code "SP" with readable text for display; other OBJECT_TYPE
            // values and nulls are left as they are.
            if (ds.Tables.Contains("SP_DEPENDENCIES"))
            {
                for (int spDep = 0; spDep < ds.Tables["SP_DEPENDENCIES"].Rows.Count; spDep++)
                {
                    if (ds.Tables["SP_DEPENDENCIES"].Rows[spDep]["OBJECT_TYPE"] != DBNull.Value && (string)ds.Tables["SP_DEPENDENCIES"].Rows[spDep]["OBJECT_TYPE"] == "SP")
                    {
                        ds.Tables["SP_DEPENDENCIES"].Rows[spDep]["OBJECT_TYPE"] = "Stored procedure";
                    }
                }
                ds.Tables["SP_DEPENDENCIES"].AcceptChanges();
            }
            // Same replacement for table dependencies.
            if (ds.Tables.Contains("TABLE_DEPENDENCIES"))
            {
                for (int tableDep = 0; tableDep < ds.Tables["TABLE_DEPENDENCIES"].Rows.Count; tableDep++)
                {
                    if (ds.Tables["TABLE_DEPENDENCIES"].Rows[tableDep]["OBJECT_TYPE"] != DBNull.Value && (string)ds.Tables["TABLE_DEPENDENCIES"].Rows[tableDep]["OBJECT_TYPE"] == "SP")
                    {
                        ds.Tables["TABLE_DEPENDENCIES"].Rows[tableDep]["OBJECT_TYPE"] = "Stored procedure";
                    }
                }
                ds.Tables["TABLE_DEPENDENCIES"].AcceptChanges();
            }
            // Builds an in-memory report slot from the embedded template text. The report gets two
            // data sources: the prepared DataSet as "ds" and an RSSOptions instance with the page
            // break flag and header/footer text.
            ReportManager reportManager = new ReportManager();
            InlineReportSlot inlineReportSlot = new InlineReportSlot();
            using (StreamReader streamReader = new StreamReader(HelperClass.GetRSSReportTemplate()))
            {
                inlineReportSlot.DocumentStream = streamReader.ReadToEnd();
            }
            // The style manager built from the chosen style sheet name supplies header, footer,
            // logo file and, as a fallback, the style definition used below.
            StyleManager styleManager = new StyleManager(this.dbdParams.RssStyleSheet);
            inlineReportSlot.ReportName = "r1";
            reportManager.DataSources.Add("ds", ds);
            reportManager.DataSources.Add("RSSOptions", new DbBase.RSSOptions(this.dbdParams.InsertPageBreak, styleManager.HeaderText, styleManager.FooterText));
            reportManager.Reports.Add(inlineReportSlot);
            PerpetuumSoft.Reporting.DOM.Document document = inlineReportSlot.LoadReport();
            // Unregistered copies show the demo message in the document description; registered
            // ones get an empty description.
            if (!HelperClass.IsRegistered())
            {
                document.Description = HelperClass.GetDemoMessage();
            }
            else
            {
                document.Description = string.Empty;
            }
            // Pages are removed from the highest index down so each RemoveAt leaves the lower
            // indexes unchanged. A section's page goes when its option is off, its table is
            // missing or the table has no rows. Index 0 is never removed.
            if (!this.dbdParams.DocumentUsers || !ds.Tables.Contains("USER") || ds.Tables["USER"].Rows.Count < 1)
            {
                document.Pages.RemoveAt(11);
            }
            if (!this.dbdParams.DocumentAssemblies || !ds.Tables.Contains("ASSEMBLY") || ds.Tables["ASSEMBLY"].Rows.Count < 1)
            {
                document.Pages.RemoveAt(10);
            }
            if (!this.dbdParams.DocumentXML || !ds.Tables.Contains("XML_SCHEMA") || ds.Tables["XML_SCHEMA"].Rows.Count < 1)
            {
                document.Pages.RemoveAt(9);
            }
            if (!this.dbdParams.DocumentUDT || !ds.Tables.Contains("UDT") || ds.Tables["UDT"].Rows.Count < 1)
            {
                document.Pages.RemoveAt(8);
            }
            if (!this.dbdParams.DocumentUDF || !ds.Tables.Contains("UDF") || ds.Tables["UDF"].Rows.Count < 1)
            {
                document.Pages.RemoveAt(7);
            }
            // Packages share the stored procedure option, so turning off DocumentSP removes both
            // the package page and the procedure page.
            if (!this.dbdParams.DocumentSP || !ds.Tables.Contains("PACKAGE") || ds.Tables["PACKAGE"].Rows.Count < 1)
            {
                document.Pages.RemoveAt(6);
            }
            if (!this.dbdParams.DocumentSP || !ds.Tables.Contains("SP") || ds.Tables["SP"].Rows.Count < 1)
            {
                document.Pages.RemoveAt(5);
            }
            if (!this.dbdParams.DocumentViews || !ds.Tables.Contains("MVIEW") || ds.Tables["MVIEW"].Rows.Count < 1)
            {
                document.Pages.RemoveAt(4);
            }
            if (!this.dbdParams.DocumentViews || !ds.Tables.Contains("View") || ds.Tables["View"].Rows.Count < 1)
            {
                document.Pages.RemoveAt(3);
            }
            // Tables use two pages, 1 and 2. When tables are documented but the engine is not SQL
            // Server, only page 1 is removed; for example, a Firebird run keeps the page that was
            // at index 2, which moves to index 1.
            bool tablePagesRemoved = false;
            if (!this.dbdParams.DocumentTables || !ds.Tables.Contains("Table") || ds.Tables["Table"].Rows.Count < 1)
            {
                document.Pages.RemoveAt(2);
                document.Pages.RemoveAt(1);
                tablePagesRemoved = true;
            }
            if (this.dbdParams.DbEngine != DbEngines.SqlServer && !tablePagesRemoved)
            {
                document.Pages.RemoveAt(1);
            }
            // A named style sheet stream is used when HelperClass provides one. Otherwise the
            // StyleManager's definition text is encoded as UTF-16 into a memory stream.
            Stream styleStream = HelperClass.GetRSSStylesheet(this.dbdParams.RssStyleSheet);
            if (styleStream == null)
            {
                string styleDefinition = styleManager.StyleDefinition;
                styleStream = new MemoryStream(Encoding.Unicode.GetBytes(styleDefinition));
            }
            XmlTextReader xmlReader = new XmlTextReader(styleStream);
            // With no resolver, external resources referenced by the style sheet XML are not
            // fetched while it is deserialized.
            xmlReader.XmlResolver = null;
            document.StyleSheet = (PerpetuumSoft.Reporting.DOM.StyleSheet)new XSerializationManager().Deserialize(xmlReader);
            xmlReader.Close();
            // The logo is loaded only when a file name is configured and page 0 has a Picture
            // control named picLogo. A missing file raises FileNotFoundException, an IOException,
            // which is ignored and leaves the picture as it was.
            if (styleManager.LogoFileName.Length > 0)
            {
                Picture picture = ((ReportControl)document.Pages[0]).ControlByName("picLogo") as Picture;
                if (picture != null)
                {
                    try
                    {
                        picture.Image = System.Drawing.Image.FromFile(styleManager.LogoFileName);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
            // Saving writes the edited template (removed pages, style sheet, logo, description)
            // back into the slot so rendering uses these changes.
            inlineReportSlot.SaveReport(document);
            DbBase.Report(STR_RPT_RENDERINGDOCUMENT);
            // ContinueOnCorrect lets rendering go on after recoverable errors. The handler turns
            // script errors into an ApplicationException through ProcessScriptException.
            inlineReportSlot.ExceptionMode = PerpetuumSoft.Reporting.Rendering.ExceptionMode.ContinueOnCorrect;
            inlineReportSlot.RenderingError += new EventHandler<RenderingErrorEventArgs>(this.slot_RenderingError);
            PerpetuumSoft.Reporting.DOM.Document renderedDocument = inlineReportSlot.RenderDocument(new RenderSite());
            // Storing the rendered document in the slot lets ReportRSSReady subscribers show it
            // without rendering again.
            inlineReportSlot.Document = renderedDocument;
            if (DbBase.ReportRSSReady != null)
            {
                DbBase.ReportRSSReady(inlineReportSlot);
            }
            // PDF export uses the rendered document without embedded fonts, with compression and
            // with original image quality. A missing output directory is reported as an
            // ApplicationException.
            if (this.dbdParams.Export2Pdf)
            {
                DbBase.Report(STR_RPT_GENERATINPDFOUTPUT);
                PdfExportFilter pdfExportFilter = new PdfExportFilter();
                pdfExportFilter.EmbedFonts = false;
                pdfExportFilter.Compress = true;
                pdfExportFilter.KeepOriginalImageResolutionAndQuality = true;
                try
                {
                    pdfExportFilter.Export(renderedDocument, this.dbdParams.PdfFileFullPath, false);
                }
                catch (DirectoryNotFoundException ex2)
                {
                    throw new ApplicationException("Cannot generate the PDF file becouse the output directorty does not exist:\r\n\n" + ex2.Message);
                }
            }
        }

        /// <summary>
        /// Only script errors are escalated; other rendering errors return without action and
        /// rendering continues under ContinueOnCorrect.
        /// </summary>
        private void slot_RenderingError(object sender, RenderingErrorEventArgs e)
        {
            if (e.Exception is PerpetuumSoft.Reporting.Rendering.ScriptException)
            {
                this.ProcessScriptException(e.Exception as PerpetuumSoft.Reporting.Rendering.ScriptException);
            }
        }

        /// <summary>
        /// Collects the compiler errors behind a report script failure, leaving out warnings, and
        /// always throws, so one script error ends the whole rendering.
        /// </summary>
        private void ProcessScriptException(PerpetuumSoft.Reporting.Rendering.ScriptException exScript)
        {
            // The exception message starts the builder and the compiler error texts follow, one
            // per line.
            StringBuilder stringBuilder = new StringBuilder(exScript.Message);
            stringBuilder.AppendLine("RSS Compiler errors:");
            foreach (System.CodeDom.Compiler.CompilerError compilerError in exScript.CompilerResults.Errors)
            {
                if (!compilerError.IsWarning)
                {
                    stringBuilder.AppendLine(compilerError.ErrorText);
                }
            }
            throw new ApplicationException("Error while rendering report:\r\n\n" + stringBuilder.ToString());
        }
        /// <summary>
        /// Método que toma el dataset ya cargado desde la base de datos y lo procesa segun los parámetros configurados, este método no es accedido en forma directa, se usa desde DbBase.Document
        /// </summary>
        /// <remarks>Es accedido desde el método público Document para tener en un mismo flujo todas las clases y dar homegeneidad al sistema.</remarks>
        /// <param name="ds">Dataset con la información de la estructura de la base de datos</param>
        /// <param name="xmlFile">Nombre del archivo que contendrá la información de la base de datos documentada en formato XML, el dataformat es el mismo al que brinda la clase System.Data.DataSet</param>
        /// <param name="xslFile">Hoja de estilo a utilizar para el formato de salida, la definición es en XSLT</param>
        /// <param name="outputFile">Archivo de salida</param>
        internal void ProcessDataSet(DataSet ds, string xmlFile, string xslFile, string outputFile)
        {
            // DepMatrix builds the dependency matrix image from the DataSet; Generate returns the
            // image path, or an empty string when no image was made. The using block disposes the
            // matrix once the image data has been read.
            using (DepMatrix depMatrix = new DepMatrix(ds))
            {
                string matrixImage = depMatrix.Generate();
                // The image is moved and embedded only when one was produced and image copying is
                // enabled; otherwise the Database row's image columns are left untouched.
                if (matrixImage.Length > 0 && this.dbdParams.CopyImages)
                {
                    string path = Path.Combine(this.dbdParams.OutputDir, "dbdesc_images");
                    if (!Directory.Exists(path))
                    {
                        try
                        {
                            // A failure to create the folder is ignored here. It shows up at the
                            // copy below as DirectoryNotFoundException, which becomes an
                            // ApplicationException naming the folder.
                            Directory.CreateDirectory(path);
                        }
                        catch
                        {
                        }
                    }
                    string imageCopy = Path.Combine(path, Path.GetFileName(matrixImage));
                    try
                    {
                        // File.Copy with two arguments does not overwrite, so an existing file
                        // with the same name in the images folder raises an IOException that is
                        // not caught here. The source is deleted only after a successful copy.
                        File.Copy(matrixImage, imageCopy);
                        File.Delete(matrixImage);
                    }
                    catch (DirectoryNotFoundException)
                    {
                        throw new ApplicationException(string.Format("Can't copy images because the directory {0} does not exists.", Path.GetDirectoryName(imageCopy)));
                    }
                    // The Database table's first row, which CreateDataSet adds, receives the image
                    // file name and its Base64 content so templates can link or inline it.
                    ds.Tables["Database"].Rows[0]["TDMImageFile"] = Path.GetFileName(imageCopy);
                    ds.Tables["Database"].Rows[0]["TDMImageContent"] = HelperClass.GetBase64EncodedFile(imageCopy);
                    // Pixel sizes are converted to points assuming 96 pixels and 72 points per
                    // inch; for example, a 960 pixel wide image becomes 720.
                    ds.Tables["Database"].Rows[0]["TDMImageWidth"] = (float)depMatrix.ImageWidth * 72f / 96f;
                    ds.Tables["Database"].Rows[0]["TDMImageHeight"] = (float)depMatrix.ImageHeight * 72f / 96f;
                    ds.AcceptChanges();
                }
            }
            // XML output is UTF-8 unless UTF-16 is requested; Encoding.Unicode is little-endian
            // UTF-16.
            Encoding encoding = Encoding.UTF8;
            if (this.dbdParams.UseUTF16)
            {
                encoding = Encoding.Unicode;
            }
            // This switches off constraint checking on the caller's DataSet itself, which Document
            // later copies for ShowRSS.
            ds.EnforceConstraints = false;
            XmlDocument xmlDocument = new XmlDocument();
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // The DataSet is written to memory and reloaded as an XmlDocument so the later
                // steps can edit nodes by XPath. The Seek rewinds past what WriteXml wrote,
                // because Load reads from the current position.
                ds.WriteXml(memoryStream);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                xmlDocument.Load(memoryStream);
            }
            if (!HelperClass.IsRegistered())
            {
                string demoMessage = HelperClass.GetDemoMessage();
                XmlNodeList tableNodes = xmlDocument.SelectNodes("dbdesc/Table");
                // Unregistered runs append the demo message to the first child of every Table
                // element from the fourth one on; with ten tables, seven are marked.
                for (int i = 3; i < tableNodes.Count; i++)
                {
                    tableNodes[i].FirstChild.InnerText += demoMessage;
                }
            }
            // The XML file is saved before highlighting and escaping, so it keeps the plain
            // definitions and descriptions.
            if (xmlFile.Length > 0)
            {
                DbBase.Report(STR_RPT_WRITINGXMLFILE);
                XmlTextWriter xmlTextWriter = new XmlTextWriter(xmlFile, encoding);
                xmlTextWriter.Formatting = Formatting.Indented;
                xmlDocument.Save(xmlTextWriter);
                xmlTextWriter.Close();
            }
            if (this.dbdParams.ReportEngine == DbdescParameters.ReportEngines.XmlTransform || this.dbdParams.ReportEngine == DbdescParameters.ReportEngines.Both)
            {
                if (this.dbdParams.DocumentObjectDefinitions)
                {
                    // Highlighting replaces the text of definition nodes with markup from the
                    // engine-specific highlighter, only in the document fed to the XSLT template.
                    this.SyntaxHighlightSqlCodeForHtmlTemplates(ref xmlDocument);
                }
            }
            if (this.dbdParams.EscapeObjectDefinitions)
            {
                // Turns escaped tags in description nodes back into real markup before the
                // transform.
                this.EscapeObjectDefinitions(ref xmlDocument);
            }
            if (xslFile.Length > 0)
            {
                DbBase.Report(STR_RPT_LOADINGXSLTEMPLATE);
                xmlDocument.PreserveWhitespace = true;
                XslCompiledTransform xslCompiledTransform = new XslCompiledTransform();
                // Both settings are enabled, which allows the document() function and embedded
                // script blocks in the template. XmlUrlResolver resolves includes and imports
                // relative to the template file.
                XsltSettings settings = new XsltSettings(true, true);
                xslCompiledTransform.Load(xslFile, settings, new XmlUrlResolver());
                DbBase.Report(STR_RPT_GENERATINGOUTPUTFILES);
                XmlWriter xmlWriter = null;
                try
                {
                    // Starts from the template's own output settings, then turns off character
                    // checking, indentation, newline rewriting and the XML declaration.
                    XmlWriterSettings xmlWriterSettings = xslCompiledTransform.OutputSettings.Clone();
                    xmlWriterSettings.CheckCharacters = false;
                    xmlWriterSettings.Encoding = xslCompiledTransform.OutputSettings.Encoding;
                    xmlWriterSettings.Indent = false;
                    xmlWriterSettings.NewLineHandling = NewLineHandling.None;
                    xmlWriterSettings.OmitXmlDeclaration = true;
                    xmlWriter = XmlWriter.Create(outputFile, xmlWriterSettings);
                    // The transform reads the in-memory document directly and receives no XSLT
                    // arguments.
                    xslCompiledTransform.Transform(new XmlNodeReader(xmlDocument), null, xmlWriter);
                }
                catch (IOException ex)
                {
                    throw ex;
                }
                finally
                {
                    // The writer is flushed and closed on both success and failure; after a failed
                    // transform, whatever was already written stays in the output file.
                    if (xmlWriter != null)
                    {
                        xmlWriter.Flush();
                        xmlWriter.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Retorna el texto sin espacios al principio y al final y sin comillas dobles y con comillas simples escapadas
        /// </summary>
        /// <param name="text">Texto a escapar</param>
        /// <returns>Texto escapado</returns>
        internal string PrepareString2Db(string text)
        {
            // Trims first, then doubles single quotes and drops double quotes; for example, "
            // O'Brien \"x\"  " becomes O''Brien x.
            StringBuilder stringBuilder = new StringBuilder(text.Trim());
            stringBuilder.Replace("'", "''");
            stringBuilder.Replace("\"", string.Empty);
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Applies EscapeNodes to the description nodes of tables, views, materialized views,
        /// procedures, table triggers, functions, XML schemas and assemblies.
        /// </summary>
        private void EscapeObjectDefinitions(ref XmlDocument xmlDoc)
        {
            this.EscapeNodes(xmlDoc.SelectNodes("dbdesc/Table/TABLE_DESCRIPTION"));
            this.EscapeNodes(xmlDoc.SelectNodes("dbdesc/View/VIEW_DESCRIPTION"));
            this.EscapeNodes(xmlDoc.SelectNodes("dbdesc/MVIEW/VIEW_DESCRIPTION"));
            this.EscapeNodes(xmlDoc.SelectNodes("dbdesc/SP/SP_DESCRIPTION"));
            this.EscapeNodes(xmlDoc.SelectNodes("dbdesc/Table/Trigger/TRIGGER_DESCRIPTION"));
            this.EscapeNodes(xmlDoc.SelectNodes("dbdesc/UDF/UDF_DESCRIPTION"));
            this.EscapeNodes(xmlDoc.SelectNodes("dbdesc/XML_SCHEMA/XML_DESCRIPTION"));
            this.EscapeNodes(xmlDoc.SelectNodes("dbdesc/ASSEMBLY/ASSEMBLY_DESCRIPTION"));
        }

        /// <summary>
        /// Marks each node with a disable-output-escaping="yes" attribute and reparses its text as
        /// markup. A description stored as &lt;b&gt;x&lt;/b&gt; becomes a real b element.
        /// </summary>
        private void EscapeNodes(XmlNodeList nodes)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                ((XmlElement)nodes[i]).SetAttribute("disable-output-escaping", "yes");
                // Text that is not well-formed after unescaping, such as "a < b", makes the
                // InnerXml assignment throw. The error is ignored and the node keeps its text,
                // although the attribute is already set.
                try
                {
                    // Only < and > are restored; other entities such as &amp; are left escaped.
                    nodes[i].InnerXml = nodes[i].InnerXml.Replace("&gt;", ">").Replace("&lt;", "<");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs HighlightNodes on every definition path, including package specifications and the
        /// triggers nested under views and under tables.
        /// </summary>
        private void SyntaxHighlightSqlCodeForHtmlTemplates(ref XmlDocument xmlDoc)
        {
            DbBase.Report(STR_RPT_SYNTAXHIGHLIGHTCODE);
            this.HighlightNodes(xmlDoc.SelectNodes("dbdesc/Table/TABLE_DEFINITION"));
            this.HighlightNodes(xmlDoc.SelectNodes("dbdesc/SP/SP_DEFINITION"));
            this.HighlightNodes(xmlDoc.SelectNodes("dbdesc/View/VIEW_DEFINITION"));
            this.HighlightNodes(xmlDoc.SelectNodes("dbdesc/MVIEW/VIEW_DEFINITION"));
            this.HighlightNodes(xmlDoc.SelectNodes("dbdesc/View/VIEW_TRIGGERS/TRIGGER_DEFINITION"));
            this.HighlightNodes(xmlDoc.SelectNodes("dbdesc/UDF/UDF_DEFINITION"));
            this.HighlightNodes(xmlDoc.SelectNodes("dbdesc/PACKAGE/PACKAGE_SPECIFICATION"));
            this.HighlightNodes(xmlDoc.SelectNodes("dbdesc/PACKAGE/PACKAGE_DEFINITION"));
            this.HighlightNodes(xmlDoc.SelectNodes("dbdesc/SEQUENCE/SEQUENCE_DEFINITION"));
            this.HighlightNodes(xmlDoc.SelectNodes("dbdesc/Table/Trigger/TRIGGER_DEFINITION"));
        }

        /// <summary>
        /// A highlighter for the current engine is made per call, with blank spaces escaped. Each
        /// node is marked for unescaped output and its InnerXml is replaced by the highlighted
        /// text.
        /// </summary>
        private void HighlightNodes(XmlNodeList nodes)
        {
            ISyntaxHighlighter syntaxHighlighter = SyntaxHighlighterFactory.Get(this.dbdParams.DbEngine);
            syntaxHighlighter.EscapeBlankSpaces = true;
            for (int i = 0; i < nodes.Count; i++)
            {
                ((XmlElement)nodes[i]).SetAttribute("disable-output-escaping", "yes");
                try
                {
                    // Highlighting errors are ignored, which leaves that node's original content
                    // while the attribute set just before stays.
                    nodes[i].InnerXml = syntaxHighlighter.HighlightSql(nodes[i].InnerXml);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Highlights one text column of one DataSet table in place. Null values are skipped, and a
        /// value the highlighter fails on keeps its original text.
        /// </summary>
        private void HighlightDataSet(ref DataSet ds, string tableName, string fieldName)
        {
            SyntaxHighlighter syntaxHighlighter = new SyntaxHighlighter();
            string subject = string.Empty;
            for (int i = 0; i < ds.Tables[tableName].Rows.Count; i++)
            {
                if (ds.Tables[tableName].Rows[i][fieldName] != DBNull.Value)
                {
                    subject = (string)ds.Tables[tableName].Rows[i][fieldName];
                    try
                    {
                        ds.Tables[tableName].Rows[i][fieldName] = syntaxHighlighter.HighlightSql(subject);
                    }
                    catch
                    {
                    }
                }
            }
            // Committing the edits leaves the table without pending changes, matching the other
            // in-place edits in this class.
            ds.Tables[tableName].AcceptChanges();
        }

        /// <summary>
        /// Crea el dataset de salida estructurado con las tablas de metadatos
        /// </summary>
        /// <returns>Dataset con estructura vacía</returns>
        protected DataSet CreateDataSet()
        {
            // Builds an empty DataSet from the embedded schema and adds the single Database row
            // that ProcessDataSet later fills with image data.
            DataSet dataSet = new DataSet(STR_DATASETNAME);
            dataSet.ReadXmlSchema(HelperClass.GetDatasetSchema());
            // The name is set again after the schema is read, so the root element stays "dbdesc"
            // even if the schema names the DataSet differently; the XPath queries depend on that
            // root.
            dataSet.DataSetName = STR_DATASETNAME;
            DataRow dataRow = dataSet.Tables["Database"].NewRow();
            string databaseName = this.dbdParams.DatabaseName;
            string server = this.dbdParams.Server;
            // ItemArray fills columns by position, so this order (server, database name, empty
            // text, 0, date) must match the Database column order in the schema. The date uses the
            // current culture's short date format.
            dataRow.ItemArray = new object[]
			{
				server,
				databaseName,
				string.Empty,
				0,
				DateTime.Now.ToShortDateString()
			};
            dataSet.Tables["Database"].Rows.Add(dataRow);
            return dataSet;
        }

        /// <summary>
        /// Elimina registros de un objeto si tablas no han sido seleccionadas
        /// </summary>
        /// <param name="ds">Dataset cargado del DbBase.CreateDataset</param>
        /// <param name="tableName">Elemento del dataset a filtrar</param>
        /// <param name="fieldId">Campo ID o clave de la tabla</param>
        internal void RemoveObjectsFromTable(ref DataSet ds, string tableName, string fieldId)
        {
            // Rows are visited from last to first so RemoveAt does not shift rows that are still
            // to be checked.
            int objectId = 0;
            for (int i = ds.Tables[tableName].Rows.Count - 1; i >= 0; i--)
            {
                try
                {
                    // A DBNull id cannot be converted and raises InvalidCastException, so rows
                    // without an id are removed too.
                    objectId = Convert.ToInt32(ds.Tables[tableName].Rows[i][fieldId]);
                }
                catch (InvalidCastException)
                {
                    ds.Tables[tableName].Rows.RemoveAt(i);
                    continue;
                }
                // Only ids present in the map with the value 0 are removed. With a map of {5: 0,
                // 7: 1}, the row with id 5 is removed while ids 7 and 9 stay. Map values must be
                // boxed ints for the cast.
                if (this.objects2Document.ContainsKey(objectId) && (int)this.objects2Document[objectId] == 0)
                {
                    ds.Tables[tableName].Rows.RemoveAt(i);
                }
            }
            ds.Tables[tableName].AcceptChanges();
        }
        #endregion


        /// <summary>
        /// Realiza operaciones previas a la conexión con la base (verificación de parámetros, establecimiento del cadena de conexión y obtención de registros de la base
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a base de datos</param>
        /// <returns>Dataset con estructura completa</returns>
        internal virtual DataSet QueryDatabase(string connectionString)
        {
            // Engine classes override this to connect and return the filled DataSet; the base
            // version returns null.
            return null;
        }

        /// <summary>
        /// Calcula el tamaño estimado de una fila de la tabla a partir de sus columnas.
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="columns"></param>
        /// <returns></returns>
        internal virtual int CalculateRowSize(string tableName, DataTable columns)
        {
            // The variable-length type list is rebuilt on each call and matched by exact,
            // case-sensitive name, so a type reported as "VARCHAR" counts as fixed-length.
            variableDataTypes = new List<string>();
            variableDataTypes.Add("varchar");
            variableDataTypes.Add("nvarchar");
            variableDataTypes.Add("varbinary");
            variableDataTypes.Add("text");
            variableDataTypes.Add("ntext");

            string tableWithQuoteReplaced = tableName.Replace("'", "''");
            // Quotes in the table name are doubled for the Select filter. The matching Field rows
            // are the columns added up below.
            DataRow[] rows = columns.Select("TABLE_NAME = '" + tableWithQuoteReplaced + "'");
            int totalColumns = rows.Length;

            //calculate the sum of the column lengths in the row
            long sizeOfFixedColumns = GetSizeOfFixedColumns(rows);
            int numberOfVariableColumns = GetNumberOfVariableColumns(rows);
            long sizeOfVariableColumns = GetSizeOfVariableColumns(rows);            
            // The null bitmap is 2 bytes plus one bit per column rounded up to whole bytes; with 3
            // columns that is 2 + (3 + 7) / 8 = 3.
            int nullBitmapSize = 2 + (int)((totalColumns + 7) / 8);

            // Variable columns add 2 bytes, plus 2 bytes per variable column, plus their lengths;
            // a table with none adds nothing.
            long variableColumnsSize = ( numberOfVariableColumns > 0 )? 
                2 + numberOfVariableColumns * 2 + sizeOfVariableColumns : 0;
            // Adds fixed sizes, the variable part, the null bitmap and 4 more bytes. For columns
            // int (4), datetime (8) and varchar (50), that is 12 + (2 + 2 + 50) + 3 + 4 = 73.
            long rowSize = sizeOfFixedColumns + variableColumnsSize + nullBitmapSize + 4;

            return (int)rowSize;
        }

        /// <summary>
        /// subtotal of the size of the variable types (varchar, ntext etc)
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        private long GetSizeOfVariableColumns(DataRow[] rows)
        {
            // Sums PHYSICAL_LENGTH over the columns whose type is in the variable-length list; the
            // value must be a boxed long for the cast.
            long total = 0;
            string dataType;
            foreach (DataRow row in rows)
            {
                dataType = (string) row["DATA_TYPE"] ?? string.Empty;
                if (this.variableDataTypes.Contains(dataType))
                {
                    total += (long)row["PHYSICAL_LENGTH"];
                }
            }
            return total;
        }

        /// <summary>
        /// Counts the columns whose DATA_TYPE is in the variable-length list; each one costs 2
        /// bytes in CalculateRowSize.
        /// </summary>
        private int GetNumberOfVariableColumns(DataRow[] rows)
        {
            int total = 0;
            string dataType;
            foreach (DataRow row in rows)
            {
                dataType = (string) row["DATA_TYPE"] ?? string.Empty;
                if (this.variableDataTypes.Contains(dataType))
                {
                    total++;
                }
            }

            return total;
        }

        /// <summary>
        /// Sums PHYSICAL_LENGTH over columns not in the variable-length list, skipping null
        /// lengths, so such columns add 0 bytes.
        /// </summary>
        private long GetSizeOfFixedColumns(DataRow[] rows)
        {
            long total = 0;
            string dataType;
            foreach (DataRow row in rows)
            {
                dataType = (string)row["DATA_TYPE"] ?? string.Empty;
                if (!this.variableDataTypes.Contains(dataType))
                {
                    var physicalLength = row["PHYSICAL_LENGTH"];
                    if (physicalLength != DBNull.Value)
                    {
                        total += (long)physicalLength;
                    }

                }
            }

            return total;
        }

        #region Clases privadas
        /// <summary>
        /// Immutable holder of report options, exposed to the report template as the RSSOptions
        /// data source; values are set only through the constructor.
        /// </summary>
        private class RSSOptions
		{
			private bool insertPageBreaks;

			private string headerText;

			private string footerText;

			public bool InsertPageBreaks
			{
				get
				{
					return this.insertPageBreaks;
				}
			}

			public string HeaderText
			{
				get
				{
					return this.headerText;
				}
			}

			public string FooterText
			{
				get
				{
					return this.footerText;
				}
			}

			public RSSOptions(bool insertBreaks, string headerText, string footerText)
			{
				this.insertPageBreaks = insertBreaks;
				this.headerText = headerText;
				this.footerText = footerText;
			}
		}
        #endregion
    }
}
