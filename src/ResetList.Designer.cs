namespace SolvoRio.EFTFPX.Sending
{
    partial class ResetList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolTrxType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolConsgnee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolAARegNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolAARegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolAmt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSendLst = new DevExpress.XtraGrid.GridControl();
            this.gridPayment = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grdcolPick = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdcolEFTNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdcolDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnRecType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdcolValDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnReceiver = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnBank = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdcolAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdcolStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grpFilter = new DevExpress.XtraEditors.GroupControl();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dteToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.dteFromDate = new DevExpress.XtraEditors.DateEdit();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSendLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolTrxType,
            this.grdcolJobNo,
            this.grdcolConsgnee,
            this.grdcolAARegNo,
            this.grdcolAARegDate,
            this.grdcolAmt1});
            this.gridView1.GridControl = this.gridSendLst;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // grdcolTrxType
            // 
            this.grdcolTrxType.Caption = "Type";
            this.grdcolTrxType.FieldName = "TYPE";
            this.grdcolTrxType.Name = "grdcolTrxType";
            this.grdcolTrxType.OptionsColumn.AllowFocus = false;
            this.grdcolTrxType.OptionsColumn.ReadOnly = true;
            this.grdcolTrxType.Visible = true;
            this.grdcolTrxType.VisibleIndex = 0;
            this.grdcolTrxType.Width = 53;
            // 
            // grdcolJobNo
            // 
            this.grdcolJobNo.Caption = "Job No.";
            this.grdcolJobNo.FieldName = "JOB_NO";
            this.grdcolJobNo.Name = "grdcolJobNo";
            this.grdcolJobNo.OptionsColumn.AllowFocus = false;
            this.grdcolJobNo.OptionsColumn.ReadOnly = true;
            this.grdcolJobNo.Visible = true;
            this.grdcolJobNo.VisibleIndex = 1;
            this.grdcolJobNo.Width = 103;
            // 
            // grdcolConsgnee
            // 
            this.grdcolConsgnee.Caption = "Consignee";
            this.grdcolConsgnee.FieldName = "CONS_NAME";
            this.grdcolConsgnee.Name = "grdcolConsgnee";
            this.grdcolConsgnee.OptionsColumn.AllowFocus = false;
            this.grdcolConsgnee.OptionsColumn.ReadOnly = true;
            this.grdcolConsgnee.Visible = true;
            this.grdcolConsgnee.VisibleIndex = 2;
            this.grdcolConsgnee.Width = 180;
            // 
            // grdcolAARegNo
            // 
            this.grdcolAARegNo.Caption = "AA Reg. No.";
            this.grdcolAARegNo.FieldName = "REG_NO";
            this.grdcolAARegNo.Name = "grdcolAARegNo";
            this.grdcolAARegNo.OptionsColumn.AllowFocus = false;
            this.grdcolAARegNo.OptionsColumn.ReadOnly = true;
            this.grdcolAARegNo.Visible = true;
            this.grdcolAARegNo.VisibleIndex = 3;
            this.grdcolAARegNo.Width = 101;
            // 
            // grdcolAARegDate
            // 
            this.grdcolAARegDate.Caption = "AA Date";
            this.grdcolAARegDate.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.grdcolAARegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.grdcolAARegDate.FieldName = "REG_DATE";
            this.grdcolAARegDate.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.grdcolAARegDate.Name = "grdcolAARegDate";
            this.grdcolAARegDate.OptionsColumn.AllowFocus = false;
            this.grdcolAARegDate.OptionsColumn.ReadOnly = true;
            this.grdcolAARegDate.Visible = true;
            this.grdcolAARegDate.VisibleIndex = 4;
            this.grdcolAARegDate.Width = 86;
            // 
            // grdcolAmt1
            // 
            this.grdcolAmt1.Caption = "Amount";
            this.grdcolAmt1.DisplayFormat.FormatString = "c";
            this.grdcolAmt1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdcolAmt1.FieldName = "AMOUNT";
            this.grdcolAmt1.Name = "grdcolAmt1";
            this.grdcolAmt1.OptionsColumn.AllowFocus = false;
            this.grdcolAmt1.OptionsColumn.ReadOnly = true;
            this.grdcolAmt1.Visible = true;
            this.grdcolAmt1.VisibleIndex = 5;
            this.grdcolAmt1.Width = 95;
            // 
            // gridSendLst
            // 
            this.gridSendLst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.LevelTemplate = this.gridView1;
            gridLevelNode1.RelationName = "rel1";
            this.gridSendLst.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridSendLst.Location = new System.Drawing.Point(12, 113);
            this.gridSendLst.MainView = this.gridPayment;
            this.gridSendLst.Name = "gridSendLst";
            this.gridSendLst.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridSendLst.Size = new System.Drawing.Size(906, 475);
            this.gridSendLst.TabIndex = 5;
            this.gridSendLst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridPayment,
            this.gridView1});
            // 
            // gridPayment
            // 
            this.gridPayment.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.gridPayment.ChildGridLevelName = "rel1";
            this.gridPayment.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.grdcolPick,
            this.grdcolEFTNo,
            this.grdcolDate,
            this.GridColumnRecType,
            this.grdcolValDate,
            this.grdcolAmt,
            this.GridColumnReceiver,
            this.grdcolStatus,
            this.GridColumnBank});
            this.gridPayment.GridControl = this.gridSendLst;
            this.gridPayment.Name = "gridPayment";
            this.gridPayment.OptionsDetail.ShowDetailTabs = false;
            this.gridPayment.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.gridPayment.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gridPayment.OptionsView.ShowAutoFilterRow = true;
            this.gridPayment.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridPayment.OptionsView.ShowFooter = true;
            this.gridPayment.OptionsView.ShowGroupPanel = false;
            this.gridPayment.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.bandedGridView2_FocusedRowChanged);
            this.gridPayment.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.bandedGridView2_CustomColumnDisplayText);
            this.gridPayment.DoubleClick += new System.EventHandler(this.bandedGridView2_DoubleClick);
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Reset Listing";
            this.gridBand2.Columns.Add(this.grdcolPick);
            this.gridBand2.Columns.Add(this.grdcolEFTNo);
            this.gridBand2.Columns.Add(this.grdcolDate);
            this.gridBand2.Columns.Add(this.GridColumnRecType);
            this.gridBand2.Columns.Add(this.grdcolValDate);
            this.gridBand2.Columns.Add(this.GridColumnReceiver);
            this.gridBand2.Columns.Add(this.GridColumnBank);
            this.gridBand2.Columns.Add(this.grdcolAmt);
            this.gridBand2.Columns.Add(this.grdcolStatus);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 885;
            // 
            // grdcolPick
            // 
            this.grdcolPick.Caption = "Pick";
            this.grdcolPick.ColumnEdit = this.repositoryItemCheckEdit1;
            this.grdcolPick.FieldName = "SELECT";
            this.grdcolPick.Name = "grdcolPick";
            this.grdcolPick.Visible = true;
            this.grdcolPick.Width = 53;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit1.Click += new System.EventHandler(this.repositoryItemCheckEdit1_Click);
            // 
            // grdcolEFTNo
            // 
            this.grdcolEFTNo.Caption = "EFT No.";
            this.grdcolEFTNo.FieldName = "EFT_NO";
            this.grdcolEFTNo.Name = "grdcolEFTNo";
            this.grdcolEFTNo.OptionsColumn.AllowFocus = false;
            this.grdcolEFTNo.OptionsColumn.ReadOnly = true;
            this.grdcolEFTNo.Visible = true;
            this.grdcolEFTNo.Width = 107;
            // 
            // grdcolDate
            // 
            this.grdcolDate.Caption = "Open Date";
            this.grdcolDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.grdcolDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.grdcolDate.FieldName = "OPEN_DATE";
            this.grdcolDate.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.grdcolDate.Name = "grdcolDate";
            this.grdcolDate.OptionsColumn.AllowFocus = false;
            this.grdcolDate.OptionsColumn.ReadOnly = true;
            this.grdcolDate.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.grdcolDate.Visible = true;
            this.grdcolDate.Width = 111;
            // 
            // GridColumnRecType
            // 
            this.GridColumnRecType.Caption = "Rec. Type";
            this.GridColumnRecType.FieldName = "REC_TYPE";
            this.GridColumnRecType.Name = "GridColumnRecType";
            this.GridColumnRecType.OptionsColumn.AllowEdit = false;
            this.GridColumnRecType.OptionsColumn.AllowFocus = false;
            this.GridColumnRecType.Visible = true;
            this.GridColumnRecType.Width = 108;
            // 
            // grdcolValDate
            // 
            this.grdcolValDate.Caption = "Sent Date";
            this.grdcolValDate.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.grdcolValDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.grdcolValDate.FieldName = "SEND_DATE";
            this.grdcolValDate.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.grdcolValDate.Name = "grdcolValDate";
            this.grdcolValDate.OptionsColumn.AllowFocus = false;
            this.grdcolValDate.OptionsColumn.ReadOnly = true;
            this.grdcolValDate.Visible = true;
            this.grdcolValDate.Width = 96;
            // 
            // GridColumnReceiver
            // 
            this.GridColumnReceiver.Caption = "Receiver";
            this.GridColumnReceiver.FieldName = "RECEIVER";
            this.GridColumnReceiver.Name = "GridColumnReceiver";
            this.GridColumnReceiver.OptionsColumn.AllowEdit = false;
            this.GridColumnReceiver.OptionsColumn.AllowFocus = false;
            this.GridColumnReceiver.Visible = true;
            this.GridColumnReceiver.Width = 117;
            // 
            // GridColumnBank
            // 
            this.GridColumnBank.Caption = "Bank";
            this.GridColumnBank.FieldName = "BANK";
            this.GridColumnBank.Name = "GridColumnBank";
            this.GridColumnBank.OptionsColumn.AllowEdit = false;
            this.GridColumnBank.OptionsColumn.AllowFocus = false;
            this.GridColumnBank.Visible = true;
            this.GridColumnBank.Width = 117;
            // 
            // grdcolAmt
            // 
            this.grdcolAmt.Caption = "Amount";
            this.grdcolAmt.DisplayFormat.FormatString = "c";
            this.grdcolAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdcolAmt.FieldName = "AMOUNT";
            this.grdcolAmt.Name = "grdcolAmt";
            this.grdcolAmt.OptionsColumn.AllowFocus = false;
            this.grdcolAmt.OptionsColumn.ReadOnly = true;
            this.grdcolAmt.SummaryItem.DisplayFormat = "{0:c}";
            this.grdcolAmt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.grdcolAmt.Visible = true;
            this.grdcolAmt.Width = 176;
            // 
            // grdcolStatus
            // 
            this.grdcolStatus.Caption = "Status";
            this.grdcolStatus.FieldName = "Status";
            this.grdcolStatus.Name = "grdcolStatus";
            this.grdcolStatus.OptionsColumn.AllowFocus = false;
            this.grdcolStatus.OptionsColumn.ReadOnly = true;
            this.grdcolStatus.Width = 66;
            // 
            // grpFilter
            // 
            this.grpFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFilter.Controls.Add(this.chkSelectAll);
            this.grpFilter.Controls.Add(this.btnSearch);
            this.grpFilter.Controls.Add(this.groupBox1);
            this.grpFilter.Location = new System.Drawing.Point(12, 12);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(906, 95);
            this.grpFilter.TabIndex = 0;
            this.grpFilter.Text = "Filter By";
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(36, 36);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Caption = "Select All";
            this.chkSelectAll.Size = new System.Drawing.Size(75, 19);
            this.chkSelectAll.TabIndex = 4;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::EFTFPX.Sending.Properties.Resources.document_find;
            this.btnSearch.Location = new System.Drawing.Point(519, 38);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 38);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Filter";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.dteToDate);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.chkDate);
            this.groupBox1.Controls.Add(this.dteFromDate);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(155, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(339, 52);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Value Date - Filter";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(192, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(38, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "To Date";
            // 
            // dteToDate
            // 
            this.dteToDate.EditValue = null;
            this.dteToDate.Enabled = false;
            this.dteToDate.Location = new System.Drawing.Point(236, 20);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteToDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dteToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteToDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dteToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteToDate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteToDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteToDate.Size = new System.Drawing.Size(85, 20);
            this.dteToDate.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "From Date";
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(19, 23);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(15, 14);
            this.chkDate.TabIndex = 2;
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // dteFromDate
            // 
            this.dteFromDate.EditValue = null;
            this.dteFromDate.Enabled = false;
            this.dteFromDate.Location = new System.Drawing.Point(96, 20);
            this.dteFromDate.Name = "dteFromDate";
            this.dteFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFromDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dteFromDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFromDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dteFromDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFromDate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFromDate.Size = new System.Drawing.Size(86, 20);
            this.dteFromDate.TabIndex = 0;
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Image = global::EFTFPX.Sending.Properties.Resources.document_view;
            this.btnView.Location = new System.Drawing.Point(4, 38);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 38);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "View";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Image = global::EFTFPX.Sending.Properties.Resources.selection_recycle;
            this.btnReset.Location = new System.Drawing.Point(4, 152);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 38);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Image = global::EFTFPX.Sending.Properties.Resources.document_refresh;
            this.btnClear.Location = new System.Drawing.Point(4, 82);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 38);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Image = global::EFTFPX.Sending.Properties.Resources.exit24x24x;
            this.btnExit.Location = new System.Drawing.Point(4, 196);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 38);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.btnView);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnExit);
            this.groupControl1.Controls.Add(this.btnClear);
            this.groupControl1.Location = new System.Drawing.Point(924, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(84, 255);
            this.groupControl1.TabIndex = 5;
            // 
            // ResetList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 600);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gridSendLst);
            this.Controls.Add(this.grpFilter);
            this.Name = "ResetList";
            this.Text = "Payment Record Listing - Reset";
            this.Load += new System.EventHandler(this.ResetList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSendLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpFilter;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dteToDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.CheckBox chkDate;
        private DevExpress.XtraEditors.DateEdit dteFromDate;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridSendLst;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolTrxType;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolConsgnee;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolAARegNo;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolAARegDate;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolAmt1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridPayment;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grdcolPick;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grdcolEFTNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grdcolDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grdcolValDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grdcolAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grdcolStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnRecType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnReceiver;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnBank;
    }
}
