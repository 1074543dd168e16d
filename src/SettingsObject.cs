using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace WELVITOR.BELLATRO
{
    /// <summary>
    /// The plug-in's settings for one project, kept as XML in the project's
    /// WELVITOR.BELLATRO.Settings.xml.
    /// </summary>
    public class SettingsObject
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(SettingsObject));

        public SettingsObject()
        {
            ExportFileName = "BELLATRO_{0}_{1}.xlsx";
            AppendDelimiter = ";";
            ShowExportMessageAgain = true;
            ShowImportMessageAgain = true;
            MapItems = new ColumnMapItemList();
        }

        /// <summary>The WELVITOR venue code.</summary>
        public string ProjectCode { get; set; }
        /// <summary>Format of the export's file name: {0} the venue code, {1} the file time.</summary>
        public string ExportFileName { get; set; }
        /// <summary>Put between the old and the new text of a column imported with Append.</summary>
        public string AppendDelimiter { get; set; }
        public bool ShowExportMessageAgain { get; set; }
        public bool ShowImportMessageAgain { get; set; }
        public ColumnMapItemList MapItems { get; set; }

        /// <summary>The file these settings were last loaded from or saved to.</summary>
        [XmlIgnore]
        public string FileName { get; private set; }

        /// <summary>
        /// Loads the settings from a file; false when it is missing or unreadable.
        /// </summary>
        public bool LoadFromFile(string path)
        {
            SettingsObject loaded;
            try
            {
                using (FileStream stream = File.OpenRead(path))
                    loaded = (SettingsObject)serializer.Deserialize(stream);
            }
            catch (Exception)
            {
                return false;
            }
            ProjectCode = loaded.ProjectCode;
            ExportFileName = loaded.ExportFileName;
            AppendDelimiter = loaded.AppendDelimiter;
            ShowExportMessageAgain = loaded.ShowExportMessageAgain;
            ShowImportMessageAgain = loaded.ShowImportMessageAgain;
            MapItems = loaded.MapItems;
            FileName = path;
            return true;
        }

        public bool Save(string path)
        {
            try
            {
                using (FileStream stream = File.Create(path))
                    serializer.Serialize(stream, this);
            }
            catch (Exception)
            {
                return false;
            }
            FileName = path;
            return true;
        }
    }

    /// <summary>
    /// Maps a spreadsheet column to a WireCAD cable column.
    /// </summary>
    public class ColumnMapItem
    {
        public enum ImportDirectives
        {
            Default,
            Overwrite,
            Append,
        }

        [XmlAttribute]
        public string XlsColumnName { get; set; }
        [XmlAttribute]
        public string WireCADColumnName { get; set; }
        /// <summary>One-based column in the spreadsheet being imported; -1 when not known.</summary>
        [XmlAttribute]
        public int ColumnIndex { get; set; }
        [XmlAttribute]
        public bool Exclude { get; set; }
        [XmlAttribute]
        public ImportDirectives ImportDirective { get; set; }
    }

    public class ColumnMapItemList : List<ColumnMapItem>
    {
        /// <summary>The first item of that WireCAD column, ignoring case, or null.</summary>
        public ColumnMapItem FindByWireCADName(string name)
        {
            return Find(item => string.Equals(item.WireCADColumnName, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The first item of that spreadsheet column, ignoring case, or null.</summary>
        public ColumnMapItem FindByXlsName(string name)
        {
            return Find(item => string.Equals(item.XlsColumnName, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
