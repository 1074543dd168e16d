namespace WELVITOR.BELLATRO
{
    partial class ucWELVITORSettings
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProjectCode = new System.Windows.Forms.Label();
            this.txtProjectCode = new System.Windows.Forms.TextBox();
            this.lblExportFileName = new System.Windows.Forms.Label();
            this.txtExportFileName = new System.Windows.Forms.TextBox();
            this.lblAppendDelimiter = new System.Windows.Forms.Label();
            this.txtAppendDelimiter = new System.Windows.Forms.TextBox();
            this.ceShowExportMessage = new DevExpress.XtraEditors.CheckEdit();
            this.ceShowImportMessage = new DevExpress.XtraEditors.CheckEdit();
            this.gridMap = new System.Windows.Forms.DataGridView();
            this.colXlsColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWireCADColumnName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colExclude = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colImportDirective = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowExportMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowImportMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMap)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProjectCode
            // 
            this.lblProjectCode.Location = new System.Drawing.Point(12, 15);
            this.lblProjectCode.Name = "lblProjectCode";
            this.lblProjectCode.Size = new System.Drawing.Size(150, 13);
            this.lblProjectCode.TabIndex = 0;
            this.lblProjectCode.Text = "Venue Code";
            // 
            // txtProjectCode
            // 
            this.txtProjectCode.Location = new System.Drawing.Point(168, 12);
            this.txtProjectCode.Name = "txtProjectCode";
            this.txtProjectCode.Size = new System.Drawing.Size(200, 20);
            this.txtProjectCode.TabIndex = 1;
            // 
            // lblExportFileName
            // 
            this.lblExportFileName.Location = new System.Drawing.Point(12, 41);
            this.lblExportFileName.Name = "lblExportFileName";
            this.lblExportFileName.Size = new System.Drawing.Size(150, 13);
            this.lblExportFileName.TabIndex = 2;
            this.lblExportFileName.Text = "Export File Name";
            // 
            // txtExportFileName
            // 
            this.txtExportFileName.Location = new System.Drawing.Point(168, 38);
            this.txtExportFileName.Name = "txtExportFileName";
            this.txtExportFileName.Size = new System.Drawing.Size(300, 20);
            this.txtExportFileName.TabIndex = 3;
            // 
            // lblAppendDelimiter
            // 
            this.lblAppendDelimiter.Location = new System.Drawing.Point(12, 67);
            this.lblAppendDelimiter.Name = "lblAppendDelimiter";
            this.lblAppendDelimiter.Size = new System.Drawing.Size(150, 13);
            this.lblAppendDelimiter.TabIndex = 4;
            this.lblAppendDelimiter.Text = "Append Delimiter";
            // 
            // txtAppendDelimiter
            // 
            this.txtAppendDelimiter.Location = new System.Drawing.Point(168, 64);
            this.txtAppendDelimiter.Name = "txtAppendDelimiter";
            this.txtAppendDelimiter.Size = new System.Drawing.Size(60, 20);
            this.txtAppendDelimiter.TabIndex = 5;
            // 
            // ceShowExportMessage
            // 
            this.ceShowExportMessage.Location = new System.Drawing.Point(12, 92);
            this.ceShowExportMessage.Name = "ceShowExportMessage";
            this.ceShowExportMessage.Properties.Caption = "Show the explanation before each export";
            this.ceShowExportMessage.Size = new System.Drawing.Size(360, 19);
            this.ceShowExportMessage.TabIndex = 6;
            // 
            // ceShowImportMessage
            // 
            this.ceShowImportMessage.Location = new System.Drawing.Point(12, 115);
            this.ceShowImportMessage.Name = "ceShowImportMessage";
            this.ceShowImportMessage.Properties.Caption = "Show the explanation before each import";
            this.ceShowImportMessage.Size = new System.Drawing.Size(360, 19);
            this.ceShowImportMessage.TabIndex = 7;
            // 
            // gridMap
            // 
            this.gridMap.AllowUserToAddRows = false;
            this.gridMap.AllowUserToDeleteRows = false;
            this.gridMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMap.AutoGenerateColumns = false;
            this.gridMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colXlsColumnName,
            this.colWireCADColumnName,
            this.colExclude,
            this.colImportDirective});
            this.gridMap.Location = new System.Drawing.Point(12, 142);
            this.gridMap.Name = "gridMap";
            this.gridMap.RowHeadersVisible = false;
            this.gridMap.Size = new System.Drawing.Size(676, 346);
            this.gridMap.TabIndex = 8;
            // 
            // colXlsColumnName
            // 
            this.colXlsColumnName.DataPropertyName = "XlsColumnName";
            this.colXlsColumnName.HeaderText = "Spreadsheet Column";
            this.colXlsColumnName.Name = "colXlsColumnName";
            this.colXlsColumnName.ReadOnly = true;
            this.colXlsColumnName.Width = 200;
            // 
            // colWireCADColumnName
            // 
            this.colWireCADColumnName.DataPropertyName = "WireCADColumnName";
            this.colWireCADColumnName.HeaderText = "WireCAD Column";
            this.colWireCADColumnName.Name = "colWireCADColumnName";
            this.colWireCADColumnName.Width = 200;
            // 
            // colExclude
            // 
            this.colExclude.DataPropertyName = "Exclude";
            this.colExclude.HeaderText = "Exclude";
            this.colExclude.Name = "colExclude";
            this.colExclude.Width = 70;
            // 
            // colImportDirective
            // 
            this.colImportDirective.DataPropertyName = "ImportDirective";
            this.colImportDirective.HeaderText = "Import Directive";
            this.colImportDirective.Name = "colImportDirective";
            this.colImportDirective.Width = 150;
            // 
            // ucWELVITORSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblProjectCode);
            this.Controls.Add(this.txtProjectCode);
            this.Controls.Add(this.lblExportFileName);
            this.Controls.Add(this.txtExportFileName);
            this.Controls.Add(this.lblAppendDelimiter);
            this.Controls.Add(this.txtAppendDelimiter);
            this.Controls.Add(this.ceShowExportMessage);
            this.Controls.Add(this.ceShowImportMessage);
            this.Controls.Add(this.gridMap);
            this.Name = "ucWELVITORSettings";
            this.Size = new System.Drawing.Size(700, 500);
            this.Load += new System.EventHandler(this.ucWELVITORSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ceShowExportMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowImportMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProjectCode;
        private System.Windows.Forms.TextBox txtProjectCode;
        private System.Windows.Forms.Label lblExportFileName;
        private System.Windows.Forms.TextBox txtExportFileName;
        private System.Windows.Forms.Label lblAppendDelimiter;
        private System.Windows.Forms.TextBox txtAppendDelimiter;
        private DevExpress.XtraEditors.CheckEdit ceShowExportMessage;
        private DevExpress.XtraEditors.CheckEdit ceShowImportMessage;
        private System.Windows.Forms.DataGridView gridMap;
        private System.Windows.Forms.DataGridViewTextBoxColumn colXlsColumnName;
        private System.Windows.Forms.DataGridViewComboBoxColumn colWireCADColumnName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colExclude;
        private System.Windows.Forms.DataGridViewComboBoxColumn colImportDirective;
    }
}
