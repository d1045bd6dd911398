/*
 * Sets robot path parameters through RobotParamSetFr and reads them back through the controller
 * parameter handlers. A path is built from via and weld locations named by category, and a weld
 * sheet written with libxl supplies per-point values. After OK, each location's compact
 * representations are compared as text. The other tests check that failing path checks leave
 * locations untouched, and that brand and keywords persist in the add-in's XML settings.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLALIX.PS.RobotParamSet;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Olp;
using Tecnomatix.Engineering.Ui;
using Xunit;

namespace GARLALIX.Tests
{
    public class RobotParamSetTests
    {
        /// <summary>
        /// Asks TxOlpControllerUtilities for the handler implementation whose
        /// TxRobotSimulationControllerAttribute has a ControllerName equal to controller.
        /// </summary>
        internal static ITxOlpRobotControllerParametersHandler Handler(string controller)
        {
            return (ITxOlpRobotControllerParametersHandler)new TxOlpControllerUtilities().GetInterfaceImplementationFromController(controller,
                typeof(ITxOlpRobotControllerParametersHandler), typeof(TxRobotSimulationControllerAttribute), "ControllerName");
        }

        private static string Values(ITxRoboticLocationOperation loc, params string[] names)
        {
            ITxOlpRobotControllerParametersHandler handler = Handler("Kuka-Krc");
            return string.Join(" | ", names.Select(n => handler.GetComplexRepresentation(n, loc, TxOlpCommandLayerRepresentation.TxOlpCommandLayerRepresentationCompact)));
        }

        private static TxRoboticLocationOperation Via(TxWeldOperation path, string name)
        {
            TxRoboticLocationOperation via = new TxRoboticViaLocationOperation(name, Scene.At(0, 0, 0));
            // Locations are appended, so creation order is path order, and any value that depends
            // on a neighbour depends on this order.
            path.AddObject(via);
            return via;
        }

        [Fact]
        public void KukaValuesByCategoryAndNeighbourWithTheWeldSheet()
        {
            using (Harness h = new Harness())
            {
                TxWeldOperation path = new TxWeldOperation("path", Scene.Robot("r1", "Kuka-Krc"), null);
                var home = Via(path, "home1");
                // app1 comes just before Pick1 and app2 just before the weld w1, and their
                // expected values differ: LIN with FINE against PTP with C_DIS 30mm.
                var nearPick = Via(path, "app1");
                var pick = Via(path, "Pick1");
                var nearWeld = Via(path, "app2");
                var weld = Scene.Weld(path, "w1", 0, 0, 0);
                // Of these two commands, "# Weld" is expected to be gone afterwards and "# Keep"
                // to stay ahead of the sheet lines.
                weld.CreateCommand(new TxRoboticCommandCreationData("# Weld"));
                weld.CreateCommand(new TxRoboticCommandCreationData("# Keep"));
                var weldVia = Via(path, "WV1");
                var glue = Via(path, "Glue1");
                var free = Via(path, "free");

                libxl.Book sheetBook = new libxl.BinBook();
                libxl.Sheet sheet = sheetBook.addSheet("weld");
                // Row 2, column 0 names the weld point; columns 1 to 3 give 5, 2.9 and 3, expected
                // back as Schedule-EI:5, Thickness:2 and Pressure-E1:3, so 2.9 ends up as 2.
                sheet.writeStr(2, 0, "w1");
                sheet.writeNum(2, 1, 5);
                sheet.writeNum(2, 2, 2.9);
                sheet.writeNum(2, 3, 3);
                // The same path answers the open-file dialog that buttonBrowse opens.
                h.File = Path.Combine(h.Temp, "weld.xls");
                sheetBook.save(h.File);

                RobotParamSetFr form = Harness.Show(new RobotParamSetFr());
                Harness.Get<RadioButton>(form, "radioButtonKUKA").Checked = true;
                // The keywords WV and Glue match the names WV1 and Glue1, which get the weld-via
                // and glue values asserted below.
                Harness.Get<TextBox>(form, "textBoxWeld").Text = "WV";
                Harness.Get<TextBox>(form, "textBoxGlue").Text = "Glue";
                h.Click(form, "buttonBrowse");
                Assert.Equal(h.File, Harness.Get<TextBox>(form, "textBoxPath").Text);
                TxApplication.ActiveSelection.Pick(path);
                Assert.Equal(new[] { "参数设置完成！" }, h.Click(form, "buttonOK"));

                Assert.Equal("PTP AXIS : Home | C_DIS 100mm", Values(home, "Motion", "Zone"));
                Assert.Equal("LIN | FINE", Values(nearPick, "Motion", "Zone"));
                Assert.Equal("LIN | 1 m/s | FINE", Values(pick, "Motion", "Speed", "Zone"));
                Assert.Equal("PTP | C_DIS 30mm", Values(nearWeld, "Motion", "Zone"));
                Assert.Equal("PTP | 100% | C_DIS 50mm | LOCAL", Values(weld, "Motion", "Speed", "Zone", "Storage Type"));
                Assert.Equal("PTP | C_DIS 50mm", Values(weldVia, "Motion", "Zone"));
                Assert.Equal("LIN | 2 m/s | C_DIS 30mm", Values(glue, "Motion", "Speed", "Zone"));
                Assert.Equal("PTP | C_DIS 100mm", Values(free, "Motion", "Zone"));
                Assert.Equal(new[] { "# Keep", ";Schedule-EI:5", ";Thickness:2", ";Pressure-E1:3" }, weld.Commands.Cast<TxRoboticCommand>().Select(c => c.Text));
                // WV1 takes the weld zone values, but none of the sheet commands, which went only
                // to w1.
                Assert.Empty(weldVia.Commands);
            }
        }

        [Fact]
        public void PathChecksStopBeforeAnyLocationChanges()
        {
            using (Harness h = new Harness())
            {
                RobotParamSetFr form = Harness.Show(new RobotParamSetFr());
                TxObjGridCtrl grid = Harness.Get<TxObjGridCtrl>(form, "txObjGridCtrl");
                Assert.Equal(new[] { "请至少选择一条机器人路径！" }, h.Click(form, "buttonOK"));
                var cases = new[]
                {
                    (null, "p ，未关联机器人，请检查！"),
                    ("Default", "p ，未设置机器人控制器，请检查！"),
                    ("Kuka-Krc", "p ，机器人控制器非FANUC，请检查！"),
                    ("Fanuc-Other", "p ，机器人控制器信息读取失败，请检查！"),
                };
                foreach (var (controller, message) in cases)
                {
                    // The path is named p each time, so every message starts with p; a null
                    // controller builds a path with no robot.
                    TxWeldOperation path = new TxWeldOperation("p", controller == null ? null : Scene.Robot("r", controller), null);
                    var via = Via(path, "home");
                    // Emptying the grid leaves only the new path for the click to check.
                    grid.Objects = new TxObjectList();
                    TxApplication.ActiveSelection.Pick(path);
                    Assert.Equal(new[] { message }, h.Click(form, "buttonOK"));
                    // The via never gained a Motion Type value, so the check stopped before any
                    // location was written.
                    Assert.False(Handler("Fanuc-Rj").HasComplexRepresentation("Motion Type", via, TxOlpCommandLayerRepresentation.TxOlpCommandLayerRepresentationCompact));
                }
            }
        }

        [Fact]
        public void BrandAndKeywordsComeBackOnTheNextOpen()
        {
            using (Harness h = new Harness())
            {
                RobotParamSetFr form = Harness.Show(new RobotParamSetFr());
                Harness.Get<RadioButton>(form, "radioButtonYASKAWA").Checked = true;
                Harness.Get<TextBox>(form, "textBoxArc").Text = "Arc/MIG";
                form.Close();
                // Closing the form saves the settings; the Arc keyword lands in element KEY3 of
                // config_RobotParamSet.xml beside the add-in, which the harness restores
                // afterwards.
                Assert.Contains("<KEY3>Arc/MIG</KEY3>", File.ReadAllText(Path.Combine(Harness.AddInFolder, "config_RobotParamSet.xml")));

                form = Harness.Show(new RobotParamSetFr());
                Assert.True(Harness.Get<RadioButton>(form, "radioButtonYASKAWA").Checked);
                Assert.Equal("Arc/MIG", Harness.Get<TextBox>(form, "textBoxArc").Text);
                // The part keyword was not touched in this test, so this is the value the form or
                // its settings supply.
                Assert.Equal("Pick/Drop_Part", Harness.Get<TextBox>(form, "textBoxPart").Text);
            }
        }
    }
}
