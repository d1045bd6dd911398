/*
 * Lets the user pick robotic paths in a grid, choose a controller brand and optionally a spot-weld
 * parameter workbook, then writes motion parameters onto every location of those paths.
 * buttonOK_Click checks each path's robot and controller, reads the workbook rows into paramMap,
 * then walks each path's locations in order and passes each one with its two neighbours to
 * SetParam. SetParam sorts locations into categories through GetLocType, which reads the keyword
 * text boxes. It then calls the shared paramHandler with values chosen by category and by the
 * brand flags. The brand and the keyword lists are kept in an XML file that is read on Shown and
 * written on FormClosing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Ui;
using Tecnomatix.Engineering.Olp;
using System.IO;
using System.Xml;
using RXLic;

namespace GARLALIX.PS.RobotParamSet
{
    public partial class RobotParamSetFr : TxForm
    {
        /// <summary>
        /// Categories a location can fall into. other means no rule matched, and SetParam then
        /// picks values from the categories of the location's neighbours instead.
        /// </summary>
        private enum LocType { home, pickOrdrop, dockOrundock, weld1, weldVia, glue, arc, roll, other };
        /// <summary>
        /// Sorts a location first by its type, then by searching its name for keywords from
        /// slash-separated lists. The lists are tried in a fixed order (weld, glue, arc, roll,
        /// home, part, tool), and the first match wins. For example, with glue "glue" and home
        /// "home", the name "home_glue1" is glue, because glue is tested before home. Matching uses
        /// string.Contains, so it is case-sensitive: "Home1" does not match "home".
        /// </summary>
        private LocType GetLocType(ITxRoboticLocationOperation loc)
        {
            // Stays other unless a rule below matches. A null location also gives other, which is
            // how a missing neighbour at either end of a path is treated.
            LocType returnValue = LocType.other;
            if (loc == null)
                return returnValue;
            string name = loc.Name;
            // A real weld location is weld1 whatever its name, and the weld keywords are not
            // checked for it.
            if (loc is TxWeldLocationOperation)
            {
                returnValue = LocType.weld1;
            }
            else if (!string.IsNullOrEmpty(textBoxWeld.Text))
            {
                // The text "W/SP" gives the keywords "W" and "SP". A location whose name contains
                // either one becomes weldVia.
                string[] keywords = textBoxWeld.Text.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in keywords)
                {
                    // Empty pieces, as left by "a//b" or a trailing '/', are dropped by the split;
                    // they would match every name.
                    if (name.Contains(item))
                    {
                        // The first matching keyword settles the category; the remaining keywords
                        // in the list are not tried.
                        returnValue = LocType.weldVia;
                        break;
                    }
                }
            }
            // Each later list is searched only while nothing has matched yet. This is what gives
            // the earlier lists priority over the later ones.
            if (returnValue == LocType.other && !string.IsNullOrEmpty(textBoxGlue.Text))
            {
                // A blank box skips its list entirely. A box holding only slashes splits to no
                // keywords, so it matches nothing either.
                string[] keywords = textBoxGlue.Text.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in keywords)
                {
                    if (name.Contains(item))
                    {
                        returnValue = LocType.glue;
                        break;
                    }
                }
            }
            if (returnValue == LocType.other && !string.IsNullOrEmpty(textBoxArc.Text))
            {
                // Arc is tried only after weld and glue have failed, so a name containing both a
                // glue keyword and an arc keyword is glue.
                string[] keywords = textBoxArc.Text.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in keywords)
                {
                    if (name.Contains(item))
                    {
                        returnValue = LocType.arc;
                        break;
                    }
                }
            }
            if (returnValue == LocType.other && !string.IsNullOrEmpty(textBoxRoll.Text))
            {
                // Roll is the last of the process categories; home, part and tool come after it.
                string[] keywords = textBoxRoll.Text.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in keywords)
                {
                    if (name.Contains(item))
                    {
                        returnValue = LocType.roll;
                        break;
                    }
                }
            }
            if (returnValue == LocType.other && !string.IsNullOrEmpty(textBoxhome.Text))
            {
                // The designer default "home" matches any name that contains it, such as "home1"
                // or "gohome".
                string[] keywords = textBoxhome.Text.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in keywords)
                {
                    if (name.Contains(item))
                    {
                        returnValue = LocType.home;
                        break;
                    }
                }
            }
            if (returnValue == LocType.other && !string.IsNullOrEmpty(textBoxPart.Text))
            {
                // The designer default "Pick/Drop_Part" gives the keywords "Pick" and "Drop_Part".
                string[] keywords = textBoxPart.Text.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in keywords)
                {
                    if (name.Contains(item))
                    {
                        returnValue = LocType.pickOrdrop;
                        break;
                    }
                }
            }
            if (returnValue == LocType.other && !string.IsNullOrEmpty(textBoxTool.Text))
            {
                // The designer default "Dock/Undock_Tool" gives "Dock" and "Undock_Tool". Because
                // matching is case-sensitive, the name "Undock_Tool1" matches only the second
                // keyword, since it contains "dock" but not "Dock".
                string[] keywords = textBoxTool.Text.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in keywords)
                {
                    if (name.Contains(item))
                    {
                        returnValue = LocType.dockOrundock;
                        break;
                    }
                }
            }
            // other here sends SetParam to the neighbour-based branch.
            return returnValue;
        }

        /// <summary>
        /// Used to find the parameter handler that belongs to a controller, looked up by the
        /// controller's name.
        /// </summary>
        TxOlpControllerUtilities controllerUtilities = new TxOlpControllerUtilities();
        /// <summary>
        /// Shared with SetParam, which calls it without a null check. buttonOK_Click assigns it for
        /// each path before walking that path's locations, so it always matches the path being
        /// written.
        /// </summary>
        ITxOlpRobotControllerParametersHandler paramHandler = null;
        /// <summary>
        /// Copied from the radio buttons at the start of each buttonOK_Click run. SetParam tests
        /// them in the order FANUC, KUKA, ABB, YASKAWA and applies the first one that is true.
        /// </summary>
        bool FANUC = false, KUKA = false, ABB = false, YASKAWA = false;
        /// <summary>
        /// True only after a workbook file was found and read during the current run. SetParam
        /// writes workbook values only when this flag is set and the location's name is a key in
        /// paramMap.
        /// </summary>
        private bool ExcelFlag = false;
        /// <summary>
        /// Holds one workbook row. Columns 1 to 5 are kept as numbers and column 6 as text. The
        /// numbers are cast to int when written, so 2.7 is written as "2".
        /// </summary>
        private struct ParamInfo
        {
            public double StdNumber, Thickness, PressureNumber, SD, ED;
            public string SpotData;
        }
        /// <summary>
        /// Keyed by the name in column 0. It is cleared at the start of every run, so rows from an
        /// earlier workbook never carry over.
        /// </summary>
        Dictionary<string, ParamInfo> paramMap = new Dictionary<string, ParamInfo>();

        public RobotParamSetFr()
        {
            InitializeComponent();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves the brand and keywords.
            this.Close();
        }

        /// <summary>
        /// Releases the grid, then saves the brand and the seven keyword lists to the XML file so
        /// the next Shown can restore them. An error from UnInitialize is ignored, so saving still
        /// happens.
        /// </summary>
        private void RobotParamSetFr_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                txObjGridCtrl.UnInitialize();
            }
            catch (Exception)
            {

            }
            // Shown reads from the same file name.
            string xmlFilePath = PublicFunc.GetWinPath("config_RobotParamSet.xml");
            XmlDocument objXmlDoc = new XmlDocument();
            try
            {
                objXmlDoc.Load(xmlFilePath);
                XmlElement root = objXmlDoc.DocumentElement;

                XmlNode brandNode = root.SelectSingleNode("Brand");
                // FANUC is written whenever none of the other three radio buttons is checked.
                string brand = "FANUC";
                if (radioButtonKUKA.Checked)
                {
                    brand = "KUKA";
                }
                else if (radioButtonABB.Checked)
                {
                    brand = "ABB";
                }
                else if (radioButtonYASKAWA.Checked)
                {
                    // Shown compares against this exact spelling, so the two strings must be kept
                    // identical.
                    brand = "YASWAKA";
                }
                brandNode.InnerText = brand;

                // KEY1 to KEY7 hold the weld, glue, arc, roll, home, part and tool lists. Shown
                // reads them back with the same mapping.
                root.SelectSingleNode("KEY1").InnerText = textBoxWeld.Text;
                root.SelectSingleNode("KEY2").InnerText = textBoxGlue.Text;
                root.SelectSingleNode("KEY3").InnerText = textBoxArc.Text;
                root.SelectSingleNode("KEY4").InnerText = textBoxRoll.Text;
                root.SelectSingleNode("KEY5").InnerText = textBoxhome.Text;
                root.SelectSingleNode("KEY6").InnerText = textBoxPart.Text;
                root.SelectSingleNode("KEY7").InnerText = textBoxTool.Text;
                objXmlDoc.Save(xmlFilePath);
            }
            catch (Exception)
            {
                // If the file is missing or unreadable, lacks a node, or cannot be saved, it is
                // replaced by a template with FANUC and empty keys. In that case the keywords
                // currently in the boxes are not stored.
                objXmlDoc.LoadXml("<?xml version=\"1.0\" standalone=\"yes\"?><root><Brand>FANUC</Brand><KEY1></KEY1><KEY2></KEY2><KEY3></KEY3><KEY4></KEY4><KEY5></KEY5><KEY6></KEY6><KEY7></KEY7></root>");
                objXmlDoc.Save(xmlFilePath);
            }
        }

        /// <summary>
        /// Restores the brand and keyword lists saved by FormClosing before the user works with the
        /// form.
        /// </summary>
        private void RobotParamSetFr_Shown(object sender, EventArgs e)
        {
            txObjGridCtrl.Focus();
            string xmlFilePath = PublicFunc.GetWinPath("config_RobotParamSet.xml");
            XmlDocument objXmlDoc = new XmlDocument();
            try
            {
                objXmlDoc.Load(xmlFilePath);
                XmlElement root = objXmlDoc.DocumentElement;

                XmlNode brandNode = root.SelectSingleNode("Brand");
                // Any value other than KUKA, ABB or the stored YASKAWA spelling selects FANUC.
                string brand = brandNode.InnerText;
                if (brand == "KUKA")
                {
                    radioButtonKUKA.Checked = true;
                }
                else if (brand == "ABB")
                {
                    radioButtonABB.Checked = true;
                }
                else if (brand == "YASWAKA")
                {
                    radioButtonYASKAWA.Checked = true;
                }
                else
                {
                    radioButtonFANUC.Checked = true;
                }

                // Reads KEY1 to KEY7 into the boxes in the order FormClosing writes them. If a
                // node is missing, reading stops at that node: boxes already filled keep the
                // loaded text, and later boxes keep their designer defaults.
                textBoxWeld.Text = root.SelectSingleNode("KEY1").InnerText;
                textBoxGlue.Text = root.SelectSingleNode("KEY2").InnerText;
                textBoxArc.Text = root.SelectSingleNode("KEY3").InnerText;
                textBoxRoll.Text = root.SelectSingleNode("KEY4").InnerText;
                textBoxhome.Text = root.SelectSingleNode("KEY5").InnerText;
                textBoxPart.Text = root.SelectSingleNode("KEY6").InnerText;
                textBoxTool.Text = root.SelectSingleNode("KEY7").InnerText;
            }
            catch (Exception)
            {
                // On any failure the file is overwritten with the complete template. The boxes
                // keep whatever they already held, and FormClosing later writes that text into the
                // now complete file.
                objXmlDoc.LoadXml("<?xml version=\"1.0\" standalone=\"yes\"?><root><Brand>FANUC</Brand><KEY1></KEY1><KEY2></KEY2><KEY3></KEY3><KEY4></KEY4><KEY5></KEY5><KEY6></KEY6><KEY7></KEY7></root>");
                objXmlDoc.Save(xmlFilePath);
            }
        }

        /// <summary>
        /// Only fills the path box. The workbook itself is read in buttonOK_Click when the user
        /// presses the set button.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.Title = "请选择焊接参数表Excel文件";
            // Only .xls files are offered, the format that libxl's BinBook loads.
            ofd.Filter = "Excel文件|*.xls";
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBoxPath.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// Keeps the grid limited to robotic paths. The object at the end of the list is treated as
        /// the one just inserted, and it is removed again unless it is an ordered compound
        /// operation.
        /// </summary>
        private void txObjGridCtrl_ObjectInserted(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args)
        {
            TxObjectList objs = txObjGridCtrl.Objects;
            // An empty list has no last element to check.
            if (objs.Count == 0)
                return;
            ITxObject tempObj = objs[objs.Count - 1];
            if (!(tempObj is ITxRoboticOrderedCompoundOperation))
            {
                objs.Remove(tempObj);
                // The shortened list is assigned back to the grid.
                txObjGridCtrl.Objects = objs;
            }
        }

        /// <summary>
        /// Runs the whole update. It copies the brand flags, resets the workbook state, checks
        /// every selected path and stops with a message at the first problem, reads the workbook,
        /// then writes parameters path by path. All checks return before anything is written, so
        /// one bad path leaves every path unchanged.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            FANUC = radioButtonFANUC.Checked;
            KUKA = radioButtonKUKA.Checked;
            ABB = radioButtonABB.Checked;
            YASKAWA = radioButtonYASKAWA.Checked;
            ExcelFlag = false;
            paramMap.Clear();
            TxObjectList txObjectList = txObjGridCtrl.Objects;
            // Zero selected objects ends the run before any check.
            int count = txObjectList.Count;
            if (count == 0)
            {
                MessageBox.Show("请至少选择一条机器人路径！");
                return;
            }
            // Collects the paths that passed every check. Because the loop runs from the last grid
            // entry down to the first, the paths are written in reverse grid order.
            List<ITxRoboticOrderedCompoundOperation> list = new List<ITxRoboticOrderedCompoundOperation>();
            string excelPath;

            for (int i = count - 1; i >= 0; i--)
            {
                ITxObject obj = txObjectList[i];
                //判断选择的机器人路径Operation类型是否为ITxRoboticOrderedCompoundOperation
                if (obj is ITxRoboticOrderedCompoundOperation)
                {
                    ITxRoboticOrderedCompoundOperation roboticPath = obj as ITxRoboticOrderedCompoundOperation;
                    //判断机器人路径是否绑定机器人
                    ITxRobot robot = roboticPath.Robot;
                    // A path without a robot stops the whole run, not just that path.
                    if (robot == null)
                    {
                        MessageBox.Show(roboticPath.Name + " ，未关联机器人，请检查！");
                        return;
                    }
                    //判断机器人是否绑定机器人控制器
                    TxRobotController robotController = robot.Controller;
                    // The name is lowercased so the brand checks ignore case. For example,
                    // "FANUC-R30iB" becomes "fanuc-r30ib", which passes when FANUC is checked. A
                    // name that contains "default" is rejected before any brand check.
                    string controllerName = robotController.Name.ToLower();
                    if (controllerName.Contains("default"))
                    {
                        MessageBox.Show(roboticPath.Name + " ，未设置机器人控制器，请检查！");
                        return;
                    } else if (!controllerName.Contains("fanuc") && radioButtonFANUC.Checked)
                    {
                        // Only the brand whose radio button is checked is compared. A mismatch on
                        // any one path ends the run.
                        MessageBox.Show(roboticPath.Name + " ，机器人控制器非FANUC，请检查！");
                        return;
                    } else if (!controllerName.Contains("kuka") && radioButtonKUKA.Checked)
                    {
                        MessageBox.Show(roboticPath.Name + " ，机器人控制器非KUKA，请检查！");
                        return;
                    } else if (!controllerName.Contains("abb") && radioButtonABB.Checked)
                    {
                        MessageBox.Show(roboticPath.Name + " ，机器人控制器非ABB，请检查！");
                        return;
                    } else if (!controllerName.Contains("yaskawa") && radioButtonYASKAWA.Checked)
                    {
                        MessageBox.Show(roboticPath.Name + " ，机器人控制器非YASKAWA，请检查！");
                        return;
                    }
                    //获得机器人控制器的参数
                    controllerName = robotController.Name;
                    // The handler is looked up by the controller name in its original case. Only a
                    // null result is treated as an error here.
                    paramHandler = null;
                    paramHandler = (ITxOlpRobotControllerParametersHandler)controllerUtilities.
                                GetInterfaceImplementationFromController(controllerName,
                                 typeof(ITxOlpRobotControllerParametersHandler),
                                 typeof(TxRobotSimulationControllerAttribute), "ControllerName");
                    // A null result means no handler implementation was found for this controller
                    // name, so the run stops.
                    if (paramHandler == null)
                    {
                        MessageBox.Show(roboticPath.Name + " ，机器人控制器信息读取失败，请检查！");
                        return;
                    }
                    list.Add(roboticPath);
                }
                else
                {
                    // Non-path objects are dropped from the grid's list and are not processed.
                    txObjGridCtrl.Objects.Remove(obj);
                }
            }
            // count now holds the number of paths that passed every check.
            count = list.Count;
            if (count == 0)
            {
                MessageBox.Show("请至少选择一条机器人路径！");
                return;
            }

            // A blank path or a missing file skips the workbook. ExcelFlag then stays false, and
            // only fixed values are written.
            excelPath = textBoxPath.Text.Trim();
            if (!string.IsNullOrEmpty(excelPath) && File.Exists(excelPath))
            {
                libxl.Book book = new libxl.BinBook();
                book.setKey("Example User", "LIBXL_LICENSE_KEY");
                book.load(excelPath);
                // Rows from every sheet go into the one map.
                int sheetCount = book.sheetCount();
                for (int num = 0; num < sheetCount; num++)
                {
                    libxl.Sheet sheet = book.getSheet(num);
                    // libxl row indices start at zero, so reading starts at the third row. It
                    // stops at the first row whose column 0 is empty or cannot be read, or at
                    // index 4999.
                    for (int i = 2; i < 5000; i++)
                    {
                        string opName = "";
                        try
                        {
                            // A read error leaves opName empty, which ends the sheet just as an
                            // empty cell does.
                            opName = sheet.readStr(i, 0);
                        }
                        catch (Exception)
                        {
                        }
                        if (string.IsNullOrEmpty(opName))
                        {
                            break;
                        }
                        // The first row for a name wins, whether on this sheet or an earlier one.
                        // Later rows with the same name are skipped.
                        if (!paramMap.ContainsKey(opName))
                        {
                            ParamInfo paramInfo = new ParamInfo();
                            // SD and ED default to 10 when their cells cannot be read.
                            paramInfo.SD = 10; paramInfo.ED = 10;
                            // The three numbers share one try block. If reading column 1 throws,
                            // columns 2 and 3 are never read and stay 0.
                            try
                            {
                                paramInfo.StdNumber = sheet.readNum(i, 1);
                                paramInfo.Thickness = sheet.readNum(i, 2);
                                paramInfo.PressureNumber = sheet.readNum(i, 3);
                            }
                            catch (Exception)
                            {

                            }
                            try
                            {
                                // If column 4 throws, ED is not read either and keeps its default
                                // of 10.
                                paramInfo.SD = sheet.readNum(i, 4);
                                paramInfo.ED = sheet.readNum(i, 5);
                            }
                            catch (Exception)
                            {

                            }
                            try
                            {
                                // SpotData stays null if column 6 cannot be read.
                                paramInfo.SpotData = sheet.readStr(i, 6);
                            }
                            catch (Exception)
                            {

                            }
                            paramMap.Add(opName, paramInfo);
                        }
                    }
                }
                // Set even if no rows were read, for example when every sheet's first data row is
                // empty.
                ExcelFlag = true;
            }

            foreach (ITxRoboticOrderedCompoundOperation roboticPath in list)
            {
                ITxRobot robot = roboticPath.Robot;
                TxRobotController robotController = robot.Controller;
                string controllerName = robotController.Name;
                // Looked up again from this path's own controller, so SetParam talks to the
                // handler of the robot that owns these locations.
                paramHandler = (ITxOlpRobotControllerParametersHandler)controllerUtilities.
                            GetInterfaceImplementationFromController(controllerName,
                             typeof(ITxOlpRobotControllerParametersHandler),
                             typeof(TxRobotSimulationControllerAttribute), "ControllerName");
                //所有机器人操作点
                ITxTypeFilter operationFilter = new TxTypeFilter(typeof(ITxRoboticLocationOperation));
                // Returns every location under the path. Neighbours are taken from the order of
                // this list.
                TxObjectList descendants = roboticPath.GetAllDescendants(operationFilter);
                int descendantsNumber = descendants.Count;
                ITxRoboticLocationOperation lastTcp = null;
                ITxRoboticLocationOperation nextTcp = null;
                // Example: the locations [A, W, B] give the calls (null, A, W), (A, W, B) and (W,
                // B, null).
                for (int i = 0; i < descendantsNumber; i++)
                {
                    ITxRoboticLocationOperation currentTcp = descendants[i] as ITxRoboticLocationOperation;

                    if (i < descendantsNumber - 1)
                    {
                        nextTcp = descendants[i + 1] as ITxRoboticLocationOperation;
                    }
                    else
                    {
                        nextTcp = null;
                    }
                    // Only the middle argument is written to. The two neighbours are used only to
                    // decide its category.
                    SetParam(ref lastTcp, ref currentTcp, ref nextTcp);

                    // Updated for every location, so the previous neighbour is always the location
                    // just before in the list, whatever its category.
                    lastTcp = currentTcp;
                }
            }

            MessageBox.Show("参数设置完成！");
        }
        /// <summary>
        /// Writes brand-specific values to one location. A location that matches a rule gets the
        /// values for its own category. A location that matches nothing gets values chosen from its
        /// neighbours' categories: a weld neighbour comes first, then pick/drop, then dock/undock,
        /// and anything else gets the default set. Each brand writes its own parameter names, so
        /// FANUC uses "Term type" while KUKA uses "Zone".
        /// </summary>
        private void SetParam(ref ITxRoboticLocationOperation beforeLoc, ref ITxRoboticLocationOperation loc, ref ITxRoboticLocationOperation afterLoc)
        {
            LocType currentLocType = GetLocType(loc);
            if (currentLocType == LocType.other)
            {
                // The neighbours are sorted with the same keyword rules, so a null neighbour
                // counts as other.
                LocType beforeLocType = GetLocType(beforeLoc);
                LocType afterLocType = GetLocType(afterLoc);
                // Example: A is other and is followed by the weld location W. With FANUC this
                // gives Linear at 1000mm/sec with CNT50; with ABB it gives MoveL, Vmid, z20.
                if (beforeLocType == LocType.weld1 || beforeLocType == LocType.weldVia || afterLocType == LocType.weld1 || afterLocType == LocType.weldVia)
                {
                    if (FANUC)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1000mm/sec", loc);
                        paramHandler.OnComplexValueChanged("Term type", "CNT50", loc);
                        paramHandler.OnComplexValueChanged("Acceleration", "100%", loc);
                    }
                    else if (KUKA)
                    {
                        paramHandler.OnComplexValueChanged("Motion", "PTP", loc);
                        paramHandler.OnComplexValueChanged("Speed", "100%", loc);
                        paramHandler.OnComplexValueChanged("Zone", "C_DIS 30mm", loc);
                        paramHandler.OnComplexValueChanged("Acc", "100%", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL", loc);
                    }
                    else if (ABB)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MoveL", loc);
                        paramHandler.OnComplexValueChanged("Speed Data", "Vmid", loc);
                        paramHandler.OnComplexValueChanged("Zone Data", "z20", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL CONST", loc);
                    }
                    else if (YASKAWA)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MOVJ", loc);
                        paramHandler.OnComplexValueChanged("Level", "CONT", loc);
                        paramHandler.OnComplexValueChanged("Speedtype", "VJ", loc);
                        paramHandler.OnComplexValueChanged("Speed", "100%", loc);
                    }
                }
                else if (beforeLocType == LocType.pickOrdrop || afterLocType == LocType.pickOrdrop)
                {
                    if (FANUC)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1000mm/sec", loc);
                        // Next to a pick/drop point the move stops exactly (FINE on FANUC and
                        // KUKA, fine on ABB, PL=3 on YASKAWA).
                        paramHandler.OnComplexValueChanged("Term type", "FINE", loc);
                        paramHandler.OnComplexValueChanged("Acceleration", "100%", loc);
                    }
                    else if (KUKA)
                    {
                        paramHandler.OnComplexValueChanged("Motion", "LIN", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1 m/s", loc);
                        paramHandler.OnComplexValueChanged("Zone", "FINE", loc);
                        paramHandler.OnComplexValueChanged("Acc", "100%", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL", loc);
                    }
                    else if (ABB)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MoveL", loc);
                        paramHandler.OnComplexValueChanged("Speed Data", "Vsml", loc);
                        paramHandler.OnComplexValueChanged("Zone Data", "fine", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL CONST", loc);
                    }
                    else if (YASKAWA)
                    {
                        //MOVL V=1600mm/s PL=3
                        paramHandler.OnComplexValueChanged("Motion Type", "MOVL", loc);
                        paramHandler.OnComplexValueChanged("Level", "PL=3", loc);
                        paramHandler.OnComplexValueChanged("Speedtype", "V", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1600mm/s", loc);
                    }
                }
                else if (beforeLocType == LocType.dockOrundock || afterLocType == LocType.dockOrundock)
                {
                    if (FANUC)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1000mm/sec", loc);
                        paramHandler.OnComplexValueChanged("Term type", "FINE", loc);
                        paramHandler.OnComplexValueChanged("Acceleration", "100%", loc);
                    }
                    else if (KUKA)
                    {
                        paramHandler.OnComplexValueChanged("Motion", "LIN", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1 m/s", loc);
                        paramHandler.OnComplexValueChanged("Zone", "FINE", loc);
                        paramHandler.OnComplexValueChanged("Acc", "100%", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL", loc);
                    }
                    else if (ABB)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MoveL", loc);
                        // The only difference from the pick/drop neighbour branch is ABB's speed,
                        // Vmin instead of Vsml, and YASKAWA's values.
                        paramHandler.OnComplexValueChanged("Speed Data", "Vmin", loc);
                        paramHandler.OnComplexValueChanged("Zone Data", "fine", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL CONST", loc);
                    }
                    else if (YASKAWA)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MOVL", loc);
                        paramHandler.OnComplexValueChanged("Level", "PL=0", loc);
                        paramHandler.OnComplexValueChanged("Speedtype", "V", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1000mm/s", loc);
                    }
                }
                else
                {
                    if (FANUC)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "Joint", loc);
                        paramHandler.OnComplexValueChanged("Speed Type", "Percent", loc);
                        paramHandler.OnComplexValueChanged("Speed", "100%", loc);
                        paramHandler.OnComplexValueChanged("Term type", "CNT100", loc);
                        paramHandler.OnComplexValueChanged("Acceleration", "100%", loc);
                    }
                    else if (KUKA)
                    {
                        paramHandler.OnComplexValueChanged("Motion", "PTP", loc);
                        paramHandler.OnComplexValueChanged("Speed", "100%", loc);
                        paramHandler.OnComplexValueChanged("Zone", "C_DIS 100mm", loc);
                        paramHandler.OnComplexValueChanged("Acc", "100%", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL", loc);
                    }
                    else if (ABB)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MoveJ", loc);
                        paramHandler.OnComplexValueChanged("Speed Data", "Vbig", loc);
                        paramHandler.OnComplexValueChanged("Zone Data", "z100", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL CONST", loc);
                    }
                    else if (YASKAWA)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MOVJ", loc);
                        paramHandler.OnComplexValueChanged("Level", "CONT", loc);
                        paramHandler.OnComplexValueChanged("Speedtype", "VJ", loc);
                        paramHandler.OnComplexValueChanged("Speed", "100%", loc);
                    }
                }
            }
            else
            {

                // Both weld categories first remove certain existing commands and then write weld
                // motion values. Only weld1 can also receive workbook values under FANUC and ABB.
                if (currentLocType == LocType.weld1)
                {
                    //先删除原有的动作信号
                    foreach (ITxObject item in loc.Commands)
                    {
                        try
                        {
                            TxRoboticCommand command = item as TxRoboticCommand;
                            if (command.Text == "# Weld" || command.Text == "# GunToState")
                                item.Delete();
                        }
                        catch (Exception)
                        {

                        }
                    }
                    if (FANUC)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed", "2000mm/sec", loc);
                        paramHandler.OnComplexValueChanged("Term type", "CNT50", loc);
                        paramHandler.OnComplexValueChanged("Acceleration", "100%", loc);
                        // Workbook values are written only for a row whose name equals the
                        // location name exactly, including case.
                        if (ExcelFlag && paramMap.ContainsKey(loc.Name))
                        {
                            ParamInfo paramInfo = paramMap[loc.Name];
                            // The casts truncate toward zero. For example, an SD of 12.9 is
                            // written as "12", and a missing Thickness of 0 is written as "0".
                            paramHandler.OnComplexValueChanged("SD", ((int)paramInfo.SD).ToString(), loc);
                            paramHandler.OnComplexValueChanged("ED", ((int)paramInfo.ED).ToString(), loc);
                            paramHandler.OnComplexValueChanged("Schedule-E1", ((int)paramInfo.StdNumber).ToString(), loc);
                            paramHandler.OnComplexValueChanged("Thickness", ((int)paramInfo.Thickness).ToString(), loc);
                            paramHandler.OnComplexValueChanged("Pressure-E1", ((int)paramInfo.PressureNumber).ToString(), loc);
                        }
                    }
                    else if (KUKA)
                    {
                        paramHandler.OnComplexValueChanged("Motion", "PTP", loc);
                        paramHandler.OnComplexValueChanged("Speed", "100%", loc);
                        paramHandler.OnComplexValueChanged("Zone", "C_DIS 50mm", loc);
                        paramHandler.OnComplexValueChanged("Acc", "100%", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL", loc);
                        if (ExcelFlag && paramMap.ContainsKey(loc.Name))
                        {
                            ParamInfo paramInfo = paramMap[loc.Name];
                            // KUKA gets the workbook numbers as three robotic commands with text
                            // such as ";Thickness:2", not as parameters.
                            TxRoboticCommandCreationData scheduleCommand = new TxRoboticCommandCreationData(";Schedule-EI:" + ((int)paramInfo.StdNumber).ToString());
                            TxRoboticCommandCreationData thicknessCommand = new TxRoboticCommandCreationData(";Thickness:" + ((int)paramInfo.Thickness).ToString());
                            TxRoboticCommandCreationData pressureCommand = new TxRoboticCommandCreationData(";Pressure-E1:" + ((int)paramInfo.PressureNumber).ToString());
                            loc.Commands.Add(loc.CreateCommand(scheduleCommand));
                            loc.Commands.Add(loc.CreateCommand(thicknessCommand));
                            loc.Commands.Add(loc.CreateCommand(pressureCommand));
                        }
                    }
                    else if (ABB)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "SpotL", loc);
                        paramHandler.OnComplexValueChanged("Speed Data", "Vsml", loc);
                        paramHandler.OnComplexValueChanged("Zone Data", "fine", loc);
                        if (ExcelFlag && paramMap.ContainsKey(loc.Name))
                        {
                            ParamInfo paramInfo = paramMap[loc.Name];
                            // ABB writes the text from workbook column 6 as Spot Data, between
                            // setting the zone and setting the storage type.
                            paramHandler.OnComplexValueChanged("Spot Data", paramInfo.SpotData, loc);
                        }
                        paramHandler.OnComplexValueChanged("Storage Type", "CONST", loc);
                    }
                    else if (YASKAWA)
                    {
                        // YASKAWA weld locations get a spot move but no workbook values.
                        paramHandler.OnComplexValueChanged("Motion Type", "MOVL SPOT", loc);
                        paramHandler.OnComplexValueChanged("Level", "CONT", loc);
                        paramHandler.OnComplexValueChanged("Speedtype", "V", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1600mm/s", loc);
                    }
                }
                else if (currentLocType == LocType.weldVia)
                {
                    //先删除原有的动作信号
                    foreach (ITxObject item in loc.Commands)
                    {
                        try
                        {
                            TxRoboticCommand command = item as TxRoboticCommand;
                            if (command.Text == "# Weld" || command.Text == "# GunToState")
                                item.Delete();
                        }
                        catch (Exception)
                        {

                        }
                    }
                    // Unlike weld1, FANUC via points get no workbook values. KUKA still adds the
                    // three commands below when its row exists.
                    if (FANUC)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed", "2000mm/sec", loc);
                        paramHandler.OnComplexValueChanged("Term type", "CNT50", loc);
                        paramHandler.OnComplexValueChanged("Acceleration", "100%", loc);
                    }
                    else if (KUKA)
                    {
                        paramHandler.OnComplexValueChanged("Motion", "PTP", loc);
                        paramHandler.OnComplexValueChanged("Speed", "100%", loc);
                        paramHandler.OnComplexValueChanged("Zone", "C_DIS 50mm", loc);
                        paramHandler.OnComplexValueChanged("Acc", "100%", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL", loc);
                        if (ExcelFlag && paramMap.ContainsKey(loc.Name))
                        {
                            ParamInfo paramInfo = paramMap[loc.Name];
                            TxRoboticCommandCreationData scheduleCommand = new TxRoboticCommandCreationData(";Schedule-EI:" + ((int)paramInfo.StdNumber).ToString());
                            TxRoboticCommandCreationData thicknessCommand = new TxRoboticCommandCreationData(";Thickness:" + ((int)paramInfo.Thickness).ToString());
                            TxRoboticCommandCreationData pressureCommand = new TxRoboticCommandCreationData(";Pressure-E1:" + ((int)paramInfo.PressureNumber).ToString());
                            loc.Commands.Add(loc.CreateCommand(scheduleCommand));
                            loc.Commands.Add(loc.CreateCommand(thicknessCommand));
                            loc.Commands.Add(loc.CreateCommand(pressureCommand));
                        }
                    }
                    else if (ABB)
                    {
                        // ABB via points use a plain MoveL instead of SpotL, with the same speed
                        // and zone as weld1.
                        paramHandler.OnComplexValueChanged("Motion Type", "MoveL", loc);
                        paramHandler.OnComplexValueChanged("Speed Data", "Vsml", loc);
                        paramHandler.OnComplexValueChanged("Zone Data", "fine", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "CONST", loc);
                    }
                    else if (YASKAWA)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MOVL", loc);
                        paramHandler.OnComplexValueChanged("Level", "CONT", loc);
                        paramHandler.OnComplexValueChanged("Speedtype", "V", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1600mm/s", loc);
                    }
                }
                else if (currentLocType == LocType.glue)
                {
                    // Glue, arc and roll locations all use linear moves. They differ mainly in
                    // zone: ABB uses z10 for glue and z5 for arc and roll, and YASKAWA uses PL=2
                    // at 400mm/s for glue.
                    if (FANUC)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed", "2000mm/sec", loc);
                        paramHandler.OnComplexValueChanged("Term type", "CNT50", loc);
                        paramHandler.OnComplexValueChanged("Acceleration", "100%", loc);
                    }
                    else if (KUKA)
                    {
                        paramHandler.OnComplexValueChanged("Motion", "LIN", loc);
                        paramHandler.OnComplexValueChanged("Speed", "2 m/s", loc);
                        paramHandler.OnComplexValueChanged("Zone", "C_DIS 30mm", loc);
                        paramHandler.OnComplexValueChanged("Acc", "100%", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL", loc);
                    }
                    else if (ABB)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MoveL", loc);
                        paramHandler.OnComplexValueChanged("Speed Data", "Vsml", loc);
                        paramHandler.OnComplexValueChanged("Zone Data", "z10", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "CONST", loc);
                    }
                    else if (YASKAWA)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MOVL", loc);
                        paramHandler.OnComplexValueChanged("Level", "PL=2", loc);
                        paramHandler.OnComplexValueChanged("Speedtype", "V", loc);
                        paramHandler.OnComplexValueChanged("Speed", "400mm/s", loc);
                    }
                }
                else if (currentLocType == LocType.arc)
                {
                    if (FANUC)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed", "2000mm/sec", loc);
                        // Arc is the only process category that uses FINE on FANUC.
                        paramHandler.OnComplexValueChanged("Term type", "FINE", loc);
                        paramHandler.OnComplexValueChanged("Acceleration", "100%", loc);

                    }
                    else if (KUKA)
                    {
                        paramHandler.OnComplexValueChanged("Motion", "LIN", loc);
                        paramHandler.OnComplexValueChanged("Speed", "2 m/s", loc);
                        paramHandler.OnComplexValueChanged("Zone", "C_DIS 30mm", loc);
                        paramHandler.OnComplexValueChanged("Acc", "100%", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL", loc);
                    }
                    else if (ABB)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MoveL", loc);
                        paramHandler.OnComplexValueChanged("Speed Data", "Vsml", loc);
                        paramHandler.OnComplexValueChanged("Zone Data", "z5", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "CONST", loc);
                    }
                    else if (YASKAWA)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MOVL", loc);
                        paramHandler.OnComplexValueChanged("Level", "CONT", loc);
                        paramHandler.OnComplexValueChanged("Speedtype", "V", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1000mm/s", loc);
                    }
                }
                else if (currentLocType == LocType.roll)
                {
                    if (FANUC)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed", "2000mm/sec", loc);
                        paramHandler.OnComplexValueChanged("Term type", "CNT50", loc);
                        paramHandler.OnComplexValueChanged("Acceleration", "100%", loc);
                    }
                    else if (KUKA)
                    {
                        paramHandler.OnComplexValueChanged("Motion", "LIN", loc);
                        paramHandler.OnComplexValueChanged("Speed", "2 m/s", loc);
                        paramHandler.OnComplexValueChanged("Zone", "C_DIS 30mm", loc);
                        paramHandler.OnComplexValueChanged("Acc", "100%", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL", loc);
                    }
                    else if (ABB)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MoveL", loc);
                        paramHandler.OnComplexValueChanged("Speed Data", "Vsml", loc);
                        paramHandler.OnComplexValueChanged("Zone Data", "z5", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "CONST", loc);
                    }
                    else if (YASKAWA)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MOVL", loc);
                        // YASKAWA roll locations use PL=3 at 1000mm/s, while arc locations use
                        // CONT.
                        paramHandler.OnComplexValueChanged("Level", "PL=3", loc);
                        paramHandler.OnComplexValueChanged("Speedtype", "V", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1000mm/s", loc);
                    }
                }
                else if (currentLocType == LocType.pickOrdrop)
                {
                    // Pick/drop locations receive the same values that their other-category
                    // neighbours get.
                    if (FANUC)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1000mm/sec", loc);
                        paramHandler.OnComplexValueChanged("Term type", "FINE", loc);
                        paramHandler.OnComplexValueChanged("Acceleration", "100%", loc);
                    }
                    else if (KUKA)
                    {
                        paramHandler.OnComplexValueChanged("Motion", "LIN", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1 m/s", loc);
                        paramHandler.OnComplexValueChanged("Zone", "FINE", loc);
                        paramHandler.OnComplexValueChanged("Acc", "100%", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL", loc);
                    }
                    else if (ABB)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MoveL", loc);
                        paramHandler.OnComplexValueChanged("Speed Data", "Vsml", loc);
                        paramHandler.OnComplexValueChanged("Zone Data", "fine", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL CONST", loc);
                    }
                    else if (YASKAWA)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MOVL", loc);
                        paramHandler.OnComplexValueChanged("Level", "PL=0", loc);
                        paramHandler.OnComplexValueChanged("Speedtype", "V", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1000mm/s", loc);
                    }
                }
                else if (currentLocType == LocType.dockOrundock)
                {
                    // Dock/undock locations also receive the same values as their neighbours. ABB
                    // uses the slowest speed here, Vmin.
                    if (FANUC)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed Type", "Linear", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1000mm/sec", loc);
                        paramHandler.OnComplexValueChanged("Term type", "FINE", loc);
                        paramHandler.OnComplexValueChanged("Acceleration", "100%", loc);
                    }
                    else if (KUKA)
                    {
                        paramHandler.OnComplexValueChanged("Motion", "LIN", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1 m/s", loc);
                        paramHandler.OnComplexValueChanged("Zone", "FINE", loc);
                        paramHandler.OnComplexValueChanged("Acc", "100%", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL", loc);
                    }
                    else if (ABB)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MoveL", loc);
                        paramHandler.OnComplexValueChanged("Speed Data", "Vmin", loc);
                        paramHandler.OnComplexValueChanged("Zone Data", "fine", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL CONST", loc);
                    }
                    else if (YASKAWA)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MOVL", loc);
                        paramHandler.OnComplexValueChanged("Level", "PL=0", loc);
                        paramHandler.OnComplexValueChanged("Speedtype", "V", loc);
                        paramHandler.OnComplexValueChanged("Speed", "1000mm/s", loc);
                    }
                }
                else if (currentLocType == LocType.home)
                {
                    // Home uses the free-move values, except that KUKA and ABB write the dedicated
                    // motion values "PTP AXIS : Home" and "MoveAbsJ:home".
                    if (FANUC)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "Joint", loc);
                        paramHandler.OnComplexValueChanged("Speed Type", "Percent", loc);
                        paramHandler.OnComplexValueChanged("Speed", "100%", loc);
                        paramHandler.OnComplexValueChanged("Term type", "CNT100", loc);
                        paramHandler.OnComplexValueChanged("Acceleration", "100%", loc);
                    }
                    else if (KUKA)
                    {
                        paramHandler.OnComplexValueChanged("Motion", "PTP AXIS : Home", loc);
                        paramHandler.OnComplexValueChanged("Speed", "100%", loc);
                        paramHandler.OnComplexValueChanged("Zone", "C_DIS 100mm", loc);
                        paramHandler.OnComplexValueChanged("Acc", "100%", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL", loc);
                    }
                    else if (ABB)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MoveAbsJ:home", loc);
                        paramHandler.OnComplexValueChanged("Speed Data", "Vbig", loc);
                        paramHandler.OnComplexValueChanged("Zone Data", "z100", loc);
                        paramHandler.OnComplexValueChanged("Storage Type", "LOCAL CONST", loc);
                    }
                    else if (YASKAWA)
                    {
                        paramHandler.OnComplexValueChanged("Motion Type", "MOVJ", loc);
                        paramHandler.OnComplexValueChanged("Level", "CONT", loc);
                        paramHandler.OnComplexValueChanged("Speedtype", "VJ", loc);
                        paramHandler.OnComplexValueChanged("Speed", "100%", loc);
                    }
                }
            }
        }
    }
}
