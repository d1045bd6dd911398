/*
 * Exports robot frames to an .xls file through RobotFrameExportFr and reads the sheet back with
 * NPOI. Station and Robot build line L1 over station S1, with robots whose frames sit at fixed
 * offsets from their base and tool frames. Export picks the station, sets the brand, answers the
 * folder dialog with a fresh folder, clicks OK and returns the first sheet. Each robot fills a
 * three-row block from row 3, with names in the first columns and frame numbers and values further
 * right.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLALIX.PS.RobotFrameExport;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Ui;
using Xunit;

namespace GARLALIX.Tests
{
    public class RobotFrameExportTests
    {
        /// <summary>
        /// A quarter turn, π/2 radians, which the sheet shows as 90 degrees.
        /// </summary>
        private const double Quarter = Math.PI / 2;

        /// <summary>
        /// A robot under station S1 under line L1, its base frame turned a quarter about Z; its
        /// user frame sits at (100, 200, 300) from the base frame and its tool frame at (10, 20, 30),
        /// turned a quarter about Z, from the tool frame.
        /// </summary>
        private static TxRobot Robot(TxCompoundResource station, string name, string controller, string userFrame, string toolFrame)
        {
            TxRobot robot = new TxRobot(name, controller);
            station.AddObject(robot);
            robot.Baseframe = new TxFrame("BASEFRAME", Scene.At(1000, 0, 0, 0, 0, Quarter));
            robot.Toolframe = new TxFrame("TOOLFRAME", Scene.At(1000, 0, 500, Quarter, 0, 0));
            // The absolute location is the base frame's absolute location times the offset, so the
            // export should recover the offset (100, 200, 300, no turn) relative to the base.
            robot.AddObject(new TxFrame(userFrame, robot.Baseframe.AbsoluteLocation * Scene.At(100, 200, 300)));
            // The same for the tool side: offset (10, 20, 30) and a quarter about Z from the tool
            // frame, expected back as 10, 20, 30, 0, 0, 90.
            robot.AddObject(new TxFrame(toolFrame, robot.Toolframe.AbsoluteLocation * Scene.At(10, 20, 30, 0, 0, Quarter)));
            return robot;
        }

        private static TxCompoundResource Station()
        {
            // Only the station is returned; the line stays reachable as its parent, and its name
            // is the first column the sheet checks.
            TxCompoundResource line = new TxCompoundResource("L1", "Line");
            TxCompoundResource station = new TxCompoundResource("S1", "Station");
            line.AddObject(station);
            return station;
        }

        private static ISheet Export(Harness h, string brand, TxCompoundResource station, out RobotFrameExportFr form)
        {
            form = Harness.Show(new RobotFrameExportFr());
            TxApplication.ActiveSelection.Pick(station);
            // Radio buttons are named radioButton plus the brand text the tests pass in.
            Harness.Get<RadioButton>(form, "radioButton" + brand).Checked = true;
            // A new folder per brand keeps Assert.Single on the exported files true when one test
            // exports several times into the same Temp.
            h.Folder = Directory.CreateDirectory(Path.Combine(h.Temp, brand)).FullName;
            string message = Assert.Single(h.Click(form, "buttonOK"));
            string file = Assert.Single(Directory.GetFiles(h.Folder));
            // The completion message carries the folder and the file name, joined with a
            // backslash.
            Assert.Equal("导出完成！\n" + h.Folder + "\\" + Path.GetFileName(file), message);
            using (FileStream stream = File.OpenRead(file))
                return new HSSFWorkbook(stream).GetSheetAt(0);
        }

        private static double[] Numbers(ISheet sheet, int row, int from, int count)
        {
            // Rounded to 6 decimals so values from matrix products compare exactly, e.g.
            // 89.9999999999 reads as 90.
            return Enumerable.Range(from, count).Select(c => Math.Round(sheet.GetRow(row).GetCell(c).NumericCellValue, 6)).ToArray();
        }

        private static void AssertNames(ISheet sheet, int row, string robot)
        {
            Assert.Equal(new[] { "L1", "S1", robot }, Enumerable.Range(0, 3).Select(c => sheet.GetRow(row).GetCell(c).StringCellValue));
            // The robot-name cell is merged from row to row+2, which is the three-row block, so
            // the next robot starts three rows lower, at 6 after 3.
            Assert.Contains(Enumerable.Range(0, sheet.NumMergedRegions).Select(sheet.GetMergedRegion), r => r.FirstRow == row && r.LastRow == row + 2 && r.FirstColumn == 2);
        }

        [Fact]
        public void EachBrandWritesToolAndUserFramesInItsColumns()
        {
            using (Harness h = new Harness())
            {
                TxCompoundResource station = Station();
                TxRobot r1 = Robot(station, "r1", "Fanuc-Rj", "uf1", "ut2");
                TxRobot r2 = Robot(station, "r2", "Fanuc-Rj", "uf3", "ut4");
                ISheet sheet = Export(h, "FANUC", station, out RobotFrameExportFr form);
                // Picking the station filled the grid with its two robots in the order they were
                // added.
                Assert.Equal(new ITxObject[] { r1, r2 }, Harness.Get<TxObjGridCtrl>(form, "txObjGridCtrl").Objects);
                // The robots go into the sheet in grid order, a block each.
                AssertNames(sheet, 3, "r1");
                // Columns 4 and 5 carry the numbers taken from the frame names (uf1 gives 1, ut2
                // gives 2); columns 7 to 18 hold the user frame's x, y, z and three angles, then
                // the tool-side frame in the same way; column 6 is not checked.
                Assert.Equal(new[] { 1.0, 2, 100, 200, 300, 0, 0, 0, 10, 20, 30, 0, 0, 90 }, Numbers(sheet, 3, 4, 2).Concat(Numbers(sheet, 3, 7, 12)));
                AssertNames(sheet, 6, "r2");
                Assert.Equal(new[] { 3.0, 4 }, Numbers(sheet, 6, 4, 2));

                // Collection gives back the new station the robot was added to, so each brand
                // exports a station holding one robot.
                sheet = Export(h, "KUKA", Robot(Station(), "k1", "Kuka-Krc", "b5", "t6").Collection as TxCompoundResource, out form);
                AssertNames(sheet, 3, "k1");
                Assert.Equal(new[] { 5.0, 6, 100, 200, 300, 0, 0, 0, 10, 20, 30, 0, 0, 90 }, Numbers(sheet, 3, 4, 2).Concat(Numbers(sheet, 3, 7, 12)));

                sheet = Export(h, "YASKAWA", Robot(Station(), "y1", "Yaskawa-Inform", "usr7", "tl8").Collection as TxCompoundResource, out form);
                AssertNames(sheet, 3, "y1");
                Assert.Equal(new[] { 7.0, 8, 100, 200, 300, 0, 0, 0, 10, 20, 30, 0, 0, 90 }, Numbers(sheet, 3, 4, 2).Concat(Numbers(sheet, 3, 7, 12)));

                // ABB: the flag says whether a frame is measured from the base (False) or the tool
                // frame (True); rotations are quaternions.
                TxRobot abb = Robot(Station(), "a1", "Abb-Rapid", "wobj1_uf", "tGun_tf");
                // The definitions declare a tool and a work object by name; the frames wobj1_uf
                // and tGun_tf are exported under those names.
                abb.SetInstanceParameter(new TxRoboticStringParam("OLP_LOCAL_DATA_DEFINITIONS",
                    "PERS tooldata tGun:=[TRUE,[[0,0,0],[1,0,0,0]],[1,[0,0,1],[1,0,0,0],0,0,0]];\n" +
                    "PERS wobjdata wobj1:=[FALSE,TRUE,\"\",[[0,0,0],[1,0,0,0]],[[0,0,0],[1,0,0,0]]];"));
                sheet = Export(h, "ABB", abb.Collection as TxCompoundResource, out form);
                AssertNames(sheet, 3, "a1");
                Assert.Equal(new[] { "wobj1", "tGun" }, new[] { 4, 5 }.Select(c => sheet.GetRow(3).GetCell(c).StringCellValue));
                // Rounded the same way Numbers rounds, so the expected halves compare exactly.
                double half = Math.Round(Math.Sqrt(0.5), 6);
                // Fourteen values from column 7: the user frame's xyz with quaternion (1, 0, 0,
                // 0), no turn, then the tool side's xyz with the quarter turn about Z as (cos 45°,
                // 0, 0, sin 45°), both √0.5 ≈ 0.707107.
                Assert.Equal(new[] { 100.0, 200, 300, 1, 0, 0, 0, 10, 20, 30, half, 0, 0, half }, Numbers(sheet, 3, 7, 14));
            }
        }

        [Fact]
        public void ARobotWithoutFramesOfTheBrandKeepsABlockOfItsOwn()
        {
            using (Harness h = new Harness())
            {
                TxCompoundResource station = Station();
                Robot(station, "a1", "Abb-Rapid", "wobj1_uf", "tGun_tf").SetInstanceParameter(new TxRoboticStringParam("OLP_LOCAL_DATA_DEFINITIONS",
                    "PERS wobjdata wobj1:=[FALSE,TRUE,\"\",[[0,0,0],[1,0,0,0]],[[0,0,0],[1,0,0,0]]];"));
                // a2 has no local data definitions, so none of its frames is ABB data.
                Robot(station, "a2", "Abb-Rapid", "wobj1_uf", "tGun_tf");
                ISheet sheet = Export(h, "ABB", station, out _);
                AssertNames(sheet, 3, "a1");
                Assert.Equal("wobj1", sheet.GetRow(3).GetCell(4).StringCellValue);
                // Row 6 shows that a2 still takes a three-row block, although none of its frames
                // was written.
                AssertNames(sheet, 6, "a2");
            }
        }

        [Fact]
        public void ExportStopsOnAnEmptyGridAndOnAControllerOfAnotherBrand()
        {
            using (Harness h = new Harness())
            {
                // A folder is ready for any folder dialog, so the empty folders checked at the end
                // show that the checks stopped before writing.
                h.Folder = h.Temp;
                RobotFrameExportFr form = Harness.Show(new RobotFrameExportFr());
                Assert.Equal(new[] { "请至少选择一个机器人对象！" }, h.Click(form, "buttonOK"));
                TxCompoundResource station = Station();
                Robot(station, "r1", "Kuka-Krc", "uf1", "ut1");
                TxApplication.ActiveSelection.Pick(station);
                // The robot's controller is of a brand other than the form's default, which is the
                // brand the message names.
                Assert.Equal(new[] { "r1 ，机器人控制器非FANUC，请检查！" }, h.Click(form, "buttonOK"));
                Robot(station, "r2", "Default", "uf1", "ut1");
                // Index 1 among the robot descendants is r2, whose controller "Default" draws a
                // different message.
                TxApplication.ActiveSelection.Pick(station.GetAllDescendants(new TxTypeFilter(typeof(TxRobot)))[1]);
                Assert.Equal(new[] { "r2 ，未设置机器人控制器，请检查！" }, h.Click(form, "buttonOK"));
                Assert.Empty(Directory.GetFiles(h.Temp));
                Assert.Empty(Directory.GetFiles(h.Desktop));
            }
        }
    }
}
