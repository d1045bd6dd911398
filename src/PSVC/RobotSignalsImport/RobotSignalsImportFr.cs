/*
 * Pairs PLC logic block resources with robots by their position in two grids and writes a robot
 * signal standard onto each pair. Shown fills two type tables and turns picking on, and the grid
 * insertion handlers drop objects of the wrong kind. buttonOK checks both lists and reads the
 * standard sheet saved by SignalsImport into two address dictionaries and two no-mapping lists.
 * For each pair it then creates to-robot and from-robot signals in the current PLC program,
 * connects those whose PLC address names an entry or exit of the block, and adds every created
 * signal to the robot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Plc;
using Tecnomatix.Engineering.Ui;


namespace GARLALIX.PSVC.RobotSignalsImport
{
    public partial class RobotSignalsImportFr : TxForm
    {
        /// <summary>
        /// One row of the signal standard: Name holds the robot-side address, Type the signal type
        /// looked up from the sheet's type text, and Comment the remark cell. Because this is a
        /// struct used as a local, every field must be assigned before the value is used, which is
        /// why each reading branch sets all three.
        /// </summary>
        private struct SignalInfo
        {
            public string Name;
            public TxPlcSignalDataType Type;
            public string Comment;
        }
        #region 构造函数
        /// <summary>
        /// The designer leaves both grids with ListenToPick off; picking is switched on only once
        /// the form has been shown.
        /// </summary>
        public RobotSignalsImportFr()
        {
            InitializeComponent();
        }
        #endregion

        #region 全局变量
        /// <summary>
        /// Maps the exact type text in the sheet's data-type columns to a signal type. It is filled
        /// in Shown, so the lookups in buttonOK depend on the form having been shown first.
        /// </summary>
        private Dictionary<string, TxPlcSignalDataType> TypeDic = new Dictionary<string, TxPlcSignalDataType>();
        /// <summary>
        /// Maps the hardware type of a logic block entry or exit to the signal type given to
        /// signals connected to it. It covers the same seven types as TypeDic, and a lookup with
        /// any other hardware type throws.
        /// </summary>
        private Dictionary<TxPlcHardwareType, TxPlcSignalDataType> HardwareTypeDic = new Dictionary<TxPlcHardwareType, TxPlcSignalDataType>();
        #endregion

       
        #region 关闭对话框
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which releases both grids.
            this.Close();
        }
        #endregion

        #region 关闭窗体时执行的动作
        /// <summary>
        /// 关闭窗体时执行的动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RobotSignalsImportFr_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each grid is released in its own try block, so a failure on the logic block grid
            // still lets the robot grid be released. Errors are swallowed rather than passed on to
            // the close.
            try
            {
                //清除该控件上所有已选中对象的高亮状态
                txObjGridCtrl.UnInitialize();
            }
            catch (Exception)
            { }

            try
            {
                //清除该控件上所有已选中对象的高亮状态
                txObjGridCtrlRobot.UnInitialize();
            }
            catch (Exception)
            { }
        }
        #endregion

        #region 窗体显示后
        /// <summary>
        /// 窗体显示后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RobotSignalsImportFr_Shown(object sender, EventArgs e)
        {            
            // Picking is enabled here, after the form is visible, which overrides the false value
            // set in the designer.
            txObjGridCtrlRobot.ListenToPick = true;
            txObjGridCtrl.ListenToPick = true;

            // Focus starts on the logic block grid, the left-hand list.
            txObjGridCtrl.Focus();

            // The keys are upper-case and compared case-sensitively by the default comparer, so a
            // sheet cell reading "Bool" rather than "BOOL" is not found.
            TypeDic.Add("BOOL", TxPlcSignalDataType.xtbsdtBool);
            TypeDic.Add("BYTE", TxPlcSignalDataType.xtbsdtByte);
            TypeDic.Add("DINT", TxPlcSignalDataType.xtbsdtDInt);
            TypeDic.Add("DWORD", TxPlcSignalDataType.xtbsdtDWord);
            TypeDic.Add("INT", TxPlcSignalDataType.xtbsdtInt);
            TypeDic.Add("REAL", TxPlcSignalDataType.xtbsdtReal);
            TypeDic.Add("WORD", TxPlcSignalDataType.xtbsdtWord);

            HardwareTypeDic.Add(TxPlcHardwareType.Bool, TxPlcSignalDataType.xtbsdtBool);
            HardwareTypeDic.Add(TxPlcHardwareType.Byte, TxPlcSignalDataType.xtbsdtByte);
            HardwareTypeDic.Add(TxPlcHardwareType.DInt, TxPlcSignalDataType.xtbsdtDInt);
            HardwareTypeDic.Add(TxPlcHardwareType.DWord, TxPlcSignalDataType.xtbsdtDWord);
            HardwareTypeDic.Add(TxPlcHardwareType.Int, TxPlcSignalDataType.xtbsdtInt);
            HardwareTypeDic.Add(TxPlcHardwareType.Real, TxPlcSignalDataType.xtbsdtReal);
            HardwareTypeDic.Add(TxPlcHardwareType.Word, TxPlcSignalDataType.xtbsdtWord);
        }
        #endregion

        /// <summary>
        /// Keeps only TxComponent objects in the logic block grid. This is looser than buttonOK,
        /// which later drops any component that is not an ITxPlcLogicResource.
        /// </summary>
        private void txObjGridCtrl_ObjectInserted(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args)
        {
            TxObjectList objects = txObjGridCtrl.Objects; //Take exiting  objects
            if (objects.Count == 0) //None exist
                return;
            ITxObject obj = objects[objects.Count - 1];  //Take last one in the list with seems to be the  new inserted one.
            if (obj as TxComponent == null)
            {
                // The trimmed list is assigned back to Objects so the grid takes the removal.
                objects.Remove(obj);
                txObjGridCtrl.Objects = objects;
            }
        }

        /// <summary>
        /// Same check as the logic block grid, but only TxRobot objects are allowed to stay in the
        /// robot grid.
        /// </summary>
        private void txObjGridCtrlRobot_ObjectInserted(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args)
        {
            TxObjectList objects = txObjGridCtrlRobot.Objects; //Take exiting  objects
            if (objects.Count == 0) //None exist
                return;
            ITxObject obj = objects[objects.Count - 1];  //Take last one in the list with seems to be the  new inserted one.
            if (obj as TxRobot == null)
            {
                objects.Remove(obj);
                txObjGridCtrlRobot.Objects = objects;
            }
        }

        /// <summary>
        /// Validates both grids, reads the standard sheet and creates the signals for each logic
        /// block and robot pair. The counts are compared twice: first on the raw grid rows, then
        /// again after objects of the wrong kind are filtered out, because filtering can make two
        /// equal lists unequal.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            TxObjectList objects = txObjGridCtrl.Objects; //Take exiting  objects
            int blockCount = objects.Count;
            
            if (blockCount == 0) //None exist
            {
                System.Windows.Forms.MessageBox.Show("请至少选择一个逻辑块和机器人对象！");
            }
            else
            {
                TxObjectList robots = txObjGridCtrlRobot.Objects; //Take exiting  objects
                int robotCount = robots.Count;

                if (robotCount != blockCount)
                {
                    System.Windows.Forms.MessageBox.Show("逻辑块数量与机器人数量不一致，请保证一一对应关系！");
                }
                else
                {
                    // The scan runs from the last row down, so removing a row never shifts the
                    // indices still to be visited. As a result, LogicResource_List holds the
                    // blocks in reverse grid order.
                    List<ITxPlcLogicResource> LogicResource_List = new List<ITxPlcLogicResource>();
                    //清除非法对象
                    for (int i = blockCount - 1; i >= 0; i--)
                    {
                        ITxObject obj = objects[i]; 
                        if (obj is ITxPlcLogicResource)
                        {
                            LogicResource_List.Add(obj as ITxPlcLogicResource);
                        }
                        else
                        {
                            objects.Remove(obj);
                            txObjGridCtrl.Objects = objects;
                        }
                    }
                    // From here on, blockCount counts only the valid logic resources, not the grid
                    // rows.
                    blockCount = LogicResource_List.Count;

                    if (blockCount == 0) //None exist
                    {
                        System.Windows.Forms.MessageBox.Show("请至少选择一个逻辑块和机器人对象！");
                    }
                    else
                    {
                        // This list is built in the same reverse order as LogicResource_List, so
                        // index i in both lists is the i-th valid object counted from the end of
                        // each grid. For example, grids [LB1, LB2] and [R1, R2] give [LB2, LB1]
                        // and [R2, R1], and index 0 pairs LB2 with R2.
                        List<TxRobot> Robot_List = new List<TxRobot>();
                        //清除非法对象
                        for (int i = robotCount - 1; i >= 0; i--)
                        {
                            ITxObject obj = robots[i];
                            if (obj is TxRobot)
                            {
                                Robot_List.Add(obj as TxRobot);
                            }
                            else
                            {
                                txObjGridCtrlRobot.Objects.Remove(obj);
                            }
                        }
                        robotCount = Robot_List.Count;

                        // For example, three blocks against three robot rows, one of which is not
                        // a TxRobot, leaves 3 against 2, and the method stops here before reading
                        // any file.
                        if(robotCount!=blockCount)
                        {
                            System.Windows.Forms.MessageBox.Show("逻辑块数量与机器人数量不一致，请保证一一对应关系！");
                        }
                        else
                        {
                            string stdName = "机器人";
                            // The file name is built from stdName. A missing file ends the method
                            // before anything is read or created.
                            string stdFilePath = PublicFunc.GetWinPath("SignalsImport_" + stdName + ".xls");

                            if (File.Exists(stdFilePath) == false)
                            {
                                System.Windows.Forms.MessageBox.Show("机器人信号标准文件不存在，请先在SignalsImport功能中导入机器人信号标准。");
                                return;
                            }

                            libxl.Book book = new libxl.BinBook();
                            book.setKey("<LIBXL_LICENSE_NAME>", "<LIBXL_LICENSE_KEY>");
                            book.load(stdFilePath);
                            // Only the first worksheet of the standard is read.
                            libxl.Sheet sheet = book.getSheet(0);

                            // Both dictionaries are keyed by the trimmed PLC address and hold the
                            // robot address as Name. The to-robot dictionary comes from columns A
                            // to D and the from-robot dictionary from columns E to H. The two
                            // lists keep rows that have a robot address but no PLC address.
                            Dictionary<string, SignalInfo> SignalInfoDicToRobot = new Dictionary<string, SignalInfo>();
                            Dictionary<string, SignalInfo> SignalInfoDicFromRobot = new Dictionary<string, SignalInfo>();

                            List<SignalInfo> SignalInfoDicRobot_NoMapping = new List<SignalInfo>();
                            List<SignalInfo> SignalInfoDicLB_NoMapping = new List<SignalInfo>();

                            #region 读取表格信息
                            {

                                //第一列为PLC，第二列为机器人
                                //第三列为数据类型，第四列为备注
                                //第五列为PLC，第六列为机器人

                                //表1
                                {
                                    // libxl rows are zero-based, so index 2 is the third sheet row
                                    // and the first two rows are skipped as headers. Reading stops
                                    // at the first row whose two address cells are both empty, or
                                    // after row index 4999.
                                    for (int rowIndex = 2; rowIndex < 5000; rowIndex++)
                                    {
                                        // These defaults stand in for cells whose read throws. An
                                        // unreadable type cell falls back to BOOL, and an
                                        // unreadable address counts as empty.
                                        string plcAddress = "", rbAddress = "", datatype = "BOOL", descr = "";

                                        try
                                        {
                                            plcAddress = sheet.readStr(rowIndex, 0);
                                            plcAddress = plcAddress.Trim();
                                        }
                                        catch (Exception)
                                        { }

                                        try
                                        {
                                            rbAddress = sheet.readStr(rowIndex, 1);
                                            rbAddress = rbAddress.Trim();
                                        }
                                        catch (Exception)
                                        { }

                                        // A row with both addresses empty ends this column block,
                                        // so rows after a blank gap are never read.
                                        if (String.IsNullOrEmpty(plcAddress) && String.IsNullOrEmpty(rbAddress)) break;

                                        try
                                        {
                                            datatype = sheet.readStr(rowIndex, 2);
                                        }
                                        catch (Exception)
                                        { }

                                        try
                                        {
                                            descr = sheet.readStr(rowIndex, 3);
                                        }
                                        catch (Exception)
                                        { }

                                        // A row with both addresses goes into the dictionary, and
                                        // a repeated PLC address keeps its first row. A row with
                                        // only a robot address goes to the no-mapping list. A row
                                        // with only a PLC address fits neither branch and is
                                        // ignored.
                                        if (!(String.IsNullOrEmpty(plcAddress) || String.IsNullOrEmpty(rbAddress)))
                                        {
                                            SignalInfo value;
                                            value.Name = rbAddress;
                                            // TypeDic throws KeyNotFoundException on a type text
                                            // not in the table; SignalsImport's import check lets
                                            // only its exact keys into the standard's rows read here.
                                            value.Type = TypeDic[datatype];
                                            value.Comment = descr;
                                            //找到对应项
                                            if (SignalInfoDicToRobot.ContainsKey(plcAddress) == false)
                                            {
                                                SignalInfoDicToRobot.Add(plcAddress, value);
                                            }
                                        }
                                        else if (String.IsNullOrEmpty(plcAddress) && !String.IsNullOrEmpty(rbAddress))
                                        {
                                            SignalInfo value;
                                            value.Name = rbAddress;
                                            value.Type = TypeDic[datatype];
                                            value.Comment = descr;
                                            SignalInfoDicRobot_NoMapping.Add(value);
                                        }
                                    }

                                }


                                //表2
                                {
                                    // The second column block, E to H, is read the same way but
                                    // only up to row index 499, which gives at most 498 data rows.
                                    for (int rowIndex = 2; rowIndex < 500; rowIndex++)
                                    {
                                        string plcAddress = "", rbAddress = "", datatype = "BOOL", descr = "";

                                        try
                                        {
                                            plcAddress = sheet.readStr(rowIndex, 4);
                                            plcAddress = plcAddress.Trim();
                                        }
                                        catch (Exception)
                                        { }

                                        try
                                        {
                                            rbAddress = sheet.readStr(rowIndex, 5);
                                            rbAddress = rbAddress.Trim();
                                        }
                                        catch (Exception)
                                        { }

                                        if (String.IsNullOrEmpty(plcAddress) && String.IsNullOrEmpty(rbAddress)) break;

                                        try
                                        {
                                            datatype = sheet.readStr(rowIndex, 6);
                                        }
                                        catch (Exception)
                                        { }

                                        try
                                        {
                                            descr = sheet.readStr(rowIndex, 7);
                                        }
                                        catch (Exception)
                                        { }


                                        // As in the first block, the first row for a PLC address
                                        // wins, and later duplicates are skipped.
                                        if (!(String.IsNullOrEmpty(plcAddress) || String.IsNullOrEmpty(rbAddress)))
                                        {
                                            SignalInfo value;
                                            value.Name = rbAddress;
                                            value.Type = TypeDic[datatype];
                                            value.Comment = descr;
                                            //找到对应项
                                            if (SignalInfoDicFromRobot.ContainsKey(plcAddress) == false)
                                            {
                                                SignalInfoDicFromRobot.Add(plcAddress, value);
                                            }
                                        }
                                        else if (String.IsNullOrEmpty(plcAddress) && !String.IsNullOrEmpty(rbAddress))
                                        {
                                            SignalInfo value;
                                            value.Name = rbAddress;
                                            value.Type = TypeDic[datatype];
                                            value.Comment = descr;
                                            SignalInfoDicLB_NoMapping.Add(value);
                                        }
                                    }

                                }

                            }

                            #endregion

                            #region write
                            // Every signal created below goes into the active document's current
                            // PLC program.
                            TxPlcProgram program = TxApplication.ActiveDocument.PlcProgramRoot.CurrentPlcProgram;

                            // Counting i down over the two reversed lists handles the pairs in
                            // grid order, starting with the first grid row. The pairing itself
                            // rests only on the two lists sharing the index.
                            for (int i = blockCount - 1; i >= 0; i--)
                            {
                                ITxPlcLogicResource LogicResource = LogicResource_List[i];
                                TxRobot robot = Robot_List[i];
                                
                                #region to PLC
                                {
                                    TxPlcLogicBehavior PlcLogicBehavior = LogicResource.LogicBehavior;

                                    // A logic resource without a logic behavior is skipped, so its
                                    // paired robot receives no signals at all.
                                    if (PlcLogicBehavior == null)
                                    {
                                        continue;
                                    }

                                    // Each signal is named from the block name, an underscore and
                                    // the robot address. For example, block LB01 and address
                                    // DI_Start give LB01_DI_Start, so the same standard yields
                                    // different names for blocks with different names.
                                    string lgName = LogicResource.Name;
                                    #region PlcLogicBehaviorEntry

                                    ITxPlcLogicBehaviorEntry[] entries = PlcLogicBehavior.Entries;

                                    List<string> connectedEntries = new List<string>();
                                    // An entry matches when its name equals a PLC address from
                                    // columns A to D. The matching signal is typed from the
                                    // entry's hardware type, connected to the entry and added to
                                    // the robot. Its key is then recorded so the next loop does
                                    // not create it a second time.
                                    foreach (var item in entries)
                                    {
                                        string key = item.Name;
                                        TxPlcHardwareType hardwareType = item.HardwareType;

                                        if (SignalInfoDicToRobot.ContainsKey(key))
                                        {
                                            SignalInfo info = SignalInfoDicToRobot[key];

                                            TxPlcToRobotSignal toRobotSignal = program.CreateToRobotSignal(new TxPlcToRobotSignalCreationData(lgName + "_" + info.Name));
                                            toRobotSignal.PrivateName = info.Name;
                                            // Takes the entry's hardware type, not the sheet type;
                                            // HardwareTypeDic throws on a hardware type outside its seven
                                            // keys.
                                            toRobotSignal.DataType = HardwareTypeDic[hardwareType];
                                            toRobotSignal.Comment = info.Comment;

                                            item.ConnectSignal(toRobotSignal);

                                            connectedEntries.Add(key);

                                            robot.AddToRobotSignal(toRobotSignal);
                                        }
                                    }

                                    // Standard rows whose PLC address matched no entry still get a
                                    // signal on the robot, typed from the sheet and not connected
                                    // to the block. For example, keys A, B and C against entries A
                                    // and C connect A and C and add B unconnected.
                                    foreach (var item in SignalInfoDicToRobot)
                                    {
                                        if (!connectedEntries.Contains(item.Key))
                                        {
                                            SignalInfo info = item.Value;

                                            TxPlcToRobotSignal toSignal = program.CreateToRobotSignal(new TxPlcToRobotSignalCreationData(lgName + "_" + info.Name));
                                            toSignal.PrivateName = info.Name;
                                            toSignal.DataType = info.Type;
                                            toSignal.Comment = info.Comment;

                                            robot.AddToRobotSignal(toSignal);
                                        }
                                    }

                                    // Rows that have no PLC address are created for every pair,
                                    // with no attempt to connect them.
                                    foreach (var item in SignalInfoDicRobot_NoMapping)
                                    {
                                        TxPlcToRobotSignal toSignal = program.CreateToRobotSignal(new TxPlcToRobotSignalCreationData(lgName + "_" + item.Name));
                                        toSignal.PrivateName = item.Name;
                                        toSignal.DataType = item.Type;
                                        toSignal.Comment = item.Comment;

                                        robot.AddToRobotSignal(toSignal);
                                    }
                                    #endregion

                                    #region PlcLogicBehaviorExit

                                    // Exits mirror the entry handling, using the from-robot
                                    // dictionary built from columns E to H.
                                    ITxPlcLogicBehaviorExit[] exits = PlcLogicBehavior.Exits;

                                    List<string> connectedExits = new List<string>();
                                    foreach (var item in exits)
                                    {
                                        string key = item.Name;
                                        TxPlcHardwareType hardwareType = item.HardwareType;

                                        if (SignalInfoDicFromRobot.ContainsKey(key))
                                        {
                                            SignalInfo info = SignalInfoDicFromRobot[key];

                                            TxPlcFromRobotSignal fromRobotSignal = program.CreateFromRobotSignal(new TxPlcFromRobotSignalCreationData(lgName  + "_" + info.Name));
                                            fromRobotSignal.PrivateName = info.Name;
                                            fromRobotSignal.DataType = HardwareTypeDic[hardwareType];
                                            fromRobotSignal.Comment = info.Comment;

                                            item.ConnectSignal(fromRobotSignal);

                                            connectedExits.Add(key);

                                            robot.AddFromRobotSignal(fromRobotSignal);
                                        }
                                    }

                                    // Unmatched from-robot rows are added to the robot with the
                                    // sheet type and left unconnected, as on the entry side.
                                    foreach (var item in SignalInfoDicFromRobot)
                                    {
                                        if (!connectedExits.Contains(item.Key))
                                        {
                                            SignalInfo info = item.Value;

                                            TxPlcFromRobotSignal fromSignal = program.CreateFromRobotSignal(new TxPlcFromRobotSignalCreationData(lgName  + "_" + info.Name));
                                            fromSignal.PrivateName = info.Name;
                                            fromSignal.DataType = info.Type;
                                            fromSignal.Comment = info.Comment;

                                            robot.AddFromRobotSignal(fromSignal);
                                        }
                                    }

                                    // From-robot rows without a PLC address are added to each
                                    // pair's robot unconditionally.
                                    foreach (var item in SignalInfoDicLB_NoMapping)
                                    {
                                        TxPlcFromRobotSignal fromSignal = program.CreateFromRobotSignal(new TxPlcFromRobotSignalCreationData(lgName  + "_" + item.Name));
                                        fromSignal.PrivateName = item.Name;
                                        fromSignal.DataType = item.Type;
                                        fromSignal.Comment = item.Comment;

                                        robot.AddFromRobotSignal(fromSignal);
                                    }
                                    #endregion
                                }
                                #endregion 
                            }

                            // This message appears once after all pairs, including any pair that
                            // was skipped for lacking a logic behavior.
                            MessageBox.Show("机器人信号导入完成", "提示");
                            #endregion
                        }
                    }

                }
            }

        }

    }
}
