/*
 * Runs the colouring form FastColorFr the way a user would. Objects are picked through
 * TxApplication.ActiveSelection, buttons are pressed by name, and h.Click returns the messages
 * each click shows. Each test then checks object colours, those messages, and the .xls standards
 * and config_FastColor.xml in the add-in folder. Colour standards are workbooks named StdColor
 * followed by the standard's name. Tests edit copies of the default one with libxl's Book before
 * the form is shown or before an import. MouseClick presses a palette button through OnMouseClick,
 * where the other buttons go through h.Click.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using GARLALIX.PS.FastColor;
using Tecnomatix.Engineering;
using Xunit;

namespace GARLALIX.Tests
{
    public class FastColorTests
    {
        /// <summary>
        /// Colours the tests expect: Robot from palette button01, Clamp and Fixture from
        /// auto-colouring components of those library types with the default standard.
        /// </summary>
        private static readonly TxColor Robot = new TxColor(255, 128, 0);
        private static readonly TxColor Clamp = new TxColor(255, 0, 0);
        private static readonly TxColor Fixture = new TxColor(0, 128, 255);

        /// <summary>
        /// Calls the protected OnMouseClick by name with a single left click at (0, 0), which
        /// raises the control's MouseClick event rather than Click; nothing is returned, so no
        /// messages are checked.
        /// </summary>
        private static void MouseClick(Control control)
        {
            Harness.Call(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>
        /// The library folder is made under h.Temp and named after the component, so two Typed
        /// components in one test need different names; its tunedata.xml holds nothing but the Type
        /// element under the ProcessModelType path, set to the given type.
        /// </summary>
        private static TxComponent Typed(Harness h, string name, string type)
        {
            string folder = Path.Combine(h.Temp, name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "tunedata.xml"),
                "<Data><Header><ProcessModelsPrototypes><ProcessModelPrototype><ProcessModelType><Type>" + type +
                "</Type></ProcessModelType></ProcessModelPrototype></ProcessModelsPrototypes></Header></Data>");
            return new TxComponent(name) { StorageObject = new TxLibraryStorage(folder) };
        }

        /// <summary>
        /// Trace: a and b are picked, button01 turns both Robot and empties the selection, then c
        /// picked on its own also turns Robot; after buttonRestoreColor, picking a again brings
        /// back its first colour while b keeps Robot.
        /// </summary>
        [Fact]
        public void PaletteColoursSelectionAndLaterPicksAndRestores()
        {
            using (Harness h = new Harness())
            {
                TxComponent a = new TxComponent("a"), b = new TxComponent("b"), c = new TxComponent("c");
                // Read before anything is picked, so it is the colour the restore has to bring
                // back.
                TxColor own = a.Color;
                FastColorFr form = Harness.Show(new FastColorFr());
                TxApplication.ActiveSelection.Pick(a);
                TxApplication.ActiveSelection.Pick(b);
                MouseClick(Harness.Get<Button>(form, "button01"));
                Assert.Equal(Robot, a.Color);
                Assert.Equal(Robot, b.Color);
                // Because the click empties the selection, c below is a fresh pick, not part of
                // the coloured selection.
                Assert.Empty(TxApplication.ActiveSelection.GetAllItems());

                // No button is pressed here: c takes Robot only because the palette colour is
                // still in force for later picks.
                TxApplication.ActiveSelection.Pick(c);
                Assert.Equal(Robot, c.Color);

                // From this click on, a pick restores the object's colour instead; b is not picked
                // again and so stays Robot.
                h.Click(form, "buttonRestoreColor");
                TxApplication.ActiveSelection.Pick(a);
                Assert.Equal(own, a.Color);
                Assert.Equal(Robot, b.Color);
            }
        }

        [Fact]
        public void AutoColourByLibraryTypeIncludingChildren()
        {
            using (Harness h = new Harness())
            {
                TxComponent gun = Typed(h, "gun", "Clamp");
                TxComponent fixture = Typed(h, "fixture", "Fixture");
                TxComponent other = Typed(h, "other", "Unknown");
                // fixture and other are children of this compound resource, so they are reached
                // only through the station pick below.
                TxCompoundResource station = new TxCompoundResource("st", "Station");
                station.AddObject(fixture);
                station.AddObject(other);
                // A standard of 28 named rows, the last repeating Clamp: two buttons stay hidden
                // and blank, and the first Clamp keeps its colour.
                string standard = Path.Combine(Harness.AddInFolder, "StdColor默认.xls");
                // The default standard in the add-in folder itself is changed, and the form is
                // created after the save, so it reads the edited workbook.
                libxl.Book book = new libxl.BinBook();
                book.load(standard);
                book.getSheet(0).writeStr(29, 1, "Clamp");
                book.getSheet(0).writeNum(30, 1, 0);
                book.getSheet(0).writeNum(31, 1, 0);
                book.save(standard);
                FastColorFr form = Harness.Show(new FastColorFr());

                // With nothing picked, the click only shows this message and gun keeps its colour.
                Assert.Equal(new[] { "选择对象为空，请选择对象后再次点击【自动着色命令】！" }, h.Click(form, "buttonAutoColor"));
                Assert.NotEqual(Clamp, gun.Color);

                // gun is picked directly, fixture and other only as children of the picked
                // station; all three are coloured.
                TxApplication.ActiveSelection.Pick(gun);
                TxApplication.ActiveSelection.Pick(station);
                Assert.Equal(new[] { "自动着色完成！" }, h.Click(form, "buttonAutoColor"));
                Assert.Equal(Clamp, gun.Color);
                Assert.Equal(Fixture, fixture.Color);
                // The type Unknown gets grey, 128 on each channel.
                Assert.Equal(new TxColor(128, 128, 128), other.Color);
            }
        }

        [Fact]
        public void StandardsImportExportAndDelete()
        {
            using (Harness h = new Harness())
            {
                string config = Path.Combine(Harness.AddInFolder, "config_FastColor.xml");
                libxl.Book book = new libxl.BinBook();
                // The import file is a copy of the default standard with the name cell (row 0,
                // column 1) set to 测试 and the number at row 2, column 2 set to 10.
                book.load(Path.Combine(Harness.AddInFolder, "StdColor默认.xls"));
                book.getSheet(0).writeStr(0, 1, "测试");
                book.getSheet(0).writeNum(2, 2, 10);
                // The import click below reads the file named by h.File, so it is set before the
                // copy is saved there.
                h.File = Path.Combine(h.Temp, "import.xls");
                book.save(h.File);
                FastColorFr form = Harness.Show(new FastColorFr());

                // After the import, 测试 is the current standard in the config, two std nodes exist
                // (默认 and 测试), the workbook is copied as StdColor测试.xls, and the 10 written above
                // becomes panel01's red channel.
                Assert.Equal(new[] { "标准导入完成！" }, h.Click(form, "buttonImport"));
                XmlDocument xml = new XmlDocument();
                xml.Load(config);
                Assert.Equal("测试", xml.DocumentElement.SelectSingleNode("currentStd").InnerText);
                Assert.Equal(2, xml.DocumentElement.SelectNodes("std").Count);
                Assert.True(File.Exists(Path.Combine(Harness.AddInFolder, "StdColor测试.xls")));
                Assert.Equal(10, Harness.Get<Panel>(form, "panel01").BackColor.R);

                // Export writes the current standard, 测试, to h.Desktop under its add-in file name.
                Assert.Equal(new[] { "标准已导出至桌面！" }, h.Click(form, "buttonExport"));
                Assert.True(File.Exists(Path.Combine(h.Desktop, "StdColor测试.xls")));

                // h.Yes answers the confirmation, so the click returns the question and then the
                // done message; deleting 测试 removes its file, leaves one std node, and puts 默认
                // back in the combo box.
                h.Yes = true;
                Assert.Equal(new[] { "删除标准不可恢复，是否确认删除？", "标准已删除！" }, h.Click(form, "buttonDelete"));
                Assert.False(File.Exists(Path.Combine(Harness.AddInFolder, "StdColor测试.xls")));
                xml.Load(config);
                Assert.Single(xml.DocumentElement.SelectNodes("std"));
                Assert.Equal("默认", Harness.Get<ComboBox>(form, "comboBoxStd").Text);

                // With 默认 the only standard left, delete refuses and keeps its file.
                Assert.Equal(new[] { "当前标准为唯一标准，不可删除！" }, h.Click(form, "buttonDelete"));
                Assert.True(File.Exists(Path.Combine(Harness.AddInFolder, "StdColor默认.xls")));
            }
        }

        [Fact]
        public void ImportRefusesAnExistingNameAndAnIncompleteSheet()
        {
            using (Harness h = new Harness())
            {
                string config = Path.Combine(Harness.AddInFolder, "config_FastColor.xml");
                // Saved so the end of the test can show that neither refused import touched the
                // config.
                string before = File.ReadAllText(config);
                // Importing the default standard's own file is refused: a StdColor file with that
                // name already exists in the add-in folder.
                h.File = Path.Combine(Harness.AddInFolder, "StdColor默认.xls");
                FastColorFr form = Harness.Show(new FastColorFr());
                Assert.Equal(new[] { "标准文件已存在，请更改标准名称或删除旧标准！" }, h.Click(form, "buttonImport"));

                libxl.Book book = new libxl.BinBook();
                book.load(h.File);
                book.getSheet(0).writeStr(0, 1, "残缺");
                // A text value at row 31, column 2 leaves the sheet incomplete under a new name,
                // 残缺, so this import gets past the name check.
                book.getSheet(0).writeStr(31, 2, "x");
                h.File = Path.Combine(h.Temp, "short.xls");
                book.save(h.File);
                // StartsWith because the single message goes on after the fixed words.
                Assert.StartsWith("导入标准文件失败，请检查格式！", Assert.Single(h.Click(form, "buttonImport")));
                // The failed import leaves the config text unchanged and copies no workbook.
                Assert.Equal(before, File.ReadAllText(config));
                Assert.False(File.Exists(Path.Combine(Harness.AddInFolder, "StdColor残缺.xls")));
            }
        }
    }
}
