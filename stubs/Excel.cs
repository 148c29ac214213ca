// Stand-in for Microsoft.Office.Interop.Excel (Excel, a host program; its interop package is not
// served here). It holds only the members that FrmMain.save_excel calls, so that FrmMain.cs compiles;
// nothing in the program calls save_excel, and Excel itself cannot be started here.
using System;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public class Application
    {
        /// <summary>
        /// Constructing this class always throws here, unlike Excel interop, which starts Excel.
        /// </summary>
        public Application() { throw new NotSupportedException("Excel is not available."); }
        public Workbooks Workbooks { get; }
        public bool DisplayAlerts { get; set; }
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add(object Template) { throw new NotSupportedException(); }
    }

    public class Workbook
    {
        public Sheets Sheets { get; }
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local) { }
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    public class Sheets
    {
        public Worksheet Add(object Before, object After, object Count, object Type) { throw new NotSupportedException(); }
        public object this[object Index] { get { throw new NotSupportedException(); } }
    }

    public class Worksheet
    {
        public string Name { get; set; }
        public Range Cells { get; }
    }

    public class Range
    {
        public Range this[object RowIndex, object ColumnIndex] { get { throw new NotSupportedException(); } }
        public object this[object Index] { get { throw new NotSupportedException(); } set { } }
    }
}
