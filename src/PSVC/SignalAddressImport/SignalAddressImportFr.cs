/*
 * Moves data both ways between PLC signals and a binary Excel workbook. Export writes the signals
 * listed in the grid to a time-stamped workbook on the desktop, one row per object with id, name,
 * data type, I/O flag, comment and a byte.bit address number. Import checks the id and address
 * columns of a chosen workbook into an id-to-address map, assigns each matching signal of the
 * current PLC program its address, and saves the remarks from the check back into that workbook.
 * The grid is filled from the active selection when the window appears and released when it
 * closes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Ui;
using libxl;
using Tecnomatix.Engineering.Olp;

namespace GARLALIX.PSVC.SignalAddressImport
{
    /// <summary>
    /// 信号地址导入窗体。
    /// </summary>
    public partial class SignalAddressImportFr : TxForm
    {
        public SignalAddressImportFr()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        #region Event Handlers

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SignalAddressImportFr_Shown(object sender, EventArgs e)
        {
            txObjGridCtrl.Focus();
            // Pick listening is off in the designer settings and is switched on only once the
            // window is shown.
            txObjGridCtrl.ListenToPick = true;

            ITxTypeFilter filter = new TxTypeFilter(typeof(ITxPlcSignal));
            // Only PLC signals are taken from the current selection; an empty result leaves the
            // grid unchanged.
            TxObjectList activeselection = TxApplication.ActiveSelection.GetFilteredItems(filter);
            if (activeselection.Count > 0)
            {
                txObjGridCtrl.Objects = activeselection;
            }
        }

        private void SignalAddressImportFr_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Exceptions from releasing the grid are swallowed, so they cannot stop the window
                // from closing.
                txObjGridCtrl.UnInitialize();
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.Title = "请选择信号地址Excel文件";
            // Only .xls files are offered, matching the binary BinBook format that the import
            // loads.
            fileDialog.Filter = "Excel文件|*.xls";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxPath.Text = fileDialog.FileName;
            }
            fileDialog.Dispose();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            //导出表格至桌面，包含id
            TxObjectList collectionSignal = txObjGridCtrl.Objects;

            // With an empty grid nothing is written and no file is created.
            if (collectionSignal.Count == 0)
            {
                MessageBox.Show("选择的信号列表为空！", "提示");
                return;
            }

            Book book = null;
            Sheet sheet = null;
            int row = 1;

            row = 1;
            string deskPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            string timeNow = System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
            // The timestamp in the file name, with resolution to the second, keeps repeated
            // exports from overwriting each other unless two run within the same second.
            string pathStr = deskPath + @"\信号表" + timeNow + ".xls";

            book = new BinBook();
            book.setKey("LICENSE_NAME", "LICENSE_KEY");
            sheet = book.addSheet("信号表");
            // This format is applied only to the header row; data cells are written without it.
            Format format = book.addFormat();
            format.alignH = AlignH.ALIGNH_CENTER;              // Horizontal allignment in cell
            format.fillPattern = FillPattern.FILLPATTERN_SOLID; // Cell's fill pattern
            format.patternForegroundColor = Color.COLOR_TAN;// Color of fill pattern

            //表头
            sheet.writeStr(0, 0, "id", format);
            sheet.writeStr(0, 1, "信号名称", format);
            sheet.writeStr(0, 2, "Type", format);
            sheet.writeStr(0, 3, "I/O", format);
            sheet.writeStr(0, 4, "comment", format);
            sheet.writeStr(0, 5, "Address", format);
            sheet.writeStr(0, 6, "备注", format);

            //遍历所选择的信号，并写入
            foreach (ITxObject simObject in collectionSignal)
            {
                // Data rows start at 1, under the header; id and name are written for every
                // object, so an object that is not a signal still gets a row, marked error in the
                // remark column.
                string id = simObject.Id;
                string name = simObject.Name;

                //写入id和名称
                sheet.writeStr(row, 0, id);
                sheet.writeStr(row, 1, name);
                ITxPlcSignal signal = simObject as ITxPlcSignal;
                if (signal == null)
                {
                    sheet.writeStr(row, 6, "error");
                    row++;
                    continue;
                }

                string type = signal.DataType.ToString();
                string io = "I";
                if (signal is ITxPlcOutputSignal)
                {
                    io = "O";
                }
                string comment = signal.Comment;
                TxPlcSignalAddress address = signal.Address;
                int byteAddress = 0;
                int bit = 0;
                address.GetAddress(ref byteAddress, ref bit);
                // The address is stored as the byte number plus the bit in the first decimal
                // place: byte 12 with bit 3 gives 12.3, while bit 0 leaves the whole number 12,
                // which the import reads back as bit 0.
                double totalAddress = byteAddress;
                if (bit > 0)
                    totalAddress = byteAddress + bit / 10.0;

                //写入类型、输入输出和注释
                sheet.writeStr(row, 2, type);
                sheet.writeStr(row, 3, io);
                sheet.writeStr(row, 4, comment);

                // The address cell is left empty only when the computed value equals -1.
                if (totalAddress != -1)
                {
                    sheet.writeNum(row, 5, totalAddress);
                }

                row++;

            }

            book.save(pathStr);
            MessageBox.Show("信号表已导出至桌面，请查看！", "提示");
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            //判断文件是否存在
            String path = textBoxPath.Text;
            // A missing or empty path stops the import before any workbook is loaded.
            if (!File.Exists(path))
            {
                MessageBox.Show("请选择正确表格！");
                return;
            }

            //用来检查是否存在重复id，并保存id和地址
            Dictionary<string, double> idDic = new Dictionary<string, double>();
            //检查文件是否能正常读取
            Book book = new BinBook();
            try
            {
                book.setKey("LICENSE_NAME", "LICENSE_KEY");
                book.load(path);
                Sheet sheet = book.getSheet(0);
                //检查前五千行
                for (int j = 1; j < 5000; j++)
                {
                    // Rows 1 to 4999 are scanned; a cell that fails to read counts as empty, and
                    // the first empty id ends the scan, so any rows after a gap are ignored.
                    string id = "";
                    try
                    {
                        id = sheet.readStr(j, 0);
                    }
                    catch (Exception)
                    {
                    }
                    if (string.IsNullOrEmpty(id))
                        break;
                    // Only ids already stored in the map count as duplicates, so the first row
                    // whose address was accepted wins and each later row with that id gets a
                    // duplicate remark in column 6.
                    if (idDic.ContainsKey(id))
                    {
                        sheet.writeStr(j, 6, "id重复");
                        continue;
                    }

                    double address = -1;
                    try
                    {
                        address = sheet.readNum(j, 5);
                    }
                    catch (Exception)
                    {
                    }
                    // A negative or unreadable address, left at -1, skips the row with no remark
                    // and no map entry.
                    if (address < 0)
                        continue;
                    // The first decimal digit is the bit number and must lie between 0 and 7: 12.8
                    // gives (int)128 % 10 = 8 and is marked illegal, while 12.7 gives 7 and is
                    // accepted.
                    if ((int)(address * 10) % 10 > 7)
                    {
                        sheet.writeStr(j, 6, "地址非法");
                        continue;
                    }
                    else
                        idDic.Add(id, address);
                }
            }
            catch (Exception)
            {
                //失败则弹出提示框
                MessageBox.Show("表格读取出现错误，请检查表格是否满足规范！");
                // Any failure while loading or scanning ends the import before a single signal is
                // changed.
                return;
            }

            //表格没问题，开始依次赋地址
            TxPlcProgram plcProgram = TxApplication.ActiveDocument.PlcProgramRoot.CurrentPlcProgram;
            ITxTypeFilter filter = new TxTypeFilter(typeof(ITxPlcSignal));
            // Only signals of the current PLC program are matched against the sheet ids; sheet ids
            // with no such signal are ignored.
            TxObjectList allSignal = plcProgram.GetSignals(filter);
            foreach (ITxObject item in allSignal)
            {
                ITxPlcSignal signal = item as ITxPlcSignal;
                if (signal == null)
                    continue;
                if (!idDic.ContainsKey(signal.Id))
                    continue;
                TxPlcSignalAddress address = signal.Address;
                int byteAddress = 0;
                int bit = 0;
                double sheetAddress = idDic[signal.Id];
                byteAddress = (int)sheetAddress;
                // For example, 12.3 gives byteAddress = 12 and bit = 3.
                bit = (int)(sheetAddress * 10) % 10;
                // A signal that rejects its address is named in a message, and the loop goes on
                // with the rest.
                try
                {
                    address.SetAddress(byteAddress, bit);
                    signal.Address = address;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(signal.Name + " ，地址写入失败，请检查！\n" + ex.Message);
                }
            }

            // Remarks written during the check are saved back into the chosen file itself,
            // before it is opened.
            book.save(path);
            try
            {
                // The workbook is opened with whichever program the system associates with .xls
                // files; if that fails, the import still reports completion.
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception)
            {
            }

            // Completion is reported even when some signals rejected their addresses.
            MessageBox.Show("信号地址导入完成！");

        }
    }
}
