/*
 * Tests BELLATROIMPORT on a workbook the plugin has just exported. xUnit builds the class once per
 * test, so each test gets its own project and file, and Dispose removes them. Edit changes cells
 * and saves the workbook, and SetDirective changes one column's import directive in the settings.
 * Import scripts the dialogs in a fixed order: the explanation, the file dialog, then the test's
 * own steps. Tests that expect the import to stop compare the project's data file bytes from
 * before and after, to prove nothing was written or that what was written was rolled back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using WireCAD.ProjectFile.DAL;
using Xunit;
using static WELVITOR.BELLATRO.Tests.Dialogs;

namespace WELVITOR.BELLATRO.Tests
{
    /// <summary>
    /// Imports of an exported file (row 2 is Cable1, row 3 Cable2) edited with ClosedXML.
    /// </summary>
    public class ImportTests : IDisposable
    {
        private readonly TestProject project = new TestProject();
        private readonly string file;

        public ImportTests()
        {
            // Export runs before each test, so every test starts from an untouched export of the
            // same project.
            file = project.Export();
        }

        public void Dispose()
        {
            project.Dispose();
        }

        private void Edit(Action<IXLWorksheet> edit)
        {
            using (XLWorkbook book = new XLWorkbook(file))
            {
                edit(book.Worksheet(1));
                // Save writes back to the same path, which Import later picks in the file dialog.
                book.Save();
            }
        }

        private void SetDirective(string column, ColumnMapItem.ImportDirectives directive)
        {
            // Changes the shared settings object and writes it to the project's settings file, so
            // the import sees the new directive however it reads the map.
            StaticVars.SettingsObj.MapItems.FindByWireCADName(column).ImportDirective = directive;
            StaticVars.SettingsObj.Save(project.SettingsFile);
        }

        /// <summary>Runs BELLATROIMPORT on the file: explanation, file dialog, then the given steps.</summary>
        private System.Collections.Generic.List<string> Import(params Action<Form>[] steps)
        {
            // Two fixed steps come first, so said[0] is the explanation, said[1] the file dialog,
            // and said[2] onward match the test's steps; said[3] is therefore the fourth dialog.
            Action<Form>[] all = new Action<Form>[steps.Length + 2];
            all[0] = Click("OK");
            all[1] = Pick(file);
            steps.CopyTo(all, 2);
            return Run(() => project.Ws.Commands.Run("BELLATROIMPORT"), all);
        }

        private void ChangeInProject(string guid)
        {
            CablesCollection cc = new CablesCollection(project.Ws.CurrentProjectConnection);
            // Loads only the cable with this GUID; cc[0] relies on it existing.
            cc.Query.Where(cc.Query.CableGUID == new Guid(guid));
            cc.Query.Load();
            cc[0].CableType = "PROJECT";
            // Moving ModifiedOn an hour later makes the project record newer than the RESOURCE
            // LAST MODIFIED value the sheet still holds.
            cc[0].ModifiedOn = cc[0].ModifiedOn.Value.AddHours(1);
            cc.Save();
        }

        [Fact]
        public void ImportUpdatesTheChangedCells()
        {
            Edit(sheet =>
            {
                sheet.Cell(2, 5).Value = "CAT7";
                sheet.Cell(2, 27).Value = "Cancelled";
            });
            // No answers the third dialog and Close dismisses the fourth, the result, whose text
            // must report one updated record.
            var said = Import(Click("No"), Close);
            Assert.Contains("Records Updated = 1", said[3]);
            Cables cable = project.Cable(TestProject.Cable1);
            Assert.Equal("CAT7", cable.CableType);
            // The test expects "Cancelled" in the status column to leave Available true.
            Assert.True(cable.Available);
        }
    
        [Fact]
        public void ForeignVenueCodeStopsAndRollsBackTheClearing()
        {
            SetDirective("User1", ColumnMapItem.ImportDirectives.Append);
            byte[] before = File.ReadAllBytes(project.DataFile);
            Edit(sheet => sheet.Cell(3, 2).Value = "OTHER-" + TestProject.Cable2);
            // Yes answers the third dialog; the foreign code in row 3 then stops the import, and
            // whatever the Yes led to must be rolled back, so the data file matches its earlier
            // bytes.
            var said = Import(Click("Yes"), Click("OK"));
            Assert.StartsWith("Venue Codes Do Not Match|", said[3]);
            Assert.Equal(before, File.ReadAllBytes(project.DataFile));
        }

        [Fact]
        public void UnknownHeaderIsAddedToTheMapAndHaltsTheImport()
        {
            byte[] before = File.ReadAllBytes(project.DataFile);
            Edit(sheet =>
            {
                // Column 29 lies past the 28 exported headers, so NOTES is unknown: it must be
                // added to the map as ignored and excluded with ColumnIndex -1, and the CAT7 edit
                // in row 2 must not reach the data file.
                sheet.Cell(1, 29).Value = "NOTES";
                sheet.Cell(2, 5).Value = "CAT7";
            });
            var said = Import(Click("No"), Close);
            Assert.Contains("Import halted", said[3]);
            Assert.Contains("XlsColumnName=\"NOTES\" WireCADColumnName=\"(Ignore)\" ColumnIndex=\"-1\" Exclude=\"true\"", File.ReadAllText(project.SettingsFile));
            Assert.Equal(before, File.ReadAllBytes(project.DataFile));
        }

        [Fact]
        public void MissingKeyColumnStopsTheImport()
        {
            byte[] before = File.ReadAllBytes(project.DataFile);
            Edit(sheet =>
            {
                sheet.Cell(2, 5).Value = "CAT7";
                // Column 6 is SignalType in the export's header order, so removing it drops a key
                // column; the message lists missing names after a "\n".
                sheet.Column(6).Delete();
            });
            var said = Import(Click("No"), Click("OK"));
            Assert.Contains("Some key columns are missing in the list:\nSignalType", said[3]);
            Assert.Equal(before, File.ReadAllBytes(project.DataFile));
        }

        [Theory]
        [InlineData("Use Me", "SHEET")]
        [InlineData("No - Use Me", "PROJECT")]
        public void CablesNewerInTheProjectFollowTheDecisionTakenForAll(string button, string cableType)
        {
            // Both cables become newer in the project than in the sheet, while the sheet changes
            // CableType for both rows.
            ChangeInProject(TestProject.Cable1);
            ChangeInProject(TestProject.Cable2);
            Edit(sheet =>
            {
                sheet.Cell(2, 5).Value = "SHEET";
                sheet.Cell(3, 5).Value = "SHEET";
            });
            // The fifth dialog asks about the newer record; ticking its check box applies the
            // choice to every such cable, so one answer decides both rows: "Use Me" keeps the
            // sheet's SHEET and "No - Use Me" keeps PROJECT.
            var said = Import(Click("No"), Click("Yes"), f =>
            {
                Find<CheckBox>(f, c => true).Checked = true;
                Click(button)(f);
            }, Close);
            Assert.StartsWith("Something's Fishy|", said[3]);
            Assert.StartsWith("The Existing Record is Newer|", said[4]);
            Assert.Equal(cableType, project.Cable(TestProject.Cable1).CableType);
            Assert.Equal(cableType, project.Cable(TestProject.Cable2).CableType);
        }

        [Fact]
        public void ClosingTheDecisionRollsBackTheRowsAlreadySaved()
        {
            // Only Cable2 is newer, so row 2 (Cable1) is saved before row 3 raises the decision
            // dialog.
            ChangeInProject(TestProject.Cable2);
            byte[] before = File.ReadAllBytes(project.DataFile);
            Edit(sheet =>
            {
                sheet.Cell(2, 5).Value = "SHEET";
                sheet.Cell(3, 5).Value = "SHEET";
            });
            // Closing the decision dialog instead of answering leads to a sixth dialog about
            // cancelling the import; the data file must match its earlier bytes, so Cable1's saved
            // change is undone too.
            var said = Import(Click("No"), Click("Yes"), Close, Click("OK"));
            Assert.Contains("cancel the import", said[5]);
            Assert.Equal(before, File.ReadAllBytes(project.DataFile));
        }

        [Fact]
        public void AppendPutsTheNewTextAfterTheDelimiter()
        {
            SetDirective("User1", ColumnMapItem.ImportDirectives.Append);
            // Column 21 holds User1, and the export wrote Cable1's User1 as "checked"; Append
            // keeps that value and adds ";" and the sheet's text, giving "checked;new".
            Edit(sheet => sheet.Cell(2, 21).Value = "new");
            Import(Click("No"), Close);
            Assert.Equal("checked;new", project.Cable(TestProject.Cable1).User1);
        }

        [Fact]
        public void AppendOnANonStringColumnStopsAndRollsBack()
        {
            SetDirective("User1", ColumnMapItem.ImportDirectives.Append);
            // CreatedOn is a DateTime column, so Append cannot apply to it; with no cell edited,
            // the import must still stop with the "append a non string field" message and leave
            // the data file as it was.
            SetDirective("CreatedOn", ColumnMapItem.ImportDirectives.Append);
            byte[] before = File.ReadAllBytes(project.DataFile);
            var said = Import(Click("Yes"), Click("OK"));
            Assert.Contains("append a non string field", said[3]);
            Assert.Equal(before, File.ReadAllBytes(project.DataFile));
        }
    }
}
