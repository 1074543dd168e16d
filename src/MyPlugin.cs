/*
 * Moves cable records between the open WireCAD project and an Excel workbook, in both directions.
 * HasPermissionToRun checks the host version and keeps the workspace. Load registers the export,
 * import and help commands, a settings page and a project-change handler, and Unload removes each
 * of them again. Every path shares the static StaticVars.SettingsObj, which is loaded from and
 * saved to WELVITOR.BELLATRO.Settings.xml in the project folder and holds the column map, venue
 * code and export options. Export writes one header row and one row per cable. Import maps the
 * sheet's headers through the column map, runs a checking pass over the rows, then writes the rows
 * back inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Data;
using System.IO;

using System.Windows.Forms;

using DevExpress.XtraEditors;

using WireCAD;
using WireCAD.Plugins;
using WireCAD.Delegates;
using WireCAD.SettingsForm;
using WireCAD.Interfaces;

namespace WELVITOR.BELLATRO
{
    /// <summary>
    /// This is the class that will be called by WireCAD
    /// </summary>
    public class MyPlugin : IPluginCore
    {

        #region Bins.. um.. Member Variables....

        /// <summary>
        /// Assigned only in HasPermissionToRun and read by the project-change handler and by
        /// bci_ItemClick, so both rely on HasPermissionToRun having run first.
        /// </summary>
        private Workspace workSpace = null;
        /// <summary>
        /// The command objects are kept in fields so that Unload can unregister the same instances
        /// that Load registered.
        /// </summary>
        private CommandInfo ciBELLATROEx = null;
        private CommandInfo ciBELLATROImport = null;
        private bool isRunable = false;
        /// <summary>
        /// The settings page entry is added to the shared container in Load and removed in Unload.
        /// It stays null if Load returns early at the duplicate-plugin check.
        /// </summary>
        private SettingsPanelItem spiSettings = null;
        private DevExpress.XtraBars.BarButtonItem bci = null;
        private CommandInfo ciWELVITORHelp = null;
        private static bool isRunOnce = false; //so we don't have to run init every time
        #endregion

        #region Properties....
        /// <summary>
        /// Flag to run plugin initialisations.
        /// </summary>
        private bool IsRunOnce
        {
            // The property reads and writes the static field, so its value is shared by every
            // MyPlugin instance.
            get
            {
                return isRunOnce;
            }
            set
            {
                isRunOnce = value;
            }
        }
        #endregion

        /// <summary>
        /// Called by WireCAD when the plugin is loaded.
        /// Useful to do any check up and setup for the Plugin
        /// </summary>
        /// <param name="ws">The workspace</param>
        /// <returns></returns>
        public bool HasPermissionToRun(IWorkspace ws, Identity id)
        {
            // The cast requires the host to pass its concrete Workspace. The stored reference is
            // what the event handler and the help handler use later.
            workSpace = (Workspace)ws;

            // ProductVersion is a dotted string such as 8.0.1.1400. The first part is read as the
            // major version and the fourth part as the build number.
            String ver = Application.ProductVersion;
            int ver_major = -1;
            // If the first part does not parse, TryParse leaves 0, and the below-8 test then
            // refuses the plugin.
            int.TryParse(ver.Split('.')[0], out ver_major);
            // Only major version 8 passes. Version 9 and above stop here and version 7 and below
            // stop at the next test, each with a message and a false return so the host does not
            // load the plugin.
            if (ver_major > 8)
            {
                XtraMessageBox.Show(string.Format("This version of WELVITOR.BELLATRO.IMPORTEXPORT requires version 8 it is not compiled to run on newer versions of WireCAD.\nWe cannot load the plugin.\nYour current version is {0}.\nPlease upgrade.", ver));
                return false;
            }
            if (ver_major < 8)
            {
                XtraMessageBox.Show(string.Format("This version of WELVITOR.BELLATRO.IMPORTEXPORT requires version 7 it is not compiled to run on older versions of WireCAD.\nWe cannot load the plugin.\nYour current version is {0}.\nPlease upgrade.", ver));
                return false;
            }
            int ver_build;
            // With major version 8, the build must be at least 1337. So 8.0.1.1400 passes and
            // 8.0.1.1200 is refused. A build that does not parse leaves 0 and is refused too.
            int.TryParse(ver.Split('.')[3], out ver_build);
            if (ver_build < 1337)
            {
                XtraMessageBox.Show(string.Format("The WELVITOR.BELLATRO.IMPORTEXPORT Tool requires version 8.0.1.1337 or greater to run.\nWe cannot load the plugin.\nYour current version is {0}.\nPlease upgrade.", ver));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the plugin.
        /// </summary>
        /// <param name="ws"></param>
        public void Load(IWorkspace ws)
        {

            // If a WELVITOR.BELLATRO plugin is already among the loaded plugins, nothing is subscribed
            // or added.
            foreach (PluginInfo pi in ws.LoadedPlugins.Keys)
                if (pi.NameSpaceDotClass1.Contains("WELVITOR.BELLATRO"))
                    return;

            // Because of this subscription, the settings are reloaded and normalised every time
            // the workspace changes its current project connection.
            ws.CurrentProjectConnectionChanged += new WCCurrentProjectChangedDelegate(ws_CurrentProjectConnectionChanged);

            // Builds a settings page from the ucWELVITORSettings control under the Project group.
            // The instance is kept so that Unload can remove it.
            spiSettings = new SettingsPanelItem(typeof(ucWELVITORSettings), "WELVITOR BELLATRO Import Export Settings", "Project", Properties.Resources.welvitor);

            SettingsPanelItemsContainer.SettingsPanelItems.Add(spiSettings);

            // Each CommandInfo binds a command name to one of the static methods below, and that
            // method receives the workspace when the command runs.
            ciBELLATROEx = new CommandInfo("BELLATROEXPORT", ExportToBELLATRO);
            ws.Commands.RegisterCommand(ciBELLATROEx);
            ciBELLATROImport = new CommandInfo("BELLATROIMPORT", ImportFromBELLATRO);
            ws.Commands.RegisterCommand(ciBELLATROImport);
            ciWELVITORHelp = new CommandInfo("WELVITORHELP", ShowWELVITORHelpContents);
            ws.Commands.RegisterCommand(ciWELVITORHelp);
        }

        /// <summary>
        /// Called when the plugin is unloaded by WireCAD.
        /// </summary>
        /// <param name="ws"></param>
        public void Unload(IWorkspace ws)
        {
            // Unload reverses Load: it removes the settings page, unregisters the three commands
            // and detaches the event handler.
            SettingsPanelItemsContainer.SettingsPanelItems.Remove(spiSettings);

            ws.Commands.UnRegisterCommand(ciBELLATROEx);
            ws.Commands.UnRegisterCommand(ciBELLATROImport);
            ws.Commands.UnRegisterCommand(ciWELVITORHelp);
            // A new delegate over the same instance and method compares equal to the one added in
            // Load, so this line removes that subscription.
            ws.CurrentProjectConnectionChanged -= new WCCurrentProjectChangedDelegate(ws_CurrentProjectConnectionChanged);
        }
        /// <summary>
        /// Shows the plugin help file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bci_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The help file is looked for under the plugins folder of the application data
            // directory. ShowWELVITORHelpContents opens the same file.
            string helpFile = workSpace.GetApplicationDataDirectory() + "\\plugins\\OBSISAPlugin.chm";
            Help.ShowHelp(workSpace.MainForm, helpFile);
        }

        #region Event handlers....
        /// <summary>
        /// Handle the Current Project Connection Change event. We're always on the
        /// hunt for data, e.g. when the project is connected.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">not used</param>
        private void ws_CurrentProjectConnectionChanged(object sender, WCCurrentProjectChangedEventArgs e)
        {
            // A fresh settings object replaces the shared one, so no column map or venue code
            // carries over from the previous project.
            StaticVars.SettingsObj = new SettingsObject(); //make a new one

            // When the project folder has no loadable settings file, the default from the
            // application data Plugins folder is copied in, overwriting any file there, and
            // loading is tried once more.
            if (!StaticVars.SettingsObj.LoadFromFile(Path.Combine(workSpace.CurrentProjectLocation.ProjectPath, "WELVITOR.BELLATRO.Settings.xml")))
            {
                string resourceFile = Path.Combine(workSpace.GetApplicationDataDirectory(), "Plugins\\WELVITOR.BELLATRO.Settings.xml");
                if (File.Exists(resourceFile))
                    File.Copy(resourceFile, Path.Combine(workSpace.CurrentProjectLocation.ProjectPath, "WELVITOR.BELLATRO.Settings.xml"), true);
                if (!StaticVars.SettingsObj.LoadFromFile(Path.Combine(workSpace.CurrentProjectLocation.ProjectPath, "WELVITOR.BELLATRO.Settings.xml")))
                {
                    // If neither the project file nor the copied default loads, the handler throws
                    // rather than continuing with an empty map.
                    throw new FileNotFoundException("Cannot copy or load the WELVITOR.BELLATRO.Settings.xml file");
                }
            }
            else //loaded - better make sure we have the right settings ... they changed <=v7 - now MapItems is a list
            {
                // Only a settings file that loaded on the first try is normalised here. A freshly
                // copied default is used as it is.
                bool primaryKeyFound = false;
                foreach (ColumnMapItem item in StaticVars.SettingsObj.MapItems)
                {
                    // WireCAD names are compared in lower case, so ModifiedOn and Status get, in
                    // any casing, the sheet headers that the import later looks for by name.
                    if (!string.IsNullOrEmpty(item.WireCADColumnName) && item.WireCADColumnName.ToLower() == "modifiedon")
                    {
                        item.XlsColumnName = "RESOURCE LAST MODIFIED";
                    }
                    if (!string.IsNullOrEmpty(item.WireCADColumnName) && item.WireCADColumnName.ToLower() == "status")
                    {
                        item.XlsColumnName = "RESOURCE STATUS";
                    }
                    if (!string.IsNullOrEmpty(item.WireCADColumnName) && item.WireCADColumnName.ToLower() == "cablenoprefix")
                    {
                        // Any entry named CableNoPrefix, in any casing, counts as present. Nothing
                        // else about that entry is checked.
                        primaryKeyFound = true;
                    }

                }
                if (!primaryKeyFound)
                {
                    // A missing CableNoPrefix mapping is added as an included column with the
                    // default directive and no sheet position yet (-1).
                    ColumnMapItem primaryKey = new ColumnMapItem();
                    primaryKey.XlsColumnName = "CABLENOPREFIX"; //by convention
                    primaryKey.WireCADColumnName = "CableNoPrefix";
                    primaryKey.ColumnIndex = -1;
                    primaryKey.Exclude = false;
                    primaryKey.ImportDirective = ColumnMapItem.ImportDirectives.Default;
                    StaticVars.SettingsObj.MapItems.Add(primaryKey);
                }
                //resave
                if (!StaticVars.SettingsObj.Save(Path.Combine(workSpace.CurrentProjectLocation.ProjectPath, "WELVITOR.BELLATRO.Settings.xml")))
                {
                    // The normalised map is written back, so later exports and imports that reload
                    // the file see the same entries.
                    throw new FileNotFoundException("Cannot copy or load the WELVITOR.BELLATRO.Settings.xml file");
                }


            }
        }
        #endregion
        /// <summary>
        /// Export to BELLATRO spec file.
        /// </summary>
        /// <param name="ws"></param>
        public static void ExportToBELLATRO(Workspace ws)
        {
            // Nothing happens unless a project is active.
            if (!Commands.IsActiveProject(ws, true))
                return;

            // The settings are reloaded from the project file on every run, so the export uses
            // what is saved in the project folder rather than the copy in memory.
            if (StaticVars.SettingsObj == null) StaticVars.SettingsObj = new SettingsObject(); //make a new one - load from file next..
            StaticVars.SettingsObj.LoadFromFile(Path.Combine(ws.CurrentProjectLocation.ProjectPath, "WELVITOR.BELLATRO.Settings.xml"));

            // The explanation dialog appears only while the settings flag asks for it.
            if (StaticVars.SettingsObj.ShowExportMessageAgain)
            {
                frmProcExplanation frmExplanation = new frmProcExplanation(ws, frmProcExplanation.MessageModes.Export);
                frmExplanation.ShowDialog();
            }

            InputBoxes.InputBoxes user_input = new InputBoxes.InputBoxes();
            // The saved venue code is offered as the default answer. A null or empty answer ends
            // the export before anything is saved or written.
            String new_proj_code = user_input.GetUserStringInput(StaticVars.SettingsObj.ProjectCode, "Enter WELVITOR Venue Code", "This value will be added to the CableGUID field on export.");
            if (string.IsNullOrEmpty(new_proj_code)) return;
            StaticVars.SettingsObj.ProjectCode = new_proj_code;
            // The accepted code is saved at once, so it becomes the default next time even if a
            // later step fails.
            StaticVars.SettingsObj.Save(Path.Combine(ws.CurrentProjectLocation.ProjectPath, "WELVITOR.BELLATRO.Settings.xml"));

            WireCAD.ProjectFile.DAL.CablesCollection cc = new WireCAD.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection);
            // Every cable in the project is loaded, and each one becomes one data row.
            cc.LoadAll();

            using Syncfusion.XlsIO.ExcelEngine excelEngine = new Syncfusion.XlsIO.ExcelEngine();
            Syncfusion.XlsIO.IApplication application = excelEngine.Excel;
            // Sets the workbook format to the Excel 2007 version, the same .xlsx format that the
            // import dialog filters for.
            application.DefaultVersion = Syncfusion.XlsIO.ExcelVersion.Excel2007;
            Syncfusion.XlsIO.IWorkbook workBook = application.Workbooks.Create(1);
            Syncfusion.XlsIO.IWorksheet writeSheet = workBook.Worksheets[0];
            // The order of this list fixes the column order of the sheet. VENUE CODE, PRIMARYKEY
            // and Status are not read from the cable; special cases in the row loop fill them.
            List<string> wireHeaders = new List<string>();
            wireHeaders.Add("VENUE CODE");
            wireHeaders.Add("PRIMARYKEY");
            wireHeaders.Add("CableGUID");
            wireHeaders.Add("CableTypeManu");
            wireHeaders.Add("CableType");
            wireHeaders.Add("SignalType");
            wireHeaders.Add("CableNoPrefix");
            wireHeaders.Add("CableNo");
            wireHeaders.Add("SRCSys");
            wireHeaders.Add("SRCPin");
            wireHeaders.Add("SRCLoc");
            wireHeaders.Add("SRCConn");
            wireHeaders.Add("DestSys");
            wireHeaders.Add("DestLoc");
            wireHeaders.Add("DestPin");
            wireHeaders.Add("DestConn");
            wireHeaders.Add("Integrator");
            wireHeaders.Add("SRCAlias");
            wireHeaders.Add("DSTAlias");
            wireHeaders.Add("Length");
            wireHeaders.Add("User1");
            wireHeaders.Add("User2");
            wireHeaders.Add("User3");
            wireHeaders.Add("User4");
            wireHeaders.Add("Sheet");
            wireHeaders.Add("CreatedOn");
            wireHeaders.Add("Status"); //Available-bool
            wireHeaders.Add("ModifiedOn");

            // Row 1 holds the headers. A name with a map entry gets its mapped sheet name, and any
            // other name is written as it is. With the entries set by the project-change handler,
            // ModifiedOn becomes RESOURCE LAST MODIFIED and Status becomes RESOURCE STATUS.
            for (int i = 0; i <= wireHeaders.Count - 1; i++)
            {
                ColumnMapItem cmi = StaticVars.SettingsObj.MapItems.FindByWireCADName(wireHeaders[i]);
                if (cmi == null)
                    writeSheet[1, i + 1].Text = wireHeaders[i];
                else
                    writeSheet[1, i + 1].Text = cmi.XlsColumnName;
            }
            int rowCount = 2; //start at row 2
            foreach (WireCAD.ProjectFile.DAL.Cables cable in cc)
            {
                for (int i = 0; i <= wireHeaders.Count - 1; i++)
                {
                    // Only names that exist as columns on the cable entity, plus Status, are read
                    // from the cable. All other names fall through to the PRIMARYKEY and VENUE
                    // CODE checks below.
                    if (cable.es.Meta.Columns.FindByColumnName(wireHeaders[i]) != null || wireHeaders[i].ToUpper() == "STATUS") //use predefined list above
                    {
                        if (wireHeaders[i].ToUpper() == "STATUS") //doesn't exist in WireCAD just here
                        {
                            // Status is derived from Available: true is written as Cancelled, and
                            // false or null as Active. This is the same pairing the import uses
                            // when it sets Available for a Cancelled value.
                            if (cable.Available.HasValue && cable.Available.Value)
                                writeSheet[rowCount, i + 1].Text = "Cancelled";
                            else
                                writeSheet[rowCount, i + 1].Text = "Active";
                            // Skips the PRIMARYKEY and VENUE CODE checks, which cannot match
                            // Status anyway.
                            continue;
                        }

                        object val = cable.GetColumn(wireHeaders[i]);
                        // A null value leaves its cell empty.
                        if (val == null) continue;

                        if (val.GetType().Equals(typeof(System.DateTime)))
                        {
                            // Dates are written as text with the day before the month and a
                            // 24-hour time. The import reads this text back with French culture,
                            // which also puts the day first.
                            writeSheet[rowCount, i + 1].Text = ((DateTime)val).ToString("dd/MM/yyyy HH:mm:ss");
                        }
                        else if (val.GetType().Equals(typeof(System.Boolean)))
                        {
                            // Booleans are stored as real Excel boolean cells, not as text.
                            writeSheet[rowCount, i + 1].Boolean = (Boolean)val;
                        }
                        else
                        {
                            writeSheet[rowCount, i + 1].Text = string.Format("{0}", val);
                        }
                    }
                    
                    // The primary key joins the venue code and the CableGUID with a hyphen, so
                    // code V1 gives V1-<guid>. The import splits at the first hyphen to recover
                    // both parts.
                    if (wireHeaders[i].ToUpper() == "PRIMARYKEY")
                    {
                        //PrimaryKey
                        writeSheet[rowCount, i + 1].Text = string.Format("{0}-{1}", StaticVars.SettingsObj.ProjectCode, cable.CableGUID.Value.ToString());
                    }
                    if (wireHeaders[i].ToUpper()== "VENUE CODE")
                    {
                        //VenueCode
                        writeSheet[rowCount, i + 1].Text = StaticVars.SettingsObj.ProjectCode;
                    }

                }

                // Each cable moves output down one row, so data starts in row 2 under the headers.
                rowCount++;
            }

            // Sizes every used column to fit its content before saving.
            writeSheet.UsedRange.AutofitColumns();

            // ExportFileName is used as a format string: {0} receives the venue code and {1} the
            // current time as a Windows file time. This gives each run its own file name.
            string exportFile = Path.Combine(ws.CurrentProjectLocation.ProjectPath, string.Format(StaticVars.SettingsObj.ExportFileName, StaticVars.SettingsObj.ProjectCode, DateTime.Now.ToFileTime()));
            workBook.SaveAs(exportFile);
            if (XtraMessageBox.Show(string.Format("Done. A file named:\n{0}\nhas been created in the project folder\nWould you like to open it?", Path.GetFileName(exportFile)), "Export Complete", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // Answering Yes hands the saved path to Process.Start.
            System.Diagnostics.Process.Start(exportFile);
        }
        /// <summary>
        /// Import from BELLATRO spec file.
        /// </summary>
        /// <param name="ws"></param>
        public static void ImportFromBELLATRO(Workspace ws)
        {
            if (!Commands.IsActiveProject(ws, true))
                return;

            if (StaticVars.SettingsObj == null) StaticVars.SettingsObj = new SettingsObject(); //make a new one - load from file next..
            // As in the export, the settings are reloaded from the project file before the run.
            StaticVars.SettingsObj.LoadFromFile(Path.Combine(ws.CurrentProjectLocation.ProjectPath, "WELVITOR.BELLATRO.Settings.xml"));

            //zero out the excel file indexes...
            foreach (ColumnMapItem item in StaticVars.SettingsObj.MapItems)
            {
                // Every sheet position is reset to -1 and saved, so the header scan below assigns
                // positions from this workbook alone and not from a previous file.
                item.ColumnIndex = -1;
            }
            StaticVars.SettingsObj.Save(Path.Combine(ws.CurrentProjectLocation.ProjectPath, "WELVITOR.BELLATRO.Settings.xml"));

            if (StaticVars.SettingsObj.ShowImportMessageAgain)
            {
                frmProcExplanation frmExplanation = new frmProcExplanation(ws, frmProcExplanation.MessageModes.Import);
                frmExplanation.ShowDialog();
            }

            // French culture reads dates day first, which matches the dd/MM/yyyy HH:mm:ss text the
            // export writes. It is used for the collision check and for CreatedOn and ModifiedOn.
            System.IFormatProvider format = new System.Globalization.CultureInfo("fr-FR", true);

            using Syncfusion.XlsIO.ExcelEngine excelEngine = new Syncfusion.XlsIO.ExcelEngine();
            Syncfusion.XlsIO.IApplication application = excelEngine.Excel;
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.DefaultExt = "xlsx";
            ofd.Title = "Open file to import from WELVITOR BELLATRO";
            ofd.Multiselect = false;
            ofd.Filter = "BELLATRO Excel File|*.xlsx";
            // Cancelling the file dialog ends the import before anything is changed.
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;

            Syncfusion.XlsIO.IWorkbook workBook = null;
            Syncfusion.XlsIO.IWorksheet readSheet = null;
            Syncfusion.XlsIO.IRange range;
            try
            {
                // Only the first worksheet is read. Any failure while opening it is shown and ends
                // the import before any database work.
                workBook = application.Workbooks.OpenReadOnly(ofd.FileName);
                readSheet = workBook.Worksheets[0]; //first sheet
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Trouble opening the file. The system reports:\n{0}", ex.Message));
                return;
            }

            ws.Commands.SetStatusBarText("Fixing Column Names");
            // Position i in this array is read as sheet column i + 1 of row 1.
            Syncfusion.XlsIO.IRange[] columnCollection = readSheet.Columns;

            // Duplicate headers get a running number appended. Three headers named Notes become
            // Notes, Notes1 and Notes2, because the first copy is stored with 0 and each later
            // copy raises the count before it is appended.
            Dictionary<string, int> tmpCols = new Dictionary<string, int>();
            for (int icol = 0; icol <= columnCollection.Length - 1; icol++)
            {
                if (tmpCols.ContainsKey(readSheet[1, icol + 1].Text)) //concatenate duplicates - by convention
                {
                    tmpCols[readSheet[1, icol + 1].Text] += 1;
                    // The right-hand side is evaluated with the header text not yet renamed, so
                    // the count is looked up under the original name.
                    readSheet[1, icol + 1].Text = readSheet[1, icol + 1].Text + tmpCols[readSheet[1, icol + 1].Text];
                }
                else
                    tmpCols.Add(readSheet[1, icol + 1].Text, 0);
            }
            //got it - save it
            application.Save(ofd.FileName);

            //look for user appends
            StringBuilder collisionsToAppend = new StringBuilder();
            // Only map entries whose WireCAD name contains User and whose directive is Append are
            // offered for clearing.
            List<string> collisionList = new List<string>();
            foreach (ColumnMapItem cmi in StaticVars.SettingsObj.MapItems)
            {
                if (cmi.WireCADColumnName.Contains("User") && cmi.ImportDirective == ColumnMapItem.ImportDirectives.Append) //user cols
                {
                    collisionsToAppend.AppendLine(cmi.WireCADColumnName);
                    collisionList.Add(cmi.WireCADColumnName);
                }
            }
            bool clearData = false;
            // Yes sets clearData, Cancel ends the import, and any other answer continues without
            // clearing. The question is asked even when the list of columns is empty.
            switch (XtraMessageBox.Show(string.Format("Your current Column Map (Project>Settings[Project][WELVITOR BELLATRO Settings])\nContains directives to append data to the following columns:\n{0}\n\nWould you like to clear any existing data from these columns before import?", collisionsToAppend.ToString()), "Clear Existing Data", MessageBoxButtons.YesNoCancel))
            {
                case DialogResult.Abort:
                    break;
                case DialogResult.Cancel:
                    return;
                case DialogResult.Ignore:
                    break;
                case DialogResult.No:
                    break;
                case DialogResult.None:
                    break;
                case DialogResult.OK:
                    break;
                case DialogResult.Retry:
                    break;
                case DialogResult.Yes:
                    clearData = true;
                    break;
                default:
                    break;
            }

            // These counters only feed the final report.
            int recordsAdded = 0;
            int recordsScanned = 0;
            int recordsModifiedRemotely = 0;
            int recordsMadeAvailable = 0;
            int recordsAppended = 0;
            StringBuilder sbStatus = new StringBuilder(); //good for logging and status
            // All database writes below run inside this scope. The messages shown on the return
            // paths further down describe leaving it without scope.Complete as a roll back.
            using (EntitySpaces.Interfaces.esTransactionScope scope = new EntitySpaces.Interfaces.esTransactionScope())
            {
                //do we want to clear any data - only if they said so -- this fixes the append issue permenantly by actually clearing
                if (clearData)
                {
                    // Clearing sets the listed User columns to null on every cable in the project,
                    // not only on cables that appear in the sheet, and saves them inside the same
                    // transaction.
                    WireCAD.ProjectFile.DAL.CablesCollection ccClear = new WireCAD.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection);
                    ccClear.LoadAll();
                    foreach (WireCAD.ProjectFile.DAL.Cables cable in ccClear)
                    {
                        foreach (string s in collisionList)
                        {
                            cable.SetColumn(s, null);
                        }
                    }
                    ccClear.Save();
                }
                // These are the key columns the sheet must supply. Each sheet header mapped to one
                // of them strikes it from this list, and any name still left afterwards is
                // reported as missing.
                List<string> wireHeaders = new List<string>();
                wireHeaders.Add("PRIMARYKEY");
                wireHeaders.Add("CableTypeManu");
                wireHeaders.Add("Status");
                wireHeaders.Add("CableType");
                wireHeaders.Add("SignalType");
                wireHeaders.Add("CableNo");
                wireHeaders.Add("SRCSys");
                wireHeaders.Add("SRCPin");
                wireHeaders.Add("SRCLoc");
                wireHeaders.Add("SRCConn");
                wireHeaders.Add("DestSys");
                wireHeaders.Add("DestLoc");
                wireHeaders.Add("DestPin");
                wireHeaders.Add("DestConn");
                wireHeaders.Add("SRCAlias");
                wireHeaders.Add("DSTAlias");
                wireHeaders.Add("ModifiedOn"); //xlsname - "RESOURCE LAST MODIFIED"

                StringBuilder sbErrorsFound = new StringBuilder();
                columnCollection = readSheet.Columns;
                for (int i = 0; i <= columnCollection.Length - 1; i++)
                {
                    // Headers are matched to map entries by sheet name. After the duplicate
                    // renaming, each header text is unique.
                    ColumnMapItem cmi = StaticVars.SettingsObj.MapItems.FindByXlsName(readSheet[1, i + 1].Text);

                    // An unknown header is added to the map as excluded and mapped to (Ignore),
                    // and the map is saved at once. Its INFORMATION line goes into sbStatus, and
                    // any text in sbStatus halts the import after the checking pass.
                    if (cmi == null) //new
                    {
                        cmi = new ColumnMapItem();
                        cmi.XlsColumnName = readSheet[1, i + 1].Text;
                        cmi.WireCADColumnName = "(Ignore)";
                        cmi.ColumnIndex = -1;
                        cmi.Exclude = true;
                        cmi.ImportDirective = ColumnMapItem.ImportDirectives.Default;
                        StaticVars.SettingsObj.MapItems.Add(cmi);
                        StaticVars.SettingsObj.Save(Path.Combine(ws.CurrentProjectLocation.ProjectPath, "WELVITOR.BELLATRO.Settings.xml")); //resave
                        sbStatus.Append(string.Format("INFORMATION: Added new column: {0} to the column map.\nIt will be ignored until you modify the Column Map", readSheet[1, i + 1].Text));

                    }
                    else //map by column name
                    {
                        // An excluded entry whose WireCAD name is a key column is recorded as an
                        // error. Its name is not struck, so it is also listed as missing.
                        if (cmi.Exclude) //user told us to leave it alone
                        {
                            if (wireHeaders.Contains(cmi.WireCADColumnName))
                            {
                                sbErrorsFound.AppendLine(string.Format("The key column {0} has been ignored or excluded.\nWe cannot proceed until you fix this.\nOpen Project>Settings[WELVITOR Settings]\nbrowse to the column {1} and map to an appropriate WireCAD Column.", cmi.WireCADColumnName, cmi.XlsColumnName));
                                continue;
                            }
                        }

                        if (cmi.XlsColumnName == "ID")
                        {
                            wireHeaders.Remove("ID");
                        }
                        if (cmi.XlsColumnName == "ISANUMBER")
                        {
                            wireHeaders.Remove("ISANUMBER");
                        }
                        // PRIMARYKEY and RESOURCE STATUS are struck by their sheet names, because
                        // the key list calls them PRIMARYKEY and Status.
                        if (cmi.XlsColumnName == "PRIMARYKEY")
                        {
                            wireHeaders.Remove("PRIMARYKEY");

                        }
                        if (cmi.XlsColumnName == "RESOURCE STATUS")
                        {
                            wireHeaders.Remove("Status");
                        }
                        // This if/else belongs to the last test only. RESOURCE LAST MODIFIED
                        // strikes ModifiedOn. Every other header, including RESOURCE STATUS,
                        // strikes its mapped WireCAD name, so a header mapped to SRCSys removes
                        // SRCSys.
                        if (cmi.XlsColumnName == "RESOURCE LAST MODIFIED")
                        {
                            wireHeaders.Remove("ModifiedOn");
                        }
                        else
                            wireHeaders.Remove(cmi.WireCADColumnName);

                        // Since every position was reset to -1 at the start, an entry keeps the
                        // first sheet column mapped to it. The loop index i is zero based and
                        // sheet columns are one based.
                        if (cmi.ColumnIndex == -1)
                            cmi.ColumnIndex = i + 1; //zero based to one based



                    }
                }
                //now check the we have all the key columns
                if (wireHeaders.Count > 0)
                {
                    // Every key name that no header struck is listed in the error text.
                    StringBuilder sbMissingCols = new StringBuilder();
                    foreach (string str in wireHeaders)
                    {
                        sbMissingCols.AppendLine(str);
                    }
                    sbErrorsFound.AppendLine(string.Format("Some key columns are missing in the list:\n{0}", sbMissingCols.ToString()));
                }
                // The errors end the import before the row checks, with nothing committed.
                if (!string.IsNullOrEmpty(sbErrorsFound.ToString()))
                {
                    XtraMessageBox.Show(sbErrorsFound.ToString());
                    return;
                }

                // This collection is replaced for every row in both passes below.
                WireCAD.ProjectFile.DAL.CablesCollection cc = new WireCAD.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection);

                bool bCollisionsFound = false;
                ws.Commands.SetStatusBarText("Checking the data for errors");
                List<Guid> modifiedList = new List<Guid>();
                List<Guid> modifiedListMadeAvailable = new List<Guid>();
                Syncfusion.XlsIO.IRange[] rowCollection = readSheet.Rows;
                // The first pass reads every data row only to find problems and collisions. No row
                // data is written until this pass finishes without logged problems.
                for (int i = 0; i <= rowCollection.Length - 1; i++) //do the reading thing
                {
                    // The arguments are the highest row index and the current index.
                    ws.Commands.SetProgress((rowCollection.Length - 1), i);
                    range = rowCollection[i];

                    if (range.Row == 1)
                        continue; //skip the first page - header row

                    cc = new WireCAD.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection); //bring us to a known state
                    // PrimaryKey is looked up by sheet name on each row, and the ColumnIndex set
                    // during the header scan selects the cell.
                    ColumnMapItem pkCmi = StaticVars.SettingsObj.MapItems.FindByXlsName("PrimaryKey"); //get index
                    string pk = readSheet[range.Row, pkCmi.ColumnIndex].Text; //get PrimaryKey data


                    string pkPrefix = null;
                    string pkGuid = null;
                    Guid idGuid = Guid.Empty;

                    if (!string.IsNullOrEmpty(pk)) //if is new then pk is blank
                    {
                        // The split uses the first hyphen. V1-<guid> gives the prefix V1 and the
                        // whole GUID, whose own hyphens stay in the remainder. Because idx must be
                        // above 0, a key that starts with a hyphen counts as unparsable.
                        int idx = pk.IndexOf('-');
                        if (idx > 0)
                        {
                            pkGuid = pk.Substring(idx + 1);
                            pkPrefix = pk.Substring(0, idx);

                            // A prefix that differs from the saved venue code stops the whole
                            // import at the first such row, before any row is written.
                            if (pkPrefix != StaticVars.SettingsObj.ProjectCode)
                            {
                                XtraMessageBox.Show(string.Format("Stop! Hold Everything!\nThe incoming Venue Code does not match the project Venue Code!\n\nAre you sure you are importing the correct file?\n\nThis is a deal breaker and we have to quit now.\n\n\nFound the problem starting on line: {0} Incoming Venue Code: {1} Project Venue Code: {2}", range.Row, pkPrefix, StaticVars.SettingsObj.ProjectCode), "Venue Codes Do Not Match");
                                return;
                            }
                        }
                        else
                            sbStatus.AppendLine(string.Format("Trouble parsing PrimaryKey field on row: {0}", range.Row));

                        if (string.IsNullOrEmpty(pkGuid))
                            sbStatus.AppendLine(string.Format("Trouble parsing PrimaryKey field on row: {0}. Empty GUID part.", range.Row));

                        if (string.IsNullOrEmpty(pkGuid))
                            sbStatus.AppendLine(string.Format("Trouble parsing PrimaryKey field on row: {0}. Unable to create GUID from string.", range.Row));
                        else
                        {
                            try
                            {

                                // A remainder that is not a GUID throws and is logged. idGuid then
                                // stays empty, so the row is not looked up.
                                idGuid = new Guid(pkGuid);
                                if (idGuid == Guid.Empty)
                                    sbStatus.AppendLine(string.Format("Trouble parsing PrimaryKey field on row: {0}. Unable to create GUID from string.", range.Row));
                            }
                            catch (System.Exception ex)
                            {
                                sbStatus.AppendLine(string.Format("Trouble parsing PrimaryKey field on row: {0}. Unable to create GUID from string.", range.Row));

                            }
                        }
                    }
                    else
                    {
                        // A blank key is only logged here, but that log line alone is enough to
                        // halt the import after this pass.
                        sbStatus.AppendLine(string.Format("We have a potentially new cable but no way to tell yet on row: {0}.", range.Row));
                    }

                    if (idGuid != Guid.Empty) //new ones don't have guids
                    {
                        cc.Query.Where(cc.Query.CableGUID == idGuid);
                        ws.MainForm.CommandLine.AppendHistory(string.Format("Searching for {0}", idGuid));
                        // Load returns true when at least one cable has this GUID. The first match
                        // is the one checked.
                        if (cc.Query.Load()) //found one
                        {
                            WireCAD.ProjectFile.DAL.Cables c = cc[0];
                            ws.MainForm.CommandLine.AppendHistory(string.Format("Checking TimeStamp for {0}", c.ToString()));
                            //check the datetime.. do we have mods
                            ColumnMapItem cmiTimeStamp = StaticVars.SettingsObj.MapItems.FindByWireCADName("ModifiedOn"); //get index
                            // The cable's ModifiedOn is compared with the sheet value found
                            // through the column mapped to ModifiedOn.
                            DateTime dtFromWire = c.ModifiedOn.Value;

                            string dtFromFile = readSheet[range.Row, cmiTimeStamp.ColumnIndex].Text;
                            DateTime dtFromXls = DateTime.Parse(dtFromFile, format, System.Globalization.DateTimeStyles.AssumeLocal);
                            // A collision means the WireCAD time is more than one minute later
                            // than the file time. 10:05 in WireCAD against 10:03 in the file is 2
                            // minutes and is flagged. A later file time gives a negative
                            // difference and is not flagged.
                            if ((dtFromWire - dtFromXls).TotalMinutes > 1) //if they are different and the wire is newer..
                            {
                                bCollisionsFound = true;
                                modifiedList.Add(c.CableGUID.Value);
                            }

                        }
                        else //do we have an ID and no match - that's an error
                        {
                            // A key whose GUID matches no cable is logged, and that log line halts
                            // the import after this pass.
                            sbStatus.AppendLine(string.Format("The GUID: {0} was not found in the database on row: {1}. Please remove this row before import.", pkGuid, range.Row));
                        }
                    }
                }
                // Collisions only ask for confirmation here. The record-by-record choice comes in
                // the second pass.
                if (bCollisionsFound) //gotta stop and give user a decision
                {

                    if (XtraMessageBox.Show(string.Format("We found something fishy. It appears that [{0}] record(s) have been edited in WireCAD and are newer than the import BELLATRO set.\n\nWould you like to proceed?\n\nYes - continue import. You will be given a chance to select records to keep.\n\nNo - stop the import process.", modifiedList.Count), "Something's Fishy", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                }

                // Any line logged so far ends the import here with a report: a new column, a bad
                // or blank key, or an unknown GUID. The scope is never completed on this path.
                if (sbStatus.Length > 0) //we're out of here
                {
                    frmStatusReport frmSR = new frmStatusReport(ws);
                    frmSR.StatusText = string.Format("We found some other problems that are going to cause you grief.\nImport halted.\nReason(s):\n{0}", sbStatus.ToString());
                    frmSR.ShowDialog();
                    return;
                }

                // One decision form serves every collided row, so a choice it records through
                // SelectionMadeDontShow carries over to later rows without showing the form again.
                frmDecision frmD = new frmDecision(ws);
                //do the import
                ws.Commands.SetStatusBarText("Importing");
                rowCollection = readSheet.Rows;
                columnCollection = readSheet.Columns;
                // Second pass. The first pass has already passed every row's key, venue code and
                // GUID lookup, so the parsing here repeats that work and only adds lines to the
                // final report.
                for (int i = 0; i <= rowCollection.Length - 1; i++) //do the reading thing
                {
                    ws.Commands.SetProgress((rowCollection.Length - 1), i);
                    range = rowCollection[i];
                    if (range.Row == 1)
                        continue; //skip the first page - header row

                    cc = new WireCAD.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection); //bring us to a known state
                    ColumnMapItem pkCmi = StaticVars.SettingsObj.MapItems.FindByXlsName("PrimaryKey"); //get index
                    string pk = readSheet[range.Row, pkCmi.ColumnIndex].Text;
                    string pkGuid = null;
                    int idx = pk.IndexOf('-');
                    if (idx > 0)
                    {
                        pkGuid = pk.Substring(idx + 1);
                    }
                    else
                        sbStatus.AppendLine(string.Format("Trouble parsing PrimaryKey field on row: {0}", range.Row));

                    if (string.IsNullOrEmpty(pkGuid))
                        sbStatus.AppendLine(string.Format("Trouble parsing PrimaryKey field on row: {0}. Empty GUID part.", range.Row));

                    Guid idGuid = new Guid(pkGuid);
                    if (idGuid == Guid.Empty)
                        sbStatus.AppendLine(string.Format("Trouble parsing PrimaryKey field on row: {0}. Unable to create GUID from string.", range.Row));

                    cc.Query.Where(cc.Query.CableGUID == idGuid);

                    ws.MainForm.CommandLine.AppendHistory(string.Format("Searching for {0}", idGuid));
                    // Rows are only ever updated. A GUID with no match writes nothing.
                    if (cc.Query.Load()) //found one
                    {
                        WireCAD.ProjectFile.DAL.Cables c = cc[0];
                        WireCAD.ProjectFile.DAL.Cables cNew = new WireCAD.ProjectFile.DAL.Cables();
                        // For a collided row, the incoming values are gathered into a separate
                        // cable object that is never saved, so the decision form can show both
                        // versions side by side.
                        if (modifiedList.Contains(c.CableGUID.Value))
                        {
                            //this record has a collision
                            for (int col = 0; col <= columnCollection.Length - 1; col++)
                            {
                                ColumnMapItem cmi = StaticVars.SettingsObj.MapItems.FindByXlsName(readSheet[1, col + 1].Text);
                                if (cmi == null)
                                    continue;
                                if (cmi.Exclude)
                                    continue;
                                // Only mapped cable columns are copied, and null or empty cells
                                // are skipped, so cNew holds just the values the sheet actually
                                // supplies.
                                if (cNew.es.Meta.Columns.FindByColumnName(cmi.WireCADColumnName) != null)
                                {
                                    object val = readSheet[range.Row, col + 1].Value2;
                                    if (val == null) continue;
                                    if (val is string) //empties last preference
                                    {
                                        if (string.IsNullOrEmpty(val.ToString()))
                                            continue;
                                    }
                                    cNew.SetColumn(cmi.WireCADColumnName, val);
                                }
                            }
                            //set the guid
                            cNew.CableGUID = c.CableGUID;
                            //give the decision form some reference
                            frmD.ExistingCable = c;
                            // Passes both versions of the cable to the decision form.
                            frmD.IncomingCable = cNew;

                            // The dialog appears only until a choice is made not to show it again.
                            // Cancel ends the import without completing the scope.
                            if (!frmD.SelectionMadeDontShow)
                            {
                                if (frmD.ShowDialog() == DialogResult.Cancel)
                                {
                                    XtraMessageBox.Show("You have elected to cancel the import. We will now roll back any changes.");
                                    return;
                                }
                            }
                            // A continue inside this switch applies to the row loop, so
                            // UseExisting skips the whole row. None and UseIncoming go on to the
                            // update below.
                            switch (frmD.Selected)
                            {
                                case frmDecision.SelectionModes.None:
                                    break;
                                case frmDecision.SelectionModes.UseExisting:
                                    continue; //skip this part
                                case frmDecision.SelectionModes.UseIncoming:
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Writes each mapped sheet cell into the stored cable c. The entry's
                        // directive decides per column whether the value overwrites or appends.
                        for (int col = 0; col <= columnCollection.Length - 1; col++)
                        {
                            ColumnMapItem cmi = StaticVars.SettingsObj.MapItems.FindByXlsName(readSheet[1, col + 1].Text);
                            if (cmi.Exclude) continue;
                            if (cmi.WireCADColumnName == "(Ignore)") continue;
                            // RESOURCE STATUS passes this test even though it is not a cable
                            // column, because it is turned into Available below.
                            if (c.es.Meta.Columns.FindByColumnName(cmi.WireCADColumnName) != null || cmi.XlsColumnName.Contains("RESOURCE STATUS"))
                            {
                                // Default and Overwrite replace the stored value. GUID columns are
                                // never written, and null or empty cells keep the existing value.
                                if (cmi.ImportDirective == ColumnMapItem.ImportDirectives.Default || cmi.ImportDirective == ColumnMapItem.ImportDirectives.Overwrite)
                                {
                                    if (cmi.WireCADColumnName.Contains("GUID"))
                                        continue; //don't keep updating the guids!
                                    object val = readSheet[range.Row, col + 1].Value2;
                                    if (val == null) continue;
                                    if (val is string) //empties last preference
                                    {
                                        if (string.IsNullOrEmpty(val.ToString()))
                                            continue;
                                    }

                                    if (cmi.XlsColumnName.Contains("RESOURCE STATUS")) //fix for availability
                                    {
                                        // Only a value that contains cancelled, in any case, sets
                                        // Available to true. Active or any other text leaves
                                        // Available as it was.
                                        if (val.ToString().ToLower().Contains("cancelled"))
                                        {
                                            c.Available = true;
                                            recordsMadeAvailable++;
                                        }

                                    }
                                    else if (cmi.WireCADColumnName.Contains("CreatedOn"))
                                    {
                                        string strCreatedData = readSheet[range.Row, col + 1].Text;
                                        // CreatedOn and ModifiedOn are parsed from the cell text
                                        // with French culture rather than taken from Value2. This
                                        // matches the day-first text the export writes.
                                        DateTime dtCreatedData = DateTime.Parse(strCreatedData, format, System.Globalization.DateTimeStyles.AssumeLocal);
                                        c.CreatedOn = dtCreatedData;
                                    }
                                    else if (cmi.WireCADColumnName.Contains("ModifiedOn"))
                                    {
                                        string strModifiedData = readSheet[range.Row, col + 1].Text;
                                        DateTime dtModifiedData = DateTime.Parse(strModifiedData, format, System.Globalization.DateTimeStyles.AssumeLocal);
                                        c.ModifiedOn = dtModifiedData;
                                    }
                                    else
                                        c.SetColumn(cmi.WireCADColumnName, readSheet[range.Row, col + 1].Value2);
                                }
                                else
                                {

                                    // Appending is only allowed on string columns. If the column
                                    // is not found, the ?. gives null, which also counts as not a
                                    // string and leads to the error below.
                                    if (c.es.Meta.Columns.FindByColumnName(cmi.WireCADColumnName)?.esType == EntitySpaces.DynamicQuery.esSystemType.String) //string fields only here
                                    {
                                        object existingData = c.GetColumn(cmi.WireCADColumnName);
                                        string existingTextData = existingData == null ? null : existingData.ToString();
                                        // The new text is read through cmi.ColumnIndex, the first
                                        // sheet column mapped to this entry. When the existing
                                        // value is empty, the branch below copies this column's
                                        // own Value2 instead.
                                        string newData = readSheet[range.Row, cmi.ColumnIndex].Text;
                                        if (string.IsNullOrEmpty(newData))
                                            continue; //preference is for new

                                        // With existing text A, delimiter ; and new text B, the
                                        // stored value becomes A;B. When the existing value is
                                        // empty, only the new text is stored, with no leading
                                        // delimiter.
                                        if (string.IsNullOrEmpty(existingTextData) && !string.IsNullOrEmpty(newData)) //ignore moot append requests
                                        {
                                            c.SetColumn(cmi.WireCADColumnName, readSheet[range.Row, col + 1].Value2);
                                        }
                                        else
                                            c.SetColumn(cmi.WireCADColumnName, string.Format("{0}{1}{2}", existingTextData, StaticVars.SettingsObj.AppendDelimiter, newData));

                                        // Counts every appended field, including those that were
                                        // empty before.
                                        recordsAppended++;
                                    }
                                    else //error date/bit-field can't be appended 
                                    {
                                        // A non-string append directive stops the whole import
                                        // with a message. The scope is not completed.
                                        XtraMessageBox.Show(string.Format("You are trying to append a non string field. This cannot be done.\nPlease open Project>Settings[Project][WELVITOR BELLATRO settings] and change the Import Directive for {0}\n\nRolling back any changes.", cmi.XlsColumnName));
                                        return;
                                    }
                                }
                            }
                        }
                        // Cables that were updated are collected by GUID. The row is also logged
                        // to the command line and to the details of the final report.
                        modifiedListMadeAvailable.Add(c.CableGUID.Value);
                        ws.MainForm.CommandLine.AppendHistory(string.Format("Updating {0}", c.ToString()));
                        sbStatus.AppendLine(string.Format("Row: {0} updated Cable: {1}", range.Row, c.ToString()));
                        // Counts rows that matched a cable and were not skipped by a UseExisting
                        // choice.
                        recordsScanned++;
                        try
                        {
                            // Only collections with changes are saved, and only those count toward
                            // Records Updated.
                            if (cc.IsDirty)
                            {
                                cc.Save();
                                recordsModifiedRemotely++;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Rethrowing leaves the scope without Complete and ends the import.
                            throw;
                        }
                    }
                } //end for

                // Reached only after every row has been processed. Each return above leaves the
                // transaction uncompleted.
                scope.Complete();

            } // end sql transaction

            frmStatusReport frmSR2 = new frmStatusReport(ws);
            // The placeholders are not in order: {4} is recordsModifiedRemotely, shown as Records
            // Updated, and {5} is recordsMadeAvailable. Details lists the sbStatus lines gathered
            // during the import.
            frmSR2.StatusText = string.Format("Records Added = {0}\nRecords Scanned = {1}\nRecords Updated = {4}\nRecords Marked Available = {5}\nAppended Service data in {2} fields\n----------------------------\nDetails\n{3}", recordsAdded, recordsScanned, recordsAppended, sbStatus.ToString(), recordsModifiedRemotely, recordsMadeAvailable);
            frmSR2.ShowDialog();

            // Asks the workspace to refresh its views of the data, then clears the status bar text
            // and the progress.
            ws.DataAccess.EmitNeedsRefresh();
            ws.Commands.SetStatusBarText("");
            ws.Commands.SetProgress(0);

        }
        /// <summary>
        /// ShowWELVITORHelpContents.
        /// </summary>
        public static void ShowWELVITORHelpContents(Workspace ws)
        {

            // Opens the same help file as bci_ItemClick, but through the workspace passed to the
            // command.
            string helpFile = ws.GetApplicationDataDirectory() + "\\plugins\\OBSISAPlugin.chm";
            Help.ShowHelp(ws.MainForm, helpFile);
        }


    }
}
