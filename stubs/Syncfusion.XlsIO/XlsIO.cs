// Stand-in for Syncfusion XlsIO (a paid licence: not used): the members the plug-in calls, handing
// the reading and writing of .xlsx files on to ClosedXML. Rows and columns are one-based.
using System;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Syncfusion.XlsIO
{
    public enum ExcelVersion
    {
        Excel2007,
    }

    public class ExcelEngine : IDisposable
    {
        public ExcelEngine()
        {
            Excel = new Application();
        }

        public IApplication Excel { get; private set; }

        /// <summary>Closes the workbook the application created or opened.</summary>
        public void Dispose()
        {
            ((Application)Excel).Close();
        }
    }

    public interface IApplication
    {
        ExcelVersion DefaultVersion { get; set; }
        IWorkbooks Workbooks { get; }
        /// <summary>Saves the workbook this application opened to a path.</summary>
        void Save(string path);
    }

    public interface IWorkbooks
    {
        IWorkbook Create(int worksheets);
        IWorkbook OpenReadOnly(string path);
    }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
        void SaveAs(string path);
    }

    public interface IWorksheets
    {
        IWorksheet this[int index] { get; }
    }

    public interface IWorksheet
    {
        IRange this[int row, int column] { get; }
        IRange UsedRange { get; }
        IRange[] Columns { get; }
        IRange[] Rows { get; }
    }

    public interface IRange
    {
        string Text { get; set; }
        bool Boolean { set; }
        /// <summary>The value the cell holds: string, double, bool or DateTime; null when empty.</summary>
        object Value2 { get; }
        int Row { get; }
        void AutofitColumns();
    }

    internal class Application : IApplication, IWorkbooks
    {
        /// <summary>
        /// Only the workbook created or opened last is kept, so Close disposes just that one.
        /// Syncfusion's engine closes every workbook it opened.
        /// </summary>
        private Workbook opened;

        /// <summary>
        /// This is ignored in this stub, where files are always read and written as .xlsx by
        /// ClosedXML. XlsIO uses it as the format of new workbooks.
        /// </summary>
        public ExcelVersion DefaultVersion { get; set; }

        public IWorkbooks Workbooks
        {
            get { return this; }
        }

        public IWorkbook Create(int worksheets)
        {
            XLWorkbook book = new XLWorkbook();
            for (int i = 1; i <= worksheets; i++)
                book.Worksheets.Add("Sheet" + i);
            return opened = new Workbook(book);
        }

        /// <summary>Reads the file into memory; the file itself is not held open.</summary>
        public IWorkbook OpenReadOnly(string path)
        {
            return opened = new Workbook(new XLWorkbook(new MemoryStream(File.ReadAllBytes(path))));
        }

        public void Save(string path)
        {
            opened.SaveAs(path);
        }

        internal void Close()
        {
            if (opened != null)
                opened.Close();
            opened = null;
        }
    }

    internal class Workbook : IWorkbook, IWorksheets
    {
        private readonly XLWorkbook book;

        public Workbook(XLWorkbook book)
        {
            this.book = book;
        }

        public IWorksheets Worksheets
        {
            get { return this; }
        }

        public IWorksheet this[int index]
        {
            get { return new Worksheet(book.Worksheet(index + 1)); }
        }

        public void SaveAs(string path)
        {
            book.SaveAs(path);
        }

        internal void Close()
        {
            book.Dispose();
        }
    }

    internal class Worksheet : IWorksheet
    {
        private readonly IXLWorksheet sheet;

        public Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public IRange this[int row, int column]
        {
            get { return new Range(sheet.Cell(row, column).AsRange()); }
        }

        public IRange UsedRange
        {
            get { return new Range(sheet.RangeUsed() ?? sheet.Cell(1, 1).AsRange()); }
        }

        public IRange[] Columns
        {
            get
            {
                IXLRange used = sheet.RangeUsed();
                return used == null ? new IRange[0] : used.Columns().Select(c => (IRange)new Range(c.AsRange())).ToArray();
            }
        }

        public IRange[] Rows
        {
            get
            {
                IXLRange used = sheet.RangeUsed();
                return used == null ? new IRange[0] : used.Rows().Select(r => (IRange)new Range(r.AsRange())).ToArray();
            }
        }
    }

    internal class Range : IRange
    {
        private readonly IXLRange range;

        public Range(IXLRange range)
        {
            this.range = range;
        }

        private IXLCell Cell
        {
            get { return range.FirstCell(); }
        }

        public string Text
        {
            get { return Cell.GetFormattedString(); }
            set { Cell.Value = value; }
        }

        public bool Boolean
        {
            set { Cell.Value = value; }
        }

        public object Value2
        {
            get
            {
                XLCellValue value = Cell.Value;
                switch (value.Type)
                {
                    case XLDataType.Blank:
                        return null;
                    case XLDataType.Boolean:
                        return value.GetBoolean();
                    case XLDataType.Number:
                        return value.GetNumber();
                    case XLDataType.DateTime:
                        return value.GetDateTime();
                    case XLDataType.TimeSpan:
                        return value.GetTimeSpan().TotalDays;
                    default:
                        return value.ToString();
                }
            }
        }

        public int Row
        {
            get { return range.RangeAddress.FirstAddress.RowNumber; }
        }

        public void AutofitColumns()
        {
            range.Worksheet.Columns(range.RangeAddress.FirstAddress.ColumnNumber, range.RangeAddress.LastAddress.ColumnNumber).AdjustToContents();
        }
    }
}
