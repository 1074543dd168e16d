/*
 * Covers the plugin's life in the host: a host it refuses, the commands and settings panel it adds
 * on load and removes on unload, and the settings file it gives a new project. It also checks that
 * an old settings file is updated and saved again, and that edits made in the settings panel are
 * saved and used by the next export. Each test other than the first builds a TestProject, which
 * loads the plugin and opens a project.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WireCAD;
using WireCAD.SettingsForm;
using Xunit;
using static WELVITOR.BELLATRO.Tests.Dialogs;

namespace WELVITOR.BELLATRO.Tests
{
    public class PluginTests
    {
        [Fact]
        public void HostOfAnotherVersionIsRefused()
        {
            Workspace ws = new Workspace();
            // The plugins are loaded from the test's base folder into a bare Workspace; a single
            // message box must say the plugin cannot be loaded, and no plugin may end up loaded.
            var said = Run(() => ws.LoadPlugins(AppDomain.CurrentDomain.BaseDirectory), Click("OK"));
            Assert.Contains("We cannot load the plugin", said[0]);
            Assert.Empty(ws.LoadedPlugins);
        }

        [Fact]
        public void LoadRegistersCommandsAndPanelAndUnloadRemovesThem()
        {
            string[] commands = { "BELLATROEXPORT", "BELLATROIMPORT", "WELVITORHELP" };
            using (TestProject project = new TestProject())
            {
                // The keys are sorted before comparing, so the expected names are listed in
                // alphabetical order.
                Assert.Equal(commands, project.Ws.Commands.Registered.Keys.OrderBy(k => k));
                Assert.Single(SettingsPanelItemsContainer.SettingsPanelItems, i => i.ControlType == typeof(ucWELVITORSettings));
                // Mono has no help viewer: it says so, naming the help file the command opens.
                var said = Run(() => project.Ws.Commands.Run("WELVITORHELP"), Click("OK"));
                Assert.Contains("plugins/OBSISAPlugin.chm", said[0]);
                project.Plugin.Unload(project.Ws);
                Assert.Empty(project.Ws.Commands.Registered);
                // Both collections must be empty after Unload, so the plugin's panel item was the
                // only one registered.
                Assert.Empty(SettingsPanelItemsContainer.SettingsPanelItems);
            }
        }

        [Fact]
        public void NewProjectGetsTheTemplate()
        {
            using (TestProject project = new TestProject())
            {
                // The new project's settings file must have exactly the text of the template
                // shipped in the Plugins folder.
                Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins", "WELVITOR.BELLATRO.Settings.xml")), File.ReadAllText(project.SettingsFile));
                Assert.Equal("RESOURCE STATUS", StaticVars.SettingsObj.MapItems.FindByWireCADName("status").XlsColumnName);
            }
        }

        [Fact]
        public void OldSettingsAreBroughtUpToDateAndResaved()
        {
            // An old file: single-quoted attributes, the names LAST MODIFIED and STATUS without
            // the RESOURCE prefix, and no CableNoPrefix mapping. The callback writes it into the
            // project folder before the plugin reads it.
            const string old = "<SettingsObject><ProjectCode>OLD</ProjectCode><MapItems>" +
                "<ColumnMapItem XlsColumnName='LAST MODIFIED' WireCADColumnName='ModifiedOn' />" +
                "<ColumnMapItem XlsColumnName='STATUS' WireCADColumnName='Status' /></MapItems></SettingsObject>";
            using (TestProject project = new TestProject(folder => File.WriteAllText(Path.Combine(folder, "WELVITOR.BELLATRO.Settings.xml"), old)))
            {
                string saved = File.ReadAllText(project.SettingsFile);
                Assert.Contains("<ProjectCode>OLD</ProjectCode>", saved);
                // The saved file must keep the old project code, rename both headers to their
                // RESOURCE forms and add the missing CABLENOPREFIX mapping.
                Assert.Contains("XlsColumnName=\"RESOURCE LAST MODIFIED\" WireCADColumnName=\"ModifiedOn\"", saved);
                Assert.Contains("XlsColumnName=\"RESOURCE STATUS\" WireCADColumnName=\"Status\"", saved);
                Assert.Contains("XlsColumnName=\"CABLENOPREFIX\" WireCADColumnName=\"CableNoPrefix\"", saved);
            }
        }

        [Fact]
        public void PanelEditsAreSavedAndUsedByTheNextExport()
        {
            using (TestProject project = new TestProject())
            {
                // ShowSettings blocks in its modal loop, so the single step edits the panel and
                // closes the window; the edits must already be in the settings file once
                // ShowSettings returns.
                Run(() => project.Ws.MainForm.ShowSettings(), f =>
                {
                    Find<TextBox>(f, t => t.Name == "txtExportFileName").Text = "EDITED_{0}.xlsx";
                    DataGridView map = Find<DataGridView>(f, g => g.Name == "gridMap");
                    // Picks the map row whose first cell reads User1; Single fails if there is
                    // none or more than one.
                    DataGridViewRow user1 = map.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "User1");
                    user1.Cells["colImportDirective"].Value = ColumnMapItem.ImportDirectives.Append;
                    f.Close();
                });
                Assert.Contains("XlsColumnName=\"User1\" WireCADColumnName=\"User1\" ColumnIndex=\"-1\" Exclude=\"false\" ImportDirective=\"Append\"", File.ReadAllText(project.SettingsFile));
                // The {0} in the edited pattern is filled with the venue code, so
                // "EDITED_{0}.xlsx" gives EDITED_VEN1.xlsx.
                Assert.Equal("EDITED_VEN1.xlsx", Path.GetFileName(project.Export()));
            }
        }
    }
}
