/*
 * Tests that GunCloudFr writes one picture per weld location the robot reaches and puts the
 * robot's pose back afterwards. Pictures are named after the path and the weld, and they go to
 * h.Folder.
 */
using System.IO;
using GARLALIX.PS.GunCloud;
using Tecnomatix.Engineering;
using Xunit;

namespace GARLALIX.Tests
{
    public class GunCloudTests
    {
        [Fact]
        public void ExportsAPictureForEachReachableWeldLocationAndGivesThePoseBack()
        {
            using (Harness h = new Harness())
            {
                TxRobot robot = Scene.Robot("r1", "Fanuc-Rj");
                robot.Joints[0].CurrentValue = 0.5;
                TxWeldOperation path = new TxWeldOperation("path", robot, null);
                TxWeldLocationOperation[] welds = { Scene.Weld(path, "w1", 0, 0, 0), Scene.Weld(path, "w2", 10, 0, 0), Scene.Weld(path, "w3", 20, 0, 0) };
                // Only w1 and w3 get inverse joint values. w2 has none, so it is the weld with no
                // picture below.
                robot.SetInverse(welds[0], 0.1, 0.2, 0.3, 0.4, 0.5, 0.6);
                robot.SetInverse(welds[2], 0.2, 0.2, 0.3, 0.4, 0.5, 0.6);
                GunCloudFr form = Harness.Show(new GunCloudFr());

                Assert.Equal(new[] { "请至少选择一条焊接路径！" }, h.Click(form, "buttonExport"));
                Assert.Empty(Directory.GetFiles(h.Desktop));

                // A component that is not a weld path is picked as well, and the export still goes
                // through on the path alone.
                TxApplication.ActiveSelection.Pick(new TxComponent("not a path"));
                TxApplication.ActiveSelection.Pick(path);
                h.Folder = h.Temp;
                // The done message ends with the folder the pictures went to.
                Assert.Equal(new[] { "插枪图导出完成！\n" + h.Temp }, h.Click(form, "buttonExport"));
                Assert.True(File.Exists(Path.Combine(h.Temp, "path_w1.jpg")));
                Assert.False(File.Exists(Path.Combine(h.Temp, "path_w2.jpg")));
                Assert.True(File.Exists(Path.Combine(h.Temp, "path_w3.jpg")));
                // The first joint is back at the 0.5 set before the export.
                Assert.Equal(0.5, robot.Joints[0].CurrentValue);
            }
        }
    }
}
