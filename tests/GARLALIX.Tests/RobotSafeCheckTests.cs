/*
 * Runs RobotSafeCheckFr over three selected paths and checks the .xls report it writes. Point
 * makes weld locations with chosen joint values, so each location is built to draw one finding: a
 * joint near its limit, a flip, joint 5 too small or too large, no inverse, not projected, or a
 * servo value near the gun's limit. The report holds one row per finding, with robot, path,
 * location and code in columns 1 to 4 and a description in column 5.
 */
using System;
using System.IO;
using System.Linq;
using GARLALIX.PS.RobotSafeCheck;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Olp;
using Xunit;

namespace GARLALIX.Tests
{
    public class RobotSafeCheckTests
    {
        /// <summary>A reachable weld point whose joint values are given in degrees.</summary>
        private static TxWeldLocationOperation Point(TxWeldOperation path, TxRobot robot, string name, params double[] degrees)
        {
            TxWeldLocationOperation weld = Scene.Weld(path, name, 0, 0, 0);
            // Converted to radians, e.g. 90 becomes π/2 ≈ 1.5708.
            robot.SetInverse(weld, degrees.Select(d => d * Math.PI / 180).ToArray());
            return weld;
        }

        [Fact]
        public void ReportHoldsARowForEachFinding()
        {
            using (Harness h = new Harness())
            {
                TxRobot robot = Scene.Robot("r1", "Fanuc-Rj");
                TxDevice gun = new TxDevice("gun");
                // The gun's prismatic joint stops at 200, the maximum the servo finding is
                // measured against.
                gun.Joints.Add(new TxJoint("Main", TxJoint.TxJointType.Prismatic) { HardLimits = new TxJointConstantHardLimits(-10, 200) });
                TxWeldOperation path = new TxWeldOperation("p1", robot, gun);
                var handler = RobotParamSetTests.Handler("Fanuc-Rj");
                // The ok point has servo value 100mm and in-range joints, and it is the only point
                // on this path absent from the report.
                handler.OnComplexValueChanged("Servo Value", "100mm", Point(path, robot, "ok", 0, 0, 0, 0, 90, 0));
                Point(path, robot, "nearLimit", 165, 0, 0, 0, 90, 0);
                Point(path, robot, "flip", 0, 0, 0, 100, 90, 100);
                Point(path, robot, "j5Small", 0, 0, 0, 100, 10, 100);
                Point(path, robot, "j5Big", 0, 0, 0, 100, 140, 100);
                Scene.Weld(path, "unreachable", 0, 0, 0);
                Scene.Weld(path, "unprojected", 0, 0, 0, false);
                // 190 exceeds 90% of 200, which is 180, so this point is reported with code -005.
                handler.OnComplexValueChanged("Servo Value", "190mm", Point(path, robot, "servo", 0, 0, 0, 100, 90, 100));
                TxRobot fiveAxes = new TxRobot("r2", "Fanuc-Rj");
                // r2 has a single joint, which the report flags as not a six-axis robot, leaving
                // the location column empty.
                fiveAxes.Joints.Add(new TxJoint("j1", TxJoint.TxJointType.Revolute));
                TxWeldOperation noRobot = new TxWeldOperation("p3", null, null);

                RobotSafeCheckFr form = Harness.Show(new RobotSafeCheckFr());
                TxApplication.ActiveSelection.Pick(path);
                TxApplication.ActiveSelection.Pick(new TxWeldOperation("p2", fiveAxes, null));
                TxApplication.ActiveSelection.Pick(noRobot);
                h.Folder = h.Temp;
                // The path without a robot draws its own message first, and the check still
                // finishes with the other paths.
                Assert.Equal(new[] { "p3 ，未关联机器人，请检查！", "检查完成！" }, h.Click(form, "buttonOK"));

                string file = Assert.Single(Directory.GetFiles(h.Temp, "*.xls"));
                Assert.StartsWith("r1安全检查结果", Path.GetFileName(file));
                ISheet sheet;
                using (FileStream stream = File.OpenRead(file))
                    sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // Rows 1 to LastRowNum follow path order after the header in row 0, so row 6 is
                // unprojected, row 7 servo and row 8 r2.
                var rows = Enumerable.Range(1, sheet.LastRowNum).Select(r => sheet.GetRow(r))
                    .Select(r => string.Join(" ", Enumerable.Range(1, 4).Select(c => r.GetCell(c).StringCellValue))).ToArray();
                Assert.Equal(new[]
                {
                    "r1 p1 nearLimit PRITEREL004-001",
                    "r1 p1 flip PRITEREL004-002",
                    "r1 p1 j5Small PRITEREL004-004",
                    "r1 p1 j5Big PRITEREL004-003",
                    "r1 p1 unreachable PRITEREL004-000",
                    "r1 p1 unprojected PRITEREL004-000",
                    "r1 p1 servo PRITEREL004-005",
                    "r2 p2  PRITEREL004-000",
                }, rows);
                Assert.Equal("焊点未投影", sheet.GetRow(6).GetCell(5).StringCellValue);
                Assert.Equal("焊枪伺服值190超过最大值200的90%", sheet.GetRow(7).GetCell(5).StringCellValue);
                Assert.Equal("非6轴机器人", sheet.GetRow(8).GetCell(5).StringCellValue);
            }
        }
    }
}
