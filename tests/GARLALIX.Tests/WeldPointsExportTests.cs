/*
 * Tests the weld-point export form, which writes the locations of selected weld paths to an .xls
 * file. Coordinates in the file are relative to a picked reference frame, and rows are marked when
 * a coordinate or a name repeats. Path1 builds one robot path with deliberate near-duplicates, via
 * points and an unprojected weld. Form opens the form in Excel mode with the text WELD and a
 * rotated reference frame. Sheet and Cell read back the single workbook in the temp folder with
 * NPOI. The tests cover the weld, all and via modes, appending on a second export, and the checks
 * that stop an export.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLALIX.PS.WeldPointsExport;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Tecnomatix.Engineering;
using Xunit;

namespace GARLALIX.Tests
{
    public class WeldPointsExportTests
    {
        /// <summary>
        /// Station S1 with robot r1 and its path: w1, w2 (within 3 mm of w1), via points v_WELD and
        /// v1, the unprojected w4, and a second w1 elsewhere.
        /// </summary>
        private static TxWeldOperation Path1()
        {
            // w2 lies sqrt(0.25 + 1 + 1) = 1.5 mm from w1. v_WELD and v1 are via points, and w4 is
            // created unprojected. A second w1 at (300, 0, 0) repeats only the name.
            TxCompoundResource station = new TxCompoundResource("S1", "Station");
            TxRobot robot = Scene.Robot("r1", "Fanuc-Rj");
            station.AddObject(robot);
            TxWeldOperation path = new TxWeldOperation("path", robot, null);
            TxWeldLocationOperation w1 = Scene.Weld(path, "w1", 110, 20, 30);
            w1.Description = "c1";
            w1.CreateCommand(new TxRoboticCommandCreationData("Weld1"));
            w1.CreateCommand(new TxRoboticCommandCreationData("Open"));
            w1.WeldPoint.AssignedParts.Add(new TxComponent("P1"));
            w1.WeldPoint.AssignedParts.Add(new TxComponent("P2"));
            Scene.Weld(path, "w2", 110.5, 21, 31);
            path.AddObject(new TxRoboticViaLocationOperation("v_WELD", Scene.At(0, 0, 0)));
            path.AddObject(new TxRoboticViaLocationOperation("v1", Scene.At(0, 0, 0)));
            Scene.Weld(path, "w4", 0, 0, 0, false);
            Scene.Weld(path, "w1", 300, 0, 0);
            return path;
        }

        private static WeldPointsExportFr Form(TxWeldOperation path)
        {
            WeldPointsExportFr form = Harness.Show(new WeldPointsExportFr());
            Harness.Get<RadioButton>(form, "radioButtonExcel").Checked = true;
            Harness.Get<TextBox>(form, "textBoxWeld").Text = "WELD";
            TxApplication.ActiveSelection.Pick(path);
            // The reference frame sits at (100, 0, 0), turned 90° about Z.
            GunDefineTests.PickInto(form, "txFrameEditBoxCtrl", new TxFrame("ref", Scene.At(100, 0, 0, 0, 0, Math.PI / 2)));
            return form;
        }

        private static ISheet Sheet(Harness h)
        {
            // Exactly one .xls file may exist in the temp folder. Both exports of the append test
            // must therefore land in the same file.
            using (FileStream stream = File.OpenRead(Assert.Single(Directory.GetFiles(h.Temp, "*.xls"))))
                return new HSSFWorkbook(stream).GetSheetAt(0);
        }

        private static string Cell(ISheet sheet, int row, int col)
        {
            ICell cell = sheet.GetRow(row).GetCell(col);
            // An absent cell reads as "". Numbers are formatted with ToString, so 20 reads as
            // "20".
            return cell == null ? "" : cell.CellType == CellType.Numeric ? cell.NumericCellValue.ToString() : cell.StringCellValue;
        }

        [Fact]
        public void WeldModeWritesRowsRelativeToTheFrameAndMarksRepeats()
        {
            using (Harness h = new Harness())
            {
                TxTransformation working = Scene.At(5, 5, 5);
                TxApplication.ActiveDocument.WorkingFrame = working;
                WeldPointsExportFr form = Form(Path1());
                h.Folder = h.Temp;
                Assert.Equal(new[] { "焊点信息导出完成!" }, h.Click(form, "buttonExport"));
                // The export must leave the document's working frame as the same object it was
                // before. It is reset afterwards for the following tests.
                Assert.Same(working, TxApplication.ActiveDocument.WorkingFrame);
                TxApplication.ActiveDocument.WorkingFrame = new TxTransformation();

                ISheet sheet = Sheet(h);
                // LastRowNum 4 means a header plus four rows: w1, w2, v_WELD and the second w1.
                // The unprojected w4 is left out. v1 is also left out, while v_WELD, whose name
                // contains WELD, is kept.
                Assert.Equal(4, sheet.LastRowNum);
                // w1 is offset (10, 20, 30) from the frame. Undoing the 90° turn maps (x, y) to
                // (y, -x), giving (20, -10, 30), and the rotation reads as -1.57. The row also
                // holds description c1 and the commands each followed by a newline. Column 13
                // carries both repeat marks and the two assigned parts follow it.
                Assert.Equal("S1 r1 path w1 20 -10 30 0 0 -1.57 c1 Weld1\nOpen\n 2 坐标重复，名称重复 P1 P2",
                    string.Join(" ", Enumerable.Range(0, 16).Select(c => Cell(sheet, 1, c))));
                Assert.Equal(new[] { "w2", "坐标重复" }, new[] { Cell(sheet, 2, 3), Cell(sheet, 2, 13) });
                Assert.Equal(new[] { "v_WELD", "" }, new[] { Cell(sheet, 3, 3), Cell(sheet, 3, 13) });
                Assert.Equal(new[] { "w1", "名称重复" }, new[] { Cell(sheet, 4, 3), Cell(sheet, 4, 13) });
            }
        }

        [Fact]
        public void AllAndViaModesPickTheirPointsAndASecondExportAppends()
        {
            using (Harness h = new Harness())
            {
                TxWeldOperation path = Path1();
                WeldPointsExportFr form = Form(path);
                Harness.Get<RadioButton>(form, "radioButtonAll").Checked = true;
                h.Folder = h.Temp;
                h.Click(form, "buttonExport");
                Harness.Get<RadioButton>(form, "radioButtonVia").Checked = true;
                TxApplication.ActiveSelection.Pick(path);
                h.Folder = null;
                h.Click(form, "buttonExport");
                ISheet sheet = Sheet(h);
                // All mode writes w1, w2, v_WELD, v1 and w1, still without w4. The via-mode
                // export, with h.Folder cleared, adds only v1 to the same file's later rows.
                Assert.Equal(new[] { "w1", "w2", "v_WELD", "v1", "w1", "v1" }, Enumerable.Range(1, sheet.LastRowNum).Select(r => Cell(sheet, r, 3)));
            }
        }

        [Fact]
        public void ExportStopsWithoutPathFrameOrDiameterAndWithoutCatia()
        {
            using (Harness h = new Harness())
            {
                WeldPointsExportFr form = Harness.Show(new WeldPointsExportFr());
                // The export checks, in order, for a selected path, a reference frame and a
                // numeric value in textBoxDia.
                Assert.Equal(new[] { "请至少选择一条焊接路径！" }, h.Click(form, "buttonExport"));
                TxApplication.ActiveSelection.Pick(Path1());
                Assert.Equal(new[] { "请选择参考坐标！" }, h.Click(form, "buttonExport"));
                GunDefineTests.PickInto(form, "txFrameEditBoxCtrl", new TxFrame("ref", Scene.At(0, 0, 0)));
                Harness.Get<TextBox>(form, "textBoxDia").Text = "abc";
                Assert.Equal(new[] { "请正确输入半径！" }, h.Click(form, "buttonExport"));
                Harness.Get<TextBox>(form, "textBoxDia").Text = "16";
                // Without the Excel radio button that Form sets, the export stops with the CATIA
                // message. Nothing is written to the desktop.
                Assert.Equal(new[] { "请先打开CATIA软件！" }, h.Click(form, "buttonExport"));
                Assert.Empty(Directory.GetFiles(h.Desktop));
            }
        }
    }
}
