/*
 * Lets the user choose which database objects to document and edit their descriptions, under
 * MS_Description or another extended property, in a grouped grid, with a details grid below for
 * the current object. On first activation a background thread asks the database engine for
 * objects. Each group arrives as a DataTable, is passed to the UI thread, and either fills the
 * grid or, for a group already shown, only refreshes its descriptions. Every committed description
 * edit is recorded in an ExtendedPropertiesManager and written through the engine at once, while
 * each object's checked state is stored per server, database and named profile through
 * ObjectState. The fillingGrid, checkingGroup, updatingSelection and bindingProfiles flags mute
 * the change handlers while code, not the user, sets values, and closing saves pending work,
 * stores the window geometry, detaches static handlers and aborts a running retrieval.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Threading;

using Xceed.Grid;
using Xceed.UI;
using Xceed.Editors;

using Tellavan.dbdescLib;

using DataRow = Xceed.Grid.DataRow;

namespace Tellavan.dbdesc_gui
{
	public class AdvancedForm : System.Windows.Forms.Form
	{
		private const string STR_LINK_HELP = @"http://www.vendor.example/userguide.html#advanced";
		private Xceed.Grid.GridControl grid;
		private Xceed.Grid.Column id;
		private Xceed.Grid.Column description;
		private Xceed.Grid.Column type;
		private Xceed.Grid.Column colIcon;
		private Xceed.Grid.Column colSelected;
		private Xceed.Grid.DataRow dataRowTemplate1;
		private Xceed.Grid.DataCell celldataRowTemplate1column1;
		private Xceed.Grid.DataCell celldataRowTemplate1column2;
		private Xceed.Grid.DataCell celldataRowTemplate1column11;
		private Xceed.Grid.DataCell celldataRowTemplate1column12;
		private Xceed.Grid.DataCell celldataRowTemplate1column13;
		private Xceed.Grid.DataCell celldataRowTemplate1column14;
		private Xceed.Grid.DataCell celldataRowTemplate1column15;
		private Xceed.Grid.DataCell celldataRowTemplate1column16;
		private Xceed.Grid.DataCell celldataRowTemplate1column17;
		private Xceed.Grid.DataCell celldataRowTemplate1column18;
		private Xceed.Grid.VisualGridElementStyle visualGridElementStyle1;
		private Xceed.Grid.ColumnManagerRow columnManagerRow1;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column1;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column2;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column11;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column12;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column13;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column14;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column15;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column16;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column17;
		private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1column18;
		private Xceed.Grid.GroupByRow groupByRow1;
		private Xceed.Grid.Group group1;
		private CheckedGroupManagerRow groupManagerRow1;
		private Xceed.Grid.Column colIsDirty;
		private Xceed.Grid.Column colOldValue;
		private Xceed.Grid.Column colFullName;
		private Xceed.Grid.Column colSchema;
		private Xceed.Grid.Column colName;
		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Splitter splitter1;
		private DetailsGridControl detailsGrid;
		private System.Windows.Forms.Panel panelMainGrid;
		private System.Windows.Forms.Panel panelDetails;
		private System.Windows.Forms.Panel panelProperty;
		private System.Windows.Forms.Button btnEditList;
		private System.Windows.Forms.ComboBox cmbSelectedProperty;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.CheckBox chkEmpty;
		private System.Windows.Forms.ToolTip toolTip1;
		private InternalButton winButton1;
		private Xceed.Grid.Viewers.NumericViewer numericViewer1;
		private Xceed.Grid.Editors.NumericEditor numericEditor1;
		private Xceed.Grid.Editors.TextEditor textEditor1;
		private Xceed.Grid.Editors.TextEditor textEditor2;
		private Xceed.Grid.Viewers.ImageViewer imageViewer1;
		private Xceed.Grid.Viewers.CheckBoxViewer checkBoxViewer1;
		private Xceed.Grid.Editors.CheckBoxEditor checkBoxEditor1;
		private Xceed.Grid.Viewers.CheckBoxViewer checkBoxViewer2;
		private Xceed.Grid.Editors.CheckBoxEditor checkBoxEditor2;
		private Xceed.Grid.Editors.TextEditor textEditor3;
		private Xceed.Grid.Editors.TextEditor textEditor4;
		private Xceed.Grid.Editors.TextEditor textEditor5;
		private System.Windows.Forms.Label lblDemo;
		private System.Windows.Forms.LinkLabel lnkPurchase;
		private System.Windows.Forms.LinkLabel lnkHelpConnection;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.Label label2;
		private Xceed.Editors.WinButton dropDownButton1;
		private Xceed.Editors.WinComboBox cmbProfile;
		private Xceed.Editors.WinButton btnDeleteProfile;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem mnuShowTableLookUp;
		private IContainer components;

		/// <summary>
		/// Designer layout. The grid groups rows by the hidden type column, which holds the name of
		/// the DataTable each row came from, so each object kind becomes one group headed by a
		/// CheckedGroupManagerRow. Collapsing or expanding a group is routed to grid_SizeChanged,
		/// so column widths are recomputed then too. Cells are bound by field name, and the code
		/// below reads them by those same names.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedForm));
            this.grid = new Xceed.Grid.GridControl();
            this.id = new Xceed.Grid.Column();
            this.colFullName = new Xceed.Grid.Column();
            this.description = new Xceed.Grid.Column();
            this.type = new Xceed.Grid.Column();
            this.colIcon = new Xceed.Grid.Column();
            this.colSelected = new Xceed.Grid.Column();
            this.colIsDirty = new Xceed.Grid.Column();
            this.colOldValue = new Xceed.Grid.Column();
            this.colSchema = new Xceed.Grid.Column();
            this.colName = new Xceed.Grid.Column();
            this.dataRowTemplate1 = new Xceed.Grid.DataRow();
            this.celldataRowTemplate1column1 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1column2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1column11 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1column12 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1column13 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1column14 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1column15 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1column16 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1column17 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1column18 = new Xceed.Grid.DataCell();
            this.visualGridElementStyle1 = new Xceed.Grid.VisualGridElementStyle();
            this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
            this.cellcolumnManagerRow1column1 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1column2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1column11 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1column12 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1column13 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1column14 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1column15 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1column16 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1column17 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1column18 = new Xceed.Grid.ColumnManagerCell();
            this.groupByRow1 = new Xceed.Grid.GroupByRow();
            this.group1 = new Xceed.Grid.Group();
            this.groupManagerRow1 = new CheckedGroupManagerRow();
            this.btnOk = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnEditList = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cmbProfile = new Xceed.Editors.WinComboBox();
            this.btnDeleteProfile = new Xceed.Editors.WinButton();
            this.dropDownButton1 = new Xceed.Editors.WinButton();
            this.winButton1 = new InternalButton();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.lblDemo = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lnkPurchase = new System.Windows.Forms.LinkLabel();
            this.lnkHelpConnection = new System.Windows.Forms.LinkLabel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.chkEmpty = new System.Windows.Forms.CheckBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.detailsGrid = new Tellavan.dbdesc_gui.DetailsGridControl();
            this.panelMainGrid = new System.Windows.Forms.Panel();
            this.numericViewer1 = new Xceed.Grid.Viewers.NumericViewer();
            this.numericEditor1 = new Xceed.Grid.Editors.NumericEditor();
            this.textEditor1 = new Xceed.Grid.Editors.TextEditor();
            this.textEditor2 = new Xceed.Grid.Editors.TextEditor();
            this.imageViewer1 = new Xceed.Grid.Viewers.ImageViewer();
            this.checkBoxViewer1 = new Xceed.Grid.Viewers.CheckBoxViewer();
            this.checkBoxEditor1 = new Xceed.Grid.Editors.CheckBoxEditor();
            this.checkBoxViewer2 = new Xceed.Grid.Viewers.CheckBoxViewer();
            this.checkBoxEditor2 = new Xceed.Grid.Editors.CheckBoxEditor();
            this.textEditor3 = new Xceed.Grid.Editors.TextEditor();
            this.textEditor4 = new Xceed.Grid.Editors.TextEditor();
            this.textEditor5 = new Xceed.Grid.Editors.TextEditor();
            this.panelDetails = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSelectedProperty = new System.Windows.Forms.ComboBox();
            this.panelProperty = new System.Windows.Forms.Panel();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.mnuShowTableLookUp = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfile.DropDownControl)).BeginInit();
            this.cmbProfile.SuspendLayout();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelMainGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditor1.TemplateControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor1.TemplateControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor2.TemplateControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor3.TemplateControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor4.TemplateControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor5.TemplateControl)).BeginInit();
            this.panelDetails.SuspendLayout();
            this.panelProperty.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.grid.BackColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grid.Columns.Add(this.id);
            this.grid.Columns.Add(this.colFullName);
            this.grid.Columns.Add(this.description);
            this.grid.Columns.Add(this.type);
            this.grid.Columns.Add(this.colIcon);
            this.grid.Columns.Add(this.colSelected);
            this.grid.Columns.Add(this.colIsDirty);
            this.grid.Columns.Add(this.colOldValue);
            this.grid.Columns.Add(this.colSchema);
            this.grid.Columns.Add(this.colName);
            this.grid.DataRowTemplate = this.dataRowTemplate1;
            this.grid.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.grid.FixedColumnSplitter.Visible = false;
            this.grid.FixedHeaderRows.Add(this.columnManagerRow1);
            this.grid.FixedHeaderRows.Add(this.groupByRow1);
            this.grid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grid.ForeColor = System.Drawing.Color.Black;
            this.grid.GridLineColor = System.Drawing.Color.Gainsboro;
            this.grid.GroupTemplates.Add(this.group1);
            this.grid.HideSelection = false;
            this.grid.Location = new System.Drawing.Point(8, 8);
            this.grid.Name = "grid";
            this.grid.RowSelectorPane.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.grid.RowSelectorPane.Visible = false;
            this.grid.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.grid.ShowFocusRectangle = true;
            this.grid.ShowTreeLines = true;
            this.grid.ShowUnlinkedColumns = false;
            this.grid.SingleClickEdit = true;
            this.grid.Size = new System.Drawing.Size(752, 216);
            this.grid.TabIndex = 49;
            this.grid.UIStyle = Xceed.UI.UIStyle.UseCustomStyle;
            this.grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            this.grid.CurrentRowChanged += new System.EventHandler(this.grid_CurrentRowChanged);
            this.grid.SizeChanged += new System.EventHandler(this.grid_SizeChanged);
            // 
            // id
            // 
            this.id.SortDirection = Xceed.Grid.SortDirection.None;
            this.id.Title = "id";
            this.id.Visible = false;
            this.id.VisibleIndex = 2;
            this.id.Width = 58;
            this.id.Initialize("id", typeof(System.Int32));
            // 
            // colFullName
            // 
            this.colFullName.SortDirection = Xceed.Grid.SortDirection.None;
            this.colFullName.Title = "Object name";
            this.colFullName.VisibleIndex = 3;
            this.colFullName.Width = 121;
            this.colFullName.Initialize("full_name", typeof(System.String));            
            // 
            // description
            // 
            this.description.CellEditorDisplayConditions = Xceed.Grid.CellEditorDisplayConditions.None;
            this.description.CellEditorManager = null;
            this.description.CellViewerManager = null;
            this.description.MinWidth = 25;
            this.description.SortDirection = Xceed.Grid.SortDirection.None;
            this.description.Title = "Description";            
            this.description.VisibleIndex = 4;
            this.description.Width = 142;
            this.description.Initialize("description", typeof(System.String));            
            // 
            // type
            // 
            this.type.SortDirection = Xceed.Grid.SortDirection.None;
            this.type.Title = "Type";
            this.type.Visible = false;
            this.type.VisibleIndex = 5;
            this.type.Initialize("type", typeof(System.String));            
            // 
            // colIcon
            // 
            this.colIcon.CanBeGrouped = false;
            this.colIcon.CanBeSorted = false;
            this.colIcon.Fixed = false;
            this.colIcon.ReadOnly = true;
            this.colIcon.SortDirection = Xceed.Grid.SortDirection.None;
            this.colIcon.VisibleIndex = 1;
            this.colIcon.Width = 22;
            this.colIcon.Initialize("colIcon", typeof(System.Drawing.Image));
            // 
            // colSelected
            // 
            this.colSelected.CanBeGrouped = false;
            this.colSelected.CellEditorDisplayConditions = Xceed.Grid.CellEditorDisplayConditions.RowIsCurrent;
            this.colSelected.SortDirection = Xceed.Grid.SortDirection.None;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 19;
            this.colSelected.Initialize("selected", typeof(System.Boolean));
            // 
            // colIsDirty
            // 
            this.colIsDirty.SortDirection = Xceed.Grid.SortDirection.None;
            this.colIsDirty.Visible = false;
            this.colIsDirty.VisibleIndex = 6;
            this.colIsDirty.Initialize("IsDirty", typeof(System.Boolean));
            // 
            // colOldValue
            // 
            this.colOldValue.SortDirection = Xceed.Grid.SortDirection.None;
            this.colOldValue.Visible = false;
            this.colOldValue.VisibleIndex = 7;
            this.colOldValue.Initialize("oldValue", typeof(System.String));
            // 
            // colSchema
            // 
            this.colSchema.SortDirection = Xceed.Grid.SortDirection.None;
            this.colSchema.Visible = false;
            this.colSchema.VisibleIndex = 8;
            this.colSchema.Initialize("schema", typeof(System.String));
            //
            // colName
            // 
            this.colName.SortDirection = Xceed.Grid.SortDirection.None;
            this.colName.Visible = false;
            this.colName.VisibleIndex = 9;
            this.colName.Initialize("name", typeof(System.String));
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1column1);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1column2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1column11);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1column12);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1column13);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1column14);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1column15);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1column16);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1column17);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1column18);
            this.dataRowTemplate1.RowSelector.Visible = false;
            this.celldataRowTemplate1column1.ReadOnly = true;
            this.celldataRowTemplate1column1.Initialize("id");
            this.celldataRowTemplate1column2.ReadOnly = true;
            this.celldataRowTemplate1column2.Initialize("full_name");
            this.celldataRowTemplate1column11.Initialize("description");
            this.celldataRowTemplate1column12.Initialize("type");
            this.celldataRowTemplate1column13.Initialize("colIcon");
            this.celldataRowTemplate1column14.Initialize("selected");
            this.celldataRowTemplate1column15.Initialize("IsDirty");
            this.celldataRowTemplate1column16.Initialize("oldValue");
            this.celldataRowTemplate1column17.Initialize("schema");
            this.celldataRowTemplate1column18.Initialize("name");
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
            // 
            // columnManagerRow1
            // 
            this.columnManagerRow1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1column1);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1column2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1column11);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1column12);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1column13);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1column14);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1column15);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1column16);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1column17);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1column18);
            this.columnManagerRow1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.columnManagerRow1.Visible = false;
            this.cellcolumnManagerRow1column1.Initialize("id");
            this.cellcolumnManagerRow1column2.Initialize("full_name");
            this.cellcolumnManagerRow1column11.Initialize("description");
            this.cellcolumnManagerRow1column12.Initialize("type");
            this.cellcolumnManagerRow1column13.Initialize("colIcon");
            this.cellcolumnManagerRow1column14.Initialize("selected");
            this.cellcolumnManagerRow1column15.Initialize("IsDirty");
            this.cellcolumnManagerRow1column16.Initialize("oldValue");
            this.cellcolumnManagerRow1column17.Initialize("schema");
            this.cellcolumnManagerRow1column18.Initialize("name");
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.White;
            this.groupByRow1.CellBackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.groupByRow1.CellFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupByRow1.Font = new System.Drawing.Font("Arial", 9.00F, System.Drawing.FontStyle.Bold);
            this.groupByRow1.Visible = false;
            // 
            // group1
            // 
            this.group1.GroupBy = "type";
            this.group1.HeaderRows.Add(this.groupManagerRow1);
            this.group1.SideMargin.BackColor = System.Drawing.Color.White;
            this.group1.SideMargin.Width = 20;
            this.group1.CollapsedChanged += new System.EventHandler(this.grid_SizeChanged);
            // 
            // groupManagerRow1
            // 
            this.groupManagerRow1.BackColor = System.Drawing.Color.White;
            this.groupManagerRow1.Checked = true;
            this.groupManagerRow1.CheckVisible = true;
            this.groupManagerRow1.ColumnsPercentDocumented = -1;
            this.groupManagerRow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupManagerRow1.Height = 19;
            this.groupManagerRow1.Icon = null;
            this.groupManagerRow1.IsMixedState = false;
            this.groupManagerRow1.PercentDocumented = 0;
            this.groupManagerRow1.TitleFormat = "%GROUPKEY% (%DataRowCount%)";            
            this.groupManagerRow1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Location = new System.Drawing.Point(680, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 51;
            this.btnOk.Text = "Ok";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnEditList
            // 
            this.btnEditList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEditList.Image = ((System.Drawing.Image)(resources.GetObject("btnEditList.Image")));
            this.btnEditList.Location = new System.Drawing.Point(364, 8);
            this.btnEditList.Name = "btnEditList";
            this.btnEditList.Size = new System.Drawing.Size(24, 24);
            this.btnEditList.TabIndex = 52;
            this.toolTip1.SetToolTip(this.btnEditList, "Edit this list");
            this.btnEditList.Click += new System.EventHandler(this.btnEditList_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnRefresh.Location = new System.Drawing.Point(635, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(120, 26);
            this.btnRefresh.TabIndex = 56;
            this.btnRefresh.Text = "Reload the list";
            this.toolTip1.SetToolTip(this.btnRefresh, "Refresh the list");
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cmbProfile
            // 
            this.cmbProfile.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.cmbProfile.Columns.AddRange(new Xceed.Editors.ColumnInfo[] {
                new Xceed.Editors.ColumnInfo("Column1", typeof(string), 100, -1, Xceed.Editors.ColumnSortDirection.None, true)});
            this.cmbProfile.Controls.Add(this.btnDeleteProfile);
            this.cmbProfile.Controls.Add(this.dropDownButton1);
            this.cmbProfile.DropDownButton = this.dropDownButton1;
            this.cmbProfile.DropDownControl.Size = new System.Drawing.Size(174, 96);
            this.cmbProfile.DropDownControl.TabIndex = 0;
            this.cmbProfile.Font = new System.Drawing.Font("Tahoma", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmbProfile.Items.Add(new Xceed.Editors.ComboBoxItem(new object[] {
                "Profile1"}));
            this.cmbProfile.Items.Add(new Xceed.Editors.ComboBoxItem(new object[] {
                "Profile2"}));
            this.cmbProfile.Location = new System.Drawing.Point(496, 8);
            this.cmbProfile.Name = "cmbProfile";
            this.cmbProfile.Size = new System.Drawing.Size(176, 21);
            this.cmbProfile.TabIndex = 56;
            this.cmbProfile.TextBoxArea.Name = "";
            this.cmbProfile.TextBoxArea.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbProfile, "Type an identifier to \"name\" the current object selection");
            this.cmbProfile.SelectedIndexChanged += new System.EventHandler(this.cmbProfile_SelectedIndexChanged);
            // 
            // btnDeleteProfile
            // 
            this.btnDeleteProfile.ButtonType = new Xceed.Editors.ButtonType( Xceed.Editors.ButtonBackgroundImageType.ThemedNormal, Xceed.Editors.ButtonImageType.Remove1);
            this.btnDeleteProfile.CausesValidation = false;
            this.btnDeleteProfile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteProfile.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDeleteProfile.Location = new System.Drawing.Point(137, 0);
            this.btnDeleteProfile.Name = "btnDeleteProfile";
            this.btnDeleteProfile.Size = new System.Drawing.Size(20, 19);
            this.btnDeleteProfile.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnDeleteProfile, "Deletes the selected profile");
            this.btnDeleteProfile.Click += new System.EventHandler(this.btnDeleteProfile_Click);
            //
            // dropDownButton1
            // 
            this.dropDownButton1.BackColor = System.Drawing.SystemColors.Control;
            this.dropDownButton1.ButtonType = new Xceed.Editors.ButtonType( Xceed.Editors.ButtonBackgroundImageType.ThemedHot, Xceed.Editors.ButtonImageType.DownArrow1);
            this.dropDownButton1.CanSelect = false;
            this.dropDownButton1.CausesValidation = false;
            this.dropDownButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dropDownButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dropDownButton1.Location = new System.Drawing.Point(157, 0);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(17, 19);
            this.dropDownButton1.TabIndex = 1;
            this.toolTip1.SetToolTip(this.dropDownButton1, "Select one of the \"saved\" objects selection ");
            // 
            // winButton1
            // 
            this.winButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.winButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.winButton1.Location = new System.Drawing.Point(137, 0);
            this.winButton1.Name = "winButton1";
            this.winButton1.Size = new System.Drawing.Size(75, 16);
            this.winButton1.TabIndex = 1;
            this.winButton1.Text = "...";
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.White;
            this.panelHeader.Controls.Add(this.lblDemo);
            this.panelHeader.Controls.Add(this.pictureBox1);
            this.panelHeader.Controls.Add(this.lblHeader);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(768, 72);
            this.panelHeader.TabIndex = 52;
            // 
            // lblDemo
            // 
            this.lblDemo.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lblDemo.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDemo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblDemo.Image = ((System.Drawing.Image)(resources.GetObject("lblDemo.Image")));
            this.lblDemo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDemo.Location = new System.Drawing.Point(440, 48);
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.TabIndex = 52;
            this.lblDemo.Text = "Demo version. Only the first 5 objects can be modified";
            this.lblDemo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDemo.Size = new System.Drawing.Size(312, 16);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(16, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblHeader.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(56, 16);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(704, 48);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Use this form to select / unselect individual objects. This form is a full" +
                " featured extended property editor.";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(0, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(768, 2);
            this.label1.TabIndex = 53;
            this.label1.Text = "label1";
            //
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbProfile);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lnkPurchase);
            this.panel1.Controls.Add(this.lnkHelpConnection);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 454);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(768, 40);
            this.panel1.TabIndex = 54;
            // 
            // label2
            // 
            this.label2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.label2.Location = new System.Drawing.Point(360, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 23);
            this.label2.TabIndex = 55;
            this.label2.Text = "Save current selection as:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lnkPurchase
            // 
            this.lnkPurchase.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.lnkPurchase.BackColor = System.Drawing.Color.Transparent;
            this.lnkPurchase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lnkPurchase.Location = new System.Drawing.Point(8, 4);
            this.lnkPurchase.Name = "lnkPurchase";
            this.lnkPurchase.Size = new System.Drawing.Size(80, 16);
            this.lnkPurchase.TabIndex = 53;
            this.lnkPurchase.TabStop = true;
            this.lnkPurchase.Text = "Purchase now!";
            this.lnkPurchase.Visible = false;
            this.lnkPurchase.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lnkPurchase.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPurchase_LinkClicked);
            // 
            // lnkHelpConnection
            // 
            this.lnkHelpConnection.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.lnkHelpConnection.BackColor = System.Drawing.Color.Transparent;
            this.lnkHelpConnection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lnkHelpConnection.Location = new System.Drawing.Point(8, 20);
            this.lnkHelpConnection.Name = "lnkHelpConnection";
            this.lnkHelpConnection.Size = new System.Drawing.Size(80, 16);
            this.lnkHelpConnection.TabIndex = 54;
            this.lnkHelpConnection.TabStop = true;
            this.lnkHelpConnection.Text = "Online help";
            this.lnkHelpConnection.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lnkHelpConnection.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelpConnection_LinkClicked);
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblInfo.Location = new System.Drawing.Point(96, 8);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(272, 23);
            this.lblInfo.TabIndex = 53;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEmpty
            // 
            this.chkEmpty.Location = new System.Drawing.Point(400, 8);
            this.chkEmpty.Name = "chkEmpty";
            this.chkEmpty.Size = new System.Drawing.Size(208, 24);
            this.chkEmpty.TabIndex = 55;
            this.chkEmpty.Text = "Show only undocumented objects";
            this.chkEmpty.CheckedChanged += new System.EventHandler(this.chkEmpty_CheckedChanged);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 328);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(768, 3);
            this.splitter1.TabIndex = 0;
            this.splitter1.TabStop = false;
            // 
            // detailsGrid
            // 
            this.detailsGrid.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.detailsGrid.BackColor = System.Drawing.Color.Gainsboro;
            this.detailsGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.detailsGrid.Location = new System.Drawing.Point(8, 0);
            this.detailsGrid.Name = "detailsGrid";
            this.detailsGrid.Size = new System.Drawing.Size(752, 119);
            this.detailsGrid.TabIndex = 55;
            // 
            // panelMainGrid
            // 
            this.panelMainGrid.Controls.Add(this.grid);
            this.panelMainGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMainGrid.Location = new System.Drawing.Point(0, 104);
            this.panelMainGrid.Name = "panelMainGrid";
            this.panelMainGrid.Size = new System.Drawing.Size(768, 224);
            this.panelMainGrid.TabIndex = 56;
            // 
            // numericEditor1
            // 
            this.numericEditor1.TemplateControl.AllowDropDown = false;
            this.numericEditor1.TemplateControl.BorderStyle = Xceed.Editors.EnhancedBorderStyle.None;
            this.numericEditor1.TemplateControl.Controls.Add(this.numericEditor1.TemplateControl.TextBoxArea);
            this.numericEditor1.TemplateControl.DropDownControl.CausesValidation = false;
            this.numericEditor1.TemplateControl.DropDownControl.Size = new System.Drawing.Size(135, 110);
            this.numericEditor1.TemplateControl.DropDownControl.TabIndex = 0;
            this.numericEditor1.TemplateControl.Location = new System.Drawing.Point(0, 0);
            this.numericEditor1.TemplateControl.Name = "";
            this.numericEditor1.TemplateControl.TabIndex = 0;
            this.numericEditor1.TemplateControl.TextPadding = new Xceed.Editors.Margins(2, 2, 0, 0);
            // 
            // textEditor1
            // 
            this.textEditor1.TemplateControl.BorderStyle = Xceed.Editors.EnhancedBorderStyle.None;
            this.textEditor1.TemplateControl.Controls.Add(this.textEditor1.TemplateControl.TextBoxArea);
            this.textEditor1.TemplateControl.DropDownButton = null;
            this.textEditor1.TemplateControl.Location = new System.Drawing.Point(0, 0);
            this.textEditor1.TemplateControl.Name = "";
            this.textEditor1.TemplateControl.TabIndex = 0;
            this.textEditor1.TemplateControl.TextPadding = new Xceed.Editors.Margins(2, 2, 0, 0);
            // 
            // textEditor2
            // 
            this.textEditor2.TemplateControl.BorderStyle = Xceed.Editors.EnhancedBorderStyle.None;
            this.textEditor2.TemplateControl.Controls.Add(this.textEditor2.TemplateControl.TextBoxArea);
            this.textEditor2.TemplateControl.DropDownButton = null;
            this.textEditor2.TemplateControl.Location = new System.Drawing.Point(0, 0);
            this.textEditor2.TemplateControl.Name = "";
            this.textEditor2.TemplateControl.TabIndex = 0;
            this.textEditor2.TemplateControl.TextPadding = new Xceed.Editors.Margins(2, 2, 0, 0);
            // 
            // checkBoxEditor1
            // 
            this.checkBoxEditor1.TemplateControl.Checked = false;
            this.checkBoxEditor1.TemplateControl.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBoxEditor1.TemplateControl.Location = new System.Drawing.Point(0, 0);
            this.checkBoxEditor1.TemplateControl.Name = "";
            this.checkBoxEditor1.TemplateControl.TabIndex = 0;
            // 
            // checkBoxEditor2
            // 
            this.checkBoxEditor2.TemplateControl.Checked = false;
            this.checkBoxEditor2.TemplateControl.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBoxEditor2.TemplateControl.Location = new System.Drawing.Point(0, 0);
            this.checkBoxEditor2.TemplateControl.Name = "";
            this.checkBoxEditor2.TemplateControl.TabIndex = 0;
            // 
            // textEditor3
            // 
            this.textEditor3.TemplateControl.BorderStyle = Xceed.Editors.EnhancedBorderStyle.None;
            this.textEditor3.TemplateControl.Controls.Add(this.textEditor3.TemplateControl.TextBoxArea);
            this.textEditor3.TemplateControl.DropDownButton = null;
            this.textEditor3.TemplateControl.Location = new System.Drawing.Point(0, 0);
            this.textEditor3.TemplateControl.Name = "";
            this.textEditor3.TemplateControl.TabIndex = 0;
            this.textEditor3.TemplateControl.TextPadding = new Xceed.Editors.Margins(2, 2, 0, 0);
            // 
            // textEditor4
            // 
            this.textEditor4.TemplateControl.BorderStyle = Xceed.Editors.EnhancedBorderStyle.None;
            this.textEditor4.TemplateControl.Controls.Add(this.textEditor4.TemplateControl.TextBoxArea);
            this.textEditor4.TemplateControl.DropDownButton = null;
            this.textEditor4.TemplateControl.Location = new System.Drawing.Point(0, 0);
            this.textEditor4.TemplateControl.Name = "";
            this.textEditor4.TemplateControl.TabIndex = 0;
            this.textEditor4.TemplateControl.TextPadding = new Xceed.Editors.Margins(2, 2, 0, 0);
            // 
            // textEditor5
            // 
            this.textEditor5.TemplateControl.BorderStyle = Xceed.Editors.EnhancedBorderStyle.None;
            this.textEditor5.TemplateControl.Controls.Add(this.textEditor5.TemplateControl.TextBoxArea);
            this.textEditor5.TemplateControl.DropDownButton = null;
            this.textEditor5.TemplateControl.Location = new System.Drawing.Point(0, 0);
            this.textEditor5.TemplateControl.Name = "";
            this.textEditor5.TemplateControl.TabIndex = 0;
            this.textEditor5.TemplateControl.TextPadding = new Xceed.Editors.Margins(2, 2, 0, 0);
            // 
            // panelDetails
            // 
            this.panelDetails.Controls.Add(this.detailsGrid);
            this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetails.Location = new System.Drawing.Point(0, 331);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(768, 123);
            this.panelDetails.TabIndex = 57;
            // 
            // panelProperty
            // 
            this.panelProperty.Controls.Add(this.btnRefresh);
            this.panelProperty.Controls.Add(this.cmbSelectedProperty);
            this.panelProperty.Controls.Add(this.label3);
            this.panelProperty.Controls.Add(this.btnEditList);
            this.panelProperty.Controls.Add(this.chkEmpty);
            this.panelProperty.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProperty.Location = new System.Drawing.Point(0, 72);
            this.panelProperty.Name = "panelProperty";
            this.panelProperty.Size = new System.Drawing.Size(768, 32);
            this.panelProperty.TabIndex = 58;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 21);
            this.label3.TabIndex = 51;
            this.label3.Text = "Extended property:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSelectedProperty
            // 
            this.cmbSelectedProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectedProperty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmbSelectedProperty.ItemHeight = 13;
            this.cmbSelectedProperty.Location = new System.Drawing.Point(128, 10);
            this.cmbSelectedProperty.Name = "cmbSelectedProperty";
            this.cmbSelectedProperty.Size = new System.Drawing.Size(232, 21);
            this.cmbSelectedProperty.TabIndex = 50;
            this.cmbSelectedProperty.SelectedIndexChanged += new System.EventHandler(this.cmbSelectedProperty_SelectedIndexChanged);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new MenuItem[] {
                this.mnuShowTableLookUp});
            // 
            // mnuShowTableLookUp
            // 
            this.mnuShowTableLookUp.Index = 0;
            this.mnuShowTableLookUp.Text = "Show top 10 rows...";
            this.mnuShowTableLookUp.Click += new System.EventHandler(this.mnuShowTableLookUp_Click);
            // 
            // AdvancedForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(768, 494);
            this.Controls.Add(this.panelDetails);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panelMainGrid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelProperty);
            this.Controls.Add(this.panelHeader);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "AdvancedForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Object selection and extended property editor";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AdvancedForm_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AdvancedForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfile.DropDownControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfile)).EndInit();
            this.cmbProfile.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panelMainGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericEditor1.TemplateControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor1.TemplateControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor2.TemplateControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor3.TemplateControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor4.TemplateControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor5.TemplateControl)).EndInit();
            this.panelDetails.ResumeLayout(false);
            this.panelProperty.ResumeLayout(false);
            this.ResumeLayout(false);
		}

        /// <summary>
        /// Name of the extended property shown in the description column. It stays empty until
        /// FillComboList selects one, and it is passed to the engine on each retrieval and stored
        /// in every pending entry.
        /// </summary>
        private string currentProperty = String.Empty;
		/// <summary>
		/// Names of the object groups already added to the grid; a second DataTable with the same
		/// name only updates descriptions. The stored value is not read, and LaunchDbThread
		/// replaces the whole map.
		/// </summary>
		private Hashtable tablesAdded = new Hashtable();

		/// <summary>
		/// Progress messages reach lblInfo only after its handle exists, since Invoke needs one;
		/// lblInfo_HandleCreated raises the flag that db_ReportProgress checks.
		/// </summary>
		public AdvancedForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// prepare a thread to report db progress
            this.lblInfo.HandleCreated += new EventHandler( lblInfo_HandleCreated );
            // Collects description edits as ColumnFields entries; the fill and UpdateGrid prefer
            // an entry found here over the fetched description, and UpdateComments writes every
            // entry in its update list through the engine.
            this.exManager = new ExtendedPropertiesManager();
		}

		/// <summary>
		/// The stored place is applied after the form's load-time auto-scaling, which would
		/// otherwise scale the stored size again at every start.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			//
			// Initialize form location and size from the internal database
			//
			WindowSettings windowSettings = new WindowSettings();
			WindowSettings.WindowLocationStruct windowLocation = windowSettings.GetWindowLocation(this.Name);
			// An empty or missing name means no geometry was stored for this form, so the
			// designer's centred start position is kept. AdvancedForm_Closing stores the record
			// under this.Name.
			if ( windowLocation.WindowName != null && windowLocation.WindowName.Length > 0 ) {
                this.SuspendLayout();
				this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
				this.Location = new Point( windowLocation.x, windowLocation.y );
				this.Size = new Size( windowLocation.width, windowLocation.height );
                this.ResumeLayout();
			}
		}
		/// <summary>
		/// Connection and engine settings from the caller; the engine kind picks the layout in the
		/// constructor and the editable groups in IsColumnDescriptionReadOnly.
		/// </summary>
		private Tellavan.dbdescLib.DbdescParameters dbdParams;
		/// <summary>
		/// Runs RetrieveDbObjects; while it is alive, saving the selection, refreshing and changing
		/// the property are refused.
		/// </summary>
		private Thread retrieverThread;
        /// <summary>
        /// Engine created by the latest retrieval, on the retriever thread; UpdateComments writes
        /// pending entries through it, so it is null until a retrieval has created one.
        /// </summary>
        private IDbEngine db;
		/// <summary>
		/// Index into grid.DataRows recorded by RefreshGrid and restored by FocusLastSelectedRow
		/// when retrieval ends.
		/// </summary>
		private int lastSelectedRow;
		/// <summary>
		/// Saved selection of the current profile, keyed by object id; ids absent from it count as
		/// selected.
		/// </summary>
		private Hashtable dataSelection;
		/// <summary>
		/// Set by user edits and group checks and cleared by SaveChanges; Closing saves only when
		/// it is set. Writes are dropped while fillingGrid is on, so values set during a fill never
		/// mark the grid dirty.
		/// </summary>
		private bool IsGridDirty
		{
			get
			{
				return isGridDirty;
			}
			set
			{
                if ( fillingGrid )
                    return;

				isGridDirty = value;
			}
		}
		private bool isGridDirty;
		/// <summary>
		/// On while a group header's check is copied to its rows, so SelectedCell_ValueChanged does
		/// not recompute the header from half-updated rows.
		/// </summary>
		private bool checkingGroup = false;
        private ExtendedPropertiesManager exManager;
        private bool lblInfoReady = false;
		/// <summary>
		/// On while the grid is filled or updated from fetched data; the description, current-row
		/// and dirty handlers ignore changes while it is set.
		/// </summary>
		private bool fillingGrid = false;
		/// <summary>
		/// Column documentation percentage per table full_name, taken from COLUMNS_DOCUMENTED
		/// during the fill and overwritten by the details grid; UpdateColumnsDocumented averages it
		/// for the Tables group.
		/// </summary>
		private Hashtable tableColumnsDocumented;
		private Font specialFont;
		private Font regularFont;
		/// <summary>
		/// Table icon for tables whose columns are not all documented; chkEmpty_CheckedChanged
		/// compares it by reference, so this same instance must be assigned.
		/// </summary>
		private Image imgTableHighlighted;
		private Image imgTable;

		/// <summary>
		/// Access and Sql2kManaged hide the property selector and the details panel and let the
		/// main grid fill the form. Sql2kSqlDmo and PostgreSql hide only the property selector, and
		/// SqlServer keeps every panel. Any other engine keeps the designer layout and header text.
		/// </summary>
		public AdvancedForm(Tellavan.dbdescLib.DbdescParameters dbdParams) : this()
		{
			this.dbdParams = dbdParams;

			switch ( dbdParams.DbEngine )
			{
				case DbEngines.Access:
                    panelProperty.Visible = false;
                    panelDetails.Visible = false;
                    splitter1.Visible = false;
                    panelMainGrid.Dock = DockStyle.Fill;
                    lblHeader.Text = "Use this form to select which objects should be documented.";
                    break;
				case DbEngines.Sql2kSqlDmo:
					panelProperty.Visible = false;
                    lblHeader.Text = "Use this form to select which objects should be documented. This forms also allows you to edit comments on main database objects.";
					break;
				case DbEngines.Sql2kManaged:
                    panelProperty.Visible = false;
                    panelDetails.Visible = false; 
                    splitter1.Visible = false;
                    panelMainGrid.Dock = DockStyle.Fill;
            		lblHeader.Text = "Use this form to select which objects should be documented. This forms also allows you to edit comments on main database objects.";
					break;
                case DbEngines.SqlServer:
                    lblHeader.Text = "Use this form to select which objects should be documented. This forms also allows you to edit and manage all extended properties on main database objects.";
                    break;
                case DbEngines.PostgreSql:
					panelProperty.Visible = false;
                    lblHeader.Text = "Use this form to select which objects should be documented. This forms also allows you to edit comments on main database objects.";
					break;
			}

		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Set during the first activation so later activations return at once. RefreshGrid and
		/// Closing also change it, and RetrieveDbObjects restores the last row only while it is
		/// set.
		/// </summary>
		private bool isFormActivated = false;
		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated (e);
			if (isFormActivated)
				return;

			this.Refresh();
			this.Cursor = Cursors.AppStarting;
		
			// See if the user register this program
			bool registered = HelperClass.IsRegistered();

			lblDemo.Visible = !registered;
			
			// ReportProgress is a static event, so AdvancedForm_Closing removes this handler;
			// otherwise the static event would keep calling into the closed form.
			DbBase.ReportProgress += new DbBase.ReportProgressDelegate(this.db_ReportProgress);

			lnkPurchase.Visible = !registered;
		 
			detailsGrid.SetDbdescParameters(this.dbdParams);

			// FillComboList selects an item, which raises
			// cmbSelectedProperty_SelectedIndexChanged. isFormActivated is still false here, so
			// that handler only records currentProperty for the retrieval below.
			if ( panelProperty.Visible )
    			FillComboList();

            BindProfiles();

			// The selection must be loaded before the thread starts, because db_ObjectRetrieved
			// reads dataSelection for every row. It uses the profile name that BindProfiles has
			// just put into cmbProfile.
			LoadDataSelection();

			isFormActivated = true;
			PrepareGridToInsertRows();
			ColumnResizeSupport();
			// Both table icons are loaded before retrieval starts, because db_ObjectRetrieved
			// assigns imgTableHighlighted while filling the Tables group.
			using ( Stream imgstm = typeof( frmMain ).Assembly.GetManifestResourceStream( "Tellavan.dbdesc_gui.images.tables_c.gif" ) ) {
				imgTableHighlighted = new Bitmap( Image.FromStream( imgstm ) );
			}
			using ( Stream imgstm = typeof( frmMain ).Assembly.GetManifestResourceStream( "Tellavan.dbdesc_gui.images.tables.gif" ) ) {
				imgTable = new Bitmap( Image.FromStream( imgstm ) );
			}

			LaunchDbThread();
		}
        private bool bindingProfiles = false;
        /// <summary>
        /// Refills the profile list for this server and database and shows the current profile's
        /// name. bindingProfiles keeps cmbProfile_SelectedIndexChanged from reapplying a selection
        /// while items are cleared and re-added.
        /// </summary>
        private void BindProfiles() {
            bindingProfiles = true;
            ObjectState objState = new ObjectState( dbdParams.Server, dbdParams.DatabaseName );
            System.Collections.ArrayList profiles = objState.GetProfiles( dbdParams.Server, dbdParams.DatabaseName );
            cmbProfile.Items.Clear();
            for ( int i = 0; i < profiles.Count; i++ ) {
                cmbProfile.Items.Add( new object[] { profiles[i].ToString() } );
            }
            cmbProfile.TextBoxArea.Text = objState.CurrentProfile;
            bindingProfiles = false;
        }
        
        /// <summary>
        /// MS_Description is always the first entry, followed by the custom properties. The current
        /// property is selected again if it is still listed, otherwise the first entry is;
        /// assigning SelectedIndex raises cmbSelectedProperty_SelectedIndexChanged when the index
        /// changes.
        /// </summary>
        private void FillComboList()
		{
			CustomExtendedProperties objExtendedProperty = new CustomExtendedProperties();
			cmbSelectedProperty.Items.Clear();
			cmbSelectedProperty.Items.Add( "MS_Description" );
            cmbSelectedProperty.Items.AddRange( objExtendedProperty.GetExtendedPropertiesList().ToArray() );
            
            int index = cmbSelectedProperty.Items.IndexOf( currentProperty );
            if ( index >= 0 )
            	cmbSelectedProperty.SelectedIndex = index;
            else
            	cmbSelectedProperty.SelectedIndex = 0;
		}
		/// <summary>
		/// Prepares the grid before the first retrieval. It clears the rows, attaches the static
		/// group check event, gives the description column a memo editor and adds a second row
		/// style so that rows can alternate colours. The fonts are captured after EndInit.
		/// </summary>
		private void PrepareGridToInsertRows()
		{
			grid.BeginInit();

			grid.DataRows.Clear();
			// CheckedChanged is static on CheckedGroupManagerRow, so it fires for every group
			// header and the handler finds the group from the sender's title. AdvancedForm_Closing
			// detaches it.
			CheckedGroupManagerRow.CheckedChanged += new EventHandler(groupManagerRow1_CheckedChanged);

			/***************************** Memo editor ************************************/
			WinTextBox templateEditControl = new WinTextBox( EnhancedBorderStyle.None );
			// The '...' side button serves as the drop-down button and opens a 300 by 150
			// multi-line text box for long descriptions; the in-cell box also wraps and accepts
			// Return.
			InternalButton buttonDescription = new InternalButton( "..." );
			templateEditControl.SideButtons.Add( buttonDescription );
			templateEditControl.DropDownButton = buttonDescription;
			templateEditControl.DropDownAllowFocus = true;

			templateEditControl.TextBoxArea.WordWrap = true;
			templateEditControl.TextBoxArea.Multiline = true;
			templateEditControl.TextBoxArea.AcceptsReturn = true;

			WinTextBox dropDownTextBox = new WinTextBox();
			dropDownTextBox.TextBoxArea.WordWrap = true;
			dropDownTextBox.TextBoxArea.Multiline = true;
			dropDownTextBox.TextBoxArea.AcceptsReturn = true;
			templateEditControl.DropDownControl = dropDownTextBox;
			templateEditControl.DropDownSize = new Size( 300, 150 );

			// Editor and viewer share the template. Their height queries are fixed at 20, so rows
			// stay one line high however long the text is.
			Xceed.Grid.Editors.TextEditor memoEditor = new Xceed.Grid.Editors.TextEditor(templateEditControl );
			Xceed.Grid.Viewers.TextViewer memoViewer = new Xceed.Grid.Viewers.TextViewer(templateEditControl);
			memoEditor.ActivatingControl += new Xceed.Grid.Editors.CellEditorEventHandler(this.MemoEditorManager_ActivatingControl);
			memoEditor.DeactivatingControl += new Xceed.Grid.Editors.CellEditorEventHandler(this.MemoEditorManager_DeactivatingControl);
			memoEditor.QueryFittedHeight += new Xceed.Grid.Editors.QueryEditorFittedHeightEventHandler(this.MemoEditorManager_QueryFittedHeight);
			memoViewer.QueryFittedHeight += new Xceed.Grid.Viewers.QueryViewerFittedHeightEventHandler(this.MemoViewerManager_QueryFittedHeight);
			memoViewer.QueryFittedWidth += new Xceed.Grid.Viewers.QueryViewerFittedWidthEventHandler(this.MemoViewerManager_QueryFittedWidth);
			
			this.grid.Columns["description"].CellEditorManager = memoEditor;
			// Style 0 becomes white and style 1 pale orange; chkEmpty_CheckedChanged picks between
			// them by the parity of visible rows.
			this.grid.DataRowTemplateStyles[0].BackColor = Color.White;
			this.grid.DataRowTemplateStyles.Add( new VisualGridElementStyle() );
			this.grid.DataRowTemplateStyles[1].BackColor = Color.FromArgb( 255, 245, 224 );

            // MS Access doesn't support comments
            if ( dbdParams.DbEngine == DbEngines.Access )
                this.grid.Columns["description"].Visible = false;
			
			grid.EndInit();
            detailsGrid.DetailsGridDirtyChanged += new DetailsGridControl.DetailsGridDirtyChangedHandler(detailsGrid_DetailsGridDirtyChanged);
			regularFont = grid.Font;
			specialFont = new Font(grid.Font.FontFamily, grid.Font.Size, FontStyle.Italic);

		}
		
		/// <summary>
		/// Copies the cell text into the drop-down box when it opens and back into the cell when it
		/// closes, so an edit made in either box ends up in the cell.
		/// </summary>
		private void MemoTextBox_DroppedDownChanged(object sender, EventArgs e)
		{
			WinTextBox textBox = (WinTextBox) sender;

			if (textBox.DroppedDown)
			{
				if (!textBox.DropDownControl.Focused)
					textBox.DropDownControl.Focus();

				textBox.DropDownControl.Text = textBox.TextBoxArea.Text;
			}
			else
				textBox.TextBoxArea.Text = textBox.DropDownControl.Text;
		}
		/// <summary>
		/// Handlers are attached when the editor control is activated and removed on deactivation,
		/// so a control activated again carries each handler only once.
		/// </summary>
		private void MemoEditorManager_ActivatingControl(object sender, Xceed.Grid.Editors.CellEditorEventArgs e)
		{
			WinTextBox textBox = (WinTextBox) e.Control;
			textBox.DroppedDownChanged += new EventHandler(this.MemoTextBox_DroppedDownChanged);
            // Ctrl+Z support
            textBox.TextBoxArea.KeyDown += new KeyEventHandler(Control_KeyDown);
        }

		private void MemoEditorManager_DeactivatingControl(object sender, Xceed.Grid.Editors.CellEditorEventArgs e)
		{
			WinTextBox textBox = (WinTextBox) e.Control;
			textBox.DroppedDownChanged -= new EventHandler(this.MemoTextBox_DroppedDownChanged);
            // Ctrl+Z support
            textBox.TextBoxArea.KeyDown -= new KeyEventHandler(Control_KeyDown);
        }
        /// <summary>
        /// Ctrl+Z while editing leaves edit mode without committing, so the typed text is discarded
        /// and the cell keeps its value. grid_KeyDown handles Ctrl+Z outside edit mode.
        /// </summary>
        private void Control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyData == (Keys.Control | Keys.Z)) {
                e.Handled = true;
                if (this.grid.CurrentCell is DataCell)
                    this.grid.CurrentCell.LeaveEdit(false);
            }
        }
        private void MemoEditorManager_QueryFittedHeight(object sender, Xceed.Grid.Editors.QueryEditorFittedHeightEventArgs e)
		{
			e.FittedHeight = 20;
		}

		private void MemoViewerManager_QueryFittedHeight(object sender, Xceed.Grid.Viewers.QueryViewerFittedHeightEventArgs e)
		{
			e.FittedHeight = 20;
		}

		/// <summary>
		/// Caps the description's fitted width at 150, so AdjustGridColumnSizes sizes that column
		/// to at most 160 from its contents; leftover grid width is added afterwards.
		/// </summary>
		private void MemoViewerManager_QueryFittedWidth(object sender, Xceed.Grid.Viewers.QueryViewerFittedWidthEventArgs e)
		{
			if ( e.FittedWidth > 150 ) {
				e.FittedWidth = 150;
			}
		}
        // Launch the dbThread
		private void LaunchDbThread()
		{
			// clear other previous filled objects
			tablesAdded = new Hashtable();
			// Both maps are replaced before a new thread starts; with tablesAdded empty, every
			// group arrives as a full fill rather than as an update.
			tableColumnsDocumented = new Hashtable();

			retrieverThread = new Thread( new ThreadStart( RetrieveDbObjects ) );
			retrieverThread.IsBackground = true;
			// STA is requested before Start, and as a background thread it does not keep the
			// process running once the form and the application close.
			retrieverThread.TrySetApartmentState( ApartmentState.STA );
			retrieverThread.Name = "DBOBJECTRETRIEVERThread";
			// launch the thread
			retrieverThread.Start();
		}        
        /// <summary>
        /// Runs on the retriever thread after LaunchDbThread, or on the UI thread when
        /// cmbSelectedProperty_SelectedIndexChanged calls it directly. Each DataTable the engine
        /// passes to ObjectRetrieved during GetObjects goes to db_ObjectRetrieved. A
        /// WrongParameterListException becomes a call with null, which only restores the cursor and
        /// repaints, and an ApplicationException is shown and closes the form.
        /// </summary>
        private void RetrieveDbObjects()
		{
            InternalDatabase intDb = new InternalDatabase();
            // Reset so that a failed creation leaves no engine from an earlier retrieval for
            // UpdateComments or the finally block.
            db = null;

			try {
				db = DbBase.CreateDbEngine( dbdParams );
                db.ObjectRetrieved += new DbBase.ObjectRetrievedDelegate( this.db_ObjectRetrieved );
                db.GetObjects( this.currentProperty );

			} catch ( Tellavan.dbdescLib.WrongParameterListException ) {
                this.db_ObjectRetrieved( null );
			} catch ( ApplicationException ex ) {
				ShowApplicationException( ex );
			} finally {
                // Detaching leaves the engine with no reference to the form once retrieval ends.
                // The last row is restored only while the form counts as activated, which Closing
                // clears.
                if ( db != null ) {
                    db.ObjectRetrieved -= new DbBase.ObjectRetrievedDelegate( this.db_ObjectRetrieved);
                    if ( isFormActivated )
                        FocusLastSelectedRow( null, EventArgs.Empty );
                }
			}
		}
		// Delegate to notify main thread that an object has been retrieved
		private delegate void ObjectRetrievedDelegate( System.Data.DataTable table );
		// Add the retrieved datatable to the grid
		private void db_ObjectRetrieved( System.Data.DataTable table )
		{
			// Returns if the form was closed while the engine was still reporting, since Invoke on
			// a disposed form fails.
			if ( this.IsDisposed )
				return;

			// Calls from the retriever thread are replayed synchronously on the UI thread, so the
			// retriever waits until the group has been handled.
			if ( this.InvokeRequired ) {
				this.Invoke( new ObjectRetrievedDelegate( this.db_ObjectRetrieved ), new object[] { table } );
				return;
			}

			if ( table != null ) {
				this.Cursor = Cursors.AppStarting;
				// retrieve the right icon for this kind of DB objects
				Image objImage = null;
				string imageName =  string.Empty;
				// The icon follows the group name; Users share the roles image, and Views and
				// MViews share one image.
				switch ( table.TableName ) {
					case "Tables":
						imageName = "tables.gif";
						break;
					case "Views":
					case "MViews":
						imageName = "views.gif";
						break;
					case "Stored procedures":
						imageName = "sp.gif";
						break;
					case "UDF":
						imageName = "udf.gif";
						break;
					case "UDT":
						imageName = "udt.gif";
						break;
					case "XML":
						imageName = "xml_schema.gif";
						break;
					case "Assemblies":
						imageName = "assemblies.gif";
						break;
					case "Roles":
						imageName = "roles.gif";
						break;
					case "Users":
						imageName = "roles.gif";
						break;
				}
				using ( Stream imgstm = typeof( frmMain ).Assembly.GetManifestResourceStream( "Tellavan.dbdesc_gui.images." + imageName ) ) {
					objImage = new Bitmap( Image.FromStream( imgstm ) );
				}
				
				// if this table has been already added return
				if ( tablesAdded.ContainsKey( table.TableName ) ) {
					UpdateGrid( table );
					return;
				}
				else
					tablesAdded.Add( table.TableName, 0 );
				
				// default value is to display the object in the grid.
				bool isSelected = true;
				Cell firstSelectedCell = null;
				int objectId = 0;
				int undocumentedCount = 0;
				// The tables' column percentages are summed from 0; tablesCounted counts the tables
				// that added to the sum, and leaves the group's column percentage unset when none did.
				int columnsPercentSum = 0;
				int tablesCounted = 0;
				string objectDescriptionValue = string.Empty;

				fillingGrid = true;
                // Unregistered copies allow editing only on table rows whose index is below 5. For
                // example, a table of 8 rows gives upperBound 5, so rows 5 to 7 get a read-only
                // description; i also counts rows that are skipped.
                int upperBound = Tellavan.dbdescLib.HelperClass.IsRegistered() ? table.Rows.Count : Math.Min( table.Rows.Count, 5 );
                // stop redrawing, binding, etc
                grid.BeginInit();

				// BeginInit and fillingGrid cover the whole loop, so the assignments below neither
				// redraw the grid each time nor mark it dirty.
				for ( int i = 0; i < table.Rows.Count; i++ ) {
					// normal objects have id
					objectId = table.Rows[i]["id"] == DBNull.Value ? -1 : Convert.ToInt32( table.Rows[i]["id"] );

					// Rows without an id get -1 and never reach the grid.
					if ( objectId != -1  )	{
						DataRow newRow = grid.DataRows.AddNew();
                        // The engine and group decide read-only first; the demo limit below can
                        // only add to it.
                        newRow.Cells["description"].ReadOnly = IsColumnDescriptionReadOnly( table.TableName );

						newRow.Cells["id"].Value = objectId;

						// default value is true
						isSelected = true;
						// if there is no profil for that objec id keep the selector checked
						if ( dataSelection.ContainsKey( objectId ) ) {
							// if set profile get value for the object
							isSelected = Convert.ToBoolean( dataSelection[objectId] );
						}
						// Objects missing from the saved selection default to checked.
						newRow.Cells["selected"].Value = isSelected;
						newRow.Cells["colIcon"].Value = objImage;
						
						// this verification is for the case when no Views/Stored Procedures/UDF, etc are presented
						if ( table.Rows[i]["full_name"] == DBNull.Value )
							newRow.CancelEdit();
						else {
							// name falls back to full_name and schema to an empty string; both
							// later serve as keys for pending entries and for the details grid.
							newRow.Cells["full_name"].Value = (string) table.Rows[i]["full_name"];
							newRow.Cells["name"].Value = table.Rows[i]["name"] != DBNull.Value ? (string)table.Rows[i]["name"] : (string)newRow.Cells["full_name"].Value;
							newRow.Cells["schema"].Value = table.Rows[i]["schema"] != DBNull.Value ? (string) table.Rows[i]["schema"] : string.Empty;
                            newRow.Cells["type"].Value = table.TableName;
							newRow.Cells["IsDirty"].Value = false;
							// A null description stays null rather than becoming empty; both count
							// as undocumented below.
							objectDescriptionValue = table.Rows[i]["description"] != DBNull.Value ? (string) table.Rows[i]["description"] : null;
                            // A pending entry for this object, looked up with its name as both
                            // parent and object under the current property, wins over the fetched
                            // description, so earlier edits recorded in exManager survive a
                            // reload. Without one, oldValue starts equal to the description.
                            Tellavan.dbdescLib.ColumnFields objColumn = exManager.GetEntry( (string)newRow.Cells["name"].Value, (string)newRow.Cells["name"].Value, currentProperty );
                            if ( objColumn.objectName != null ) {
                                objectDescriptionValue = objColumn.newValue;
                                newRow.Cells["description"].Value = objectDescriptionValue;
                                newRow.Cells["oldValue"].Value = objColumn.oldValue;
                            }
							else {
								newRow.Cells["description"].Value = objectDescriptionValue;
								newRow.Cells["oldValue"].Value = newRow.Cells["description"].Value;
							}

							if ( objectDescriptionValue == null || objectDescriptionValue.Length == 0  )
								undocumentedCount++;

                            // add columns_documented for Tables
							if ( ( table.TableName == "Tables" ) && ( dbdParams.DbEngine != DbEngines.Access ) && ( dbdParams.DbEngine != DbEngines.Sql2kManaged ) && ( dbdParams.DbEngine != DbEngines.PostgreSql ) ) {

                                // Column documentation applies only to the Tables group, and not
                                // under Access, Sql2kManaged or PostgreSql. The first row seen for
                                // a full_name fixes its stored percentage.
                                if ( !tableColumnsDocumented.ContainsKey( (string)newRow.Cells["full_name"].Value ) )
                                    tableColumnsDocumented.Add( (string)newRow.Cells["full_name"].Value, (int)table.Rows[i]["COLUMNS_DOCUMENTED"] );

                                // Each counted table adds its percentage, and a table below 100
                                // gets the highlighted icon. For example, three tables at 100, 50
                                // and 0 sum to 150 over 3 tables, which gives the group 50.
                                columnsPercentSum += (int) table.Rows[i]["COLUMNS_DOCUMENTED"];
                                tablesCounted++;
								if ( (int)table.Rows[i]["COLUMNS_DOCUMENTED"] != 100 )
									newRow.Cells["colIcon"].Value = imgTableHighlighted;

							}
							

							// The handlers are attached after the values above are set, so those
							// assignments do not raise them.
							newRow.Cells["full_name"].MouseDown += new MouseEventHandler( this.FullNameCell_MouseDown );
							newRow.Cells["selected"].ValueChanged += new System.EventHandler(this.SelectedCell_ValueChanged);
							newRow.Cells["description"].ValueChanged += new System.EventHandler(this.DescriptionCell_ValueChanged);
                            newRow.Cells["description"].EditEntered += new EventHandler( DescriptionCell_EditEntered );
							newRow.Cells["description"].MouseEnter += new System.EventHandler(this.Cell_MouseEnter);
							newRow.Cells["full_name"].MouseEnter += new System.EventHandler(this.Cell_MouseEnter);
							newRow.Cells["colIcon"].MouseEnter += new System.EventHandler(this.Cell_MouseEnter);
							newRow.Cells["selected"].MouseEnter += new System.EventHandler(this.Cell_MouseEnter);

                            // For an unregistered user allow them to edit only the first 5 rows
                            if ( i >= upperBound ) {
                                newRow.Cells["description"].ReadOnly = true;
                            }
							// EndEdit commits the row; firstSelectedCell keeps the first committed
							// row for setting the group header state.
							newRow.EndEdit();
							if ( firstSelectedCell == null )
								firstSelectedCell = newRow.Cells["selected"];
						}
					}
				}

				// Finds the group whose title is this table's name, sets its icon and
				// documentation figures, and collapses it. PercentDocumented uses integer division
				// over table.Rows.Count: 10 rows with 3 undocumented give 100 - 300 / 10 = 70, and
				// 3 of 7 give 100 - 42 = 58.
				for ( int i = 0; i < grid.Groups.Count; i++ ) {
					if ( grid.Groups[i].Title.Equals( table.TableName ) ) {
						((CheckedGroupManagerRow) grid.Groups[i].HeaderRows[0]).Icon = objImage;
						// update group items documentation
                        if ( dbdParams.DbEngine != DbEngines.Access )
						    ((CheckedGroupManagerRow) grid.Groups[i].HeaderRows[0]).PercentDocumented = 100 - ( 100 * undocumentedCount / table.Rows.Count );

                        // The column average is set only when at least one table was counted;
                        // otherwise the header keeps the value it had.
                        if ( ( table.TableName.Equals( "Tables" ) ) && ( dbdParams.DbEngine != DbEngines.Access ) && tablesCounted > 0 )
							((CheckedGroupManagerRow) grid.Groups[i].HeaderRows[0]).ColumnsPercentDocumented = columnsPercentSum / tablesCounted;

						grid.Groups[i].Collapse();
						break;
					}
				}
				// Replaying the first row's change sets the group header's check and mixed state
				// from all of its rows. fillingGrid is still on, so the IsGridDirty write inside
				// it is dropped.
				if ( firstSelectedCell != null )
					SelectedCell_ValueChanged( firstSelectedCell, EventArgs.Empty );
               
				// fillingGrid is cleared only after EndInit, and the column widths are then
				// recomputed for the new rows.
				grid.EndInit();
				fillingGrid = false;

				AdjustGridColumnSizes();
            }
			// force to repaint all the grid (because of MouseEnter
			this.grid.Invalidate();

			this.Cursor = Cursors.Default;
		}
        /// <summary>
        /// Under Sql2kManaged only Tables descriptions are editable, and under PostgreSql only
        /// Tables, Views and MViews; every other engine and group stays editable.
        /// </summary>
        private bool IsColumnDescriptionReadOnly( string tableName ) {
            bool isReadOnly = false;
            // Column comments cannot be edited in this case
            if ( dbdParams.DbEngine == DbEngines.Sql2kManaged && tableName != "Tables" )
                isReadOnly = true;
            if ( dbdParams.DbEngine == DbEngines.PostgreSql && ( tableName != "Tables" && tableName != "Views" && tableName != "MViews" ) )
                isReadOnly = true;

            return isReadOnly;
        }
        /// <summary>
        /// Reapplies the saved selection of the profile now shown in cmbProfile to every row,
        /// defaulting to checked; updatingSelection stops SelectedCell_ValueChanged from reacting
        /// to each row.
        /// </summary>
        private void UpdateObjectSelection() {
            updatingSelection = true;
            LoadDataSelection();
            int id = 0;
            foreach ( DataRow row in grid.DataRows ) {
                id = (int)row.Cells["id"].Value;
                row.Cells["selected"].Value = dataSelection.ContainsKey( id ) ? Convert.ToBoolean( dataSelection[id] ) : true;
            }
            updatingSelection = false;
        }
		/// <summary>
		/// Recomputes the header percentage from the group's rows. A non-null, non-empty
		/// description counts as documented, so 2 of 3 give 200 / 3 = 66.
		/// </summary>
		private void UpdateObjectsDocumented( GroupBase group ) {
			Xceed.Grid.Collections.ReadOnlyDataRowList tableRows = group.GetSortedDataRows( false );
			
			int documented = 0;
			for ( int i = 0; i < tableRows.Count; i++ ) {
				if ( tableRows[i].Cells["description"].Value != null && (string) tableRows[i].Cells["description"].Value != string.Empty )
					documented++;
			}

			((CheckedGroupManagerRow) group.HeaderRows[0]).PercentDocumented = ( documented * 100 / tableRows.Count );
		}
		/// <summary>
		/// Averages the stored table percentages with integer division and puts the result on the
		/// Tables group header; with no tables stored, it leaves the header alone.
		/// </summary>
		private void UpdateColumnsDocumented() {
			if ( tableColumnsDocumented == null || tableColumnsDocumented.Count == 0 )
				return;

			int columnsPercentDocumented = 0;
			

			foreach ( DictionaryEntry entry in tableColumnsDocumented ) {
				columnsPercentDocumented += (int) entry.Value;
			}

			columnsPercentDocumented /= tableColumnsDocumented.Count;
			
			for ( int i = 0; i < grid.Groups.Count; i++ ) {
				if ( grid.Groups[i].Title.Equals( "Tables" ) ) {
					((CheckedGroupManagerRow) grid.Groups[i].HeaderRows[0]).ColumnsPercentDocumented = columnsPercentDocumented;
					break;
				}
			}
		}
		/// <summary>
		/// Used when a group arrives again and matches rows by id. Only description and oldValue
		/// change, with the same preference for exManager entries as the fill. fillingGrid keeps
		/// these writes from marking the grid dirty or from being recorded as edits.
		/// </summary>
		private void UpdateGrid( DataTable table ) {
			fillingGrid = true;
			string objectDescriptionValue = null;
			for ( int i = 0; i < table.Rows.Count; i++ ) {
				// Rows without id are not in the grid, as in the fill.
				if ( table.Rows[i]["id"] == DBNull.Value )
					continue;
				DataRow row = this.FindRow( Convert.ToInt32( table.Rows[i]["id"] ) );
				if ( row != null ) {
					objectDescriptionValue = table.Rows[i]["description"] != DBNull.Value ? (string) table.Rows[i]["description"] : null;
					Tellavan.dbdescLib.ColumnFields objColumn = exManager.GetEntry( (string)table.Rows[i]["name"], (string)table.Rows[i]["name"], currentProperty );
					if ( objColumn.objectName != null ) {
                        objectDescriptionValue = objColumn.newValue;
						row.Cells["description"].Value = objectDescriptionValue;
						row.Cells["oldValue"].Value = objColumn.oldValue;
					}
					else {
						row.Cells["description"].Value = objectDescriptionValue;
						row.Cells["oldValue"].Value = row.Cells["description"].Value;
					}
					
					row.EndEdit();
				}
			}
			fillingGrid = false;
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// The group is found by parsing its header title, whose format is '%GROUPKEY%
		/// (%DataRowCount%)': a title such as 'Tables (12)' yields 'Tables', which is compared with
		/// each row's type. Every matching row takes the header's check state, and checkingGroup
		/// keeps the row handler from recomputing the header in the meantime.
		/// </summary>
		private void groupManagerRow1_CheckedChanged(object sender, EventArgs e)
		{
			if ( this.grid.DataRows == null )
				return;

			checkingGroup = true;
			CheckedGroupManagerRow rowGroup = (CheckedGroupManagerRow) sender;
			string table = rowGroup.Title.Substring( 0, rowGroup.Title.IndexOf( "(" ) ).TrimEnd();
			for ( int i = 0; i < this.grid.DataRows.Count; i++ ) {
				if ( (string) this.grid.DataRows[i].Cells["type"].Value == table ) {
					this.grid.DataRows[i].BeginEdit();
					this.grid.DataRows[i].Cells["selected"].Value = rowGroup.Checked;
					this.grid.DataRows[i].EndEdit();
				}
			}
			checkingGroup = false;
			this.IsGridDirty = true;
			
		}
        private bool updatingSelection = false;
		/// <summary>
		/// Updates the row's group header: the header takes the changed cell's value, and it is
		/// mixed when any row of the same group holds the opposite value. For example, unchecking
		/// one of four checked rows gives an unchecked, mixed header.
		/// </summary>
		private void SelectedCell_ValueChanged( object sender, EventArgs e)
		{
			if ( checkingGroup || updatingSelection )
				return;

			DataCell cellSelector = (DataCell) sender;
			CheckedGroupManagerRow rowGroup = cellSelector.ParentRow.ParentGroup.HeaderRows[0] as CheckedGroupManagerRow;
			bool cellValue = (bool) cellSelector.Value;
			bool isMixedState = false;

			foreach ( DataRow row in this.grid.DataRows ) {
				if ( row.ParentGroup.Equals( cellSelector.ParentRow.ParentGroup ) && (bool) row.Cells["selected"].Value != cellValue  ) {
					isMixedState = true;
					break;
				}
			}
			rowGroup.isChecked = cellValue;
			rowGroup.IsMixedState = isMixedState;
			this.IsGridDirty = true;
		}

		/// <summary>
		/// Shared by the grid's SizeChanged and the group template's CollapsedChanged.
		/// </summary>
		private void grid_SizeChanged(object sender, EventArgs e)
		{
        	AdjustGridColumnSizes();
		}
		
        /// <summary>
        /// Records the edit as a pending entry keyed by the row's name, with the current property
        /// and the row's oldValue as the prior value. It then saves at once, so every committed
        /// description change is written to the database immediately and the group percentage is
        /// refreshed.
        /// </summary>
        private void DescriptionCell_ValueChanged(object sender, EventArgs e) {
            if ( fillingGrid )
                return;

            this.IsGridDirty = true;
            DataRow row = (DataRow) ((DataCell) sender).ParentRow;
            Tellavan.dbdescLib.ColumnFields newField = new Tellavan.dbdescLib.ColumnFields();
            newField.parentName = (string) row.Cells["name"].Value;
            newField.parentSchema = (string) row.Cells["schema"].Value;
            newField.parentType = (string) row.Cells["type"].Value;
            newField.objectName = (string) row.Cells["name"].Value;
            newField.objectType = string.Empty; // for columns only
            newField.propertyName = this.currentProperty;
            newField.newValue = (string) row.Cells["description"].Value;
            newField.oldValue = (string) row.Cells["oldValue"].Value;
            exManager.AddEntry( newField );
			UpdateObjectsDocumented( row.ParentGroup );
            SaveChanges();
		}

		/// <summary>
		/// Shows a tooltip only for editable description cells. Non-empty text is shown wrapped at
		/// 80 characters when it is wider than the column or holds a line break after its first
		/// character, and an empty cell prompts for input. Other cells clear the tooltip.
		/// </summary>
		private void Cell_MouseEnter(object sender, System.EventArgs e)
		{
			DataCell cell = (DataCell) sender;
			if ( cell.FieldName != "description" || ( cell.FieldName == "description" && cell.ReadOnly ) ) {
        		toolTip1.SetToolTip( this.grid, String.Empty );
				return;
			}
			if ( cell.Value != null && ((string) cell.Value).Length > 0 ) {
                if ( cell.GetFittedWidth() > cell.ParentColumn.Width || ((string) cell.Value).IndexOf( System.Environment.NewLine ) > 0)
                    toolTip1.SetToolTip(this.grid, WordWrapText((string)cell.Value, 80) );
                else
                    toolTip1.SetToolTip(this.grid, String.Empty);
			}
			else
        		toolTip1.SetToolTip( this.grid, "Click here to enter a description" );

		}

		/// <summary>
		/// Saving here clears IsGridDirty, so Closing does not save a second time.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.SaveChanges();
			Close();
		}
        /// <summary>
        /// Writes the pending entries and the details grid first, then clears the dirty flag and
        /// stores the selection. The selection step is skipped while retrieval runs, and the flag
        /// is cleared either way.
        /// </summary>
        private void SaveChanges() {
			UpdateComments();
			IsGridDirty = false;
			SaveObjectSelection();
        }
		/// <summary>
		/// Writes one record per grid row, holding its id and checked state, between DumpStart and
		/// DumpEnd, under the profile name typed in cmbProfile. Skipping during retrieval keeps a
		/// partly filled grid from being stored as the whole selection.
		/// </summary>
		private void SaveObjectSelection()
		{
			// avoid saving the object selection while filling the db from BD
			if ( this.retrieverThread != null && this.retrieverThread.IsAlive )
				return;

			ObjectState objState = new ObjectState( this.dbdParams.Server, this.dbdParams.DatabaseName, cmbProfile.TextBoxArea.Text );
			objState.DumpStart();
			for ( int i = 0; i < grid.DataRows.Count; i++ ) {
				objState.SaveRecord( (int) grid.DataRows[i].Cells["id"].Value
					, (bool) grid.DataRows[i].Cells["selected"].Value );
			}
			objState.DumpEnd();

		}

		/// <summary>
		/// Sends every entry in the manager's update list to the engine, then lets the details grid
		/// save its own edits. It relies on db, which only a retrieval sets.
		/// </summary>
		private void UpdateComments()
		{
            foreach ( Tellavan.dbdescLib.ColumnFields entry in exManager.ExtendedProperties2UpdateList ) {
                db.UpdateExtendedProperty( entry.propertyName, entry.newValue, entry.oldValue, 
                    entry.parentSchema, entry.parentType, entry.parentName, entry.objectType, entry.objectName );
            }
            this.detailsGrid.SaveChanges();
		}

		/// <summary>
		/// Pending edits are saved first, while the engine is still attached. Then the static
		/// handlers are removed so they stop calling into this form, the geometry is stored under
		/// this.Name for OnLoad, and a running retrieval is aborted and awaited for at most two
		/// seconds.
		/// </summary>
		private void AdvancedForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.IsGridDirty)
				this.SaveChanges();
			CheckedGroupManagerRow.CheckedChanged -= new EventHandler(this.groupManagerRow1_CheckedChanged);
			if (db != null)
				db.ObjectRetrieved -= new DbBase.ObjectRetrievedDelegate(this.db_ObjectRetrieved);
			DbBase.ReportProgress -= new DbBase.ReportProgressDelegate(this.db_ReportProgress);
			// Save the form size to the internal database
			WindowSettings windowSettings = new WindowSettings();
			WindowSettings.WindowLocationStruct windowLocation = new WindowSettings.WindowLocationStruct();
			windowLocation.WindowName = this.Name;
			windowLocation.x = this.Location.X;
			windowLocation.y = this.Location.Y;
			windowLocation.width = this.Size.Width;
			windowLocation.height = this.Size.Height;
			windowSettings.SaveWindowLocation( windowLocation );
			// Set the flag to stop the object retrievement routine
			this.isFormActivated = false;
			// Abort the thread if it is still running
			if ( this.retrieverThread != null && this.retrieverThread.IsAlive ) {
				this.retrieverThread.Abort();
				this.retrieverThread.Join( 2000 );
			}
		}

		/// <summary>
		/// Loads the details grid for the current object by id, schema, type and name, and offers
		/// the 'Show top 10 rows' menu only on Tables rows; group or header rows clear the details.
		/// </summary>
		private void grid_CurrentRowChanged(object sender, System.EventArgs e)
		{
			// programatically changing the current row shold be ignored
			if ( fillingGrid )
				return;

			if ( this.grid.CurrentRow is DataRow ) {
				string tableType = ((DataRow)this.grid.CurrentRow).Cells["type"].Value.ToString();
				this.detailsGrid.RefreshData( (int) ((DataRow)this.grid.CurrentRow).Cells["id"].Value
					, (string) ((DataRow) this.grid.CurrentRow).Cells["schema"].Value
					, tableType
					, (string) ((DataRow) this.grid.CurrentRow).Cells["name"].Value );
				if ( tableType.Equals( "Tables" ) )
					this.grid.ContextMenu = contextMenu1;
				else
					this.grid.ContextMenu = null;
			}
			else {
				this.detailsGrid.ClearData();
				this.grid.ContextMenu = null;
			}
		}

		/// <summary>
		/// FillComboList raises this before the form is activated. Only currentProperty is recorded
		/// then, and retrieval later uses it. After activation the grid's descriptions are reloaded
		/// for the new property. While retrieval still runs, the choice is refused, as RefreshGrid
		/// refuses a refresh, and the combo box shows currentProperty again.
		/// </summary>
		private void cmbSelectedProperty_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Resetting SelectedIndex raises this handler again, which also returns here while the
			// thread is alive.
			if ( this.retrieverThread != null && this.retrieverThread.IsAlive ) {
				cmbSelectedProperty.SelectedIndex = cmbSelectedProperty.Items.IndexOf( currentProperty );
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			// Unchecking chkEmpty shows every row before the descriptions change.
			this.chkEmpty.Checked = false;
			this.cmbSelectedProperty.Refresh();
			currentProperty = cmbSelectedProperty.Text;
			detailsGrid.SelectedExPropertyChanged( currentProperty );
			if ( !isFormActivated )
				return;

			// Called directly rather than through LaunchDbThread, so it runs on the UI thread with
			// tablesAdded still listing every group. Each DataTable therefore goes through
			// UpdateGrid, which refreshes descriptions for the new property without rebuilding
			// rows.
			RetrieveDbObjects();
			// Reloads the details grid for the current row under the new property.
			this.grid_CurrentRowChanged( sender, e );

		}

		/// <summary>
		/// After the list editor closes, the combo box is rebuilt, keeping the current property
		/// when it still exists.
		/// </summary>
		private void btnEditList_Click(object sender, System.EventArgs e)
		{
			using ( EditListForm objEditListForm = new EditListForm() ) {
				objEditListForm.ShowDialog();
			}
			FillComboList();
		}

		private void lnkPurchase_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start( "http://www.vendor.example/purchase.html?product" );
		}

		private void lnkHelpConnection_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start( STR_LINK_HELP );
		}

		/// <summary>
		/// Under SqlServer the parent name is used as the key as it stands. Other engines drop its
		/// first character before looking it up. The icon lookup below compares full_name with the
		/// unmodified name.
		/// </summary>
		private void detailsGrid_DetailsGridDirtyChanged(object sender, DetailsGridDirtyChangedEventArgs e)
		{
			// The grid is marked dirty first, then the column figure is stored and everything is
			// saved.
			this.IsGridDirty = true;
			if ( tableColumnsDocumented != null ) {
                if ( dbdParams.DbEngine == DbEngines.SqlServer ) {
                    if ( tableColumnsDocumented.ContainsKey( e.ParentName ) )
			            tableColumnsDocumented[e.ParentName] = e.PercentageDocumented;
                }
                else {
				    // For example, a ParentName of 'xOrders' becomes the key 'Orders'.
				    string tableName = e.ParentName.Remove( 0, 1 );
                    if ( tableColumnsDocumented.ContainsKey( tableName ) )
			            tableColumnsDocumented[tableName] = e.PercentageDocumented;
                }
			}
			
			SaveChanges();

			// change the icon of the table
			bool matchFound = false;
			// Stops at the first row whose full_name equals ParentName and sets its icon to the
			// plain or highlighted table image; the Tables header average is then recomputed.
			for ( int i = 0; !matchFound && i < grid.DataRows.Count; i++ ) {
				if ( ((string) grid.DataRows[i].Cells["full_name"].Value).Equals( e.ParentName ) ) {
					matchFound = true;
					if ( e.PercentageDocumented != 100 )
						grid.DataRows[i].Cells["colIcon"].Value = imgTableHighlighted;
					else
						grid.DataRows[i].Cells["colIcon"].Value = imgTable;
				}
			}
			UpdateColumnsDocumented();
		}

		/// <summary>
		/// When checked, hides rows with a non-empty description unless they carry the highlighted
		/// table icon, so tables with undocumented columns stay visible. When unchecked, shows
		/// every row.
		/// </summary>
		private void chkEmpty_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( chkEmpty.Checked ) {
				foreach ( DataRow row in this.grid.DataRows ) {
					if ( row.Cells["description"].Value != null && (string) row.Cells["description"].Value != string.Empty && row.Cells["colIcon"].Value != imgTableHighlighted )
						row.Visible = false;
				}
			}
			else {
				foreach ( DataRow row in this.grid.DataRows ) {
					row.Visible = true;
				}
			}
			// Set row colors again now that some rows could have been hidden
			int i = 0;
			// The style counter advances only on visible rows, so visible rows alternate. With A
			// shown, B hidden and C shown, A gets style 0 and B and C get style 1.
			foreach ( DataRow row in this.grid.DataRows ) {
				row.BackColor = grid.DataRowTemplateStyles[i % 2 ].BackColor;
				if ( row.Visible )
					i++;
			}
		}

		/// <summary>
		/// A right-click makes the clicked row current and the only selected row, which raises
		/// grid_CurrentRowChanged, so the context menu and F8 act on that row.
		/// </summary>
		private void FullNameCell_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ( e.Button == MouseButtons.Right && sender is DataCell ) {
				this.grid.SelectedRows.Clear();
				this.grid.CurrentRow = ((DataCell) sender).ParentRow;
				this.grid.SelectedRows.Add( this.grid.CurrentRow );
			}
		}

		/// <summary>
		/// KeyPreview lets the form see F5 and F8 before the grid; both are ignored until the first
		/// activation.
		/// </summary>
		private void AdvancedForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if (!isFormActivated)
                return;

			if ( e.KeyCode == Keys.F5 ) {
				e.Handled = true;
				RefreshGrid();
			}
			else if ( e.KeyCode == Keys.F8 ) {
				e.Handled = true;
				ShowLookUpTable();
			}
		}

		/// <summary>
		/// Opens a modal preview of the current table; other object kinds and header rows do
		/// nothing.
		/// </summary>
		private void ShowLookUpTable()
		{
			DataRow row = this.grid.CurrentRow as DataRow;
			if ( row != null && ((string) row.Cells["type"].Value).Equals( "Tables" ) ) {
				string schema = (string) row.Cells["schema"].Value;
				string name = (string) row.Cells["name"].Value;
				using ( Tellavan.dbdesc_gui.TableLookUpForm tableLookUpForm = new TableLookUpForm( dbdParams, schema, name ) ) {
					tableLookUpForm.ShowDialog( this );
				}
			}
		}

		/// <summary>
		/// A refresh is refused while retrieval runs. Otherwise the current row's index is kept,
		/// the rows and the captured cell are cleared, and a new thread fills the grid from
		/// scratch, since LaunchDbThread empties tablesAdded. FocusLastSelectedRow restores the
		/// index only when it is above 0 and below the new row count.
		/// </summary>
		private void RefreshGrid()
		{
			if ( retrieverThread.IsAlive )
				return;

			if ( this.grid.CurrentRow is DataRow )
				lastSelectedRow = ((DataRow) this.grid.CurrentRow).Index;

            this.capturedCell = null;
            this.grid.DataRows.Clear();
            this.chkEmpty.Checked = false;
            this.isFormActivated = false;

			LaunchDbThread();
			this.isFormActivated = true;
		}
		
		/// <summary>
		/// Raised from any thread through a static event. Messages are dropped until lblInfo has a
		/// handle, and an InvalidOperationException from Invoke, such as when that handle is gone,
		/// is swallowed.
		/// </summary>
		private void db_ReportProgress(string message)
		{
			try {
			if ( this.lblInfoReady )
				this.lblInfo.Invoke( new UpdateStatusInfoDelegate( UpdateStatusInfo ), new object[] { message } );
			}
			catch ( InvalidOperationException ) {
			}
		}
		private delegate void UpdateStatusInfoDelegate( string text );
		private void UpdateStatusInfo( string text )
		{
			this.lblInfo.Text = text;
			this.lblInfo.Refresh();
		}

		private void lblInfo_HandleCreated(object sender, System.EventArgs e)
		{
			lblInfoReady = true;
		}


		/// <summary>
		/// Inserts a line break every interval characters, putting each break at the space before
		/// or after the word it lands in; existing line breaks restart the count. Tracing 'aaa
		/// bbbbb cc' with interval 5: at index 5 the count reaches 5, previousSpace is 3, nextSpace
		/// 9, wordLength 4, lettersBehind 1 and halfWordLength 2, so the break goes at index 3, in
		/// front of the space before 'bbbbb'.
		/// </summary>
		public static string WordWrapText( string text, int interval ) {
			int index = 0;
			int previousSpace = 0;
			int nextSpace = 0;
			int charsSinceBreak = 0;
			int wordLength = 0;
			int lettersBehind = 0;
			int halfWordLength = 0;
			
			int strLength = text.Length;

			string retVal = text;
			
			do {
				if ( charsSinceBreak == interval ) {
					charsSinceBreak = 0;

					// go back up to the last space
					previousSpace = index;
					while ( previousSpace >= 0 && retVal[previousSpace] != ' ' ) {
						previousSpace--;
					}
					
					// go to the next space
					nextSpace = index;
					while ( nextSpace < strLength && retVal[nextSpace] != ' ' ) {
						nextSpace++;
					}

					// When at least half of the word lies behind the limit, the break follows the
					// word; otherwise it precedes it.
					wordLength = ( nextSpace - 1 ) - ( previousSpace + 1 );
					lettersBehind = index - ( previousSpace + 1 );
					halfWordLength = wordLength / 2;

					// if we have reached the end of the
					// string, exit the loop
					if ( nextSpace > retVal.Length )
						break;

					// determine spaces between last and current index
					// A word with no space before it (it starts the text) can only break after it.
					if ( lettersBehind >= halfWordLength || previousSpace < 0 )
						retVal = retVal.Insert( nextSpace, System.Environment.NewLine );
					else
						retVal = retVal.Insert( previousSpace, System.Environment.NewLine );

					// The string grew by the inserted line break, so the loop bound follows the
					// new length.
					strLength = retVal.Length;
				}
				charsSinceBreak++;

				// if a carriage return was found, reset
				if ( index > 0 && retVal[index] == System.Environment.NewLine[0] )
					charsSinceBreak = 0;

				index++;
			} while ( index < strLength );
			return retVal;
		}

		/// <summary>
		/// Reserves 30 pixels, plus the row selector width when it is shown, and takes header and
		/// visible row heights off the grid height; once rows overflow, a vertical scroll bar width
		/// is reserved too. full_name and description get their fitted width plus 10, every visible
		/// column's width is subtracted, and what is left widens description. A shortfall shrinks
		/// description only while it stays above MinWidth: at -30, a 142-pixel column becomes 112,
		/// which is above 25.
		/// </summary>
		private void AdjustGridColumnSizes()
		{
			int gridLineWidth = Convert.ToInt32( Math.Ceiling( this.grid.GridLinePen.Width ) );
			int gridControlWidth = grid.Width - 30;
			int gridControlHeight = grid.Height;
				

			// Without a description column, as under Access, full_name takes the width less 50 and
			// nothing else is sized.
			if ( !grid.Columns["description"].Visible ) {
				grid.Columns["full_name"].Width = gridControlWidth - 50;
				return;
			}
			
			gridControlWidth -= grid.RowSelectorPane.Visible ? grid.RowSelectorPane.Width + gridLineWidth : 0;
			gridControlHeight -= groupByRow1.Visible ? groupByRow1.Height + gridLineWidth : 0;
			gridControlHeight -= cellcolumnManagerRow1column1.Visible ? columnManagerRow1.Height + gridLineWidth : 0;
			
			foreach ( DataRow row in grid.DataRows ) {
				if ( row.Visible ) {
					gridControlHeight -= row.Height + gridLineWidth;
					if ( gridControlHeight < 0 ) {
				        gridControlWidth -= System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
						break;
					}
				}
			}
				
            foreach ( Column col in grid.Columns ) {
				if ( col.Visible ) {
					if ( col.FieldName == "full_name" || col.FieldName == "description" ) {
						col.Width = col.GetFittedWidth() + 10;
						gridControlWidth -= col.Width + gridLineWidth;
					}
					else {
				        gridControlWidth -= col.Width + gridLineWidth;
            		}
				}
			}
            if( gridControlWidth > 0 )
                grid.Columns["description"].Width += gridControlWidth;
            else {
                if ( grid.Columns["description"].Width - ( gridControlWidth * -1 ) > grid.Columns["description"].MinWidth )
                    grid.Columns["description"].Width -= gridControlWidth * -1;
            }
		}
		/// <summary>
		/// Linear search by id; returns null when no row has that id.
		/// </summary>
		private DataRow FindRow( int id ) {
			int count = 0;
			while ( count < grid.DataRows.Count && (int) grid.DataRows[count].Cells["id"].Value != id )
				count++;
			
			if ( count >= grid.DataRows.Count )
				return null;
			
			return grid.DataRows[count];
		}
		/// <summary>
		/// Called from the retriever thread when retrieval ends; for an EventHandler,
		/// Control.Invoke supplies this form and EventArgs.Empty. A closed form makes Invoke throw,
		/// which is ignored. A collapsed group is expanded first, so the row can become current and
		/// be scrolled into view.
		/// </summary>
		private void FocusLastSelectedRow( object sender, EventArgs e ) {
			if ( this.InvokeRequired ) {
				try {
				this.Invoke( new EventHandler( FocusLastSelectedRow ) );
				}
				catch ( ObjectDisposedException ) {
					// the window has been closed
				}
				return;
			}

			if ( lastSelectedRow > 0 && lastSelectedRow < grid.DataRows.Count ) {
				// do not call this.grid.Focus(), because it makes the current row of the object to be lost 
				if ( grid.DataRows[lastSelectedRow].ParentGroup.IsCollapseRoot ) {
					grid.DataRows[lastSelectedRow].ParentGroup.Expand();
				}
				this.grid.CurrentRow = grid.DataRows[lastSelectedRow];
				this.grid.SelectedRows.Clear();
				this.grid.SelectedRows.Add( this.grid.CurrentRow );
				this.grid.CurrentRow.BringIntoView();
			}
		
		}

		private delegate void ShowApplicationExceptionDelegate( System.ApplicationException ex );
		/// <summary>
		/// Moves to the UI thread, shows the message and closes the form, which runs
		/// AdvancedForm_Closing.
		/// </summary>
		private void ShowApplicationException( ApplicationException ex ) {
			if ( this.InvokeRequired ) {    
				this.Invoke( new ShowApplicationExceptionDelegate( this.ShowApplicationException ), new object[] { ex } );
				return;
			}
			this.Cursor = Cursors.Default;
			System.Windows.Forms.MessageBox.Show( ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
			this.Close();
		}

		/// <summary>
		/// Scans forward from currentIndex, inclusive, for a row that is visible and can be
		/// current; returns -1 when none is found.
		/// </summary>
		private int GetNextVisibleRow( int currentIndex ) {
			int next = currentIndex;
			while( next < grid.DataRows.Count ) {
				if ( grid.DataRows[next].CanBeCurrent && grid.DataRows[next].Visible )
					break;
				next++;
			}
			// no visible row found
			if ( next >= grid.DataRows.Count )
				return -1;
			return next;
		}
		/// <summary>
		/// The same scan backwards, starting at currentIndex inclusive.
		/// </summary>
		private int GetPreviousVisibleRow( int currentIndex ) {
			int previous = currentIndex;
			while ( previous >= 0 ) {
				if ( grid.DataRows[previous].CanBeCurrent && grid.DataRows[previous].Visible	)
					break;
				previous--;
			}
			// no visible row found
			if ( previous < 0 )
				return -1;
			return previous;
		}
		/// <summary>
		/// While a cell is edited, Tab or Down moves the edit to the same column in the next
		/// visible row, and Shift+Tab or Up moves it to the previous one, expanding that row's
		/// group when collapsed. Editable cells enter edit with their text selected. Outside edit
		/// mode, Delete clears the description and Ctrl+Z restores the previous value from the
		/// object's pending entry.
		/// </summary>
		private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( this.grid.CurrentCell != null && this.grid.CurrentCell.IsBeingEdited )  {
				if (  e.KeyData == Keys.Tab || e.KeyData == Keys.Down ) {
					if ( ! (this.grid.CurrentRow is DataRow) )
						return;
					DataRow currentRow = (DataRow) this.grid.CurrentRow;
					int rowIndex = currentRow.Index;
					int columnIndex = grid.CurrentColumn.Index;
					e.Handled = true;
					if ( rowIndex < grid.DataRows.Count - 1 ) {
						grid.SelectedRows.Clear();
						rowIndex = GetNextVisibleRow( ++rowIndex );
						if ( rowIndex >= 0 ) {
							grid.SelectedRows.Add( grid.DataRows[rowIndex] );
							grid.DataRows[rowIndex].Cells[columnIndex].BringIntoView();
							this.grid.CurrentCell = grid.DataRows[rowIndex].Cells[columnIndex];
							if ( !this.grid.CurrentCell.ReadOnly ) {
								this.grid.CurrentCell.EnterEdit();
								if ( this.grid.CurrentCell.CellEditorControl is Xceed.Editors.WinTextBox ) ( (Xceed.Editors.WinTextBox) this.grid.CurrentCell.CellEditorControl ).TextBoxArea.SelectAll();
							}
						}
					}
				}
				else if ( e.KeyData == ( Keys.Shift | Keys.Tab ) || e.KeyData == Keys.Up ) {
					if ( ! (this.grid.CurrentRow is DataRow) )
						return;
					DataRow currentRow = (DataRow) this.grid.CurrentRow;
					int rowIndex = currentRow.Index;
					int columnIndex = grid.CurrentColumn.Index;
					e.Handled = true;
					if ( rowIndex > 0 ) {
						grid.SelectedRows.Clear();
						rowIndex = GetPreviousVisibleRow( --rowIndex );
						if ( rowIndex >= 0 ) {
							grid.SelectedRows.Add( grid.DataRows[rowIndex] );
							if ( grid.DataRows[rowIndex].ParentGroup.IsCollapseRoot ) {
								grid.DataRows[rowIndex].ParentGroup.Expand();
								grid.DataRows[rowIndex].BringIntoView();
							}
							this.grid.CurrentCell = grid.DataRows[rowIndex].Cells[columnIndex];
							if ( !this.grid.CurrentCell.ReadOnly ) {
								this.grid.CurrentCell.EnterEdit();
								if ( this.grid.CurrentCell.CellEditorControl is Xceed.Editors.WinTextBox ) ( (Xceed.Editors.WinTextBox) this.grid.CurrentCell.CellEditorControl ).TextBoxArea.SelectAll();
							}
						}
					}
				}
			}
			else if ( this.grid.CurrentCell != null && !this.grid.CurrentCell.IsBeingEdited ) {
				// The cleared value is kept in oldValue first; the description change then raises
				// DescriptionCell_ValueChanged, which records and saves the empty description.
				if ( e.KeyData == Keys.Delete ) {
					if ( ! (this.grid.CurrentRow is DataRow) )
						return;
					e.Handled = true;
					if ( this.grid.CurrentRow is DataRow ) {
						((DataRow) this.grid.CurrentRow).Cells["oldValue"].Value = ((DataRow) this.grid.CurrentRow).Cells["description"].Value;
						((DataRow) this.grid.CurrentRow).Cells["description"].Value = string.Empty;
					}
				}
                else if ( e.KeyData == ( Keys.Control | Keys.Z ) ) {
                    e.Handled = true;
                    if ( !( this.grid.CurrentRow is DataRow ) )
                        return;

                    DataRow currentRow = (DataRow) this.grid.CurrentRow;
                    Tellavan.dbdescLib.ColumnFields objColumn = this.exManager.GetEntry(
                        (string)currentRow.Cells["name"].Value,
                        (string)currentRow.Cells["name"].Value,
                        this.currentProperty );
                    // Swaps the pending entry's values back into the row: the entry's old value
                    // returns as the description and its new value becomes oldValue. The resulting
                    // ValueChanged records and saves that reversal.
                    if ( objColumn.oldValue != null ) {
						currentRow.Cells["oldValue"].Value = objColumn.newValue;
						currentRow.Cells["description"].Value = objColumn.oldValue;
                    }
                }
			}
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			this.RefreshGrid();
		}

		/// <summary>
		/// Snapshots the value on entering edit, so the entry recorded when the edit commits
		/// carries the value from before the edit.
		/// </summary>
		private void DescriptionCell_EditEntered(object sender, EventArgs e)
        {
            ((DataCell) sender).ParentRow.Cells["oldValue"].Value = ((DataCell) sender).Value;
        }
		private void ColumnResizeSupport()
		{
		}
		
		/// <summary>
		/// State for dragging the boundary between full_name and description: the captured cell,
		/// whether a button is held, the last screen point and whether a resize is under way.
		/// </summary>
		Cell capturedCell;
        bool mouseDown = false;
        System.Drawing.Point lastScreenPoint;
		bool resizingColumn = false;
		/// <summary>
		/// A press on a full_name cell captures the mouse and records the screen point that drags
		/// are measured from.
		/// </summary>
		private void cell_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DataCell cell = sender as DataCell;
			if ( cell.FieldName == "full_name" ) {
				mouseDown = true;
				cell.Capture = true;
				capturedCell = cell;
				lastScreenPoint = cell.PointToScreen( new System.Drawing.Point( e.X, e.Y ) );
			}
		}

		private void cell_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mouseDown = false;
			if ( capturedCell != null )
				capturedCell.Capture = false;

		}
		
		/// <summary>
		/// Within 5 pixels of a full_name cell's right edge the cursor becomes a splitter; with the
		/// button held, resizingColumn is set and the method reruns into the resize branch. Each
		/// move shifts the distance from description to full_name: a 12-pixel move right makes
		/// full_name 12 wider and description 12 narrower, but only when both stay above their
		/// MinWidth.
		/// </summary>
		private void cell_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Xceed.Grid.Cell cell = sender as Xceed.Grid.Cell;
			if ( resizingColumn && mouseDown ) {
				// A
				System.Drawing.Point currentScreenPoint = capturedCell.PointToScreen( new System.Drawing.Point( e.X, e.Y ) );
				// A - B
				int distance = currentScreenPoint.X - lastScreenPoint.X;
				Column me = capturedCell.ParentColumn;
				// B
				int meNewWidth = me.Width + distance;
				int otherNewWidth = this.grid.Columns["description"].Width - distance;
				if ( meNewWidth > me.MinWidth && otherNewWidth > this.grid.Columns["description"].MinWidth ) {
					me.Width += distance;
					this.grid.Columns["description"].Width -= distance;
				}
				lastScreenPoint = currentScreenPoint;
			}
			else if ( e.X > cell.ParentColumn.Width - 5 ) {
				if ( cell.ParentColumn.FieldName == "full_name" )
					this.Cursor = Cursors.VSplit;
				if ( !mouseDown )
					return;
				resizingColumn = true;
				this.cell_MouseMove( sender, e );
			}
			else {
				this.Cursor = Cursors.Default;
				resizingColumn = false;
			}
		}

		/// <summary>
		/// Releases capture and restores the cursor when the pointer leaves the cell.
		/// </summary>
		private void cell_MouseLeave(object sender, System.EventArgs e)
		{
			if ( capturedCell != null )
				capturedCell.Capture = false;
			if ( this.Cursor == Cursors.VSplit )
				this.Cursor = Cursors.Default;
		}


		/// <summary>
		/// Loads the saved selection for the profile named in cmbProfile's text box; the text, not
		/// a selected index, names the profile.
		/// </summary>
		private void LoadDataSelection()
		{
			ObjectState objState = new ObjectState( this.dbdParams.Server, this.dbdParams.DatabaseName, cmbProfile.TextBoxArea.Text );
			dataSelection = objState.ObjectStateData;
		}
        /// <summary>
        /// Switching profile reapplies that profile's saved selection to the rows, except while
        /// BindProfiles is refilling the list.
        /// </summary>
        private void cmbProfile_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ( bindingProfiles )
                return;

            UpdateObjectSelection();
        }
        /// <summary>
        /// Deletes the profile named in the text box, then rebinds the list, which shows the
        /// profile current after the deletion, and applies that profile's selection.
        /// </summary>
        private void btnDeleteProfile_Click(object sender, System.EventArgs e) {
            ObjectState objState = new ObjectState( this.dbdParams.Server, this.dbdParams.DatabaseName, cmbProfile.TextBoxArea.Text );
            objState.Delete();
            BindProfiles(); 
            UpdateObjectSelection();
        }

        /// <summary>
        /// Same action as F8.
        /// </summary>
        private void mnuShowTableLookUp_Click(object sender, System.EventArgs e) {
            ShowLookUpTable();
        }
	}

}
