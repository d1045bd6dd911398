/*
 * Provides a dialog that checks picked robot paths for joint-limit margins, large simultaneous
 * j4/j6 moves, j5 bands and weld-gun servo values, and writes each finding as one row of an .xls
 * report. The user picks operations into the object grid, and ObjectInserted drops anything that
 * is not a robotic ordered compound operation. The check button filters the list again, asks for
 * an output folder, builds a fresh workbook and walks every location of every path. Inverse
 * kinematics come from the services returned by GetRoboticControllerServices. WriteErrorLine
 * appends rows through the shared book, sheet and row fields, which the check button resets before
 * each run.
 */
using libxl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Olp;
using Tecnomatix.Engineering.Ui;
using static Tecnomatix.Engineering.ITxRobot;

namespace GARLALIX.PS.RobotSafeCheck
{
    /// <summary>
    /// Stays open non-modally. Its report state (book, sheet, row cursor and file path) lives in
    /// fields and is rebuilt each time the check button is pressed.
    /// </summary>
    public class RobotSafeCheckFr : TxForm
    {
        public RobotSafeCheckFr()
        {
            InitializeComponent();
        }
        private void buttonClose_Click(object sender, EventArgs e)
        {
            

            this.Close();
        }
        /// <summary>
        /// Weld-gun parameter handler for the current path's robot controller. It is reassigned for
        /// each weld path whose gun has an independent joint, and it is only used while that path's
        /// local hasGunServo is true.
        /// </summary>
        ITxOlpRobotControllerParametersHandler paramHandler = null;
        //参数控制工具
        private TxOlpControllerUtilities controllerUtilities = new TxOlpControllerUtilities();
        /// <summary>
        /// Only the newest grid entry is examined after an insert. If it is not an
        /// ITxRoboticOrderedCompoundOperation, it is removed and the trimmed list is assigned back
        /// to the grid.
        /// </summary>
        private void txObjGridCtrl_ObjectInserted(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args)
        {
            TxObjectList objectList = txObjGridCtrl.Objects;
            // An empty grid has nothing to inspect, and indexing Count - 1 would fail.
            if (objectList.Count == 0) return;
            ITxObject lastObject = objectList[objectList.Count - 1];
            if (lastObject is ITxRoboticOrderedCompoundOperation)
            {

            }
            else
            {
                objectList.Remove(lastObject);
                txObjGridCtrl.Objects = objectList;
            }
        }

        /// <summary>
        /// Any exception from UnInitialize is swallowed, so it cannot stop the form from closing.
        /// </summary>
        private void RobotSafeCheckFr_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.txObjGridCtrl.UnInitialize();//退出时关闭监听
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the whole check: filter the picked list, choose the report path, create the
        /// workbook and header, then, for each path, gather joint limits and gun data, test every
        /// location and finally save the file. Every finding goes through WriteErrorLine, so the
        /// report holds one row per problem, or only the header when nothing is found.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            TxObjectList objectList = txObjGridCtrl.Objects;
            int total = objectList.Count;
            // An empty grid gets the prompt before any folder dialog appears. The same prompt is
            // repeated after filtering in case no usable path remains.
            if (total == 0)
            {
                MessageBox.Show("请至少选择一条机器人路径！");
                return;
            }
            List<ITxRoboticOrderedCompoundOperation> operations = new List<ITxRoboticOrderedCompoundOperation>();
            // The list is walked backwards so that removing non-path objects from the grid does
            // not shift the indexes still to be visited. Each path goes to the front of the list,
            // so the report keeps pick order.
            for (int i = total - 1; i >= 0; i--)
            {
                ITxObject obj = objectList[i];
                if (obj is ITxRoboticOrderedCompoundOperation)
                {
                    var ro = obj as ITxRoboticOrderedCompoundOperation;
                    var rb = ro.Robot;
                    // A path without a robot is reported in a message box and left out, because
                    // every later step reads the robot's joints and controller.
                    if (rb == null)
                    {
                        MessageBox.Show(ro.Name + " ，未关联机器人，请检查！");
                    }
                    else
                    {
                        operations.Insert(0, ro);
                    }
                }
                else
                {
                    txObjGridCtrl.Objects.Remove(obj);
                }
            }
            total = operations.Count;
            if (total == 0)
            {
                MessageBox.Show("请至少选择一条机器人路径！");
                return;
            }
            // The Desktop is both the dialog's starting folder and the fallback when the user
            // cancels, so cancelling still writes the report there.
            string defaultPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The second-resolution timestamp gives each run its own file name unless two runs
            // fall in the same second.
            string dateStr = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
            excelPath = defaultPath;
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "请选择检查结果表格导出路径";
            try
            {
                // If setting SelectedPath throws, the dialog opens at its own default folder
                // instead of aborting the check.
                fd.SelectedPath = defaultPath;
            }
            catch(Exception ex)
            {

            }
            if (fd.ShowDialog() == DialogResult.OK)
            {
                excelPath = fd.SelectedPath;
            }
            try
            {
                // The file is named after the first path's robot only, even when the picked paths
                // belong to several robots. If reading that name throws, the robot part is dropped
                // from the name.
                string rbName = operations[0].Robot.Name;
                excelPath = excelPath + @"\" + rbName + "安全检查结果" + dateStr + ".xls";
            }
            catch (Exception)
            {
                excelPath = excelPath + @"\" + "安全检查结果" + dateStr + ".xls";
            }


            book = new BinBook();//创建一个xls的Excel文件
            book.setKey("LicenseName", "LICENSE_KEY");//设置Key
            // Row 0 holds the header written below, so findings start at row 1. Resetting the
            // cursor here keeps a second run from continuing the previous run's numbering.
            row = 1;
            sheet = book.addSheet("检查结果报告");     //增加一个sheet
            // The header cells are centred on a solid tan fill. Data rows are written without a
            // format.
            Format format = book.addFormat();
            format.alignH = AlignH.ALIGNH_CENTER;
            format.fillPattern = FillPattern.FILLPATTERN_SOLID;//系统内置的常规图案样式： 实心图案
            format.patternForegroundColor = libxl.Color.COLOR_TAN;//设置填充颜色
            sheet.writeStr(0, 0, "序号", format);
            sheet.writeStr(0, 1, "机器人",format);
            sheet.writeStr(0, 2, "路径",format);
            sheet.writeStr(0, 3, "点名称", format);
            sheet.writeStr(0, 4, "报错代码", format);
            sheet.writeStr(0, 5, "报错说明", format);
            foreach (var robotPath in operations)
            {
                // Every path in the list was already checked for a non-null robot, and the TxRobot
                // is needed for its Joints and Controller.
                TxRobot rb = robotPath.Robot as TxRobot;
                string rbName = rb.Name;
                string opName = robotPath.Name;
                // Can be null if neither the robot's controller nor the "Default" controller
                // provides services; in that case no inverse is computed for this path, and each
                // location is reported as unreachable.
                ITxRoboticControllerServices roboticControllerServices = GetRoboticControllerServices(rb);

                // Reset per path.
                TxJumpToLocationStatus status = TxJumpToLocationStatus.OK;

                //查找焊枪轴值
                double gunMaxMagnitude = 0;
                double gunMaxLimit = 0;
                bool hasGunServo = false;
                //查找焊枪伺服最大值
                if (robotPath is TxWeldOperation)
                {
                    // For weld operations, the gun's first independent joint is taken as the servo
                    // axis. Its larger-magnitude hard limit becomes the reference for the 90% test
                    // further down, and the limit is used as read, without the degree conversion
                    // applied to robot joints.
                    var gun = (robotPath as TxWeldOperation).Gun;
                    ITxKinematicsModellable model = gun as ITxKinematicsModellable;
                    if (model != null)
                    {
                        try
                        {
                            TxJoint axis = null;
                            TxObjectList<TxJoint> gunJoints = model.Joints;
                            foreach (TxJoint joint in gunJoints)
                            {
                                if (joint.IsDependent)
                                    continue;
                                else
                                {
                                    axis = joint;
                                    break;
                                }
                            }
                            if (axis != null)
                            {
                                double min = axis.HardLimitsData.LowerHardLimit;
                                double max = axis.HardLimitsData.UpperHardLimit;
                                // The limit with the larger magnitude is kept. gunMaxMagnitude
                                // holds its absolute value for the comparison, and gunMaxLimit
                                // keeps the sign for the message. For example, limits -120 and 80
                                // give 120 and -120.
                                if(Math.Abs(min)> Math.Abs(max))
                                {
                                    gunMaxMagnitude = Math.Round(Math.Abs(min), 2);
                                    gunMaxLimit = Math.Round(min, 2);
                                }
                                else
                                {
                                    gunMaxMagnitude = Math.Round(Math.Abs(max), 2);
                                    gunMaxLimit = Math.Round(max, 2);
                                }
                               
                                // The handler is looked up by the robot controller's name among
                                // implementations tagged with
                                // TxRobotSimulationControllerAttribute. hasGunServo becomes true
                                // only when one is found, and that flag alone enables the
                                // per-location servo check.
                                paramHandler = null;
                                //Each RoboticControllerServices has to implement the correct handler for every controller.
                                paramHandler = (ITxOlpRobotControllerParametersHandler)controllerUtilities.GetInterfaceImplementationFromController(rb.Controller.Name,
                                                            typeof(ITxOlpRobotControllerParametersHandler), typeof(TxRobotSimulationControllerAttribute),
                                                                                                        "ControllerName");
                                if (paramHandler != null)
                                {
                                    hasGunServo = true;
                                }
                            }


                        }
                        catch (Exception ex)
                        {
                            // A failure while reading the gun is logged once against the path with
                            // an empty point name, and the servo check stays off for this path.
                            WriteErrorLine(rbName, opName, "", "PRITEREL004-005", "焊枪伺服值检查失败：" + ex.Message);
                        }
                    }
                }


                // Joint limits in degrees, filled from the robot joints named exactly j1 to j6. A
                // limit whose joint is not found under those names stays 0.
                double robotJ1LowerLimit = 0;
                double robotJ1UpperLimit = 0;
                double robotJ2LowerLimit = 0;
                double robotJ2UpperLimit = 0;
                double robotJ3LowerLimit = 0;
                double robotJ3UpperLimit = 0;
                double robotJ4LowerLimit = 0;
                double robotJ4UpperLimit = 0;
                double robotJ5LowerLimit = 0;
                double robotJ5UpperLimit = 0;
                double robotJ6LowerLimit = 0;
                double robotJ6UpperLimit = 0;
                TxObjectList<TxJoint> joints = rb.Joints;
                #region 判断
                // A robot with fewer than six joints gets one row, and the rest of its path is
                // skipped, because the later checks read six joint values.
                if (joints.Count < 6)
                {
                    WriteErrorLine(rbName,opName, "", "PRITEREL004-000", "非6轴机器人");
                    continue;
                }
                else
                {
                    foreach (TxJoint joint in joints)
                    {
                        string name = joint.Name;
                        // Hard limits are read in radians and converted to degrees rounded to two
                        // places. For example, 2.9671 rad gives 170.0.
                        switch (name)
                        {
                            case "j1":
                                robotJ1LowerLimit = Math.Round(joint.HardLimitsData.LowerHardLimit * 180 / Math.PI,2);
                                robotJ1UpperLimit = Math.Round(joint.HardLimitsData.UpperHardLimit * 180 / Math.PI, 2);
                                break;
                            case "j2":
                                robotJ2LowerLimit = Math.Round(joint.HardLimitsData.LowerHardLimit * 180 / Math.PI, 2);
                                robotJ2UpperLimit = Math.Round(joint.HardLimitsData.UpperHardLimit * 180 / Math.PI, 2);
                                break;
                            case "j3":
                                robotJ3LowerLimit = Math.Round(joint.HardLimitsData.LowerHardLimit * 180 / Math.PI, 2);
                                robotJ3UpperLimit = Math.Round(joint.HardLimitsData.UpperHardLimit * 180 / Math.PI, 2);
                                break;
                            case "j4":
                                robotJ4LowerLimit = Math.Round(joint.HardLimitsData.LowerHardLimit * 180 / Math.PI, 2);
                                robotJ4UpperLimit = Math.Round(joint.HardLimitsData.UpperHardLimit * 180 / Math.PI, 2);
                                break;
                            case "j5":
                                robotJ5LowerLimit = Math.Round(joint.HardLimitsData.LowerHardLimit * 180 / Math.PI, 2);
                                robotJ5UpperLimit = Math.Round(joint.HardLimitsData.UpperHardLimit * 180 / Math.PI, 2);
                                break;
                            case "j6":
                                robotJ6LowerLimit = Math.Round(joint.HardLimitsData.LowerHardLimit * 180 / Math.PI, 2);
                                robotJ6UpperLimit = Math.Round(joint.HardLimitsData.UpperHardLimit * 180 / Math.PI, 2);
                                break;
                        }

                    }

                    ITxTypeFilter filter = new TxTypeFilter(typeof(ITxObject));
                    // Every descendant of the path is visited in the order GetAllDescendants
                    // returns. Objects that are neither weld locations nor robotic locations are
                    // passed over.
                    TxObjectList obs = robotPath.GetAllDescendants(filter);
                    // isFirst, preJ4 and preJ6 track the previous reachable point, so the j4/j6
                    // test compares consecutive reachable points within one path.
                    bool isFirst = true;
                    double preJ4 = 0;
                    double preJ6 = 0;
                    foreach (ITxObject ob in obs)
                    {
                        // An unprojected weld point is reported and receives no other check,
                        // because the else-if keeps it out of the reachability branch.
                        if (ob is TxWeldLocationOperation && !(ob as TxWeldLocationOperation).IsProjected)
                        {
                            WriteErrorLine(rbName, opName, ob.Name, "PRITEREL004-000", "焊点未投影");
                        }
                        else if (ob is ITxRoboticLocationOperation)//如果是机器人坐标的操作
                        {
                            ITxRoboticLocationOperation robLoc = ob as ITxRoboticLocationOperation;
                            TxPoseData inverse = null;
                            if (roboticControllerServices != null)
                            {
                                TxJumpToLocationData data = new TxJumpToLocationData();
                                // Init is called with the robot before each CheckInverse.
                                // BestInverse asks for one solution, whose joint values are
                                // converted from radians below.
                                roboticControllerServices.Init(rb);
                                status = roboticControllerServices.CheckInverse(robLoc, data, TxRobotInverseData.TxInverseType.BestInverse, ref inverse);
                            }
                            // continue skips the remaining tests for this point and leaves preJ4
                            // and preJ6 at the last reachable point.
                            if(status!= TxJumpToLocationStatus.OK
                                || inverse == null)
                            {
                                WriteErrorLine(rbName, opName, ob.Name, "PRITEREL004-000", "机器人不可达");
                                continue;
                            }
                            
                            // The first six entries of JointValues are taken as j1 to j6, in that
                            // order.
                            ArrayList values = inverse.JointValues;
                            double j1 = Math.Round((double)values[0] * 180 / Math.PI,2);
                            double j2 = Math.Round((double)values[1] * 180 / Math.PI, 2);
                            double j3 = Math.Round((double)values[2] * 180 / Math.PI, 2);
                            double j4 = Math.Round((double)values[3] * 180 / Math.PI, 2);
                            double j5 = Math.Round((double)values[4] * 180 / Math.PI, 2);
                            double j6 = Math.Round((double)values[5] * 180 / Math.PI, 2);
                            //轴值是否小于上下限的10°
                            string j1j2j3j4j5j6Record = "";
                            // A joint is flagged when it lies within 10 degrees of either limit.
                            // With limits -170 and 170, j1 = 165 fails because 165 > 160. Each
                            // failing joint appends its own line to the record.
                            if (j1 < robotJ1LowerLimit+10
                                || j1 > robotJ1UpperLimit-10)
                            {
                                j1j2j3j4j5j6Record += string.Format("j1轴值为{0}，离轴极限（{1} - {2}）安全余量不足10°；\n",
                                    j1,robotJ1LowerLimit,robotJ1UpperLimit);
                            }
                            if (j2 < robotJ2LowerLimit+10
                                || j2 > robotJ2UpperLimit-10)
                            {
                                j1j2j3j4j5j6Record += string.Format("j2轴值为{0}，离轴极限（{1} - {2}）安全余量不足10°；\n",
                                    j2, robotJ2LowerLimit, robotJ2UpperLimit);
                            }
                            if (j3 < robotJ3LowerLimit+10
                                || j3 > robotJ3UpperLimit-10)
                            {
                                j1j2j3j4j5j6Record += string.Format("j3轴值为{0}，离轴极限（{1} - {2}）安全余量不足10°；\n",
                                    j3, robotJ3LowerLimit, robotJ3UpperLimit);
                            }
                            if (j4 < robotJ4LowerLimit+10
                                || j4 > robotJ4UpperLimit-10)
                            {
                                j1j2j3j4j5j6Record += string.Format("j4轴值为{0}，离轴极限（{1} - {2}）安全余量不足10°；\n",
                                    j4, robotJ4LowerLimit, robotJ4UpperLimit);
                            }
                            if (j5 < robotJ5LowerLimit+10
                                || j5 > robotJ5UpperLimit-10)
                            {
                                j1j2j3j4j5j6Record += string.Format("j5轴值为{0}，离轴极限（{1} - {2}）安全余量不足10°；\n",
                                    j5, robotJ5LowerLimit, robotJ5UpperLimit);
                            }
                            if (j6 < robotJ6LowerLimit+10
                                || j6 > robotJ6UpperLimit-10)
                            {
                                j1j2j3j4j5j6Record += string.Format("j6轴值为{0}，离轴极限（{1} - {2}）安全余量不足10°；\n",
                                    j6, robotJ6LowerLimit, robotJ6UpperLimit);
                            }
                            // At most one PRITEREL004-001 row is written per point, and it carries
                            // every joint line collected above.
                            if(!string.IsNullOrEmpty(j1j2j3j4j5j6Record))
                            {
                                WriteErrorLine(rbName, opName, ob.Name, "PRITEREL004-001", j1j2j3j4j5j6Record);
                            }
                            //J4、J6同时旋转幅度超过60°
                            if (!isFirst)
                            {
                                // Both joints must move more than 60 degrees from the previous
                                // reachable point. j4 going 30→100 and j6 going -10→60 both change
                                // by 70 and are flagged, while j4 changing by 90 on its own is
                                // not.
                                if (Math.Abs(j4-preJ4)>60
                                    && Math.Abs(j6-preJ6)> 60)
                                {
                                    WriteErrorLine(rbName, opName, ob.Name, "PRITEREL004-002",
                                        string.Format("4、6轴同时旋转超过60°（j4：{0}→{1}）（j6：{2}→{3}）",
                                        preJ4,j4,preJ6,j6));
                                }
                            }
                            else
                            {
                                // The first reachable point has no predecessor, so it only records
                                // its j4 and j6.
                                isFirst= false;
                            }
                            preJ4 = j4;
                            preJ6 = j6;
                            //j5轴是否处于极限值的20%范围内
                            if (j5 < robotJ5LowerLimit*0.8
                                || j5 > robotJ5UpperLimit*0.8)
                            {
                                // j5 is flagged outside 80% of its limits. With limits -125 and
                                // 125 the allowed band is -100 to 100, so j5 = 110 is reported.
                                WriteErrorLine(rbName, opName, ob.Name, "PRITEREL004-003",
                                    string.Format("5轴{0}超过了极限值（{1} - {2}）的80%", j5,
                                    robotJ5LowerLimit,robotJ5UpperLimit));
                            }
                            //j5轴是否在±15之间
                            if (j5 <= 15 && j5 >= -15)
                            {
                                // The bounds are inclusive and apply to the value already rounded
                                // to two places, so j5 = 15 is reported and 15.01 is not.
                                WriteErrorLine(rbName, opName, ob.Name, "PRITEREL004-004",
                                    string.Format("5轴{0}不能在[-15°,15°]之间",j5));

                            }
                            //焊枪伺服值检查
                            if (hasGunServo)
                            {
                                try
                                {
                                    // Only points whose "Servo Value" parameter has a compact
                                    // representation are checked. All other points are skipped
                                    // without a row.
                                    if (paramHandler.HasComplexRepresentation(
                                            "Servo Value",
                                            robLoc,
                                            TxOlpCommandLayerRepresentation.TxOlpCommandLayerRepresentationCompact))
                                    {
                                        string value = paramHandler.GetComplexRepresentation(
                                            "Servo Value",
                                            robLoc,
                                            TxOlpCommandLayerRepresentation.TxOlpCommandLayerRepresentationCompact);
                                        // The compact text is expected to be a number with an "mm"
                                        // suffix. A parse failure falls into the catch, which
                                        // reports the point.
                                        value = value.Replace("mm", "").Trim();

                                        double result = double.Parse(value);
                                        //判断轴极限的90%
                                        if (Math.Abs(result) > gunMaxMagnitude*0.9)
                                        {
                                            // The magnitude is compared against 90% of
                                            // gunMaxMagnitude. With 120 the threshold is 108, so
                                            // "110 mm" parses to 110 and is reported, naming the
                                            // signed limit gunMaxLimit.
                                            WriteErrorLine(rbName, opName, ob.Name, "PRITEREL004-005",
                                                string.Format("焊枪伺服值{0}超过最大值{1}的90%",result,gunMaxLimit));
                                        }
                                    }
                                }
                                catch(Exception ex)
                                {
                                    // A failure at one point, including a parse error, writes a
                                    // row, and the loop continues with the next point.
                                    WriteErrorLine(rbName, opName, ob.Name, "PRITEREL004-005", "焊枪伺服值检查失败：" + ex.Message);
                                }
                            }
                        }
                    }                
                }
                #endregion
            }
            // The workbook is saved only after all paths are processed, so an exception before
            // this line leaves no file.
            book.save(excelPath);
            MessageBox.Show("检查完成！");
        }
        /// <summary>
        /// Writes one report row at the row cursor, then advances the cursor. Column 0 is the
        /// cursor value itself, so entries are numbered 1, 2, 3 after the header. locName is empty
        /// for findings that belong to a whole path.
        /// </summary>
        private void WriteErrorLine(string rbName, string opName, string locName, string errorCode, string msg)
        {
            sheet.writeNum(row, 0, row);
            sheet.writeStr(row, 1, rbName);
            sheet.writeStr(row, 2, opName);
            sheet.writeStr(row, 3, locName);
            sheet.writeStr(row, 4, errorCode);
            sheet.writeStr(row, 5, msg);
            row++;
        }

        /// <summary>
        /// Picking is switched on only once the form is shown; the designer leaves ListenToPick
        /// false.
        /// </summary>
        private void RobotSafeCheckFr_Shown(object sender, EventArgs e)
        {
            txObjGridCtrl.ListenToPick = true;
        }
        /// <summary>
        /// Resolves the controller services used for inverse checks. It first tries the
        /// implementation registered under the robot's own controller name, then the one registered
        /// as "Default". It returns null for a null robot or when neither exists.
        /// </summary>
        internal static ITxRoboticControllerServices GetRoboticControllerServices(ITxRobot robot)
        {
            if (robot == null)
            {
                return null;
            }

            TxOlpControllerUtilities utils = new TxOlpControllerUtilities();
            // Each RoboticControllerServices has to implement the correct handler for every controller.
            ITxRoboticControllerServices res = utils.GetInterfaceImplementationFromController(
                  robot.Controller.Name,
                    typeof(ITxRoboticControllerServices),
                    typeof(TxControllerAttribute),
                    "ControllerName") as ITxRoboticControllerServices;

            if (res == null)
            {
                // Attempt to use the default RoboticControllerSevices
                // Controller name for this is "Default"
                res = utils.GetInterfaceImplementationFromController(
                  "Default",
                    typeof(ITxRoboticControllerServices),
                    typeof(TxControllerAttribute),
                    "ControllerName") as ITxRoboticControllerServices;
            }

            return res;
        }

        /// <summary> 
        /// 需要则进行释放。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 表格生成相关参数
        private Book book;//excel文件对象
        private Sheet sheet;//文件sheet对象
        private int row;//从第几行开始写起
        /// <summary>
        /// Full path of the report file, rebuilt on each run from the chosen folder, the first
        /// robot's name and the timestamp.
        /// </summary>
        private string excelPath;
        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RobotSafeCheckFr));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txObjGridCtrl = new Tecnomatix.Engineering.Ui.TxObjGridCtrl();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txObjGridCtrl);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(391, 306);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "机器人路径";
            // 
            // txObjGridCtrl
            // 
            this.txObjGridCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txObjGridCtrl.ChangeGeneralSelection = false;
            this.txObjGridCtrl.CurrentRow = -1;
            this.txObjGridCtrl.EnableMultipleSelection = false;
            this.txObjGridCtrl.EnableRecurringObjects = false;
            this.txObjGridCtrl.ListenToPick = false;
            this.txObjGridCtrl.Location = new System.Drawing.Point(18, 24);
            this.txObjGridCtrl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txObjGridCtrl.Name = "txObjGridCtrl";
            this.txObjGridCtrl.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.TxPickLevel_ActiveObjectAndBelow;
            this.txObjGridCtrl.ReadOnly = false;
            this.txObjGridCtrl.Size = new System.Drawing.Size(356, 264);
            this.txObjGridCtrl.TabIndex = 1;
            this.txObjGridCtrl.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.PartsAndResources;
            this.txObjGridCtrl.ObjectInserted += new Tecnomatix.Engineering.Ui.TxObjGridCtrl_ObjectInsertedEventHandler(this.txObjGridCtrl_ObjectInserted);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(244, 338);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 32);
            this.buttonOK.TabIndex = 59;
            this.buttonOK.Text = "检查";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(328, 338);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 32);
            this.buttonClose.TabIndex = 58;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // RobotSafeCheckFr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 383);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(435, 430);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(435, 430);
            this.Name = "RobotSafeCheckFr";
            this.Text = "机器人轴极限、安全余量检查";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RobotSafeCheckFr_FormClosing);
            this.Shown += new System.EventHandler(this.RobotSafeCheckFr_Shown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Object grid the user picks paths into. Its contents are the input that the check button
        /// reads.
        /// </summary>
        private TxObjGridCtrl txObjGridCtrl;
    }
}
