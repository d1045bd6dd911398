/*
 * Colours objects in the host application from named colour standards, each one a spreadsheet of
 * up to 30 named RGB swatches. When the form is shown it pairs 30 swatch buttons with the panels
 * that display their colours and wires click and hover handlers. It then fills the standard list
 * from an XML config whose currentStd element records the last choice. Picking a standard loads
 * its rows into button captions and panel colours. A swatch click colours the current selection
 * and stays active, so objects later picked into the grid get the same colour. Auto colour instead
 * matches each selected object's type, read from a tunedata.xml in its library folder, against the
 * trimmed captions and walks into collections.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Tecnomatix.Engineering;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Drawing.Imaging;
using Tecnomatix.Engineering.Ui;
using Tecnomatix.Engineering.Olp;
using libxl;
using Color = System.Drawing.Color;

namespace GARLALIX.PS.FastColor
{
    public partial class FastColorFr : TxForm
    {

        /// <summary>
        /// Full path of the config XML. LoadStd resolves it only when null or empty, and both
        /// failure paths set it back to null before closing the form.
        /// </summary>
        public string xmlPath;
        /// <summary>
        /// Shared by every config read and write; each user of it calls Load from disk first, so it
        /// never saves content left over from an earlier step.
        /// </summary>
        XmlDocument xmlDoc = new XmlDocument();
        /// <summary>
        /// Components of the last clicked swatch, kept so txObjGridCtrl1_ObjectInserted can paint
        /// objects picked after that click.
        /// </summary>
        private byte r;
        private byte g;
        private byte b;
        /// <summary>
        /// The active swatch or buttonRestoreColor; while null, objects picked into the grid are
        /// left untouched. A standard change and auto colour both reset it.
        /// </summary>
        Button selectedButton = null;
        /// <summary>
        /// hoverColor is given back to a button when it stops being active; selectedColor marks the
        /// active one.
        /// </summary>
        Color hoverColor = Color.LightGray;
        Color selectedColor = SystemColors.ButtonHighlight;
        /// <summary>
        /// One tooltip for every swatch, so hovering does not create a new one each time.
        /// </summary>
        ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Swatch buttons indexed 0–29; row i of a standard sheet goes to buttonList[i - 2], so row
        /// 2 fills the first entry.
        /// </summary>
        private List<Button> buttonList;
        /// <summary>
        /// Maps each swatch button to the small panel that shows its colour, and is the only link
        /// between the two.
        /// </summary>
        public static Dictionary<Button, Panel> dictionary = new Dictionary<Button, Panel>();

        public FastColorFr()
        {
            InitializeComponent();
        }

        private void FastColorFr_Shown(object sender, EventArgs e)
        {
            // The map is static, so clearing it drops pairs left by an earlier instance of the
            // form; later loops then see only this form's 30 buttons.
            dictionary.Clear();
            selectedButton = null;
            this.txObjGridCtrl1.Focus();
            // With picking on, objects picked in the viewer are inserted into the grid, which
            // raises txObjGridCtrl1_ObjectInserted.
            this.txObjGridCtrl1.ListenToPick = true;
            this.txObjGridCtrl1.Visible = true;
            dictionary.Add(button01, panel01);
            dictionary.Add(button02, panel02);
            dictionary.Add(button03, panel03);
            dictionary.Add(button04, panel04);
            dictionary.Add(button05, panel05);
            dictionary.Add(button06, panel06);
            dictionary.Add(button07, panel07);
            dictionary.Add(button08, panel08);
            dictionary.Add(button09, panel09);
            dictionary.Add(button10, panel10);
            dictionary.Add(button11, panel11);
            dictionary.Add(button12, panel12);
            dictionary.Add(button13, panel13);
            dictionary.Add(button14, panel14);
            dictionary.Add(button15, panel15);
            dictionary.Add(button16, panel16);
            dictionary.Add(button17, panel17);
            dictionary.Add(button18, panel18);
            dictionary.Add(button19, panel19);
            dictionary.Add(button20, panel20);
            dictionary.Add(button21, panel21);
            dictionary.Add(button22, panel22);
            dictionary.Add(button23, panel23);
            dictionary.Add(button24, panel24);
            dictionary.Add(button25, panel25);
            dictionary.Add(button26, panel26);
            dictionary.Add(button27, panel27);
            dictionary.Add(button28, panel28);
            dictionary.Add(button29, panel29);
            dictionary.Add(button30, panel30);
            // Must be built before LoadStd, because LoadStd sets comboBoxStd.Text, and the
            // TextChanged handler indexes buttonList.
            buttonList = dictionary.Keys.ToList();
            dictionary.Keys.ToList().ForEach(x => x.MouseClick += buttonClick);
            // Each panel lies over the left end of its button, so a click on it would not reach
            // the button; panelClick forwards it instead.
            dictionary.Values.ToList().ForEach(x =>
            {
                x.MouseEnter += panelMouseEnter;
                x.Click += panelClick;
            });
            LoadStd();
        }

        /// <summary>
        /// Refills the standard list and selects one. A failure shows an error and closes the form.
        /// Failures include a missing config file, a missing currentStd node, or an empty
        /// currentStd with no std elements.
        /// </summary>
        private void LoadStd()
        {
            comboBoxStd.Items.Clear();
            // The path is resolved only once; later calls from delete and import reuse it.
            if (string.IsNullOrEmpty(xmlPath))
            {
                xmlPath = PublicFunc.GetWinPath("config_FastColor.xml");
                if (!File.Exists(xmlPath))
                {
                    MessageBox.Show("配置文件错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    xmlPath = null;
                    this.Close();
                    return;
                }
            }
            try
            {
                xmlDoc.Load(xmlPath);
                XmlElement root = xmlDoc.DocumentElement;
                // Example: currentStd "A" with std elements "A" and "B" gives items A, B with A
                // selected. Setting Text on this drop-down list selects the matching item and
                // loads that standard's swatches.
                string selected = root.SelectSingleNode("currentStd").InnerText;
                XmlNodeList stdIDNodes = root.SelectNodes("std");
                int num = stdIDNodes.Count;
                for (int i = 0; i < num; i++)
                {
                    XmlNode item = stdIDNodes.Item(i);
                    string id = item.InnerText;
                    comboBoxStd.Items.Add(id);
                    if (selected == id)
                    {
                        comboBoxStd.Text = selected;
                    }
                }
                // An empty currentStd, as left by deleting the current standard, falls back to the
                // first std entry.
                if (string.IsNullOrEmpty(selected))
                {
                    comboBoxStd.Text = stdIDNodes.Item(0).InnerText;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("配置文件错误！\n" + e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                xmlPath = null;
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Releases the grid control, then stores the chosen standard in currentStd. Errors are
        /// swallowed so closing is never blocked, and when xmlPath is null the Load throws and
        /// nothing is written.
        /// </summary>
        private void FastColorFr_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.txObjGridCtrl1.UnInitialize();
            }
            catch (Exception) { }
            try
            {
                // Reloaded from disk so entries that delete or import saved meanwhile are kept
                // when the file is rewritten.
                xmlDoc.Load(xmlPath);
                XmlElement root = xmlDoc.DocumentElement;
                root.SelectSingleNode("currentStd").InnerText = this.comboBoxStd.Text;
                xmlDoc.Save(xmlPath);
            }
            catch (Exception) { }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Makes the clicked swatch active, copies its panel colour into r, g and b and paints
        /// every object in the active selection. Then it clears the selection and the grid, so only
        /// later picks receive the colour through ObjectInserted.
        /// </summary>
        private void buttonClick(Object sender, EventArgs e)
        {
            txObjGridCtrl1.ListenToPick = true;
            Button button = sender as Button;
            // A white hover colour keeps the active button from flashing grey; the previously
            // active one gets hoverColor and the normal background back.
            button.FlatAppearance.MouseDownBackColor = Color.White;
            button.FlatAppearance.MouseOverBackColor = Color.White;
            button.BackColor = Color.White;
            // The Equals check keeps the button just clicked from being reset when it was already
            // active.
            if (selectedButton != null && !Equals(selectedButton, button))
            {
                selectedButton.FlatAppearance.MouseOverBackColor = hoverColor;
                selectedButton.BackColor = SystemColors.Control;
            }
            selectedButton = button;
            selectedButton.BackColor = selectedColor;
            Panel panel = dictionary[button];
            Color color = panel.BackColor;
            r = color.R;
            g = color.G;
            b = color.B;
            //应用颜色
            TxColor txColor = new TxColor(r, g, b);
            TxSelection speSel = TxApplication.ActiveSelection;
            TxObjectList selectedObjList = speSel.GetAllItems();
            foreach (var obj in selectedObjList)
            {
                try
                {
                    // A non-displayable object makes dispObj null; the exception from setting
                    // Color is caught, so such objects are skipped.
                    ITxDisplayableObject dispObj = obj as ITxDisplayableObject;
                    dispObj.Color = txColor;
                }
                catch (Exception) { }
            }
            speSel.Clear();
            TxApplication.RefreshDisplay();
            txObjGridCtrl1.Objects.Clear();
            txObjGridCtrl1.ListenToPick = true;
        }

        /// <summary>
        /// Like buttonClick, but calls RestoreColor on each selected object and makes
        /// buttonRestoreColor the active entry. Objects picked afterwards are then restored rather
        /// than coloured.
        /// </summary>
        private void buttonRestoreColor_Click(object sender, EventArgs e)
        {
            txObjGridCtrl1.ListenToPick = true;
            buttonRestoreColor.FlatAppearance.MouseDownBackColor = Color.White;
            buttonRestoreColor.FlatAppearance.MouseOverBackColor = Color.White;
            buttonRestoreColor.BackColor = Color.White;
            if (selectedButton != null && !Equals(selectedButton, buttonRestoreColor))
            {
                selectedButton.FlatAppearance.MouseOverBackColor = hoverColor;
                selectedButton.BackColor = SystemColors.Control;
            }
            selectedButton = buttonRestoreColor;
            selectedButton.BackColor = selectedColor;

            //恢复颜色
            TxSelection speSel = TxApplication.ActiveSelection;
            TxObjectList selectedObjList = speSel.GetAllItems();
            foreach (var obj in selectedObjList)
            {
                try
                {
                    ITxDisplayableObject dispObj = obj as ITxDisplayableObject;
                    dispObj.RestoreColor();
                }
                catch (Exception) { }
            }
            TxApplication.RefreshDisplay();
            speSel.Clear();
            txObjGridCtrl1.Objects.Clear();
            txObjGridCtrl1.ListenToPick = true;
        }

        /// <summary>
        /// Handles each pick while a swatch or restore is active. It applies the action to every
        /// displayable row, then removes that row so the grid empties again.
        /// </summary>
        private void txObjGridCtrl1_ObjectInserted(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args)
        {
            if (selectedButton == null)
                return;
            TxObjectList objs = txObjGridCtrl1.Objects;
            // Walks backwards because DeleteRow(i) shifts the rows after i; rows whose object is
            // not displayable are skipped and stay in the grid.
            for (int i = txObjGridCtrl1.Count - 1; i >= 0; i--)
            {
                ITxDisplayableObject dispObj = objs[i] as ITxDisplayableObject;
                if (dispObj == null)
                    continue;
                if (selectedButton == buttonRestoreColor)
                {
                    try
                    {
                        dispObj.RestoreColor();
                    }
                    catch (Exception) { }
                }
                else
                {
                    try
                    {
                        TxColor txColor = new TxColor(r, g, b);
                        dispObj.Color = txColor;
                    }
                    catch (Exception) { }
                }
                txObjGridCtrl1.DeleteRow(i);
            }
            TxApplication.RefreshDisplay();
        }

        /// <summary>
        /// Loads the chosen standard from the file named "StdColor" + name + ".xls", e.g.
        /// "StdColorA.xls" for standard "A". Rows 2–31 of the first sheet hold the swatches, with
        /// column 1 the name and columns 2–4 the red, green and blue values.
        /// </summary>
        private void comboBoxStd_TextChanged(object sender, EventArgs e)
        {
            string std = comboBoxStd.Text;
            if (string.IsNullOrEmpty(std))
                return;
            string classFilePath = PublicFunc.GetWinPath("StdColor" + std + ".xls");
            if (!File.Exists(classFilePath))
            {
                MessageBox.Show("标准文件错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The workbook is opened again on every selection change, so edits to the file show
            // the next time the standard is picked.
            Book book = new BinBook();
            book.setKey("Example Licensee", "LIBXL_LICENSE_KEY_PLACEHOLDER");
            book.load(classFilePath);
            Sheet sheet = book.getSheet(0);
            for (int i = 2; i < 32; i++)
            {
                Button button = buttonList[i - 2];
                // Any exception for a row hides its button and panel, for example a component
                // outside 0–255 that Color.FromArgb rejects. Auto colour then ignores that button.
                try
                {
                    button.Visible = true;
                    dictionary[button].Visible = true;
                    // The three leading spaces keep the caption clear of the panel drawn over the
                    // button's left end; auto colour trims them off again.
                    string text = "   " + sheet.readStr(i, 1);
                    int r = (int)sheet.readNum(i, 2);
                    int g = (int)sheet.readNum(i, 3);
                    int b = (int)sheet.readNum(i, 4);
                    button.Text = text;
                    dictionary[button].BackColor = Color.FromArgb(r, g, b);
                }
                catch (Exception)
                {
                    button.Visible = false;
                    dictionary[button].Visible = false;
                }
            }
            // The active swatch no longer matches the loaded colours, so later picks are left
            // alone until a new swatch is clicked.
            if (selectedButton != null)
            {
                selectedButton.FlatAppearance.MouseOverBackColor = hoverColor;
                selectedButton.BackColor = SystemColors.Control;
                selectedButton = null;
            }
        }

        /// <summary>
        /// Deletes the selected standard's file and its config entry, then reloads the list. It
        /// refuses an empty name or the only remaining standard.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            string std = comboBoxStd.Text;
            if (String.IsNullOrEmpty(std))
            {
                MessageBox.Show("标准为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (comboBoxStd.Items.Count == 1)
            {
                MessageBox.Show("当前标准为唯一标准，不可删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only Yes proceeds; No and Cancel both leave everything unchanged.
            if (MessageBox.Show("删除标准不可恢复，是否确认删除？", "提示", MessageBoxButtons.YesNoCancel) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            //删除文件
            string classFilePath = PublicFunc.GetWinPath("StdColor" + std + ".xls");
            if (File.Exists(classFilePath))
            {
                try
                {
                    // A failed delete stops here, so the config entry stays with its file.
                    File.Delete(classFilePath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("删除标准文件失败！\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            //改写配置文件
            if (!string.IsNullOrEmpty(xmlPath) && File.Exists(xmlPath))
            {
                xmlDoc.Load(xmlPath);
                XmlElement root = xmlDoc.DocumentElement;
                string selected = root.SelectSingleNode("currentStd").InnerText;
                XmlNodeList stdIDNodes = root.SelectNodes("std");
                int num = stdIDNodes.Count;
                for (int i = 0; i < num; i++)
                {
                    XmlNode item = stdIDNodes.Item(i);
                    string id = item.InnerText;
                    if (id == std)
                    {
                        root.RemoveChild(item);
                        if (selected == std)
                        {
                            root.SelectSingleNode("currentStd").InnerText = "";
                        }
                        break;
                    }
                }
                xmlDoc.Save(xmlPath);
            }
            //更新界面
            LoadStd();
            MessageBox.Show("标准已删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Copies the selected standard's file to the desktop under the same name, e.g.
        /// Desktop\StdColorA.xls, replacing an existing copy. It stops with a message if that copy
        /// cannot be deleted.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            string std = comboBoxStd.Text;
            if (string.IsNullOrEmpty(std))
            {
                MessageBox.Show("标准为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string classFilePath = PublicFunc.GetWinPath("StdColor" + std + ".xls");
            if (!File.Exists(classFilePath))
            {
                MessageBox.Show("标准文件损坏！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string deskPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string path = deskPath + "\\" + "StdColor" + std + ".xls";
            if (File.Exists(path))
            {
                try
                {
                    File.Delete(path);
                }
                catch (Exception)
                {
                    MessageBox.Show("桌面已存在同名文件且被占用！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            File.Copy(classFilePath, path);
            MessageBox.Show("标准已导出至桌面！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Imports a standard from a chosen .xls whose name is in row 0, column 1 of the first
        /// sheet. A name whose file already exists is refused.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "请选择标准Excel文件";
            openFileDialog.Filter = "Excel文件|*.xls";
            if (openFileDialog.ShowDialog() == DialogResult.OK && File.Exists(openFileDialog.FileName))
            {
                try
                {
                    string selectFileFullName = openFileDialog.FileName;
                    Book book = new BinBook();
                    book.setKey("Example Licensee", "LIBXL_LICENSE_KEY_PLACEHOLDER");
                    book.load(selectFileFullName);
                    Sheet sheet = book.getSheet(0);
                    string std = sheet.readStr(0, 1);
                    if (string.IsNullOrEmpty(std))
                    {
                        MessageBox.Show("标准名称为空，请检查标准文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    string classFilePath = PublicFunc.GetWinPath("StdColor" + std + ".xls");
                    if (File.Exists(classFilePath))
                    {
                        MessageBox.Show("标准文件已存在，请更改标准名称或删除旧标准！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Any unreadable swatch row throws here and ends the import before the config
                    // or standard files are touched.
                    for (int i = 2; i < 32; i++)
                    {
                        string text = "   " + sheet.readStr(i, 1);
                        int r = (int)sheet.readNum(i, 2);
                        int g = (int)sheet.readNum(i, 3);
                        int b = (int)sheet.readNum(i, 4);
                        Button button = buttonList[i - 2];
                        button.Text = text;
                        dictionary[button].BackColor = Color.FromArgb(r, g, b);
                    }
                    // The config gets the new std entry and becomes current before the file is
                    // copied in, and LoadStd then rebuilds the list with the new standard
                    // selected.
                    xmlDoc.Load(xmlPath);
                    XmlElement root = xmlDoc.DocumentElement;
                    XmlElement newStdElement = xmlDoc.CreateElement("std");
                    newStdElement.InnerText = std;
                    root.AppendChild(newStdElement);
                    root.SelectSingleNode("currentStd").InnerText = std;
                    xmlDoc.Save(xmlPath);
                    File.Copy(selectFileFullName, classFilePath);
                    LoadStd();
                    comboBoxStd.Text = std;
                    MessageBox.Show("标准导入完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导入标准文件失败，请检查格式！\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Colours each selected object by its type, taking the swatch whose trimmed caption equals
        /// that type. It first drops the active swatch and stops picking, so the grid does not
        /// colour anything while this runs.
        /// </summary>
        private void buttonAutoColor_Click(object sender, EventArgs e)
        {
            if (selectedButton != null)
            {
                selectedButton.FlatAppearance.MouseOverBackColor = hoverColor;
                selectedButton.BackColor = SystemColors.Control;
                selectedButton = null;
            }
            txObjGridCtrl1.ListenToPick = false;
            TxSelection sel = TxApplication.ActiveSelection;
            TxObjectList speObjs = sel.GetAllItems();
            if (speObjs.Count == 0)
            {
                MessageBox.Show("选择对象为空，请选择对象后再次点击【自动着色命令】！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Maps each trimmed button name to its swatch colour. Hidden buttons hold no row of
            // the standard and are left out; of a repeated name the first row wins.
            Dictionary<string, col> dic = new Dictionary<string, col>();
            foreach (var tmp in dictionary)
            {
                string key = tmp.Key.Text.Trim();
                if (!tmp.Key.Visible || dic.ContainsKey(key))
                    continue;
                col newTmp;
                newTmp.r = tmp.Value.BackColor.R;
                newTmp.g = tmp.Value.BackColor.G;
                newTmp.b = tmp.Value.BackColor.B;
                dic.Add(key, newTmp);
            }
            foreach (var obj in speObjs)
            {
                ITxDisplayableObject dispObj = obj as ITxDisplayableObject;
                if (dispObj == null)
                    continue;
                // The type comes from
                // Header/ProcessModelsPrototypes/ProcessModelPrototype/ProcessModelType/Type in
                // tunedata.xml inside the object's library folder. Example: a Type of "Gun"
                // matches a button captioned "   Gun" and gets its panel colour.
                if (obj is ITxStorable)
                {
                    try
                    {
                        ITxStorable mbody = obj as ITxStorable;
                        TxStorage mbStg = mbody.StorageObject;
                        TxLibraryStorage mbStgLib = mbStg as TxLibraryStorage;
                        string path = mbStgLib.FullPath;
                        XmlDocument tdXmlDoc = new XmlDocument();
                        tdXmlDoc.Load(path + "\\tunedata.xml");
                        XmlElement tdXmlRootE = tdXmlDoc.DocumentElement;
                        // The lookup is exact and case-sensitive. Non-library storage, a missing
                        // file or a missing node throws and is caught, leaving the object's colour
                        // unchanged.
                        string type = tdXmlRootE.SelectSingleNode("Header/ProcessModelsPrototypes/ProcessModelPrototype/ProcessModelType/Type").InnerText;
                        if (dic.ContainsKey(type))
                        {
                            try
                            {
                                col tmp = dic[type];
                                TxColor txColor = new TxColor(tmp.r, tmp.g, tmp.b);
                                dispObj.Color = txColor;
                            }
                            catch (Exception) { }
                        }
                    }
                    catch (Exception) { }
                    // Recursion sits outside the try, so a collection's children are still
                    // processed even when its own type could not be read.
                    if (obj is ITxObjectCollection)
                    {
                        ITxObjectCollection col = obj as ITxObjectCollection;
                        if (col == null)
                            continue;
                        AutoColor(col, ref dic);
                    }
                }
                else if (obj is ITxObjectCollection)
                {
                    ITxObjectCollection col = obj as ITxObjectCollection;
                    if (col == null)
                        continue;
                    AutoColor(col, ref dic);
                }
            }
            txObjGridCtrl1.Objects.Clear();
            TxApplication.RefreshDisplay();
            TxApplication.ActiveSelection.Clear();
            MessageBox.Show("自动着色完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Applies the same per-object rule to the direct children of a collection and recurses
        /// depth-first, so every nested level is reached.
        /// </summary>
        private void AutoColor(ITxObjectCollection collection, ref Dictionary<string, col> dic)
        {
            // The filter returns only displayable children, so a non-displayable child and
            // everything under it are not visited.
            ITxTypeFilter filter = new TxTypeFilter(typeof(ITxDisplayableObject));
            TxObjectList objs = collection.GetDirectDescendants(filter);
            foreach (var obj in objs)
            {
                ITxDisplayableObject dispObj = obj as ITxDisplayableObject;
                if (dispObj == null)
                    continue;
                if (obj is ITxStorable)
                {
                    try
                    {
                        ITxStorable mbody = obj as ITxStorable;
                        TxStorage mbStg = mbody.StorageObject;
                        TxLibraryStorage mbStgLib = mbStg as TxLibraryStorage;
                        string path = mbStgLib.FullPath;
                        XmlDocument tdXmlDoc = new XmlDocument();
                        tdXmlDoc.Load(path + "\\tunedata.xml");
                        XmlElement tdXmlRootE = tdXmlDoc.DocumentElement;
                        string type = tdXmlRootE.SelectSingleNode("Header/ProcessModelsPrototypes/ProcessModelPrototype/ProcessModelType/Type").InnerText;
                        if (dic.ContainsKey(type))
                        {
                            col tmp = dic[type];
                            TxColor txColor = new TxColor(tmp.r, tmp.g, tmp.b);
                            dispObj.Color = txColor;
                        }
                    }
                    catch (Exception) { }
                    if (obj is ITxObjectCollection)
                    {
                        ITxObjectCollection col = obj as ITxObjectCollection;
                        if (col == null)
                            continue;
                        AutoColor(col, ref dic);
                    }
                }
                else if (obj is ITxObjectCollection)
                {
                    ITxObjectCollection col = obj as ITxObjectCollection;
                    if (col == null)
                        continue;
                    AutoColor(col, ref dic);
                }
            }
        }

        /// <summary>
        /// Builds the tooltip from the panel's current colour at hover time, e.g. "R255,G0,B0", so
        /// it follows whichever standard is loaded.
        /// </summary>
        private void panelMouseEnter(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            Color color = panel.BackColor;
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(panel, String.Format("R{0},G{1},B{2}", color.R, color.G, color.B));
        }

        /// <summary>
        /// Finds the button that owns this panel by scanning the map and runs buttonClick for it,
        /// as if the button itself had been clicked.
        /// </summary>
        private void panelClick(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            foreach (var item in dictionary)
            {
                if (item.Value == panel)
                {
                    Button button = item.Key;
                    buttonClick(button, e);
                    break;
                }
            }
        }

        /// <summary>
        /// Colour components stored per caption for the auto colour lookup.
        /// </summary>
        private struct col
        {
            public byte r;
            public byte g;
            public byte b;
        }
    }
}
