/*
 * Reads signal standards (stored .xls sheets) and creates PLC signals for the logic resources the
 * user picks. An XML file at xmlPath holds one std element per standard and a currentStd element.
 * LoadStd fills comboBoxStd from that file, and the import, delete and close handlers write it
 * back. The import and delete buttons keep each std element paired with its file
 * "SignalsImport_<name>.xls", found through PublicFunc.GetWinPath. buttonOK_Click reads input rows
 * from columns 0–3 and output rows from columns 4–7 of the chosen standard's first sheet, then
 * creates and connects signals for each selected resource that has a logic behavior.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Tecnomatix.Engineering.Ui;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Plc;

namespace GARLALIX.PSVC.SignalsImport
{
    public partial class SignalsImportFr : TxForm
    {
        /// <summary>
        /// The type dictionaries and the standard list are filled later, in the Shown handler, not
        /// here.
        /// </summary>
        public SignalsImportFr()
        {
            InitializeComponent();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        ///     窗口关闭
        /// </summary>
        private void SignalsImportFr_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the grid first, so a failure there cannot stop the chosen standard from
            // being saved below.
            try { txObjGridCtrl.UnInitialize(); }catch(Exception ex) { }
            
            try
            {

                // If LoadStd cleared xmlPath after a configuration error, Load throws here and the
                // catch leaves the file as it was.
                xmlDoc.Load(xmlPath);
                XmlElement root = xmlDoc.DocumentElement;

                // Saves the current selection, so the next LoadStd shows the same standard. An
                // empty combo writes an empty currentStd, and the next LoadStd then falls back to
                // the first std.
                root.SelectSingleNode("currentStd").InnerText = comboBoxStd.Text;

                xmlDoc.Save(xmlPath);
            }
            catch(Exception ex) { }
        }

        /// <summary>
        /// 窗口首次出现时
        /// </summary>
        private void SignalsImportFr_Shown(object sender, EventArgs e)
        {
            // The grid starts with ListenToPick off in the designer and is turned on only once the
            // form is visible.
            txObjGridCtrl.Focus();
            txObjGridCtrl.ListenToPick = true;

            // Keys are the type names written in the standard sheets. The sheet value is looked up
            // exactly as read, with no trimming or case change, so "bool" or "BOOL " is rejected
            // by the import check.
            TypeDic.Add("BOOL",TxPlcSignalDataType.Bool);
            TypeDic.Add("BYTE", TxPlcSignalDataType.Byte);
            TypeDic.Add("DINT", TxPlcSignalDataType.DInt);
            TypeDic.Add("DWORD", TxPlcSignalDataType.Dword);
            TypeDic.Add("INT", TxPlcSignalDataType.Int);
            TypeDic.Add("REAL", TxPlcSignalDataType.Real);
            TypeDic.Add("WORD", TxPlcSignalDataType.Word);

            // Maps a behavior entry's or exit's hardware type to a signal data type, used for
            // matched signals so they fit the port they connect to.
            HardwareTypeDic.Add(TxPlcHardwareType.Bool, TxPlcSignalDataType.Bool);
            HardwareTypeDic.Add(TxPlcHardwareType.Byte, TxPlcSignalDataType.Byte);
            HardwareTypeDic.Add(TxPlcHardwareType.DInt, TxPlcSignalDataType.DInt);
            HardwareTypeDic.Add(TxPlcHardwareType.Dword, TxPlcSignalDataType.Dword);
            HardwareTypeDic.Add(TxPlcHardwareType.Int, TxPlcSignalDataType.Int);
            HardwareTypeDic.Add(TxPlcHardwareType.Real, TxPlcSignalDataType.Real);
            HardwareTypeDic.Add(TxPlcHardwareType.Word, TxPlcSignalDataType.Word);

            
            // Runs after both dictionaries are filled, because LoadStd may close the form on a
            // configuration error.
            LoadStd();
        }

        /// <summary>
        ///     加载标准
        /// </summary>
        private void LoadStd()
        {
            // Cleared before xmlPath is checked, so a reload after a delete or an import never
            // keeps stale names.
            comboBoxStd.Items.Clear();

            // xmlPath is public and may be set before the form is shown; it is resolved here only
            // when empty.
            if (String.IsNullOrEmpty(xmlPath))
            {
                xmlPath = PublicFunc.GetWinPath("config_SignalsImport.xml");
                // A missing configuration closes the form from inside Shown, and the null path
                // makes the FormClosing save fail quietly.
                if (!System.IO.File.Exists(xmlPath))
                {
                    MessageBox.Show("配置文件错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    xmlPath = null;
                    Close();
                    return;
                }
            }

            try
            {
                // Reloads from disk on each call, so the list reflects writes from the delete and
                // import handlers.
                xmlDoc.Load(xmlPath);
                XmlElement root = xmlDoc.DocumentElement;
                // The currentStd element must exist; without it InnerText throws and the catch
                // reports a configuration error.
                string currentStd = root.SelectSingleNode("currentStd").InnerText;
                XmlNodeList nodeList = root.SelectNodes("std");

                int num = nodeList.Count;
                for (int i = 0; i < num; i++)
                {
                    XmlNode category = nodeList.Item(i);
                    string categoryName = category.InnerText;


                    comboBoxStd.Items.Add(categoryName);
                    // With DropDownList style, setting Text selects the item with that text. For
                    // example, with std elements A and B and currentStd B, item B ends up
                    // selected.
                    if (currentStd == categoryName)
                    {
                        comboBoxStd.Text = currentStd;
                    }
                }

                // Only an empty currentStd falls back to the first std. A non-empty name with no
                // matching std leaves nothing selected.
                if (String.IsNullOrEmpty(currentStd))
                {
                    comboBoxStd.Text = nodeList.Item(0).InnerText;
                }



            }
            catch (Exception ex)
            {
                // Any parse or missing-node error takes this path. The cleared xmlPath keeps
                // FormClosing from saving into the broken file.
                MessageBox.Show("配置文件错误！\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                xmlPath = null;
                Close();
            }
        }

        /// <summary>
        ///     删除当前标准
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            string std = comboBoxStd.Text;
            if (String.IsNullOrEmpty(std))
            {
                MessageBox.Show("标准为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // At least one standard must remain, because buttonOK_Click and the export always work
            // on the combo's current text.
            if (comboBoxStd.Items.Count == 1)
            {
                MessageBox.Show("当前标准为唯一标准，不可删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Only Yes goes ahead; No and Cancel both return without changes.
            DialogResult dr = MessageBox.Show("删除标准不可恢复，是否确认删除？", "提示", MessageBoxButtons.YesNoCancel);
            if (dr != DialogResult.Yes)
            {
                return;
            }

            // A standard whose file is already gone can still be removed from the XML below.
            string srcStdFilePath = PublicFunc.GetWinPath("SignalsImport_" + std + ".xls");
            if (System.IO.File.Exists(srcStdFilePath))
            {
                try
                {
                    // A failed file delete stops here, so the standard stays in the list with
                    // its file.
                    System.IO.File.Delete(srcStdFilePath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("删除标准文件失败！\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // xmlPath is null only after a configuration error. In that case only the file is
            // removed.
            if (!String.IsNullOrEmpty(xmlPath) && System.IO.File.Exists(xmlPath))
            {
                xmlDoc.Load(xmlPath);
                XmlElement root = xmlDoc.DocumentElement;
                string currentStd = root.SelectSingleNode("currentStd").InnerText;
                XmlNodeList nodeList = root.SelectNodes("std");


                int num = nodeList.Count;
                for (int i = 0; i < num; i++)
                {
                    XmlNode category = nodeList.Item(i);
                    string categoryName = category.InnerText;
                    if (categoryName == std)
                    {
                        // Only the first std with a matching name is removed, because the loop
                        // breaks right after it.
                        root.RemoveChild(category);
                        if (currentStd == std)
                        {
                            // Clearing currentStd makes the LoadStd call below select the first
                            // remaining std. For example, deleting current A from A, B selects B.
                            root.SelectSingleNode("currentStd").InnerText = "";
                        }
                        break;
                    }
                }

                xmlDoc.Save(xmlPath);
            }

            // Reloads the combo so the deleted name disappears and a new selection is made.
            LoadStd();
            MessageBox.Show("标准已删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        ///     导出当前标准
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            string std = comboBoxStd.Text;
            if (String.IsNullOrEmpty(std))
            {
                MessageBox.Show("标准为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Looks for the same file name pattern that buttonImport_Click uses when it stores a
            // file.
            string srcStdFilePath = PublicFunc.GetWinPath("SignalsImport_" + std + ".xls");
            if (!System.IO.File.Exists(srcStdFilePath))
            {
                MessageBox.Show("标准文件损坏！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The copy always goes to the user's desktop under the stored file name. For example,
            // standard X becomes "SignalsImport_X.xls" there.
            string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string exportPath = desktopPath + "\\SignalsImport_" + std + ".xls";

            // An existing file of the same name is deleted first, because File.Copy without the
            // overwrite flag throws when the target exists.
            if (System.IO.File.Exists(exportPath))
            {
                try
                {
                    System.IO.File.Delete(exportPath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("桌面已存在同名文件且被占用！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // This call is outside any try, so a copy failure is not caught in this handler.
            System.IO.File.Copy(srcStdFilePath, exportPath);
            MessageBox.Show("标准已导出至桌面！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        ///     导入标准
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            // Only single .xls files can be chosen, matching the BinBook loader used below.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "请选择标准Excel文件";
            openFileDialog.Filter = "Excel文件|*.xls";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (!System.IO.File.Exists(openFileDialog.FileName))
                {
                    return;
                }

                try
                {
                    string filePath = openFileDialog.FileName;
                    // BinBook reads the binary .xls format of the selected file.
                    libxl.Book book = new libxl.BinBook();
                    book.setKey("Example Licensee", "YOUR-LIBXL-LICENSE-KEY");
                    book.load(filePath);
                    libxl.Sheet sheet = book.getSheet(0);

                    // The standard's name comes from the cell at row 0, column 2 of the first
                    // sheet, and it also names the stored file.
                    string stdName = sheet.readStr(0, 2);
                    if (String.IsNullOrEmpty(stdName))
                    {
                        MessageBox.Show("标准名称为空，请检查标准文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // Refuses to replace an existing standard. The user has to delete the old one
                    // first or rename the new one.
                    string saveFilePath = PublicFunc.GetWinPath("SignalsImport_" + stdName + ".xls");
                    if (System.IO.File.Exists(saveFilePath))
                    {
                        MessageBox.Show("标准文件已存在，请更改标准名称或删除旧标准！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // Checks the rows that the signal import reads, 2 to 4999 of the input columns
                    // (0–3), before anything is written, so a bad type leaves the configuration and
                    // the stored files as they were; the reported row is 1-based for the user.
                    for (int i = 2; i < 5000; i++)
                    {
                        // Cells that fail to read stay empty, and a row with both name cells empty
                        // ends the check, as in buttonOK_Click.
                        string logicName = "";
                        string name = "";
                        try { logicName = sheet.readStr(i, 0); logicName = logicName.Trim(); } catch (Exception ex) { }
                        try { name = sheet.readStr(i, 1); name = name.Trim(); } catch (Exception ex) { }

                        if (String.IsNullOrEmpty(logicName) && String.IsNullOrEmpty(name))
                        {
                            break;
                        }

                        string sigType = "none";
                        // An unreadable type cell becomes "none", which is not a TypeDic key and
                        // so is reported as an error.
                        try{ sigType = sheet.readStr(i, 2);}catch (Exception ex) { }
                        if (!TypeDic.ContainsKey(sigType))
                        {
                            MessageBox.Show(String.Format("标准文件信号类型输入错误！\n行：{0}   列：3", i + 1));
                            return;
                        }
                    }

                    // The output check covers rows 2 to 499 of columns 4–6, the same range that
                    // buttonOK_Click reads for output rows.
                    for (int i = 2; i < 500; i++)
                    {
                        string logicName = "";
                        string name = "";
                        try { logicName = sheet.readStr(i, 4); logicName = logicName.Trim(); } catch (Exception ex) { }
                        try { name = sheet.readStr(i, 5); name = name.Trim(); } catch (Exception ex) { }

                        if (String.IsNullOrEmpty(logicName) && String.IsNullOrEmpty(name))
                        {
                            break;
                        }

                        string sigType = "none";
                        try { sigType = sheet.readStr(i, 6); } catch (Exception ex) { }
                        // The reported column is 1-based as well: column index 6 is shown as
                        // column 7.
                        if (!TypeDic.ContainsKey(sigType))
                        {
                            MessageBox.Show(String.Format("标准文件信号类型输入错误！\n行：{0}   列：7", i + 1));
                            return;
                        }
                    }

                    // The configuration is written only after both checks pass.
                    xmlDoc.Load(xmlPath);
                    XmlElement root = xmlDoc.DocumentElement;

                    XmlElement std = xmlDoc.CreateElement("std");
                    std.InnerText = stdName;
                    root.AppendChild(std);

                    // The new standard becomes current, so it is still selected after reopening
                    // the form.
                    root.SelectSingleNode("currentStd").InnerText = stdName;

                    xmlDoc.Save(xmlPath);

                    // The sheet is copied unchanged into the stored file that buttonOK_Click and
                    // the export later read.
                    System.IO.File.Copy(filePath, saveFilePath);

                    // Reloads the combo from the saved XML. The next line selects the new standard
                    // by name.
                    LoadStd();
                    comboBoxStd.Text = stdName;


                    MessageBox.Show("标准导入完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                }
                catch (Exception ex)
                {
                    MessageBox.Show("导入标准文件失败，请检查格式！\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }




        /// <summary>
        /// Lets only TxComponent objects stay in the grid. Each insert checks only the last object
        /// in the list, which is the one just added.
        /// </summary>
        private void txObjGridCtrl_ObjectInserted(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args)
        {
            TxObjectList list = txObjGridCtrl.Objects;
            if (list.Count == 0) return;
            // Reads the grid's list, removes from it and assigns it back, because the grid shows
            // what is assigned to Objects.
            ITxObject obj = list[list.Count - 1];
            if (!(obj is TxComponent))
            {
                list.Remove(obj);
                txObjGridCtrl.Objects = list;
            }
        }

        //开始导入信号
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // 获取选择的对象
            TxObjectList selection = txObjGridCtrl.Objects;
            int count = selection.Count;
            if (count == 0)
            {
                MessageBox.Show("请至少选择一个信号关联对象！");
                return;
            }

            //挑选必要的逻辑资源对象
            List<ITxPlcLogicResource> lrList = new List<ITxPlcLogicResource>();
            // Walks backwards so that removing an object does not shift the indices still to be
            // visited.
            for (int i = count - 1; i >= 0; i--)
            {
                ITxObject obj = selection[i];
                if (obj is ITxPlcLogicResource)
                {
                    lrList.Add(obj as ITxPlcLogicResource);
                }
                else
                {
                    // Objects that are not logic resources are also removed from the grid, so the
                    // user sees which picks were ignored.
                    selection.Remove(obj);
                    txObjGridCtrl.Objects = selection;
                }
            }
            // From here on only the kept logic resources count; rejected grid entries no longer
            // matter.
            count = lrList.Count;
            if (count == 0)
            {
                MessageBox.Show("请至少选择一个逻辑资源对象！");
                return;
            }

            // The file path is built the same way as in the import, so the selected standard's
            // stored file is loaded.
            string std = comboBoxStd.Text;
            string path = PublicFunc.GetWinPath("SignalsImport_" + std + ".xls");
            libxl.Book book = new libxl.BinBook();
            book.setKey("Example Licensee", "YOUR-LIBXL-LICENSE-KEY");
            book.load(path);
            libxl.Sheet sheet = book.getSheet(0);

            //判断标准文件是新标准还是为旧标准
            bool isNewStd = true;
            // Cell (0,6) tells the two sheet layouts apart. Any other text, or an unreadable cell,
            // marks an old-style standard, whose signal names get a line prefix below.
            string term = "Logic Block";
            try { term = sheet.readStr(0, 6); term = term.Trim(); } catch { }
            if (term == "Logic Block")
            {
                isNewStd = true;
            }
            else
            {
                isNewStd = false;
            }

            // inDic and outDic map a behavior port name from column 0 or 4 to its signal row. The
            // new lists hold rows with no port name.
            Dictionary<string, SignalInfo> inDic = new Dictionary<string, SignalInfo>();
            Dictionary<string, SignalInfo> outDic = new Dictionary<string, SignalInfo>();
            List<SignalInfo> newInList = new List<SignalInfo>();
            List<SignalInfo> newOutList = new List<SignalInfo>();

            // Input rows are read from row 2 up to 4999, the rows the import check validated.
            for (int i = 2; i < 5000; i++)
            {
                string logicName = "";
                string name = "";
                // If the type cell cannot be read, the row defaults to BOOL. Any other value must
                // be a TypeDic key, or the lookup below throws.
                string type = "BOOL";
                string comment = "";

                try { logicName = sheet.readStr(i, 0); logicName = logicName.Trim(); } catch (Exception ex) { }
                try { name = sheet.readStr(i, 1); name = name.Trim(); } catch (Exception ex) { }
                if (String.IsNullOrEmpty(logicName) && String.IsNullOrEmpty(name))
                {
                    break;
                }
                try { type = sheet.readStr(i, 2); } catch (Exception ex) { }
                try { comment = sheet.readStr(i, 3); } catch (Exception ex) { }

                //导入匹配对象输入信号
                if (!String.IsNullOrEmpty(logicName) && !String.IsNullOrEmpty(name))
                {
                    // SignalInfo is a struct, so this local can be used once all three fields are
                    // assigned, without calling new.
                    SignalInfo signalInfo;
                    signalInfo.Name = name;
                    signalInfo.Type = TypeDic[type];
                    signalInfo.Comment = comment;
                    // When two rows name the same port, the first row wins and later ones are
                    // ignored.
                    if (!inDic.ContainsKey(logicName))
                    {
                        inDic.Add(logicName, signalInfo);
                    }
                }
                //导入新对象输入信号
                else if (String.IsNullOrEmpty(logicName) && !String.IsNullOrEmpty(name))
                {
                    // Rows with a name and no port name become signals that are created for every
                    // resource but connected to nothing.
                    SignalInfo signalInfo;
                    signalInfo.Name = name;
                    signalInfo.Type = TypeDic[type];
                    signalInfo.Comment = comment;
                    newInList.Add(signalInfo);
                }
            }

            // Output rows are read from rows 2 to 499, the range the import check validated for
            // columns 4–7.
            for (int i = 2; i < 500; i++)
            {
                string logicName = "";
                string name = "";
                string type = "BOOL";
                string comment = "";
                try { logicName = sheet.readStr(i, 4); logicName = logicName.Trim(); } catch (Exception ex) { }
                try { name = sheet.readStr(i, 5); name = name.Trim(); } catch (Exception ex) { }
                if (String.IsNullOrEmpty(logicName) && String.IsNullOrEmpty(name))
                {
                    break;
                }
                try { type = sheet.readStr(i, 6); } catch (Exception ex) { }
                try { comment = sheet.readStr(i, 7); } catch (Exception ex) { }
                //导入匹配对象输出信号
                if (!String.IsNullOrEmpty(logicName) && !String.IsNullOrEmpty(name))
                {
                    SignalInfo signalInfo;
                    signalInfo.Name = name;
                    signalInfo.Type = TypeDic[type];
                    signalInfo.Comment = comment;
                    if (!outDic.ContainsKey(logicName))
                    {
                        outDic.Add(logicName, signalInfo);
                    }
                }
                //导入新对象输出信号
                else if (String.IsNullOrEmpty(logicName) && !String.IsNullOrEmpty(name))
                {
                    SignalInfo signalInfo;
                    signalInfo.Name = name;
                    signalInfo.Type = TypeDic[type];
                    signalInfo.Comment = comment;
                    newOutList.Add(signalInfo);
                }
            }

            //获取程序对象
            TxPlcProgram plcProgram = TxApplication.ActiveDocument.PlcProgramRoot.CurrentPlcProgram;

            //遍历逻辑资源
            foreach (ITxPlcLogicResource lr in lrList)
            {
                // Resources without a logic behavior are skipped, so no signals are created for
                // them.
                TxPlcLogicBehavior lb = lr.LogicBehavior;
                if (lb == null)
                {
                    continue;
                }

                //逻辑资源名称
                string itemName = lr.Name;
                // For old-style standards the resource name gets its line's name in front. For
                // example, resource R1 in line L1 with signal Start gives "L1_R1_Start", while
                // new-style standards give "R1_Start".
                if (!isNewStd)
                {
                    TxCompoundResource line = GetLine(lr);
                    if (line != null)
                    {
                        itemName = line.Name + "_" + itemName;
                    }
                }

                //遍历输入
                ITxPlcLogicBehaviorEntry[] entries = lb.Entries;
                // Records which sheet rows were connected, so the loop below does not create them
                // a second time.
                List<string> matchedEntries = new List<string>();
                foreach (ITxPlcLogicBehaviorEntry entry in entries)
                {
                    //输入信号名字
                    string signalName = entry.Name;
                    //输入信号类型
                    TxPlcHardwareType hardwareType = entry.HardwareType;

                    //如有匹配的，添加匹配对象输入信号
                    if (inDic.ContainsKey(signalName))
                    {
                        SignalInfo info = inDic[signalName];
                        TxPlcOutputSignal sig = plcProgram.CreatePlcOutputSignal(new TxPlcOutputSignalCreationData(itemName + "_" + info.Name));
                        // A matched signal takes its data type from the entry's hardware type
                        // instead of the sheet, so the two stay compatible when connected; a
                        // hardware type not present in HardwareTypeDic throws here.
                        sig.DataType = HardwareTypeDic[hardwareType];
                        sig.Comment = info.Comment;
                        entry.ConnectSignal(sig);
                        matchedEntries.Add(signalName);
                    }
                }

                //添加未匹配的逻辑资源输入信号
                foreach (KeyValuePair<string, SignalInfo> kvp in inDic)
                {
                    // Rows whose port name matches no entry of this behavior still get an
                    // unconnected signal, typed from the sheet.
                    if (!matchedEntries.Contains(kvp.Key))
                    {
                        SignalInfo info = kvp.Value;
                        TxPlcOutputSignal sig = plcProgram.CreatePlcOutputSignal(new TxPlcOutputSignalCreationData(itemName + "_" + info.Name));
                        sig.DataType = info.Type;
                        sig.Comment = info.Comment;
                    }
                }

                //添加新的逻辑资源输入信号
                foreach (SignalInfo info in newInList)
                {
                    // These have no port name, so they are created for every resource, named with
                    // that resource's prefix.
                    TxPlcOutputSignal sig = plcProgram.CreatePlcOutputSignal(new TxPlcOutputSignalCreationData(itemName + "_" + info.Name));
                    sig.DataType = info.Type;
                    sig.Comment = info.Comment;
                }



                //遍历输出
                ITxPlcLogicBehaviorExit[] exits = lb.Exits;
                // Exits work the other way round from entries: each matching exit gets a PLC input
                // signal, created from the output rows in columns 4–7.
                List<string> matchedExits = new List<string>();
                foreach (ITxPlcLogicBehaviorExit exit in exits)
                {
                    //输出信号名字
                    string signalName = exit.Name;
                    //输出信号类型
                    TxPlcHardwareType hardwareType = exit.HardwareType;

                    //如有匹配的，添加匹配对象输入信号
                    if (outDic.ContainsKey(signalName))
                    {
                        SignalInfo info = outDic[signalName];
                        // As with entries, the data type comes from the exit's hardware type
                        // through HardwareTypeDic, and the exit is connected to the new signal.
                        TxPlcInputSignal sig = plcProgram.CreatePlcInputSignal(new TxPlcInputSignalCreationData(itemName + "_" + info.Name));
                        sig.DataType = HardwareTypeDic[hardwareType];
                        sig.Comment = info.Comment;
                        exit.ConnectSignal(sig);
                        matchedExits.Add(signalName);
                    }
                }

                //添加未匹配的逻辑资源输入信号
                foreach (KeyValuePair<string, SignalInfo> kvp in outDic)
                {
                    // Unmatched output rows create PLC input signals without a connection, typed
                    // from the sheet.
                    if (!matchedExits.Contains(kvp.Key))
                    {
                        SignalInfo info = kvp.Value;
                        TxPlcInputSignal sig = plcProgram.CreatePlcInputSignal(new TxPlcInputSignalCreationData(itemName + "_" + info.Name));
                        sig.DataType = info.Type;
                        sig.Comment = info.Comment;
                    }
                }
                //添加新的逻辑资源输入信号
                foreach (SignalInfo info in newOutList)
                {
                    // Completes the per-resource set: every resource gets one input signal per row
                    // in newOutList.
                    TxPlcInputSignal sig = plcProgram.CreatePlcInputSignal(new TxPlcInputSignalCreationData(itemName + "_" + info.Name));
                    sig.DataType = info.Type;
                    sig.Comment = info.Comment;
                }
            }

            MessageBox.Show("信号导入完成", "提示");

        }

        /// <summary>
        /// Holds one sheet row, name, parsed type and comment, between reading the sheet and
        /// creating signals.
        /// </summary>
        private struct SignalInfo
        {
            public string Name;
            public TxPlcSignalDataType Type;
            public string Comment;
        }


        /// <summary>
        /// Walks up the Collection chain from an object until it reaches a compound resource whose
        /// planning type is "Line" or "PrLine". It returns null when no such ancestor exists.
        /// </summary>
        private TxCompoundResource GetLine(ITxObject txObject)
        {
            if (txObject == null)
            {
                return null;
            }


            TxCompoundResource result = null;
            try
            {
                // When the parent is not an ITxProcessModelObject the cast gives null, the next
                // line throws, and the catch returns null. This ends the climb at the top.
                ITxProcessModelObject obj = txObject.Collection as ITxProcessModelObject;
                string planningType = obj.PlanningRepresentation.PlanningType;
                // Only these two planning type strings end the search.
                if (planningType == "Line" || planningType == "PrLine")
                {
                    result = obj as TxCompoundResource;
                }
                else
                {
                    // Recurses on the parent, so nested resources resolve to the closest line
                    // above them.
                    result = GetLine(obj);
                }
            }
            catch (Exception ex) { }
            // Also null when reading the planning representation throws.
            return result;
        }




    }
}
