using System;
using System.Windows.Forms;
using EntitySpaces.Core;

namespace WELVITOR.BELLATRO
{
    /// <summary>
    /// The plug-in's panel in the host's Project > Settings window: the open project's venue code,
    /// export file name, append delimiter, explanation flags and column map. What is edited is saved
    /// to the project's settings file when the window closes.
    /// </summary>
    public partial class ucWELVITORSettings : UserControl
    {
        private SettingsObject settings;

        public ucWELVITORSettings()
        {
            InitializeComponent();

            settings = StaticVars.SettingsObj;
            if (settings == null) //no project open
            {
                Enabled = false;
                return;
            }
            txtProjectCode.Text = settings.ProjectCode;
            txtExportFileName.Text = settings.ExportFileName;
            txtAppendDelimiter.Text = settings.AppendDelimiter;
            ceShowExportMessage.Checked = settings.ShowExportMessageAgain;
            ceShowImportMessage.Checked = settings.ShowImportMessageAgain;

            // The WireCAD columns a spreadsheet column can map to, and the names the map already uses.
            colWireCADColumnName.Items.Add("(Ignore)");
            foreach (esColumnMetadata column in new WireCAD.ProjectFile.DAL.Cables().es.Meta.Columns)
                colWireCADColumnName.Items.Add(column.Name);
            foreach (ColumnMapItem item in settings.MapItems)
                if (!string.IsNullOrEmpty(item.WireCADColumnName) && !colWireCADColumnName.Items.Contains(item.WireCADColumnName))
                    colWireCADColumnName.Items.Add(item.WireCADColumnName);
            foreach (object directive in Enum.GetValues(typeof(ColumnMapItem.ImportDirectives)))
                colImportDirective.Items.Add(directive);
            gridMap.DataSource = settings.MapItems;
        }

        #region Event Handlers

        private void ucWELVITORSettings_Load(object sender, EventArgs e)
        {
            if (settings != null && ParentForm != null)
                ParentForm.FormClosing += ParentForm_FormClosing;
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            gridMap.EndEdit();
            settings.ProjectCode = txtProjectCode.Text;
            settings.ExportFileName = txtExportFileName.Text;
            settings.AppendDelimiter = txtAppendDelimiter.Text;
            settings.ShowExportMessageAgain = ceShowExportMessage.Checked;
            settings.ShowImportMessageAgain = ceShowImportMessage.Checked;
            settings.Save(settings.FileName);
        }

        #endregion
    }
}
