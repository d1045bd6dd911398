// Replacement for libxl (the native Excel library), handed on to NPOI's HSSF: real .xls files in
// and out. Only the members GARLALIX calls. setKey takes libxl's own product key and is ignored.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace libxl
{
    /// <summary>
    /// The value is ignored and the alignment is always centre; libxl applies the alignment it is
    /// given.
    /// </summary>
    public enum AlignH { ALIGNH_CENTER }

    public enum FillPattern { FILLPATTERN_SOLID }

    public enum Color { COLOR_TAN, COLOR_RED }

    public class Book
    {
        protected HSSFWorkbook workbook = new HSSFWorkbook();

        public void setKey(string name, string key)
        {
        }

        public void load(string filename)
        {
            using (FileStream stream = File.OpenRead(filename))
            {
                workbook = new HSSFWorkbook(stream);
            }
        }

        public void save(string filename)
        {
            using (FileStream stream = File.Create(filename))
            {
                workbook.Write(stream);
            }
        }

        public int sheetCount()
        {
            return workbook.NumberOfSheets;
        }

        public Sheet getSheet(int index)
        {
            return new Sheet(workbook.GetSheetAt(index));
        }

        public Sheet addSheet(string name)
        {
            return new Sheet(workbook.CreateSheet(name));
        }

        public Format addFormat()
        {
            return new Format(workbook.CreateCellStyle());
        }
    }

    /// <summary>The binary (.xls) book.</summary>
    public class BinBook : Book
    {
    }

    public class Format
    {
        internal readonly ICellStyle style;

        internal Format(ICellStyle style)
        {
            this.style = style;
        }

        public AlignH alignH
        {
            set { style.Alignment = HorizontalAlignment.Center; }
        }

        public FillPattern fillPattern
        {
            set { style.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground; }
        }

        public Color patternForegroundColor
        {
            set { style.FillForegroundColor = value == Color.COLOR_RED ? NPOI.HSSF.Util.HSSFColor.Red.Index : NPOI.HSSF.Util.HSSFColor.Tan.Index; }
        }
    }

    public class Sheet
    {
        private readonly ISheet sheet;

        internal Sheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        private ICell Cell(int row, int col)
        {
            IRow r = sheet.GetRow(row) ?? sheet.CreateRow(row);
            return r.GetCell(col) ?? r.CreateCell(col);
        }

        private ICell Existing(int row, int col)
        {
            ICell cell = sheet.GetRow(row)?.GetCell(col);
            if (cell == null)
                throw new InvalidOperationException("no cell at " + row + ", " + col);
            return cell;
        }

        public string readStr(int row, int col)
        {
            ICell cell = Existing(row, col);
            if (cell.CellType != CellType.String)
                throw new InvalidOperationException("no text at " + row + ", " + col);
            return cell.StringCellValue;
        }

        public double readNum(int row, int col)
        {
            ICell cell = Existing(row, col);
            if (cell.CellType != CellType.Numeric)
                throw new InvalidOperationException("no number at " + row + ", " + col);
            return cell.NumericCellValue;
        }

        public bool writeStr(int row, int col, string value, Format format = null)
        {
            ICell cell = Cell(row, col);
            cell.SetCellValue(value);
            if (format != null)
                cell.CellStyle = format.style;
            return true;
        }

        public bool writeNum(int row, int col, double value, Format format = null)
        {
            ICell cell = Cell(row, col);
            cell.SetCellValue(value);
            if (format != null)
                cell.CellStyle = format.style;
            return true;
        }

        /// <summary>Inserts empty rows rowFirst to rowLast, moving the rows below down.</summary>
        public bool insertRow(int rowFirst, int rowLast)
        {
            if (rowFirst <= sheet.LastRowNum)
                sheet.ShiftRows(rowFirst, sheet.LastRowNum, rowLast - rowFirst + 1);
            return true;
        }

        public bool setRow(int row, double height)
        {
            (sheet.GetRow(row) ?? sheet.CreateRow(row)).HeightInPoints = (float)height;
            return true;
        }

        /// <summary>
        /// Only text and number values are copied here, so other cells pass on just their style;
        /// libxl copies any cell.
        /// </summary>
        public bool copyCell(int rowSrc, int colSrc, int rowDst, int colDst)
        {
            ICell source = Existing(rowSrc, colSrc);
            ICell target = Cell(rowDst, colDst);
            target.CellStyle = source.CellStyle;
            if (source.CellType == CellType.String)
                target.SetCellValue(source.StringCellValue);
            else if (source.CellType == CellType.Numeric)
                target.SetCellValue(source.NumericCellValue);
            return true;
        }

        public bool setMerge(int rowFirst, int rowLast, int colFirst, int colLast)
        {
            sheet.AddMergedRegion(new CellRangeAddress(rowFirst, rowLast, colFirst, colLast));
            return true;
        }
    }
}
