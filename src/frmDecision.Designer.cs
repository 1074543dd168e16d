namespace WELVITOR.BELLATRO
{
    partial class frmDecision
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ceForAll = new DevExpress.XtraEditors.CheckEdit();
            this.butUseExisting = new DevExpress.XtraEditors.SimpleButton();
            this.butUseIncoming = new DevExpress.XtraEditors.SimpleButton();
            this.gridExisting = new DevExpress.XtraGrid.GridControl();
            this.existingCableBS = new System.Windows.Forms.BindingSource(this.components);
            this.gvExisting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCableGUID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableTypeManu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNoPrefix1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCSys1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestSys1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCPin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestPin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCLoc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCEl1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestLoc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestEl1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCConn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestConn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntegrator1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheet1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCAlias1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDSTAlias1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailable1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignalType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridIncoming = new DevExpress.XtraGrid.GridControl();
            this.incomingCableBS = new System.Windows.Forms.BindingSource(this.components);
            this.gvIncoming = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCableGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableTypeManu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNoPrefix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCSys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestSys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCLoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCEl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestLoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestEl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCConn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestConn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntegrator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDSTAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignalType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceForAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExisting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.existingCableBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExisting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIncoming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomingCableBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncoming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ceForAll);
            this.layoutControl1.Controls.Add(this.butUseExisting);
            this.layoutControl1.Controls.Add(this.butUseIncoming);
            this.layoutControl1.Controls.Add(this.gridExisting);
            this.layoutControl1.Controls.Add(this.gridIncoming);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(964, 252);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ceForAll
            // 
            this.ceForAll.Location = new System.Drawing.Point(12, 221);
            this.ceForAll.Name = "ceForAll";
            this.ceForAll.Properties.Caption = "Use selection for all further issues during this import";
            this.ceForAll.Size = new System.Drawing.Size(940, 19);
            this.ceForAll.StyleController = this.layoutControl1;
            this.ceForAll.TabIndex = 8;
            // 
            // butUseExisting
            // 
            this.butUseExisting.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butUseExisting.Appearance.Options.UseFont = true;
            this.butUseExisting.Location = new System.Drawing.Point(486, 181);
            this.butUseExisting.Name = "butUseExisting";
            this.butUseExisting.Size = new System.Drawing.Size(466, 26);
            this.butUseExisting.StyleController = this.layoutControl1;
            this.butUseExisting.TabIndex = 7;
            this.butUseExisting.Text = "No - Use Me";
            this.butUseExisting.Click += new System.EventHandler(this.butUseExisting_Click);
            // 
            // butUseIncoming
            // 
            this.butUseIncoming.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butUseIncoming.Appearance.Options.UseFont = true;
            this.butUseIncoming.Location = new System.Drawing.Point(12, 181);
            this.butUseIncoming.Name = "butUseIncoming";
            this.butUseIncoming.Size = new System.Drawing.Size(470, 26);
            this.butUseIncoming.StyleController = this.layoutControl1;
            this.butUseIncoming.TabIndex = 6;
            this.butUseIncoming.Text = "Use Me";
            this.butUseIncoming.Click += new System.EventHandler(this.butUseIncoming_Click);
            // 
            // gridExisting
            // 
            this.gridExisting.DataSource = this.existingCableBS;
            this.gridExisting.Location = new System.Drawing.Point(486, 40);
            this.gridExisting.MainView = this.gvExisting;
            this.gridExisting.Name = "gridExisting";
            this.gridExisting.Size = new System.Drawing.Size(466, 137);
            this.gridExisting.TabIndex = 5;
            this.gridExisting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExisting});
            // 
            // existingCableBS
            // 
            this.existingCableBS.DataSource = typeof(WireCAD.ProjectFile.DAL.Cables);
            // 
            // gvExisting
            // 
            this.gvExisting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCableGUID1,
            this.colCableTypeManu1,
            this.colCableType1,
            this.colCableNoPrefix1,
            this.colCableNo1,
            this.colSRCSys1,
            this.colDestSys1,
            this.colSRCPin1,
            this.colDestPin1,
            this.colSRCLoc1,
            this.colSRCEl1,
            this.colDestLoc1,
            this.colDestEl1,
            this.colSRCConn1,
            this.colDestConn1,
            this.colIntegrator1,
            this.colSheet1,
            this.colSRCAlias1,
            this.colDSTAlias1,
            this.colAvailable1,
            this.colSignalType1,
            this.colLength1,
            this.colStatus1});
            this.gvExisting.GridControl = this.gridExisting;
            this.gvExisting.Name = "gvExisting";
            this.gvExisting.OptionsView.ColumnAutoWidth = false;
            this.gvExisting.OptionsView.ShowGroupPanel = false;
            this.gvExisting.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvExisting_RowCellStyle);
            this.gvExisting.LeftCoordChanged += new System.EventHandler(this.gvExisting_LeftCoordChanged);
            // 
            // colCableGUID1
            // 
            this.colCableGUID1.FieldName = "CableGUID";
            this.colCableGUID1.Name = "colCableGUID1";
            this.colCableGUID1.Visible = true;
            this.colCableGUID1.VisibleIndex = 0;
            // 
            // colCableTypeManu1
            // 
            this.colCableTypeManu1.FieldName = "CableTypeManu";
            this.colCableTypeManu1.Name = "colCableTypeManu1";
            this.colCableTypeManu1.Visible = true;
            this.colCableTypeManu1.VisibleIndex = 1;
            // 
            // colCableType1
            // 
            this.colCableType1.FieldName = "CableType";
            this.colCableType1.Name = "colCableType1";
            this.colCableType1.Visible = true;
            this.colCableType1.VisibleIndex = 2;
            // 
            // colCableNoPrefix1
            // 
            this.colCableNoPrefix1.FieldName = "CableNoPrefix";
            this.colCableNoPrefix1.Name = "colCableNoPrefix1";
            this.colCableNoPrefix1.Visible = true;
            this.colCableNoPrefix1.VisibleIndex = 3;
            // 
            // colCableNo1
            // 
            this.colCableNo1.FieldName = "CableNo";
            this.colCableNo1.Name = "colCableNo1";
            this.colCableNo1.Visible = true;
            this.colCableNo1.VisibleIndex = 4;
            // 
            // colSRCSys1
            // 
            this.colSRCSys1.FieldName = "SRCSys";
            this.colSRCSys1.Name = "colSRCSys1";
            this.colSRCSys1.Visible = true;
            this.colSRCSys1.VisibleIndex = 5;
            // 
            // colDestSys1
            // 
            this.colDestSys1.FieldName = "DestSys";
            this.colDestSys1.Name = "colDestSys1";
            this.colDestSys1.Visible = true;
            this.colDestSys1.VisibleIndex = 6;
            // 
            // colSRCPin1
            // 
            this.colSRCPin1.FieldName = "SRCPin";
            this.colSRCPin1.Name = "colSRCPin1";
            this.colSRCPin1.Visible = true;
            this.colSRCPin1.VisibleIndex = 7;
            // 
            // colDestPin1
            // 
            this.colDestPin1.FieldName = "DestPin";
            this.colDestPin1.Name = "colDestPin1";
            this.colDestPin1.Visible = true;
            this.colDestPin1.VisibleIndex = 8;
            // 
            // colSRCLoc1
            // 
            this.colSRCLoc1.FieldName = "SRCLoc";
            this.colSRCLoc1.Name = "colSRCLoc1";
            this.colSRCLoc1.Visible = true;
            this.colSRCLoc1.VisibleIndex = 9;
            // 
            // colSRCEl1
            // 
            this.colSRCEl1.FieldName = "SRCEl";
            this.colSRCEl1.Name = "colSRCEl1";
            this.colSRCEl1.Visible = true;
            this.colSRCEl1.VisibleIndex = 10;
            // 
            // colDestLoc1
            // 
            this.colDestLoc1.FieldName = "DestLoc";
            this.colDestLoc1.Name = "colDestLoc1";
            this.colDestLoc1.Visible = true;
            this.colDestLoc1.VisibleIndex = 11;
            // 
            // colDestEl1
            // 
            this.colDestEl1.FieldName = "DestEl";
            this.colDestEl1.Name = "colDestEl1";
            this.colDestEl1.Visible = true;
            this.colDestEl1.VisibleIndex = 12;
            // 
            // colSRCConn1
            // 
            this.colSRCConn1.FieldName = "SRCConn";
            this.colSRCConn1.Name = "colSRCConn1";
            this.colSRCConn1.Visible = true;
            this.colSRCConn1.VisibleIndex = 13;
            // 
            // colDestConn1
            // 
            this.colDestConn1.FieldName = "DestConn";
            this.colDestConn1.Name = "colDestConn1";
            this.colDestConn1.Visible = true;
            this.colDestConn1.VisibleIndex = 14;
            // 
            // colIntegrator1
            // 
            this.colIntegrator1.FieldName = "Integrator";
            this.colIntegrator1.Name = "colIntegrator1";
            this.colIntegrator1.Visible = true;
            this.colIntegrator1.VisibleIndex = 15;
            // 
            // colSheet1
            // 
            this.colSheet1.FieldName = "Sheet";
            this.colSheet1.Name = "colSheet1";
            this.colSheet1.Visible = true;
            this.colSheet1.VisibleIndex = 16;
            // 
            // colSRCAlias1
            // 
            this.colSRCAlias1.FieldName = "SRCAlias";
            this.colSRCAlias1.Name = "colSRCAlias1";
            this.colSRCAlias1.Visible = true;
            this.colSRCAlias1.VisibleIndex = 17;
            // 
            // colDSTAlias1
            // 
            this.colDSTAlias1.FieldName = "DSTAlias";
            this.colDSTAlias1.Name = "colDSTAlias1";
            this.colDSTAlias1.Visible = true;
            this.colDSTAlias1.VisibleIndex = 18;
            // 
            // colAvailable1
            // 
            this.colAvailable1.FieldName = "Available";
            this.colAvailable1.Name = "colAvailable1";
            this.colAvailable1.Visible = true;
            this.colAvailable1.VisibleIndex = 19;
            // 
            // colSignalType1
            // 
            this.colSignalType1.FieldName = "SignalType";
            this.colSignalType1.Name = "colSignalType1";
            this.colSignalType1.Visible = true;
            this.colSignalType1.VisibleIndex = 20;
            // 
            // colLength1
            // 
            this.colLength1.FieldName = "Length";
            this.colLength1.Name = "colLength1";
            this.colLength1.Visible = true;
            this.colLength1.VisibleIndex = 21;
            // 
            // colStatus1
            // 
            this.colStatus1.FieldName = "Status";
            this.colStatus1.Name = "colStatus1";
            this.colStatus1.Visible = true;
            this.colStatus1.VisibleIndex = 22;
            // 
            // gridIncoming
            // 
            this.gridIncoming.DataSource = this.incomingCableBS;
            this.gridIncoming.Location = new System.Drawing.Point(12, 40);
            this.gridIncoming.MainView = this.gvIncoming;
            this.gridIncoming.Name = "gridIncoming";
            this.gridIncoming.Size = new System.Drawing.Size(470, 137);
            this.gridIncoming.TabIndex = 4;
            this.gridIncoming.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIncoming});
            // 
            // incomingCableBS
            // 
            this.incomingCableBS.DataSource = typeof(WireCAD.ProjectFile.DAL.Cables);
            // 
            // gvIncoming
            // 
            this.gvIncoming.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCableGUID,
            this.colCableTypeManu,
            this.colCableType,
            this.colCableNoPrefix,
            this.colCableNo,
            this.colSRCSys,
            this.colDestSys,
            this.colSRCPin,
            this.colDestPin,
            this.colSRCLoc,
            this.colSRCEl,
            this.colDestLoc,
            this.colDestEl,
            this.colSRCConn,
            this.colDestConn,
            this.colIntegrator,
            this.colSheet,
            this.colSRCAlias,
            this.colDSTAlias,
            this.colAvailable,
            this.colSignalType,
            this.colLength,
            this.colStatus});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            this.gvIncoming.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gvIncoming.GridControl = this.gridIncoming;
            this.gvIncoming.Name = "gvIncoming";
            this.gvIncoming.OptionsView.ColumnAutoWidth = false;
            this.gvIncoming.OptionsView.ShowGroupPanel = false;
            this.gvIncoming.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvIncoming_RowCellStyle);
            this.gvIncoming.LeftCoordChanged += new System.EventHandler(this.gvIncoming_LeftCoordChanged);
            // 
            // colCableGUID
            // 
            this.colCableGUID.FieldName = "CableGUID";
            this.colCableGUID.Name = "colCableGUID";
            this.colCableGUID.Visible = true;
            this.colCableGUID.VisibleIndex = 0;
            // 
            // colCableTypeManu
            // 
            this.colCableTypeManu.FieldName = "CableTypeManu";
            this.colCableTypeManu.Name = "colCableTypeManu";
            this.colCableTypeManu.Visible = true;
            this.colCableTypeManu.VisibleIndex = 1;
            // 
            // colCableType
            // 
            this.colCableType.FieldName = "CableType";
            this.colCableType.Name = "colCableType";
            this.colCableType.Visible = true;
            this.colCableType.VisibleIndex = 2;
            // 
            // colCableNoPrefix
            // 
            this.colCableNoPrefix.FieldName = "CableNoPrefix";
            this.colCableNoPrefix.Name = "colCableNoPrefix";
            this.colCableNoPrefix.Visible = true;
            this.colCableNoPrefix.VisibleIndex = 3;
            // 
            // colCableNo
            // 
            this.colCableNo.FieldName = "CableNo";
            this.colCableNo.Name = "colCableNo";
            this.colCableNo.Visible = true;
            this.colCableNo.VisibleIndex = 4;
            // 
            // colSRCSys
            // 
            this.colSRCSys.FieldName = "SRCSys";
            this.colSRCSys.Name = "colSRCSys";
            this.colSRCSys.Visible = true;
            this.colSRCSys.VisibleIndex = 5;
            // 
            // colDestSys
            // 
            this.colDestSys.FieldName = "DestSys";
            this.colDestSys.Name = "colDestSys";
            this.colDestSys.Visible = true;
            this.colDestSys.VisibleIndex = 6;
            // 
            // colSRCPin
            // 
            this.colSRCPin.FieldName = "SRCPin";
            this.colSRCPin.Name = "colSRCPin";
            this.colSRCPin.Visible = true;
            this.colSRCPin.VisibleIndex = 7;
            // 
            // colDestPin
            // 
            this.colDestPin.FieldName = "DestPin";
            this.colDestPin.Name = "colDestPin";
            this.colDestPin.Visible = true;
            this.colDestPin.VisibleIndex = 8;
            // 
            // colSRCLoc
            // 
            this.colSRCLoc.FieldName = "SRCLoc";
            this.colSRCLoc.Name = "colSRCLoc";
            this.colSRCLoc.Visible = true;
            this.colSRCLoc.VisibleIndex = 9;
            // 
            // colSRCEl
            // 
            this.colSRCEl.FieldName = "SRCEl";
            this.colSRCEl.Name = "colSRCEl";
            this.colSRCEl.Visible = true;
            this.colSRCEl.VisibleIndex = 10;
            // 
            // colDestLoc
            // 
            this.colDestLoc.FieldName = "DestLoc";
            this.colDestLoc.Name = "colDestLoc";
            this.colDestLoc.Visible = true;
            this.colDestLoc.VisibleIndex = 11;
            // 
            // colDestEl
            // 
            this.colDestEl.FieldName = "DestEl";
            this.colDestEl.Name = "colDestEl";
            this.colDestEl.Visible = true;
            this.colDestEl.VisibleIndex = 12;
            // 
            // colSRCConn
            // 
            this.colSRCConn.FieldName = "SRCConn";
            this.colSRCConn.Name = "colSRCConn";
            this.colSRCConn.Visible = true;
            this.colSRCConn.VisibleIndex = 13;
            // 
            // colDestConn
            // 
            this.colDestConn.FieldName = "DestConn";
            this.colDestConn.Name = "colDestConn";
            this.colDestConn.Visible = true;
            this.colDestConn.VisibleIndex = 14;
            // 
            // colIntegrator
            // 
            this.colIntegrator.FieldName = "Integrator";
            this.colIntegrator.Name = "colIntegrator";
            this.colIntegrator.Visible = true;
            this.colIntegrator.VisibleIndex = 15;
            // 
            // colSheet
            // 
            this.colSheet.FieldName = "Sheet";
            this.colSheet.Name = "colSheet";
            this.colSheet.Visible = true;
            this.colSheet.VisibleIndex = 16;
            // 
            // colSRCAlias
            // 
            this.colSRCAlias.FieldName = "SRCAlias";
            this.colSRCAlias.Name = "colSRCAlias";
            this.colSRCAlias.Visible = true;
            this.colSRCAlias.VisibleIndex = 17;
            // 
            // colDSTAlias
            // 
            this.colDSTAlias.FieldName = "DSTAlias";
            this.colDSTAlias.Name = "colDSTAlias";
            this.colDSTAlias.Visible = true;
            this.colDSTAlias.VisibleIndex = 18;
            // 
            // colAvailable
            // 
            this.colAvailable.FieldName = "Available";
            this.colAvailable.Name = "colAvailable";
            this.colAvailable.Visible = true;
            this.colAvailable.VisibleIndex = 19;
            // 
            // colSignalType
            // 
            this.colSignalType.FieldName = "SignalType";
            this.colSignalType.Name = "colSignalType";
            this.colSignalType.Visible = true;
            this.colSignalType.VisibleIndex = 20;
            // 
            // colLength
            // 
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 21;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 22;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(964, 252);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.gridIncoming;
            this.layoutControlItem1.CustomizationFormText = "Incoming Record";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(474, 169);
            this.layoutControlItem1.Text = "Incoming Record";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(160, 25);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.gridExisting;
            this.layoutControlItem2.CustomizationFormText = "Existing Record";
            this.layoutControlItem2.Location = new System.Drawing.Point(474, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(470, 169);
            this.layoutControlItem2.Text = "Existing Record";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(160, 25);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.butUseIncoming;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 169);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(474, 30);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.butUseExisting;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(474, 169);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(470, 30);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ceForAll;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 209);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(944, 23);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 199);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(944, 10);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmDecision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 252);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmDecision";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "The Existing Record is Newer";
            this.Load += new System.EventHandler(this.frmDecision_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceForAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExisting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.existingCableBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExisting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIncoming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomingCableBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncoming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton butUseExisting;
        private DevExpress.XtraEditors.SimpleButton butUseIncoming;
        private DevExpress.XtraGrid.GridControl gridExisting;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExisting;
        private DevExpress.XtraGrid.GridControl gridIncoming;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIncoming;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.BindingSource existingCableBS;
        private DevExpress.XtraGrid.Columns.GridColumn colCableGUID1;
        private DevExpress.XtraGrid.Columns.GridColumn colCableTypeManu1;
        private DevExpress.XtraGrid.Columns.GridColumn colCableType1;
        private DevExpress.XtraGrid.Columns.GridColumn colCableNoPrefix1;
        private DevExpress.XtraGrid.Columns.GridColumn colCableNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colSRCSys1;
        private DevExpress.XtraGrid.Columns.GridColumn colDestSys1;
        private DevExpress.XtraGrid.Columns.GridColumn colSRCPin1;
        private DevExpress.XtraGrid.Columns.GridColumn colDestPin1;
        private DevExpress.XtraGrid.Columns.GridColumn colSRCLoc1;
        private DevExpress.XtraGrid.Columns.GridColumn colSRCEl1;
        private DevExpress.XtraGrid.Columns.GridColumn colDestLoc1;
        private DevExpress.XtraGrid.Columns.GridColumn colDestEl1;
        private DevExpress.XtraGrid.Columns.GridColumn colSRCConn1;
        private DevExpress.XtraGrid.Columns.GridColumn colDestConn1;
        private DevExpress.XtraGrid.Columns.GridColumn colIntegrator1;
        private DevExpress.XtraGrid.Columns.GridColumn colSheet1;
        private DevExpress.XtraGrid.Columns.GridColumn colSRCAlias1;
        private DevExpress.XtraGrid.Columns.GridColumn colDSTAlias1;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailable1;
        private DevExpress.XtraGrid.Columns.GridColumn colSignalType1;
        private DevExpress.XtraGrid.Columns.GridColumn colLength1;
        private System.Windows.Forms.BindingSource incomingCableBS;
        private DevExpress.XtraGrid.Columns.GridColumn colCableGUID;
        private DevExpress.XtraGrid.Columns.GridColumn colCableTypeManu;
        private DevExpress.XtraGrid.Columns.GridColumn colCableType;
        private DevExpress.XtraGrid.Columns.GridColumn colCableNoPrefix;
        private DevExpress.XtraGrid.Columns.GridColumn colCableNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSRCSys;
        private DevExpress.XtraGrid.Columns.GridColumn colDestSys;
        private DevExpress.XtraGrid.Columns.GridColumn colSRCPin;
        private DevExpress.XtraGrid.Columns.GridColumn colDestPin;
        private DevExpress.XtraGrid.Columns.GridColumn colSRCLoc;
        private DevExpress.XtraGrid.Columns.GridColumn colSRCEl;
        private DevExpress.XtraGrid.Columns.GridColumn colDestLoc;
        private DevExpress.XtraGrid.Columns.GridColumn colDestEl;
        private DevExpress.XtraGrid.Columns.GridColumn colSRCConn;
        private DevExpress.XtraGrid.Columns.GridColumn colDestConn;
        private DevExpress.XtraGrid.Columns.GridColumn colIntegrator;
        private DevExpress.XtraGrid.Columns.GridColumn colSheet;
        private DevExpress.XtraGrid.Columns.GridColumn colSRCAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colDSTAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailable;
        private DevExpress.XtraGrid.Columns.GridColumn colSignalType;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus1;
        private DevExpress.XtraEditors.CheckEdit ceForAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;





    }
}
