/*
 * Shows an import report as read-only, multi-line text until its button closes it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WireCAD;

namespace WELVITOR.BELLATRO
{
    /// <summary>
    /// Shows the report of an import, read-only, until it is closed.
    /// </summary>
    public partial class frmStatusReport : XtraForm
    {
        private Workspace workSpace;

        public frmStatusReport(Workspace ws)
        {
            InitializeComponent();
            workSpace = ws;
            Icon = ws.ProgramIcon;

            MinimizeBox = false;
        }

        public string StatusText
        {
            get { return string.Join("\n", txtStatus.Lines); }
            // Windows breaks are normalised before splitting, so "a\r\nb" becomes lines a and b,
            // and the getter returns "a\nb".
            set { txtStatus.Lines = value.Replace("\r\n", "\n").Split('\n'); }
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
