/*
 * Drives the four signal forms against a scene built in code. The forms cover creating PLC signals
 * for selected logic blocks, managing the spreadsheet standards behind them, giving paired robots
 * their signals, and exporting and importing signal addresses through an .xls sheet. Each test
 * opens a Harness and picks objects into the active selection or a grid. It clicks form buttons
 * and compares the strings each click returns. It then inspects the current PLC program, the
 * robots or the written workbook. Signals<T> flattens the program's signals of one kind into a
 * comparable string.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using GARLALIX.PSVC.RobotSignalsImport;
using GARLALIX.PSVC.SignalAddressImport;
using GARLALIX.PSVC.SignalsImport;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Plc;
using Xunit;

namespace GARLALIX.Tests
{
    public class SignalTests
    {
        /// <summary>A logic block under station S1 under line L1: entries StartJob and JobNo (a word), exit JobDone.</summary>
        private static TxComponent Block(string name, out TxPlcLogicBehaviorPort startJob, out TxPlcLogicBehaviorPort jobNo, out TxPlcLogicBehaviorPort jobDone)
        {
            TxCompoundResource line = new TxCompoundResource("L1", "Line");
            TxCompoundResource station = new TxCompoundResource("S1", "Station");
            line.AddObject(station);
            startJob = new TxPlcLogicBehaviorPort("StartJob", TxPlcHardwareType.Bool);
            jobNo = new TxPlcLogicBehaviorPort("JobNo", TxPlcHardwareType.Word);
            jobDone = new TxPlcLogicBehaviorPort("JobDone", TxPlcHardwareType.Bool);
            // The entry ports are startJob and jobNo, and the exit is jobDone. Their hardware
            // types, Bool and Word, later show up as the data types of the signals wired to them.
            TxComponent block = new TxComponent(name) { LogicBehavior = new TxPlcLogicBehavior(new[] { startJob, jobNo }, new[] { jobDone }) };
            station.AddObject(block);
            return block;
        }

        /// <summary>
        /// Filters the current PLC program's signals by type T. Each one is written as "name:type
        /// number", for example "LB01_Program:6" for a word signal. The results are joined with ",
        /// " in the order GetSignals returns them.
        /// </summary>
        private static string Signals<T>() where T : ITxPlcSignal
        {
            return string.Join(", ", TxApplication.ActiveDocument.PlcProgramRoot.CurrentPlcProgram.GetSignals(new TxTypeFilter(typeof(T)))
                .Cast<ITxPlcSignal>().Select(s => s.Name + ":" + (int)s.DataType));
        }

        [Fact]
        public void SignalsImportCreatesAndConnectsSignalsForLogicBlocks()
        {
            using (Harness h = new Harness())
            {
                TxComponent block = Block("LB01", out var startJob, out var jobNo, out var jobDone);
                SignalsImportFr form = Harness.Show(new SignalsImportFr());
                TxApplication.ActiveSelection.Pick(block);
                Assert.Equal(new[] { "信号导入完成" }, h.Click(form, "buttonOK"));
                // Types: 0 Bool, 1 Byte, 6 Word; a connected signal takes its entry's type.
                Assert.Equal("LB01_Start:0, LB01_Program:6, LB01_Enable:0", Signals<TxPlcOutputSignal>());
                Assert.Equal("LB01_Done:0, LB01_Home:0, LB01_Fault:0", Signals<TxPlcInputSignal>());
                // Only Start, Program and Done find a port on the block. Each port's
                // ConnectedSignal is checked to be the signal of the matching name.
                Assert.Equal(new[] { "LB01_Start", "LB01_Program", "LB01_Done" }, new[] { startJob, jobNo, jobDone }.Select(p => p.ConnectedSignal.Name));
            }
        }

        [Fact]
        public void SignalsImportStandardsOldLayoutExportDeleteAndBadType()
        {
            using (Harness h = new Harness())
            {
                // Copies the standard workbook shipped in the add-in folder. The copy gets "旧线" in
                // row 0, column 2 and an empty row 0, column 6. It is saved to a temp file that
                // h.File points at, and the import below reads it as a new standard.
                libxl.Book book = new libxl.BinBook();
                book.load(Path.Combine(Harness.AddInFolder, "SignalsImport_机器人.xls"));
                book.getSheet(0).writeStr(0, 2, "旧线");
                book.getSheet(0).writeStr(0, 6, "");
                h.File = Path.Combine(h.Temp, "old.xls");
                book.save(h.File);
                SignalsImportFr form = Harness.Show(new SignalsImportFr());
                Assert.Equal(new[] { "标准导入完成！" }, h.Click(form, "buttonImport"));
                Assert.Equal("旧线", Harness.Get<ComboBox>(form, "comboBoxStd").Text);
                TxApplication.ActiveSelection.Pick(Block("LB01", out _, out _, out _));
                h.Click(form, "buttonOK");
                // Under this standard the created names begin with "L1_", the name of the line
                // that holds station S1 and the block.
                Assert.StartsWith("L1_LB01_Start:0", Signals<TxPlcOutputSignal>());

                // Export writes the current standard to the harness desktop as SignalsImport_
                // followed by the standard's name.
                Assert.Equal(new[] { "标准已导出至桌面！" }, h.Click(form, "buttonExport"));
                Assert.True(File.Exists(Path.Combine(h.Desktop, "SignalsImport_旧线.xls")));
                // With h.Yes set, delete returns two messages, a question and then a confirmation.
                // The standard's file leaves the add-in folder and the combo box falls back to
                // 机器人. A second delete is then refused because only that standard remains.
                h.Yes = true;
                Assert.Equal(new[] { "删除标准不可恢复，是否确认删除？", "标准已删除！" }, h.Click(form, "buttonDelete"));
                Assert.False(File.Exists(Path.Combine(Harness.AddInFolder, "SignalsImport_旧线.xls")));
                Assert.Equal("机器人", Harness.Get<ComboBox>(form, "comboBoxStd").Text);
                Assert.Equal(new[] { "当前标准为唯一标准，不可删除！" }, h.Click(form, "buttonDelete"));

                // The config text is kept so the end of the test can show that the two failed
                // imports leave config_SignalsImport.xml unchanged.
                string config = File.ReadAllText(Path.Combine(Harness.AddInFolder, "config_SignalsImport.xml"));
                // The bad type sits at zero-based cell (3, 2). The message reports it one-based,
                // as row 4, column 3.
                book.getSheet(0).writeStr(3, 2, "BIT");
                book.save(h.File);
                Assert.Equal(new[] { "标准文件信号类型输入错误！\n行：4   列：3" }, h.Click(form, "buttonImport"));
                // The signal import reads input rows past 499 too, so they are checked as well.
                for (int row = 2; row <= 500; row++)
                {
                    // Every row from 2 to 500 is overwritten with a valid "BOOL", which also
                    // replaces the earlier "BIT". Only row 500 gets lowercase "bool". It is
                    // rejected as row 501, so the type check is case-sensitive.
                    book.getSheet(0).writeStr(row, 0, "In" + row);
                    book.getSheet(0).writeStr(row, 1, "Sig" + row);
                    book.getSheet(0).writeStr(row, 2, row == 500 ? "bool" : "BOOL");
                }
                book.save(h.File);
                Assert.Equal(new[] { "标准文件信号类型输入错误！\n行：501   列：3" }, h.Click(form, "buttonImport"));
                Assert.Equal(config, File.ReadAllText(Path.Combine(Harness.AddInFolder, "config_SignalsImport.xml")));
            }
        }

        [Fact]
        public void RobotSignalsImportGivesEachPairedRobotItsSignals()
        {
            using (Harness h = new Harness())
            {
                // Only LB01's ports are kept. They are used to check that the robot signals are
                // the very signals wired to the block.
                TxComponent lb1 = Block("LB01", out var startJob, out _, out var jobDone), lb2 = Block("LB02", out _, out _, out _);
                TxRobot r1 = new TxRobot("r1", "Fanuc-Rj"), r2 = new TxRobot("r2", "Fanuc-Rj");
                RobotSignalsImportFr form = Harness.Show(new RobotSignalsImportFr());
                TxApplication.ActiveSelection.Pick(lb1);
                TxApplication.ActiveSelection.Pick(lb2);
                GunDefineTests.PickInto(form, "txObjGridCtrlRobot", r1);
                // One robot against two selected blocks fails the count check. Once r2 is picked
                // the counts match, and blocks and robots pair in order: LB01 with r1, LB02 with
                // r2.
                Assert.Equal(new[] { "逻辑块数量与机器人数量不一致，请保证一一对应关系！" }, h.Click(form, "buttonOK"));
                TxApplication.ActiveSelection.Pick(r2);
                Assert.Equal(new[] { "机器人信号导入完成" }, h.Click(form, "buttonOK"));

                Assert.Equal(new[] { "LB01_Start", "LB01_Program", "LB01_Enable" }, r1.ToRobotSignals.Select(s => s.Name));
                Assert.Equal(new[] { "LB01_Done", "LB01_Home", "LB01_Fault" }, r1.FromRobotSignals.Select(s => s.Name));
                // Private names drop the block prefix, so "LB01_Start" becomes "Start". The second
                // to-robot signal is a Word because it carries JobNo.
                Assert.Equal(new[] { "Start", "Done" }, new[] { r1.ToRobotSignals[0].PrivateName, r1.FromRobotSignals[0].PrivateName });
                Assert.Equal(TxPlcSignalDataType.Word, r1.ToRobotSignals[1].DataType);
                Assert.Equal(new ITxPlcSignal[] { r1.ToRobotSignals[0], r1.FromRobotSignals[0] }, new[] { startJob.ConnectedSignal, jobDone.ConnectedSignal });
                Assert.Equal("LB02_Start", r2.ToRobotSignals[0].Name);

                // Without the robot standard workbook in the add-in folder, OK stops with a
                // message that points to the SignalsImport function.
                File.Delete(Path.Combine(Harness.AddInFolder, "SignalsImport_机器人.xls"));
                Assert.Equal(new[] { "机器人信号标准文件不存在，请先在SignalsImport功能中导入机器人信号标准。" }, h.Click(form, "buttonOK"));
            }
        }

        [Fact]
        public void SignalAddressExportAndImport()
        {
            using (Harness h = new Harness())
            {
                TxPlcProgram program = TxApplication.ActiveDocument.PlcProgramRoot.CurrentPlcProgram;
                // Only s1 and s2 are selected before export. s1 is an output with comment c1 and
                // address 12.3, s2 is a word input, and s3 stays unselected.
                TxPlcOutputSignal s1 = program.CreatePlcOutputSignal(new TxPlcOutputSignalCreationData("s1"));
                s1.Comment = "c1";
                s1.Address.SetAddress(12, 3);
                TxPlcInputSignal s2 = program.CreatePlcInputSignal(new TxPlcInputSignalCreationData("s2"));
                s2.DataType = TxPlcSignalDataType.Word;
                TxPlcInputSignal s3 = program.CreatePlcInputSignal(new TxPlcInputSignalCreationData("s3"));
                TxApplication.ActiveSelection.Pick(s1);
                TxApplication.ActiveSelection.Pick(s2);
                SignalAddressImportFr form = Harness.Show(new SignalAddressImportFr());
                Assert.Equal(new[] { "信号表已导出至桌面，请查看！" }, h.Click(form, "buttonExport"));

                libxl.Book book = new libxl.BinBook();
                book.load(Assert.Single(Directory.GetFiles(h.Desktop)));
                libxl.Sheet sheet = book.getSheet(0);
                // Exported columns hold id (0), name (1), data type name (2), direction O or I
                // (3), comment (4) and byte.bit address as a number (5). For example, 12 and 3
                // become 12.3. Column 5 of s2's row is not numeric, so readNum throws.
                Assert.Equal(new[] { s1.Id, "s1", "O", "c1" }, new[] { 0, 1, 3, 4 }.Select(c => sheet.readStr(1, c)));
                Assert.Equal(12.3, sheet.readNum(1, 5), 6);
                Assert.Equal(TxPlcSignalDataType.Word, System.Enum.Parse(typeof(TxPlcSignalDataType), sheet.readStr(2, 2)));
                Assert.Equal(new[] { s2.Id, "I" }, new[] { 0, 3 }.Select(c => sheet.readStr(2, c)));
                Assert.Throws<System.InvalidOperationException>(() => sheet.readNum(2, 5));

                // The edits set s1 to 20.5 and s2 to 7.8. They add a row for the unexported s3 by
                // its id with 3.1, and a second row repeating s1's id with 1.1.
                sheet.writeNum(1, 5, 20.5);
                sheet.writeNum(2, 5, 7.8);
                sheet.writeStr(3, 0, s3.Id);
                sheet.writeNum(3, 5, 3.1);
                sheet.writeStr(4, 0, s1.Id);
                sheet.writeNum(4, 5, 1.1);
                h.File = Path.Combine(h.Temp, "addresses.xls");
                book.save(h.File);
                h.Click(form, "buttonBrowse");
                Assert.Equal(new[] { "信号地址导入完成！" }, h.Click(form, "buttonImport"));
                int byteAddress = 0, bit = 0;
                // The lambda shares byteAddress and bit, which GetAddress overwrites for each
                // signal before the string is built. Select runs lazily when Assert.Equal walks
                // it, in the order s1, s2, s3.
                var addresses = new TxPlcSignal[] { s1, s2, s3 }.Select(s => { s.Address.GetAddress(ref byteAddress, ref bit); return byteAddress + "." + bit; });
                // s1 keeps 20.5, so the duplicate row's 1.1 is not applied. s3 takes 3.1 though it
                // was never exported. s2 reads back byte -1, bit 0.
                Assert.Equal(new[] { "20.5", "-1.0", "3.1" }, addresses);
                book.load(h.File);
                // Reloading the file shows that the import wrote a status into column 6. Row 2
                // (s2) gets 地址非法 and row 4 (the repeated id) gets id重复.
                Assert.Equal(new[] { "地址非法", "id重复" }, new[] { 2, 4 }.Select(r => book.getSheet(0).readStr(r, 6)));
            }
        }
    }
}
