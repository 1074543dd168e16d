/*
 * Checks BELLATROEXPORT through TestProject.Export. The first test checks the file name, the venue
 * code kept in the settings object and the settings file, and the sheet's headers and cell values.
 * The second checks that an empty venue code writes no workbook.
 */
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using Xunit;
using static WELVITOR.BELLATRO.Tests.Dialogs;

namespace WELVITOR.BELLATRO.Tests
{
    public class ExportTests
    {
        [Fact]
        public void ExportWritesTheMappedHeadersAndOneRowPerCable()
        {
            using (TestProject project = new TestProject())
            {
                string file = project.Export();
                Assert.StartsWith("BELLATRO_VEN1_", Path.GetFileName(file));
                // The venue code entered during the export, VEN1, is expected in the settings
                // object and also in the saved settings file.
                Assert.Equal("VEN1", StaticVars.SettingsObj.ProjectCode);
                Assert.Contains("<ProjectCode>VEN1</ProjectCode>", File.ReadAllText(project.SettingsFile));
                using (XLWorkbook book = new XLWorkbook(file))
                {
                    IXLWorksheet sheet = book.Worksheet(1);
                    string[] headers = sheet.Row(1).CellsUsed().Select(c => c.GetString()).ToArray();
                    Assert.Equal(new[] { "VENUE CODE", "PRIMARYKEY", "CableGUID", "CableTypeManu", "CableType", "SignalType", "CABLENOPREFIX", "CableNo" }, headers.Take(8));
                    // Skip(25) leaving exactly these three means the header row has 28 used cells:
                    // the 8 checked above, 17 between, and CreatedOn, RESOURCE STATUS and RESOURCE
                    // LAST MODIFIED in columns 26 to 28.
                    Assert.Equal(new[] { "CreatedOn", "RESOURCE STATUS", "RESOURCE LAST MODIFIED" }, headers.Skip(25));
                    // Row 1 holds the headers and rows 2 and 3 hold the project's two cables.
                    Assert.Equal(3, sheet.LastRowUsed().RowNumber());
                    Assert.Equal("VEN1", sheet.Cell(2, 1).GetString());
                    // PRIMARYKEY joins the venue code and the cable GUID with a dash, for example
                    // "VEN1-" followed by the GUID of Cable1.
                    Assert.Equal("VEN1-" + TestProject.Cable1, sheet.Cell(2, 2).GetString());
                    Assert.Equal("CAT6", sheet.Cell(2, 5).GetString());
                    Assert.Equal("V", sheet.Cell(2, 7).GetString());
                    Assert.Equal("Active", sheet.Cell(2, 27).GetString());
                    Assert.Equal("01/12/2026 09:30:00", sheet.Cell(2, 28).GetString());
                    Assert.Equal("Cancelled", sheet.Cell(3, 27).GetString());
                }
            }
        }

        [Fact]
        public void EmptyVenueCodeWritesNoFile()
        {
            using (TestProject project = new TestProject())
            {
                // OK answers the first dialog and an empty text answers the venue code prompt;
                // afterwards no .xlsx file may exist in the project folder.
                Run(() => project.Ws.Commands.Run("BELLATROEXPORT"), Click("OK"), Enter(""));
                Assert.Empty(Directory.GetFiles(project.Folder, "*.xlsx"));
            }
        }
    }
}
