/*
 * Exports the tool and user frames of selected robots into an xls table. Robots are gathered in an
 * object grid, where a picked compound resource or device is replaced by the robots below it. On
 * export, each robot's controller name must match the chosen brand; a brand-specific template is
 * then loaded with libxl, and each robot's frames are written into three-row blocks beside merged
 * line, station and robot name cells. The brand flags, the two row cursors and the sheet are
 * shared fields that the export handler resets before AddRow, which relies on them, can run. The
 * finished book is saved under a timestamped name in a folder the user picks.
 */
using libxl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Ui;
using TxEuOlpUtil;
using System.Text.RegularExpressions;

namespace GARLALIX.PS.RobotFrameExport
{
    /// <summary>
    /// Form whose export handler drives the whole run; AddRow, GetStation and GetLine are helpers
    /// it calls per robot.
    /// </summary>
    public class RobotFrameExportFr : TxForm
    {
        #region 公共变量
        /// <summary>
        /// 品牌选择FANUC
        /// </summary>
        private Boolean FANUC = false;

        /// <summary>
        /// 品牌选择KUKA
        /// </summary>
        private Boolean KUKA = false;

        /// <summary>
        /// 品牌选择ABB
        /// </summary>
        private Boolean ABB = false;

        /// <summary>
        /// 品牌选择YASKAWA
        /// </summary>
        private Boolean YASKAWA = false;

        /// <summary>
        /// 写入模板的行
        /// </summary>
        private int RowIndex = 0;

        /// <summary>
        /// 机器人从3行开始写入
        /// </summary>
        private int Row;

        /// <summary>
        /// sheet对象
        /// </summary>
        private Sheet sht;
        #endregion

        #region 窗体
        public RobotFrameExportFr()
        {
            InitializeComponent();
        }

        private void RobotFrameExportFr_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any failure while releasing the grid is swallowed so that closing the form is never
            // blocked.
            try
            {
                txObjGridCtrl.UnInitialize();
            }
            catch (Exception) { }
        }

        private void RobotFrameExportFr_Shown(object sender, EventArgs e)
        {
            // The designer leaves picking off; it is switched on only once the form is visible.
            txObjGridCtrl.ListenToPick = true;
        }

        #region 关闭按钮
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 允许选中台
        /// <summary>
        /// 允许选中台，并把资源中的机器人提取出来
        /// </summary>
        private void txObjGridCtrl_ObjectInserted(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args)
        {
            // The grid list is edited and then assigned back to the grid, so every change below
            // becomes visible only through those assignments.
            TxObjectList robots = this.txObjGridCtrl.Objects;
            if (robots.Count == 0) return;
            // The last entry in the grid list is treated as the object that was just inserted.
            ITxObject selection = robots[robots.Count - 1];
            TxTypeFilter txTypeFilter = new TxTypeFilter(typeof(TxRobot));
            TxObjectList rbsList = new TxObjectList();
            // A compound resource is taken out of the grid and its robot descendants are collected
            // so they can be added in its place.
            if (selection as TxCompoundResource != null)
            {
                robots.Remove(selection);
                this.txObjGridCtrl.Objects = robots;
                TxCompoundResource compoundResource = selection as TxCompoundResource;
                rbsList = compoundResource.GetAllDescendants(txTypeFilter);
            }
            else if (selection as TxDevice != null)
            {
                robots.Remove(selection);
                this.txObjGridCtrl.Objects = robots;
                TxDevice device = selection as TxDevice;
                rbsList = device.GetAllDescendants(txTypeFilter);
            }
            else if (selection as TxRobot == null)
            {
                robots.Remove(selection);
                this.txObjGridCtrl.Objects = robots;
            }
            // Collected robots are appended after the remaining entries. An empty collection
            // leaves the grid as the branches above set it.
            if (rbsList.Count > 0)
            {
                foreach (ITxObject rb in rbsList)
                {
                    robots.Add(rb);
                }
                this.txObjGridCtrl.Objects = robots;
            }
        }
        #endregion

        #region 导出按钮
        /// <summary>
        /// Validates the grid, loads the brand's template, writes one block per robot and saves.
        /// Any failed check shows a message and returns before any file is written.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            FANUC = radioButtonFANUC.Checked;
            KUKA = radioButtonKUKA.Checked;
            ABB = radioButtonABB.Checked;
            YASKAWA = radioButtonYASKAWA.Checked;
            // Both cursors are reset so that a second export from the same form starts again at
            // the template's first data block.
            RowIndex = 6;
            Row = 3;

            #region 判断机器人是否正确
            TxObjectList robots = this.txObjGridCtrl.Objects;
            int count = robots.Count;
            // An empty grid stops the export at once.
            if (count == 0)
            {
                MessageBox.Show("请至少选择一个机器人对象！");
                return;
            }
            List<TxRobot> rbList = new List<TxRobot>();
            // Walks from the end so that removing a non-robot does not shift the entries still to
            // be visited. Each robot goes to the front of rbList, so the sheet keeps grid order.
            for (int i = count - 1; i >= 0; i--)
            {
                ITxObject rb = robots[i];
                if (rb as TxRobot != null)
                {
                    TxRobot robot = rb as TxRobot;
                    TxRobotController txRobotController = robot.Controller;
                    // Lower-casing makes the brand checks below case-insensitive; a name
                    // containing "default" is taken to mean that no controller has been set.
                    string controllerName = txRobotController.Name.ToLower();
                    if (controllerName.Contains("default"))
                    {
                        MessageBox.Show(robot.Name + " ，未设置机器人控制器，请检查！");
                        return;
                    }
                    // Only the branch for the checked brand can fire. The robot's controller name
                    // must contain that brand's text, otherwise the whole export stops at this
                    // robot.
                    if (!controllerName.Contains("fanuc") && radioButtonFANUC.Checked)
                    {
                        MessageBox.Show(robot.Name + " ，机器人控制器非FANUC，请检查！");
                        return;
                    }
                    else if (!controllerName.Contains("kuka") && radioButtonKUKA.Checked)
                    {
                        MessageBox.Show(robot.Name + " ，机器人控制器非KUKA，请检查！");
                        return;
                    }
                    else if (!controllerName.Contains("abb") && radioButtonABB.Checked)
                    {
                        MessageBox.Show(robot.Name + " ，机器人控制器非ABB，请检查！");
                        return;
                    }
                    else if (!controllerName.Contains("yaskawa") && radioButtonYASKAWA.Checked)
                    {
                        MessageBox.Show(robot.Name + " ，机器人控制器非YASKAWA，请检查！");
                        return;
                    }
                    rbList.Insert(0, robot);
                }
                else
                {
                    this.txObjGridCtrl.Objects.Remove(rb);
                }
            }
            // Non-robots may have been the only entries, so the count is checked again after
            // filtering.
            count = rbList.Count;
            if (count == 0)
            {
                MessageBox.Show("请至少选择一个正确的机器人对象！");
                return;
            }
            #endregion

            #region 公共代码
            //模板文件路径
            string xlsFile = PublicFunc.GetWinPath("用户和工具坐标汇总表.xls");
            if (ABB)
            {
                xlsFile = PublicFunc.GetWinPath("ABB机器人用户和工具坐标汇总表.xls");
            }
            else if (KUKA)
            {
                xlsFile = PublicFunc.GetWinPath("KUKA机器人用户和工具坐标汇总表.xls");
            }
            // A missing template aborts before the sheet or the row cursors are used.
            if (!System.IO.File.Exists(xlsFile))
            {
                MessageBox.Show("模板文件缺失，请尝试重新安装！");
                return;
            }
            Book book = new BinBook();
            book.setKey("Example Licensee", "YOUR_LIBXL_LICENSE_KEY");
            book.load(xlsFile);
            // Only the first sheet is filled; every write and every AddRow below goes to it.
            sht = book.getSheet(0);
            #endregion

            #region robot
            foreach (TxRobot robot in rbList)
            {
                // External axes are set to zero before any frame location is read, so the exported
                // values are taken at that axis position. A failure ends the reset for this
                // robot's remaining axes but not the export.
                if (robot.ExternalAxes.Count != 0)
                {
                    try
                    {
                        for (int i = 0; i < robot.ExternalAxes.Count; i++)
                        {
                            var exa = robot.ExternalAxes[i] as TxJoint;
                            exa.CurrentValue = 0;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                // Base and tool frame locations are read after the axis reset; they are the
                // references that the exported frames are measured from.
                TxFrame baseFrame = robot.Baseframe;
                TxTransformation baseTransf = baseFrame.AbsoluteLocation;
                TxFrame toolFrame = robot.Toolframe;
                TxTransformation toolTransf = toolFrame.AbsoluteLocation;
                // All of the robot's system frames are scanned, and the brand's naming rule
                // decides which of them are exported as tool or user frames.
                var frames = robot.GetAllSystemFrames();
                int frameCount = frames.Count;
                // toolRow is the next row for tool frames and userRow the next row for user/base
                // frames. Both start at the robot's first row and move down three rows per frame,
                // so tool and user frames fill the same blocks side by side.
                int toolRow = Row;
                int userRow = Row;
                for (int i = 0; i < frameCount; i++)
                {
                    TxFrame frame = frames[i] as TxFrame;
                    string frmName = frame.Name;
                    // For KUKA, FANUC and YASKAWA, every non-digit run is removed and the
                    // remaining digits are joined into one number, e.g. "t1_u2" gives 12. A name
                    // with no digit fails TryParse and is skipped.
                    if (KUKA)
                    {
                        //kuka:LRC_tf_t1_u1
                        string digits = Regex.Replace(frmName, "[^0-9]+", "");
                        int frameNo = 0;
                        if (int.TryParse(digits, out frameNo))
                        {
                            // The tool test runs first, so a name containing both "t" and "b" is
                            // exported as a tool frame. The test is case-sensitive.
                            if (frmName.Contains("t"))
                            {
                                #region 工具
                                TxTransformation ft_absloc = frame.AbsoluteLocation;
                                TxTransformation ft_relloc = null;
                                // Tool frames are measured from the robot's tool frame; without
                                // one, the absolute location is written as is.
                                if (toolTransf != null)
                                {
                                    ft_relloc = COlpUtilMath.GetRelativeTransformation(toolTransf, ft_absloc);
                                }
                                else
                                {
                                    ft_relloc = ft_absloc;
                                }

                                // Positions are rounded to 0.1, and the XYZ roll-pitch-yaw angles
                                // are converted from radians to degrees and rounded to 0.1.
                                double x = Math.Round(ft_relloc.Translation.X, 1);
                                double y = Math.Round(ft_relloc.Translation.Y, 1);
                                double z = Math.Round(ft_relloc.Translation.Z, 1);
                                double a = Math.Round(COlpUtilMath.RadToDeg(ft_relloc.RotationRPY_XYZ.X), 1);
                                double b = Math.Round(COlpUtilMath.RadToDeg(ft_relloc.RotationRPY_XYZ.Y), 1);
                                double c = Math.Round(COlpUtilMath.RadToDeg(ft_relloc.RotationRPY_XYZ.Z), 1);
                                // A new three-row block is added only when the tool column has
                                // caught up with the user column. Example: the first tool frame at
                                // row 3 with userRow 3 adds a block; a user frame that follows,
                                // with userRow 3 and toolRow 6, reuses that same block.
                                if (!(toolRow < userRow))
                                {
                                    AddRow();
                                }
                                // Tool layout: x, y, z in columns 13 to 15, angles in 16 to 18,
                                // and the frame number in column 5.
                                sht.writeNum(toolRow, 13, x);
                                sht.writeNum(toolRow, 14, y);
                                sht.writeNum(toolRow, 15, z);
                                sht.writeNum(toolRow, 16, a);
                                sht.writeNum(toolRow, 17, b);
                                sht.writeNum(toolRow, 18, c);
                                sht.writeNum(toolRow, 5, frameNo);//编号
                                toolRow += 3;
                                #endregion
                            }
                            else if (frmName.Contains("b"))
                            {
                                #region 基坐标
                                // Base/user frames are measured from the robot's base frame, or
                                // written absolute when it has none.
                                TxTransformation bs_absloc = frame.AbsoluteLocation;
                                TxTransformation bs_relloc = null;
                                if (baseTransf != null)
                                {
                                    bs_relloc = COlpUtilMath.GetRelativeTransformation(baseTransf, bs_absloc);
                                }
                                else
                                {
                                    bs_relloc = bs_absloc;
                                }

                                double x = Math.Round(bs_relloc.Translation.X, 1);
                                double y = Math.Round(bs_relloc.Translation.Y, 1);
                                double z = Math.Round(bs_relloc.Translation.Z, 1);
                                double a = Math.Round(COlpUtilMath.RadToDeg(bs_relloc.RotationRPY_XYZ.X), 1);
                                double b = Math.Round(COlpUtilMath.RadToDeg(bs_relloc.RotationRPY_XYZ.Y), 1);
                                double c = Math.Round(COlpUtilMath.RadToDeg(bs_relloc.RotationRPY_XYZ.Z), 1);
                                if (!(userRow < toolRow))
                                {
                                    AddRow();
                                }
                                // User layout: x, y, z in columns 7 to 9, angles in 10 to 12, and
                                // the frame number in column 4.
                                sht.writeNum(userRow, 7, x);
                                sht.writeNum(userRow, 8, y);
                                sht.writeNum(userRow, 9, z);
                                sht.writeNum(userRow, 10, a);
                                sht.writeNum(userRow, 11, b);
                                sht.writeNum(userRow, 12, c);
                                sht.writeNum(userRow, 4, frameNo);//编号
                                userRow += 3;
                                #endregion
                            }
                        }
                    }
                    else if (FANUC)
                    {
                        // Same digit rule and columns as KUKA, but a tool frame's name must
                        // contain "ut" and a user frame's name "uf".
                        string digits = Regex.Replace(frmName, "[^0-9]+", "");
                        int frameNo = 0;
                        if (int.TryParse(digits, out frameNo))
                        {
                            if (frmName.Contains("ut"))
                            {
                                #region 工具
                                TxTransformation ft_absloc = frame.AbsoluteLocation;
                                TxTransformation ft_relloc = null;
                                if (toolTransf != null)
                                {
                                    ft_relloc = COlpUtilMath.GetRelativeTransformation(toolTransf, ft_absloc);
                                }
                                else
                                {
                                    ft_relloc = ft_absloc;
                                }

                                double x = Math.Round(ft_relloc.Translation.X, 1);
                                double y = Math.Round(ft_relloc.Translation.Y, 1);
                                double z = Math.Round(ft_relloc.Translation.Z, 1);
                                double a = Math.Round(COlpUtilMath.RadToDeg(ft_relloc.RotationRPY_XYZ.X), 1);
                                double b = Math.Round(COlpUtilMath.RadToDeg(ft_relloc.RotationRPY_XYZ.Y), 1);
                                double c = Math.Round(COlpUtilMath.RadToDeg(ft_relloc.RotationRPY_XYZ.Z), 1);
                                if (!(toolRow < userRow))
                                {
                                    AddRow();
                                }
                                sht.writeNum(toolRow, 13, x);
                                sht.writeNum(toolRow, 14, y);
                                sht.writeNum(toolRow, 15, z);
                                sht.writeNum(toolRow, 16, a);
                                sht.writeNum(toolRow, 17, b);
                                sht.writeNum(toolRow, 18, c);
                                sht.writeNum(toolRow, 5, frameNo);//编号
                                toolRow += 3;
                                #endregion
                            }
                            else if (frmName.Contains("uf"))
                            {
                                #region 基坐标
                                TxTransformation bs_absloc = frame.AbsoluteLocation;
                                TxTransformation bs_relloc = null;
                                if (baseTransf != null)
                                {
                                    bs_relloc = COlpUtilMath.GetRelativeTransformation(baseTransf, bs_absloc);
                                }
                                else
                                {
                                    bs_relloc = bs_absloc;
                                }

                                double x = Math.Round(bs_relloc.Translation.X, 1);
                                double y = Math.Round(bs_relloc.Translation.Y, 1);
                                double z = Math.Round(bs_relloc.Translation.Z, 1);
                                double a = Math.Round(COlpUtilMath.RadToDeg(bs_relloc.RotationRPY_XYZ.X), 1);
                                double b = Math.Round(COlpUtilMath.RadToDeg(bs_relloc.RotationRPY_XYZ.Y), 1);
                                double c = Math.Round(COlpUtilMath.RadToDeg(bs_relloc.RotationRPY_XYZ.Z), 1);
                                if (!(userRow < toolRow))
                                {
                                    AddRow();
                                }
                                sht.writeNum(userRow, 7, x);
                                sht.writeNum(userRow, 8, y);
                                sht.writeNum(userRow, 9, z);
                                sht.writeNum(userRow, 10, a);
                                sht.writeNum(userRow, 11, b);
                                sht.writeNum(userRow, 12, c);
                                sht.writeNum(userRow, 4, frameNo);//编号
                                userRow += 3;
                                #endregion
                            }
                        }
                    }
                    else if (ABB)
                    {
                        // ABB frames are matched against the robot's OLP_LOCAL_DATA_DEFINITIONS
                        // text. Without that parameter the text is empty, nothing matches, and
                        // every frame is skipped.
                        TxRoboticStringParam param = robot.GetInstanceParameter("OLP_LOCAL_DATA_DEFINITIONS") as TxRoboticStringParam;
                        string str = param == null ? "" : param.Value;
                        // The "_tf" and "_uf" suffixes are stripped so that the frame name equals
                        // the declared data name. The stripped name is also what is written to the
                        // sheet.
                        frmName = frmName.Replace("_tf", "").Replace("_uf", "");
                        //ABB:PERS tooldata Auxi1:=[False,[[445.8,176.1,316.8],[0.9999999,1.3,0.808814E-06,-0.000160724]],[7,[823,2990,1889],[1,0,0,0],1,7,4]];
                        string tfReg = @"(PERS|CONST|VAR|INLINE).*(tooldata).*" + frmName + @":=\[(False|True).*\,\[.*]]";
                        Regex regex = new Regex(tfReg, RegexOptions.IgnoreCase);
                        Match match1 = regex.Match(str);
                        string ufReg = @"(PERS|CONST|VAR|INLINE).*(wobjdata).*" + frmName + @":=\[(False|True)\,.*]";
                        Regex regexU = new Regex(ufReg, RegexOptions.IgnoreCase);
                        Match match2 = regexU.Match(str);
                        // The tooldata match is checked first, so a name declared as both tooldata
                        // and wobjdata is exported only as a tool.
                        if (match1.Success)
                        {
                            #region 工具			
                            TxTransformation ft_absloc = frame.AbsoluteLocation;
                            TxTransformation ft_relloc = null;
                            // When both references exist, a leading False measures the frame from
                            // the base frame and True from the tool frame. If either reference is
                            // missing, the absolute location is used.
                            if (baseTransf != null && toolTransf != null)
                            {
                                bool flag = COlpUtilMisc.StringToBool(match1.Groups[3].Value);
                                if (!flag)
                                {
                                    ft_relloc = COlpUtilMath.GetRelativeTransformation(baseTransf, ft_absloc);
                                }
                                else
                                {
                                    ft_relloc = COlpUtilMath.GetRelativeTransformation(toolTransf, ft_absloc);
                                }
                            }
                            else
                            {
                                ft_relloc = ft_absloc;
                            }

                            double x = Math.Round(ft_relloc.Translation.X, 1);
                            double y = Math.Round(ft_relloc.Translation.Y, 1);
                            double z = Math.Round(ft_relloc.Translation.Z, 1);
                            TxVector axis = null;
                            double q1 = 0, q2 = 0, q3 = 0, q4 = 0;
                            // ABB rows hold a quaternion instead of Euler angles; the axis output
                            // is not used, and the four components are rounded to six places.
                            COlpUtilMath.TransformationToQuaternion(ft_relloc, ref axis, ref q1, ref q2, ref q3, ref q4);
                            q1 = Math.Round(q1, 6);
                            q2 = Math.Round(q2, 6);
                            q3 = Math.Round(q3, 6);
                            q4 = Math.Round(q4, 6);
                            if (!(toolRow < userRow))
                            {
                                AddRow();
                            }
                            // The ABB tool layout is shifted by one column: x, y, z in 14 to 16,
                            // the quaternion in 17 to 20, and the name written as text in column
                            // 5.
                            sht.writeNum(toolRow, 14, x);
                            sht.writeNum(toolRow, 15, y);
                            sht.writeNum(toolRow, 16, z);
                            sht.writeNum(toolRow, 17, q1);
                            sht.writeNum(toolRow, 18, q2);
                            sht.writeNum(toolRow, 19, q3);
                            sht.writeNum(toolRow, 20, q4);
                            sht.writeStr(toolRow, 5, frmName);//编号
                            toolRow += 3;
                            #endregion
                        }
                        else if (match2.Success)
                        {
                            #region 基坐标
                            TxTransformation bs_absloc = frame.AbsoluteLocation;
                            TxTransformation bs_relloc = null;
                            if (baseTransf != null && toolTransf != null)
                            {
                                // Same base/tool choice as the tool branch, read from the wobjdata
                                // declaration's leading False/True.
                                bool flag = COlpUtilMisc.StringToBool(match2.Groups[3].Value);
                                if (!flag)
                                {
                                    bs_relloc = COlpUtilMath.GetRelativeTransformation(baseTransf, bs_absloc);
                                }
                                else
                                {
                                    bs_relloc = COlpUtilMath.GetRelativeTransformation(toolTransf, bs_absloc);
                                }
                            }
                            else
                            {
                                bs_relloc = bs_absloc;
                            }

                            double x = Math.Round(bs_relloc.Translation.X, 1);
                            double y = Math.Round(bs_relloc.Translation.Y, 1);
                            double z = Math.Round(bs_relloc.Translation.Z, 1);
                            TxVector axis = null;
                            double q1 = 0, q2 = 0, q3 = 0, q4 = 0;
                            COlpUtilMath.TransformationToQuaternion(bs_relloc, ref axis, ref q1, ref q2, ref q3, ref q4);
                            q1 = Math.Round(q1, 6);
                            q2 = Math.Round(q2, 6);
                            q3 = Math.Round(q3, 6);
                            q4 = Math.Round(q4, 6);
                            if (!(userRow < toolRow))
                            {
                                AddRow();
                            }
                            // ABB user layout: x, y, z in 7 to 9, the quaternion in 10 to 13, and
                            // the name as text in column 4.
                            sht.writeNum(userRow, 7, x);
                            sht.writeNum(userRow, 8, y);
                            sht.writeNum(userRow, 9, z);
                            sht.writeNum(userRow, 10, q1);
                            sht.writeNum(userRow, 11, q2);
                            sht.writeNum(userRow, 12, q3);
                            sht.writeNum(userRow, 13, q4);
                            sht.writeStr(userRow, 4, frmName);//编号
                            userRow += 3;
                            #endregion
                        }
                    }
                    else if (YASKAWA)
                    {
                        // Same digit rule and columns as KUKA, but a tool frame's name must
                        // contain "tl" and a user frame's name "usr".
                        string digits = Regex.Replace(frmName, "[^0-9]+", "");
                        int frameNo = 0;
                        if (int.TryParse(digits, out frameNo))
                        {
                            if (frmName.Contains("tl"))
                            {
                                #region 工具
                                TxTransformation ft_absloc = frame.AbsoluteLocation;
                                TxTransformation ft_relloc = null;
                                if (toolTransf != null)
                                {
                                    ft_relloc = COlpUtilMath.GetRelativeTransformation(toolTransf, ft_absloc);
                                }
                                else
                                {
                                    ft_relloc = ft_absloc;
                                }

                                double x = Math.Round(ft_relloc.Translation.X, 1);
                                double y = Math.Round(ft_relloc.Translation.Y, 1);
                                double z = Math.Round(ft_relloc.Translation.Z, 1);
                                double a = Math.Round(COlpUtilMath.RadToDeg(ft_relloc.RotationRPY_XYZ.X), 1);
                                double b = Math.Round(COlpUtilMath.RadToDeg(ft_relloc.RotationRPY_XYZ.Y), 1);
                                double c = Math.Round(COlpUtilMath.RadToDeg(ft_relloc.RotationRPY_XYZ.Z), 1);
                                if (!(toolRow < userRow))
                                {
                                    AddRow();
                                }
                                sht.writeNum(toolRow, 13, x);
                                sht.writeNum(toolRow, 14, y);
                                sht.writeNum(toolRow, 15, z);
                                sht.writeNum(toolRow, 16, a);
                                sht.writeNum(toolRow, 17, b);
                                sht.writeNum(toolRow, 18, c);
                                sht.writeNum(toolRow, 5, frameNo);//编号
                                toolRow += 3;
                                #endregion
                            }
                            else if (frmName.Contains("usr"))
                            {
                                #region 基坐标
                                TxTransformation bs_absloc = frame.AbsoluteLocation;
                                TxTransformation bs_relloc = null;
                                if (baseTransf != null)
                                {
                                    bs_relloc = COlpUtilMath.GetRelativeTransformation(baseTransf, bs_absloc);
                                }
                                else
                                {
                                    bs_relloc = bs_absloc;
                                }

                                double x = Math.Round(bs_relloc.Translation.X, 1);
                                double y = Math.Round(bs_relloc.Translation.Y, 1);
                                double z = Math.Round(bs_relloc.Translation.Z, 1);
                                double a = Math.Round(COlpUtilMath.RadToDeg(bs_relloc.RotationRPY_XYZ.X), 1);
                                double b = Math.Round(COlpUtilMath.RadToDeg(bs_relloc.RotationRPY_XYZ.Y), 1);
                                double c = Math.Round(COlpUtilMath.RadToDeg(bs_relloc.RotationRPY_XYZ.Z), 1);
                                if (!(userRow < toolRow))
                                {
                                    AddRow();
                                }
                                sht.writeNum(userRow, 7, x);
                                sht.writeNum(userRow, 8, y);
                                sht.writeNum(userRow, 9, z);
                                sht.writeNum(userRow, 10, a);
                                sht.writeNum(userRow, 11, b);
                                sht.writeNum(userRow, 12, c);
                                sht.writeNum(userRow, 4, frameNo);//编号
                                userRow += 3;
                                #endregion
                            }
                        }
                    }
                }
                // The robot's block ends at whichever column went further. Example: two tool
                // frames and one user frame starting at row 3 give toolRow 9 and userRow 6, so
                // rows 3 to 8 are merged.
                int blockEnd = userRow > toolRow ? userRow : toolRow;
                // A robot with no frame of the brand's naming still gets one block for its names.
                if (blockEnd == Row)
                {
                    // The AddRow keeps the number of inserted blocks equal to the number of blocks
                    // used, so RowIndex stays ahead of Row.
                    AddRow();
                    blockEnd += 3;
                }
                // The robot name in column 2 is merged over every row of the block, e.g. rows 3 to
                // 5 for a single block starting at 3.
                sht.setMerge(Row, blockEnd - 1, 2, 2);
                sht.writeStr(Row, 2, robot.Name);

                // Station (column 1) and line (column 0) are merged over the same rows, but only
                // when an ancestor of that planning type is found.
                TxCompoundResource station = GetStation(robot);
                if (station != null)
                {
                    sht.setMerge(Row, blockEnd - 1, 1, 1);
                    sht.writeStr(Row, 1, station.Name);
                }


                TxCompoundResource line = GetLine(robot);
                if (line != null)
                {
                    sht.setMerge(Row, blockEnd - 1, 0, 0);
                    sht.writeStr(Row, 0, line.Name);
                }
                // The next robot starts directly below this one's block.
                Row = blockEnd;
            }
            #endregion


            #region 选择路径再弹框提示
            string dskTopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string now = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
            // The desktop is the fallback, so a cancelled folder dialog still saves the file,
            // there.
            string path = dskTopPath;
            var fbd = new System.Windows.Forms.FolderBrowserDialog();
            fbd.Description = "请选择表格导出路径";
            try
            {
                // A failure to preselect the desktop is ignored; the dialog still opens.
                fbd.SelectedPath = dskTopPath;
            }
            catch (Exception) { }
            if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                path = fbd.SelectedPath;
            }
            // The file name carries the current time to the second, so repeated exports to one
            // folder get distinct names.
            path = path + "\\用户&工具坐标" + now + ".xls";
            book.save(path);
            MessageBox.Show("导出完成！\n" + path);
            #endregion
        }
        #endregion

        #region 公共函数
        /// <summary>
        /// 添加行
        /// </summary>
        private void AddRow()
        {
            //插入行
            sht.insertRow(RowIndex, RowIndex + 2);
            //设置行高
            sht.setRow(RowIndex, 25.5);
            sht.setRow(RowIndex + 1, 25.5);
            sht.setRow(RowIndex + 2, 25.5);
            // A cell that fails to copy is skipped and the rest still copy.
            for (int i = 0; i < 23; i++)
            {
                try
                {
                    sht.copyCell(RowIndex - 3, i, RowIndex, i);
                    sht.copyCell(RowIndex - 2, i, RowIndex + 1, i);
                    sht.copyCell(RowIndex - 1, i, RowIndex + 2, i);
                }
                catch (Exception) { }
            }
            // The merged column sits just past the last data column: 21 for ABB, whose data runs
            // to column 20, and 19 otherwise, where data ends at 18.
            if (ABB)
            {
                sht.setMerge(RowIndex, RowIndex + 2, 21, 21);
            }
            else
            {
                sht.setMerge(RowIndex, RowIndex + 2, 19, 19);
            }
            RowIndex += 3;
        }

        /// <summary>
        /// 获取机器人父级工站
        /// </summary>
        /// <param name="txObject"></param>
        /// <returns></returns>
        private TxCompoundResource GetStation(ITxObject txObject)
        {
            TxCompoundResource station = null;
            try
            {
                ITxProcessModelObject parent = txObject.Collection as ITxProcessModelObject;
                string planType = parent.PlanningRepresentation.PlanningType;
                if (planType == "Station" || planType == "PrStation")
                {
                    // The cast gives null if the matching parent is not a compound resource.
                    station = parent as TxCompoundResource;
                }
                else
                {
                    station = GetStation(parent);
                }
            }
            catch (Exception) { }
            return station;
        }

        /// <summary>
        /// 获取机器人父级产线
        /// </summary>
        /// <param name="txObject"></param>
        /// <returns></returns>
        private TxCompoundResource GetLine(ITxObject txObject)
        {
            TxCompoundResource line = null;
            try
            {
                ITxProcessModelObject parent = txObject.Collection as ITxProcessModelObject;
                string planType = parent.PlanningRepresentation.PlanningType;
                if (planType == "Line" || planType == "PrLine")
                {
                    line = parent as TxCompoundResource;
                }
                else
                {
                    line = GetLine(parent);
                }
            }
            catch (Exception) { }
            return line;
        }
        #endregion
        #endregion

        #region 自动代码
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: FANUC is checked by default, picking starts off until the form is
        /// shown, and the grid, button and form events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RobotFrameExportFr));
            groupBox1 = new System.Windows.Forms.GroupBox();
            txObjGridCtrl = new Tecnomatix.Engineering.Ui.TxObjGridCtrl();
            groupBox2 = new System.Windows.Forms.GroupBox();
            radioButtonYASKAWA = new System.Windows.Forms.RadioButton();
            radioButtonABB = new System.Windows.Forms.RadioButton();
            radioButtonKUKA = new System.Windows.Forms.RadioButton();
            radioButtonFANUC = new System.Windows.Forms.RadioButton();
            buttonOK = new System.Windows.Forms.Button();
            buttonClose = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txObjGridCtrl);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(391, 313);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "机器人对象";
            // 
            // txObjGridCtrl
            // 
            txObjGridCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txObjGridCtrl.ChangeGeneralSelection = false;
            txObjGridCtrl.CurrentRow = -1;
            txObjGridCtrl.EnableMultipleSelection = true;
            txObjGridCtrl.EnableRecurringObjects = false
            ;
            txObjGridCtrl.ListenToPick = false;
            txObjGridCtrl.Location = new System.Drawing.Point(7, 24);
            txObjGridCtrl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            txObjGridCtrl.Name = "txObjGridCtrl";
            txObjGridCtrl.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.TxPickLevelAtomic;
            txObjGridCtrl.ReadOnly = false;
            txObjGridCtrl.Size = new System.Drawing.Size(377, 283);
            txObjGridCtrl.TabIndex = 0;
            txObjGridCtrl.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.TxValidatorTypePointer;
            txObjGridCtrl.ObjectInserted += txObjGridCtrl_ObjectInserted;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(radioButtonYASKAWA);
            groupBox2.Controls.Add(radioButtonABB);
            groupBox2.Controls.Add(radioButtonKUKA);
            groupBox2.Controls.Add(radioButtonFANUC);
            groupBox2.Location = new System.Drawing.Point(12, 331);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(391, 63);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = "机器人控制器品牌";
            // 
            // radioButtonYASKAWA
            // 
            radioButtonYASKAWA.AutoSize = true;
            radioButtonYASKAWA.Location = new System.Drawing.Point(274, 30);
            radioButtonYASKAWA.Name = "radioButtonYASKAWA";
            radioButtonYASKAWA.Size = new System.Drawing.Size(84, 19);
            radioButtonYASKAWA.TabIndex = 3;
            radioButtonYASKAWA.Text = "YASKAWA";
            radioButtonYASKAWA.UseVisualStyleBackColor = true;
            // 
            // radioButtonABB
            // 
            radioButtonABB.AutoSize = true;
            radioButtonABB.Location = new System.Drawing.Point(199, 30);
            radioButtonABB.Name = "radioButtonABB";
            radioButtonABB.Size = new System.Drawing.Size(52, 19);
            radioButtonABB.TabIndex = 2;
            radioButtonABB.Text = "ABB";
            radioButtonABB.UseVisualStyleBackColor = true;
            // 
            // radioButtonKUKA
            // 
            radioButtonKUKA.AutoSize = true;
            radioButtonKUKA.Location = new System.Drawing.Point(116, 30);
            radioButtonKUKA.Name = "radioButtonKUKA";
            radioButtonKUKA.Size = new System.Drawing.Size(60, 19);
            radioButtonKUKA.TabIndex = 1;
            radioButtonKUKA.Text = "KUKA";
            radioButtonKUKA.UseVisualStyleBackColor = true;
            // 
            // radioButtonFANUC
            // 
            radioButtonFANUC.AutoSize = true;
            radioButtonFANUC.Checked = true;
            radioButtonFANUC.Location = new System.Drawing.Point(30, 30);
            radioButtonFANUC.Name = "radioButtonFANUC";
            radioButtonFANUC.Size = new System.Drawing.Size(68, 19);
            radioButtonFANUC.TabIndex = 0;
            radioButtonFANUC.TabStop = true;
            radioButtonFANUC.Text = "FANUC";
            radioButtonFANUC.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            buttonOK.Location = new System.Drawing.Point(244, 407);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(75, 32);
            buttonOK.TabIndex = 61;
            buttonOK.Text = "导出";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // buttonClose
            // 
            buttonClose.Location = new System.Drawing.Point(328, 407);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(75, 32);
            buttonClose.TabIndex = 60;
            buttonClose.Text = "关闭";
            buttonClose.UseVisualStyleBackColor = true;
            buttonClose.Click += buttonClose_Click;
            // 
            // RobotFrameExportFr
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(417, 453);
            Controls.Add(buttonOK);
            Controls.Add(buttonClose);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(435, 500);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(435, 500);
            Name = "RobotFrameExportFr";
            Text = "机器人用户、工具坐标导出";
            FormClosing += RobotFrameExportFr_FormClosing;
            Shown += RobotFrameExportFr_Shown;
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Grid holding the picked objects; its Objects list is both the input to the export and
        /// the list edited when objects are inserted.
        /// </summary>
        private TxObjGridCtrl txObjGridCtrl;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonYASKAWA;
        private System.Windows.Forms.RadioButton radioButtonABB;
        private System.Windows.Forms.RadioButton radioButtonKUKA;
        private System.Windows.Forms.RadioButton radioButtonFANUC;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonClose;
        #endregion

    }
}
