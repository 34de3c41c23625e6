// A plain stand-in for Microsoft Excel, which these machines lack. It implements the interop
// interfaces that the program calls: it keeps the cell values written, by row and column, and what
// is set on the other properties; when Visible is set to true it writes the active sheet to
// standard output, one line per row, the cells separated by tabs. It reads no template, writes no
// file and converts no value.
namespace Microsoft.Office.Interop.Excel {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    
    public class ApplicationClass : Application {
        
        private readonly WorkbooksClass workbooks = new WorkbooksClass();
        
        private bool visible;
        
        public Workbooks Workbooks {
            get { return workbooks; }
        }
        
        public string _Default {
            get { return "Microsoft Excel"; }
        }
        
        public bool Visible {
            get { return visible; }
            set {
                visible = value;
                if (visible && workbooks.Active != null) {
                    ((WorksheetClass)workbooks.Active.ActiveSheet).Print();
                }
            }
        }
    }
    
    public class WorkbooksClass : Workbooks {
        
        private readonly List<Workbook> workbooks = new List<Workbook>();
        
        internal Workbook Active {
            get { return workbooks.LastOrDefault(); }
        }
        
        public Workbook Add(object Template) {
            workbooks.Add(new WorkbookClass());
            return Active;
        }
        
        public IEnumerator GetEnumerator() {
            return workbooks.GetEnumerator();
        }
    }
    
    public class WorkbookClass : Workbook {
        
        private readonly SheetsClass sheets = new SheetsClass();
        
        public object ActiveSheet {
            // This stub always returns the first sheet, whereas Excel returns whichever sheet is
            // active.
            get { return sheets[1]; }
        }
        
        public Sheets Sheets {
            get { return sheets; }
        }
    }
    
    public class SheetsClass : Sheets {
        
        private readonly List<_Worksheet> sheets = new List<_Worksheet> { new WorksheetClass() };
        
        public object this[object Index] {
            // Only numeric indexes work here, while Excel also accepts a sheet name.
            get { return sheets[Convert.ToInt32(Index) - 1]; }
        }
        
        public IEnumerator GetEnumerator() {
            return sheets.GetEnumerator();
        }
    }
    
    public class WorksheetClass : _Worksheet {
        
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        
        private readonly PageSetup pageSetup = new PageSetupClass();
        
        public PageSetup PageSetup {
            get { return pageSetup; }
        }
        
        public Range Cells {
            get { return new RangeClass(this, 1, 1, 1048576, 16384); }
        }
        
        public Range this[object Cell1, object Cell2] {
            get {
                RangeClass first = (RangeClass)Cell1, last = Cell2 as RangeClass ?? first;
                return new RangeClass(this, first.Row, first.Column, last.LastRow, last.LastColumn);
            }
        }
        
        internal void Print() {
            int rows = Values.Keys.Select(cell => cell.Item1).DefaultIfEmpty().Max();
            int columns = Values.Keys.Select(cell => cell.Item2).DefaultIfEmpty().Max();
            for (int row = 1; row <= rows; row++) {
                Console.WriteLine(string.Join("\t", Enumerable.Range(1, columns).Select(column => {
                    object value;
                    Values.TryGetValue(Tuple.Create(row, column), out value);
                    return Convert.ToString(value);
                })));
            }
        }
    }
    
    public class RangeClass : Range {
        
        private readonly WorksheetClass sheet;
        
        private readonly Font font = new FontClass();
        
        internal readonly int Row, Column, LastRow, LastColumn;
        
        internal RangeClass(WorksheetClass sheet, int row, int column, int lastRow, int lastColumn) {
            this.sheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }
        
        /// <summary>
        /// The width is only kept on this temporary range object; in Excel, setting ColumnWidth
        /// resizes the whole column.
        /// </summary>
        public object ColumnWidth { get; set; }
        
        public object HorizontalAlignment { get; set; }
        
        public object MergeCells { get; set; }
        
        /// <summary>
        /// The stub stores the format but never consults it. In Excel, "@" makes values later
        /// entered in those cells stay text.
        /// </summary>
        public object NumberFormat { get; set; }
        
        public Font Font {
            get { return font; }
        }
        
        public object this[object RowIndex, object ColumnIndex] {
            get {
                int row = Row + Convert.ToInt32(RowIndex) - 1, column = Column + Convert.ToInt32(ColumnIndex) - 1;
                return new RangeClass(sheet, row, column, row, column);
            }
            set {
                RangeClass cell = (RangeClass)this[RowIndex, ColumnIndex];
                sheet.Values[Tuple.Create(cell.Row, cell.Column)] = value;
            }
        }
        
        public IEnumerator GetEnumerator() {
            for (int row = Row; row <= LastRow; row++) {
                for (int column = Column; column <= LastColumn; column++) {
                    yield return new RangeClass(sheet, row, column, row, column);
                }
            }
        }
    }
    
    public class FontClass : Font {
        
        public object Bold { get; set; }
        
        public object Name { get; set; }
        
        public object Size { get; set; }
    }
    
    public class PageSetupClass : PageSetup {
        
        public double BottomMargin { get; set; }
        
        public double LeftMargin { get; set; }
        
        public XlPageOrientation Orientation { get; set; }
        
        public XlPaperSize PaperSize { get; set; }
        
        public double RightMargin { get; set; }
        
        public double TopMargin { get; set; }
    }
}
