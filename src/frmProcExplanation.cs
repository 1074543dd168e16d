/*
 * Shows an explanation before the export or the import and lets the user switch it off for the
 * open project. The constructor chooses the title and text from the mode. Closing the form runs
 * the FormClosed handler, whatever closed it. If the box is ticked, that handler clears the mode's
 * Show...Again flag on the shared StaticVars.SettingsObj and writes it to
 * WELVITOR.BELLATRO.Settings.xml in the project folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WireCAD;

namespace WELVITOR.BELLATRO
{
    /// <summary>
    /// Says what the export or the import is about to do, until the user asks not to be shown it
    /// again.
    /// </summary>
    public partial class frmProcExplanation : XtraForm
    {
        private Workspace workSpace;
        private MessageModes mode;

        public frmProcExplanation(Workspace ws, MessageModes mode)
        {
            InitializeComponent();
            workSpace = ws;
            this.mode = mode;
            Icon = ws.ProgramIcon;

            MinimizeBox = false;
            MaximizeBox = false;

            // Any mode other than Export gets the import wording.
            if (mode == MessageModes.Export)
            {
                Text = "About the BELLATRO Export";
                lblExplanation.Text = "The export writes every cable of the open project to a new BELLATRO spreadsheet in the project folder.\n\n" +
                    "You will be asked for the WELVITOR Venue Code. It fills the VENUE CODE column and goes in front of each cable's GUID in the PRIMARYKEY column.\n\n" +
                    "The column headers follow the Column Map in Project>Settings[Project][WELVITOR BELLATRO Settings].";
            }
            else
            {
                Text = "About the BELLATRO Import";
                lblExplanation.Text = "The import reads a BELLATRO spreadsheet made by the export and updates the project's cables that its PRIMARYKEY column names.\n\n" +
                    "Every row must carry the project's Venue Code. Columns are matched through the Column Map in Project>Settings; a column it does not know is added to it and halts the import.\n\n" +
                    "Where a cable was changed in the project after the export, you choose which record to keep. Nothing is changed unless the whole import succeeds.";
            }
        }

        #region Event Handlers

        private void butOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// "Do not show again" clears the flag of this mode in the project's settings file.
        /// </summary>
        private void frmProcExplanation_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This also runs when the form is closed from the title bar, so a tick counts even
            // without OK; an unticked box leaves both the settings and the file alone.
            if (!ceDontShowAgain.Checked)
                return;
            if (mode == MessageModes.Export)
                StaticVars.SettingsObj.ShowExportMessageAgain = false;
            else
                StaticVars.SettingsObj.ShowImportMessageAgain = false;
            // Needs an open project, since both StaticVars.SettingsObj and the project path come
            // from it; the path is rebuilt here rather than read from FileName.
            StaticVars.SettingsObj.Save(Path.Combine(workSpace.CurrentProjectLocation.ProjectPath, "WELVITOR.BELLATRO.Settings.xml"));
        }

        #endregion

        public enum MessageModes
        {
            Export = 0,
            Import = 1,
        }
    }
}
