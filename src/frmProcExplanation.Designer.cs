namespace WELVITOR.BELLATRO
{
    partial class frmProcExplanation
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
            this.lblExplanation = new System.Windows.Forms.Label();
            this.ceDontShowAgain = new DevExpress.XtraEditors.CheckEdit();
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblExplanation
            // 
            this.lblExplanation.Location = new System.Drawing.Point(12, 12);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Size = new System.Drawing.Size(456, 170);
            this.lblExplanation.TabIndex = 0;
            // 
            // ceDontShowAgain
            // 
            this.ceDontShowAgain.Location = new System.Drawing.Point(12, 190);
            this.ceDontShowAgain.Name = "ceDontShowAgain";
            this.ceDontShowAgain.Properties.Caption = "Do not show this message again";
            this.ceDontShowAgain.Size = new System.Drawing.Size(300, 19);
            this.ceDontShowAgain.TabIndex = 1;
            // 
            // butOK
            // 
            this.butOK.Location = new System.Drawing.Point(368, 186);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(100, 26);
            this.butOK.TabIndex = 2;
            this.butOK.Text = "OK";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // frmProcExplanation
            // 
            this.AcceptButton = this.butOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 224);
            this.Controls.Add(this.lblExplanation);
            this.Controls.Add(this.ceDontShowAgain);
            this.Controls.Add(this.butOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmProcExplanation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProcExplanation_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblExplanation;
        private DevExpress.XtraEditors.CheckEdit ceDontShowAgain;
        private DevExpress.XtraEditors.SimpleButton butOK;
    }
}
