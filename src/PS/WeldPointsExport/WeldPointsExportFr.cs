/*
 * Exports the robot locations of chosen weld operations either to CATIA, as points and spheres in
 * one new part, or to an xls workbook written with libxl. The export button checks the grid, the
 * reference frame and, for CATIA, the diameter, then calls the matching export method. Both export
 * methods set the chosen frame as the working frame while they read locations. They filter each
 * operation's direct children by the selected mode and keyword, and they flag weld points whose
 * names repeat or that lie within 3 of an earlier one. Session state survives between exports
 * until the form is shown again: the CATIA part and sphere dictionaries, or the file path, the row
 * counter and the row dictionaries. Later exports therefore add to the same output and compare
 * against earlier points.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Ui;
using INFITF;
using MECMOD;
using System.Collections.ObjectModel;
using HybridShapeTypeLib;
using libxl;
using ProductStructureTypeLib;

namespace GARLALIX.PS.WeldPointsExport
{
    /// <summary>
    /// Tecnomatix form with two independent export sessions, one for CATIA and one for Excel, each
    /// starting on its first export after the form is shown.
    /// </summary>
    public class WeldPointsExportFr : TxForm
    {
        /// <summary>
        /// CATIA handles for the new part document, its part, its selection and its shape factory.
        /// They are set on the first CATIA export of a session and reused by later ones.
        /// </summary>
        private MECMOD.PartDocument mainPartDoc;
        private MECMOD.Part mainPart;
        private HybridShapeFactory hybridShapeFactory;
        private Selection selection;

        /// <summary>
        /// Keyword read from textBoxWeld at each export. A via location counts as a weld point when
        /// its name contains this text.
        /// </summary>
        private String weldKey;
        /// <summary>
        /// Workbook created in Shown. The first Excel export adds the sheet; later exports reload
        /// the saved file into it before appending.
        /// </summary>
        private Book book;
        private Sheet sheet;
        /// <summary>
        /// Next sheet row to write. Row 0 holds the headers, so Shown sets it to 1, and each
        /// exported location advances it across exports.
        /// </summary>
        private int row;
        /// <summary>
        /// Full path of the xls file, fixed on the first Excel export and overwritten on every
        /// save.
        /// </summary>
        private String excelPath;

        private System.ComponentModel.IContainer components = null;

        public WeldPointsExportFr()
        {
            firstExportCATIA = true;
            InitializeComponent();
        }

        /// <summary>
        /// Uninitializes both Tecnomatix controls on close. Each call has its own try, so an
        /// exception from the grid does not skip the frame box.
        /// </summary>
        private void WeldPointsExportFr_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.txObjGridCtrl.UnInitialize();
            }
            catch (Exception)
            {
                
            }
            
            try
            {
                this.txFrameEditBoxCtrl.UnInitialize();
            }
            catch (Exception)
            {
                
            }

        }

        /// <summary>
        /// Resets per-session state each time the form is shown. The diameter controls are hidden,
        /// both first-export flags are set, the CATIA handle is dropped, a new workbook is made and
        /// writing starts below the header row.
        /// </summary>
        private void WeldPointsExportFr_Shown(object sender, EventArgs e)
        {
            this.txObjGridCtrl.Focus();
            this.labelDia.Visible = false;
            this.textBoxDia.Visible = false;
            this.labelDiaUnit.Visible = false;
            
            firstExportCATIA = true;
            firstExportExcel = true;
            catia = null;
            this.book = new BinBook();
            // Registers the licence name and key with libxl for this book before any sheet is
            // added or loaded.
            this.book.setKey("Sample User", "LIBXL_LICENSE_KEY_PLACEHOLDER");
            this.row = 1;

        }

        /// <summary>
        /// Shows the diameter label, box and unit only while CATIA is the target, since only the
        /// sphere size uses the diameter.
        /// </summary>
        private void radioButtonCATIA_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonCATIA.Checked)
            {
                this.labelDia.Visible = true;
                this.textBoxDia.Visible = true;
                this.labelDiaUnit.Visible = true;
            }
            else
            {
                this.labelDia.Visible = false;
                this.textBoxDia.Visible = false;
                this.labelDiaUnit.Visible = false;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stays true until a CATIA export completes. While it is true, or while catia is null,
        /// Export2CATIA connects to CATIA and creates a new part.
        /// </summary>
        private bool firstExportCATIA = true;
        private INFITF.Application catia = null;

        /// <summary>
        /// Keeps only weld operations in the grid. Only the last object, the one just inserted, is
        /// checked; anything else is removed and the list is assigned back so the grid refreshes.
        /// </summary>
        private void txObjGridCtrl_ObjectInserted(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args)
        {
            TxObjectList objects = this.txObjGridCtrl.Objects;
            if (objects.Count == 0)
                return;
            ITxObject txObject = objects[objects.Count - 1];
            if (!(txObject is TxWeldOperation))
            {
                objects.Remove(txObject);
                this.txObjGridCtrl.Objects = objects;
            }
        }

        /// <summary>
        /// Clears the box text when the pick yields no location, so the box shows no frame that
        /// GetLocation cannot return. Exceptions from GetLocation are ignored.
        /// </summary>
        private void txFrameEditBoxCtrl_Picked(object sender, TxFrameEditBoxCtrl_PickedEventArgs args)
        {
            try
            {
                TxTransformation location = this.txFrameEditBoxCtrl.GetLocation();
                if (location == null)
                    this.txFrameEditBoxCtrl.Text = "";
            }
            catch (Exception)
            {
                
            }
            
        }

        /// <summary>
        /// Runs the same null-location check as the Picked handler, here when a frame is set in the
        /// box.
        /// </summary>
        private void txFrameEditBoxCtrl_ValidFrameSet(object sender, TxFrameEditBoxCtrl_ValidFrameSetEventArgs args)
        {
            try
            {
                TxTransformation location = this.txFrameEditBoxCtrl.GetLocation();
                if (location == null)
                    this.txFrameEditBoxCtrl.Text = "";
            }
            catch (Exception)
            {

            }
            
        }

        /// <summary>
        /// Stays true until an Excel export saves. While it is true, Export2Excel asks for a
        /// folder, builds the file name and writes the headers instead of reloading the file.
        /// </summary>
        private bool firstExportExcel = true;

        /// <summary>
        /// Checks the inputs in order: at least one weld operation, a reference frame, and for
        /// CATIA a non-zero diameter. It shows a message and stops at the first failure, then runs
        /// the selected export.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            weldKey = textBoxWeld.Text;

            TxObjectList weldOperationList = this.txObjGridCtrl.Objects;
            int weldOperationCount = weldOperationList.Count;

            if (weldOperationCount == 0)
            {
                MessageBox.Show("请至少选择一条焊接路径！");
                return;
            }

            List<TxWeldOperation> weldOpList = new List<TxWeldOperation>();
            // The loop walks backwards so that removing an entry does not shift the indexes not
            // yet visited. Each path goes to the front, so the export keeps grid order.
            for (int i = weldOperationCount - 1; i >= 0; i--)
            {
                ITxObject txObject = weldOperationList[i];
                if (txObject is TxWeldOperation)
                {
                    weldOpList.Insert(0, txObject as TxWeldOperation);
                }
                else
                {
                    this.txObjGridCtrl.Objects.Remove(txObject);
                }
            }
            // Checked again after filtering, because the grid may have held only objects that are
            // not weld operations.
            weldOperationCount = weldOpList.Count;
            if (weldOperationCount == 0)
            {
                MessageBox.Show("请至少选择一条焊接路径！");
                return;
            }

            // GetLocation can throw or return null when the box holds no valid frame. Both cases
            // end as null and stop the export with a message.
            TxTransformation frame = null;
            try
            {
                frame = this.txFrameEditBoxCtrl.GetLocation();
                if (frame == null)
                {
                    txFrameEditBoxCtrl.Text = "";
                }
            }
            catch (Exception)
            {
                frame = null;
            }
            if (frame == null)
            {
                MessageBox.Show("请选择参考坐标！");
                return;
            }

            // For CATIA the box must parse to a value other than 0. A parse failure is set to 0,
            // so both cases reach the same message. For Excel, dia stays 0 and is not used.
            double dia = 0;
            if (radioButtonCATIA.Checked)
            {
                String diaStr = this.textBoxDia.Text;
                try
                {
                    dia = double.Parse(diaStr);
                }
                catch (Exception)
                {
                    dia = 0;
                }
                if (dia == 0)
                {
                    MessageBox.Show("请正确输入半径！");
                    return;
                }
            }


            if (radioButtonCATIA.Checked)
            {
                Export2CATIA(ref weldOpList, ref frame, dia);
            }
            else
            {
                Export2Excel(ref weldOpList, ref frame);
            }
        }

        /// <summary>
        /// Shared by all CATIA exports of a session. The first maps each weld-location name to its
        /// first sphere. The second holds each weld sphere's position in the frame used when it was
        /// made. Both drive the duplicate colouring.
        /// </summary>
        private Dictionary<String, HybridShapeSphere> sphereByName = new Dictionary<string, HybridShapeSphere>();
        private Dictionary<HybridShapeSphere, TxVector> locationBySphere = new Dictionary<HybridShapeSphere, TxVector>();
        /// <summary>
        /// Adds every filtered location as a point and a sphere of diameter dia, grouped in
        /// geometric sets nested station, robot, path. Weld spheres are coloured by assigned-part
        /// count and duplicates are marked magenta; then the product is named. Connecting and
        /// creating the part happen only on a session's first call or when catia is null, so later
        /// calls add to the same part.
        /// </summary>
        private void Export2CATIA(ref List<TxWeldOperation> weldOpList, ref TxTransformation frame, double dia)
        {
            // The dictionaries are cleared here so duplicate checks only compare spheres in the
            // part created below.
            if (firstExportCATIA || catia == null)
            {
                sphereByName.Clear();
                locationBySphere.Clear();

                // Counts processes named CNEXT. If there are none, the code stops before trying
                // GetActiveObject.
                int catiaProcessCount = Process.GetProcessesByName("CNEXT").Count(); // 检测CATIA软件是否启动过
                if (catiaProcessCount == 0)
                {
                    MessageBox.Show("请先打开CATIA软件！");
                    return;
                }

                try
                {
                    // Attaches to the running instance registered as CATIA.Application. With
                    // several instances only one is reached this way, which the prompt below warns
                    // about.
                    catia = Marshal.GetActiveObject("CATIA.Application") as INFITF.Application;
                    if (catia == null)
                    {
                        MessageBox.Show("请先打开CATIA软件！");
                        return;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("获取CATIA对象失败！");
                    return;
                }

                if (catiaProcessCount > 1)
                {
                    DialogResult re = MessageBox.Show(String.Format("检测到进程中存在{0}个CATIA对象。\n该程序只对第一个打开的CATIA对象起作用，是否继续？", catiaProcessCount), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (re != DialogResult.OK)
                    {
                        return;
                    }
                }

                // One new Part document per session. Its part, selection and shape factory are
                // cached for every later export.
                Documents docs = catia.Documents;
                this.mainPartDoc = docs.Add("Part") as PartDocument;
                this.mainPart = this.mainPartDoc.Part;
                this.selection = this.mainPartDoc.Selection;
                this.hybridShapeFactory = this.mainPart.HybridShapeFactory as HybridShapeFactory;    
            }

            // Makes the chosen frame the working frame so LocationRelativeToWorkingFrame returns
            // coordinates in it. The previous frame is restored after the loop.
            TxTransformation tempFrame = TxApplication.ActiveDocument.WorkingFrame;
            TxApplication.ActiveDocument.WorkingFrame = frame;

            // Default product part number. Each operation that has a robot overwrites it with the
            // robot name, so the last such robot wins.
            String product_name = "Spot";

            foreach (TxWeldOperation operation in weldOpList)
            {
                ITxRobot robot = operation.Robot;
                TxCompoundResource station = GetStation(robot);

                String path = "";
                String robotName = "";
                String stationName = "";
                path = operation.Name;
                if (robot != null)
                {
                    robotName = robot.Name;
                    product_name = robotName;
                }
                else
                {
                    // Fallback names, so operations with no robot or station still get sets at
                    // those levels.
                    robotName = "机器人";
                }
                if (station != null)
                {
                    stationName = station.Name;
                }
                else
                {
                    stationName = "工位";
                }

                // Finds or creates the station set at the part root. A name GetItem cannot resolve
                // ends in the catch as null, which leads to Add and naming. The robot and path
                // levels below repeat this one level down, so repeated exports reuse sets by name.
                HybridBodies childBodys = this.mainPart.HybridBodies;
                HybridBody parentBody = null;

                if (!string.IsNullOrEmpty(stationName))
                {
                    try
                    {
                        object item = null;
                        item = childBodys.GetItem(stationName);
                        parentBody = item as HybridBody;
                        childBodys = parentBody.HybridBodies;
                    }
                    catch (Exception)
                    {
                        parentBody = null;
                    }
                    if (parentBody == null)
                    {
                        parentBody = this.mainPart.HybridBodies.Add();
                        parentBody.set_Name(stationName);
                        childBodys = parentBody.HybridBodies;
                    }
                }

                if (parentBody == null)
                {
                    MessageBox.Show("创建几何集失败！");
                    return;
                }

                // Robot set inside the station set. It is reused when GetItem returns a body with
                // that name; otherwise a new one is added.
                if (!string.IsNullOrEmpty(robotName))
                {
                    HybridBody hybridBody = null;
                    try
                    {
                        object item = null;
                        item = childBodys.GetItem(robotName);
                        hybridBody = item as HybridBody;
                        if (hybridBody != null)
                        {
                            parentBody = childBodys.GetItem(robotName) as HybridBody;
                            childBodys = parentBody.HybridBodies;
                        }
                    }
                    catch (Exception)
                    {
                        hybridBody = null;
                    }
                    if (hybridBody == null)
                    {
                        parentBody = parentBody.HybridBodies.Add();
                        parentBody.set_Name(robotName);
                        childBodys = parentBody.HybridBodies;
                    }
                }

                // Path set named after the operation inside the robot set. New points are appended
                // to it.
                if (!string.IsNullOrEmpty(path))
                {
                    HybridBody hybridBody = null;
                    try
                    {
                        object item = null;
                        item = childBodys.GetItem(path);
                        hybridBody = item as HybridBody;
                        if (hybridBody != null)
                        {
                            parentBody = hybridBody;
                            childBodys = parentBody.HybridBodies;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    if (hybridBody == null)
                    {
                        parentBody = parentBody.HybridBodies.Add();
                        parentBody.set_Name(path);
                        childBodys = parentBody.HybridBodies;
                    }
                }

                if (parentBody == null)
                {
                    continue;
                }

                // Picks which direct children to export. The selected radio button decides, and
                // weldKey separates weld-like via locations from plain ones.
                TxObjectList operationList = new TxObjectList();
                ITxTypeFilter filter = new TxTypeFilter(typeof(ITxObject));
                TxObjectList childObjList = operation.GetDirectDescendants(filter);
                // Weld mode keeps via locations only when their name contains a non-empty weldKey,
                // skips weld locations that are not projected, and keeps any other robotic
                // location. With an empty key, no via location is kept.
                if (radioButtonWeld.Checked)
                {
                    foreach (ITxObject childObj in childObjList)
                    {
                        if (childObj is TxRoboticViaLocationOperation)
                        {
                            if (!string.IsNullOrEmpty(weldKey) && childObj.Name.Contains(weldKey))
                            {
                                operationList.Add(childObj);
                            } 
                            else
                            {
                                continue;
                            }
                        }
                        else if (childObj is TxWeldLocationOperation && !(childObj as TxWeldLocationOperation).IsProjected)
                        {
                            continue;
                        }
                        else if (childObj is ITxRoboticLocationOperation)
                        {
                            operationList.Add(childObj);
                        }
                    }
                }
                else if(radioButtonAll.Checked)
                {
                    // All mode keeps every robotic location except weld locations that are not
                    // projected.
                    foreach (ITxObject childObj in childObjList)
                    {
                        if (childObj is TxWeldLocationOperation && !(childObj as TxWeldLocationOperation).IsProjected)
                        {
                        }
                        else  if (childObj is ITxRoboticLocationOperation)
                        {
                            operationList.Add(childObj);
                        }
                    }
                } 
                else if (radioButtonVia.Checked)
                {
                    // Via mode keeps only via locations whose name does not contain weldKey. With
                    // an empty key, every via location is kept.
                    foreach (ITxObject childObj in childObjList)
                    {
                        if (childObj is TxRoboticViaLocationOperation)
                        {
                            if (!string.IsNullOrEmpty(weldKey) && childObj.Name.Contains(weldKey))
                            {
                                continue;
                            }
                            else
                            {
                                operationList.Add(childObj);
                            }
                        }
                    }
                }

                
                // Each kept location becomes a named point plus a sphere with the same name,
                // appended to the path set.
                foreach (ITxObject txObj in operationList)
                {                    
                    ITxLocatableObject locatableObject = txObj as ITxLocatableObject;
                    String name = locatableObject.Name;
                    TxVector translate = locatableObject.LocationRelativeToWorkingFrame.Translation;
                    // Coordinates are rounded to two decimals, so 1234.5678 becomes 1234.57.
                    double x = Math.Round(translate.X, 2);
                    double y = Math.Round(translate.Y, 2);
                    double z = Math.Round(translate.Z, 2);
                    HybridShapePointCoord pointCoord = hybridShapeFactory.AddNewPointCoord(x, y, z);
                    pointCoord.set_Name(name);
                    parentBody.AppendHybridShape(pointCoord);

                        HybridShapeSphere sphere = null;
                        // The sphere is centred on a reference to the new point, with radius dia/2
                        // and the full -90..90 parallel and -180..180 meridian ranges. A diameter
                        // of 16 gives radius 8.
                        Reference reference = this.mainPart.CreateReferenceFromObject(pointCoord);
                        sphere = this.hybridShapeFactory.AddNewSphere(reference, null, dia / 2, -90, 90, -180, 180);
                        sphere.set_Name(name);
                    parentBody.AppendHybridShape(sphere);

                    // The update comes before selecting so the new sphere exists as geometry. The
                    // selection then holds just this sphere, which the colour calls below act on.
                    this.mainPart.Update();
                    this.selection.Clear();
                    this.selection.Add(sphere);

                    if (locatableObject is TxWeldLocationOperation)
                    {
                        // The assigned-part count stays 0 if reading the weld point or its parts
                        // throws. A count of 0 leaves the sphere's colour unchanged.
                        int assignedPartsCount = 0;
                        try
                        {
                            TxWeldLocationOperation weldLocation = locatableObject as TxWeldLocationOperation;
                            TxWeldPoint weldPoint = weldLocation.WeldPoint;
                            TxObjectList assignedParts = weldPoint.AssignedParts;
                            if (assignedParts != null && assignedParts.Count > 0)
                            {
                                assignedPartsCount = assignedParts.Count;
                            }
                        }
                        catch (Exception)
                        {
                        }


                        // Colours by part count: 2 is blue, 3 is orange, 4 is yellow. Any other
                        // count keeps the default colour.
                        if (assignedPartsCount == 2)
                        {
                            selection.VisProperties.SetRealColor(0, 0, 255, 0);
                        }
                        else if (assignedPartsCount == 3)
                        {
                            selection.VisProperties.SetRealColor(255, 128, 0, 0);
                        }
                        else if (assignedPartsCount == 4)
                        {
                            selection.VisProperties.SetRealColor(255, 255, 0, 0);
                        }

                        // On a repeated name, the first sphere with that name joins the selection
                        // so both turn magenta. The selection is then reset to the new sphere.
                        // Only the first sphere per name is stored.
                        if (sphereByName.ContainsKey(name))
                        {
                            selection.Add(sphereByName[name]);
                            selection.VisProperties.SetRealColor(255, 0, 255, 0);
                            selection.Clear();
                            selection.Add(sphere);
                        }
                        else
                        {
                            sphereByName.Add(name, sphere);
                        }

                            // Marks earlier weld spheres within distance 3 of this one. A pair is
                            // skipped when any difference component exceeds 3; otherwise the
                            // squared length decides. Against a sphere at (0,0,0), a new point at
                            // (1,2,2) gives 9, which is not below 9, so nothing is marked. At
                            // (1,2,1.9) the sum is 8.61, so the earlier sphere and the
                            // still-selected new one both turn magenta.
                            foreach (KeyValuePair<HybridShapeSphere, TxVector> vec in locationBySphere)
                            {
                                TxVector val = vec.Value - translate;
                                if (val.X > 3 || val.Y > 3 || val.Z > 3)
                                {
                                    continue;
                                }

                                double total = val.X * val.X + val.Y * val.Y + val.Z * val.Z;
                                if (total < 9)
                                {
                                    selection.Add(vec.Key);
                                    selection.VisProperties.SetRealColor(255, 0, 255, 0);
                                }
                            }
                            
                            selection.Clear();
                        // The sphere is recorded only after the scan, so it never matches itself.
                        locationBySphere.Add(sphere, translate);
                    }

                    this.mainPart.Update();
                }
            }

            // Restores the working frame that was active before the export.
            TxApplication.ActiveDocument.WorkingFrame = tempFrame;
            Product mainProduct = this.mainPartDoc.Product;
            // If the part number is refused, tries product_name.2 up to product_name.249 and stops
            // at the first one accepted. If all are refused, the part number is left as it was.
            try
            {
                mainProduct.set_PartNumber(product_name);
            }
            catch (System.Exception)
            {
                int i = 2;
                while (i < 250)
                {
                    try
                    {
                        mainProduct.set_PartNumber(product_name + "." + i.ToString());
                        break;
                    }
                    catch
                    {

                    }
                    i++;
                }
            }

            // Marks the session as connected and empties the grid for the next selection. The
            // CATIA part is left unsaved.
            firstExportCATIA = false;
            this.txObjGridCtrl.Objects = new TxObjectList();
            this.txObjGridCtrl.Focus();
            MessageBox.Show("焊点信息导出完成！\n请查看CATIA并手动保存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shared by all Excel exports of a session. The first maps each weld-location name to the
        /// row where it first appeared. The second maps each weld row to its translation, used for
        /// the proximity check.
        /// </summary>
        private Dictionary<String, int> rowByName = new Dictionary<string,int>();
        private Dictionary<int, TxVector> locationByRow = new Dictionary<int, TxVector>();

        /// <summary>
        /// Writes one sheet row per filtered location: names, position, RPY angles, description,
        /// commands, and for weld locations the part count, remarks and part names. It then saves
        /// the whole book to excelPath. The first call of a session creates the sheet; later calls
        /// reload the file and continue at row.
        /// </summary>
        private void Export2Excel(ref List<TxWeldOperation> weldOpList, ref TxTransformation frame)
        {            
            if (firstExportExcel)
            {
                // The file goes in the chosen folder, or on the desktop if the dialog is
                // cancelled. It is named after the first operation's robot followed by a
                // yyyy-MM-dd-HH-mm-ss stamp and .xls.
                String desktopPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                String dateTimeStr = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
                this.excelPath = desktopPath;
                FolderBrowserDialog fb = new FolderBrowserDialog();
                fb.Description = "请选择表格导出路径";
                try
                {
                    fb.SelectedPath = desktopPath;
                }
                catch (Exception)
                {
                }

                if (fb.ShowDialog() == DialogResult.OK)
                {
                    this.excelPath = fb.SelectedPath;
                }

                // If the first operation has no robot, the exception switches to a fixed file name
                // with the same stamp.
                try
                {
                    String robotName = weldOpList[0].Robot.Name;

                    this.excelPath = excelPath + "\\" + robotName + dateTimeStr + ".xls";
                }
                catch (Exception)
                {
                    this.excelPath = excelPath + "\\焊点信息表" + dateTimeStr + ".xls";
                }

                rowByName.Clear();
                locationByRow.Clear();

                // Header layout: 0-3 station, robot, path, name; 4-9 X, Y, Z and RX, RY, RZ; 10
                // comment; 11 robot commands; 12 part count; 13 remarks; 14-18 names of up to five
                // parts.
                this.sheet = this.book.addSheet("焊点信息");
                Format fm = this.book.addFormat();
                fm.alignH = AlignH.ALIGNH_CENTER;
                fm.fillPattern = FillPattern.FILLPATTERN_SOLID;
                fm.patternForegroundColor = libxl.Color.COLOR_TAN;


                this.sheet.writeStr(0, 0, "工位", fm);
                this.sheet.writeStr(0, 1, "机器人", fm);
                this.sheet.writeStr(0, 2, "路径", fm);
                this.sheet.writeStr(0, 3, "焊点名称", fm);
                this.sheet.writeStr(0, 4, "X", fm);
                this.sheet.writeStr(0, 5, "Y", fm);
                this.sheet.writeStr(0, 6, "Z", fm);
                this.sheet.writeStr(0, 7, "RX", fm);
                this.sheet.writeStr(0, 8, "RY", fm);
                this.sheet.writeStr(0, 9, "RZ", fm);
                this.sheet.writeStr(0, 10, "comment", fm);
                this.sheet.writeStr(0, 11, "OLP Commands", fm);
                this.sheet.writeStr(0, 12, "板层数", fm);
                this.sheet.writeStr(0, 13, "备注", fm);
                this.sheet.writeStr(0, 14, "板层1", fm);
                this.sheet.writeStr(0, 15, "板层2", fm);
                this.sheet.writeStr(0, 16, "板层3", fm);
                this.sheet.writeStr(0, 17, "板层4", fm);
                this.sheet.writeStr(0, 18, "板层5", fm);
            }
            else
            {
                // A later export reloads the file saved last time and writes into its first sheet.
                // row still points below the last row written.
                book.load(this.excelPath);
                this.sheet = book.getSheet(0);
            }

            // Red solid fill used for the duplicate remarks in column 13. A new format is added to
            // the book on each export.
            Format fm2 = this.book.addFormat();
            fm2.fillPattern = FillPattern.FILLPATTERN_SOLID;
            fm2.patternForegroundColor = libxl.Color.COLOR_RED;

            // Locations are read relative to the chosen frame; the previous working frame is
            // restored after the loop.
            TxTransformation tempFrame = TxApplication.ActiveDocument.WorkingFrame;
            TxApplication.ActiveDocument.WorkingFrame = frame;

            foreach (TxWeldOperation operation in weldOpList)
            {
                ITxRobot robot = operation.Robot;
                TxCompoundResource station = GetStation(robot);
                String path = "";
                String robotName = "";
                String stationName = "";
                path = operation.Name;
                // Unlike the CATIA export, a missing robot or station leaves its cell empty
                // instead of using a fallback name.
                if (robot != null)
                {
                    robotName = robot.Name;
                }
                if (station != null)
                {
                    stationName = station.Name;
                }
                // Same filter modes as in Export2CATIA: Weld, All and Via, driven by weldKey.
                TxObjectList operationList = new TxObjectList();
                ITxTypeFilter filter = new TxTypeFilter(typeof(ITxObject));
                TxObjectList childObjList = operation.GetDirectDescendants(filter);
                if (radioButtonWeld.Checked)
                {
                    foreach (ITxObject childObj in childObjList)
                    {
                        if (childObj is TxRoboticViaLocationOperation)
                        {
                            if (!string.IsNullOrEmpty(weldKey) && childObj.Name.Contains(weldKey))
                            {
                                operationList.Add(childObj);
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else if (childObj is TxWeldLocationOperation && !(childObj as TxWeldLocationOperation).IsProjected)
                        {
                            continue;
                        }
                        else if (childObj is ITxRoboticLocationOperation)
                        {
                            operationList.Add(childObj);
                        }
                    }
                }
                else if (radioButtonAll.Checked)
                {
                    foreach (ITxObject childObj in childObjList)
                    {
                        if (childObj is TxWeldLocationOperation && !(childObj as TxWeldLocationOperation).IsProjected)
                        {
                        }
                        else if (childObj is ITxRoboticLocationOperation)
                        {
                            operationList.Add(childObj);
                        }
                    }
                }
                else if (radioButtonVia.Checked)
                {
                    foreach (ITxObject childObj in childObjList)
                    {
                        if (childObj is TxRoboticViaLocationOperation)
                        {
                            if (!string.IsNullOrEmpty(weldKey) && childObj.Name.Contains(weldKey))
                            {
                                continue;
                            }
                            else
                            {
                                operationList.Add(childObj);
                            }
                        }
                    }
                }


                foreach (ITxObject txObj in operationList)
                {
                    ITxLocatableObject locatableObject = txObj as ITxLocatableObject;
                    String name = locatableObject.Name;
                    TxVector translate = locatableObject.LocationRelativeToWorkingFrame.Translation;
                    double x = Math.Round(translate.X, 2);
                    double y = Math.Round(translate.Y, 2);
                    double z = Math.Round(translate.Z, 2);

                    // Roll, pitch and yaw in XYZ order, rounded to two decimals like the position.
                    TxVector rotate = locatableObject.LocationRelativeToWorkingFrame.RotationRPY_XYZ;
                    double rx = Math.Round(rotate.X, 2);
                    double ry = Math.Round(rotate.Y, 2);
                    double rz = Math.Round(rotate.Z, 2);

                    this.sheet.writeStr(row, 0, stationName);
                    this.sheet.writeStr(row, 1, robotName);
                    this.sheet.writeStr(row, 2, path);
                    this.sheet.writeStr(row, 3, name);
                    this.sheet.writeNum(row, 4, x);
                    this.sheet.writeNum(row, 5, y);
                    this.sheet.writeNum(row, 6, z);
                    this.sheet.writeNum(row, 7, rx);
                    this.sheet.writeNum(row, 8, ry);
                    this.sheet.writeNum(row, 9, rz);
                    // The description goes into column 10 as written. Command texts are joined in
                    // column 11, each followed by a newline; any exception leaves column 11
                    // unwritten.
                    string comment = (txObj as ITxOperation).Description;
                    this.sheet.writeStr(row, 10, comment);

                    try
                    {
                        ITxRoboticOperation op = txObj as ITxRoboticOperation;
                        string commandStr = "";
                        foreach (var comm in op.Commands)
                        {
                            TxRoboticCommand com = comm as TxRoboticCommand;
                            commandStr += com.Text + "\n";
                        }
                        this.sheet.writeStr(row, 11, commandStr);
                    }
                    catch (Exception)
                    {
                    }

                    // Only weld locations get duplicate checks and part columns. Other locations
                    // fill columns 0 to 11 only.
                    if (locatableObject is TxWeldLocationOperation)
                    {
                        // On a repeated name, both this row and the first row with that name get
                        // the duplicate-name marker in column 13 with a red fill. The marker is
                        // appended after a full-width comma when a remark exists, and skipped if
                        // it is already there.
                        if (rowByName.ContainsKey(name))
                        {
                            String remark = "";
                            try
                            {
                                remark = this.sheet.readStr(row, 13);
                            }
                            catch (Exception)
                            {
                            }
                            if (string.IsNullOrEmpty(remark))
                            {
                                this.sheet.writeStr(row, 13, "名称重复", fm2);
                            }
                            else if (!remark.Contains("名称重复"))
                            {
                                this.sheet.writeStr(row, 13, remark + "，名称重复", fm2);
                            }

                            String otherRemark = "";
                            try
                            {
                                otherRemark = this.sheet.readStr(rowByName[name], 13);
                            }
                            catch (Exception)
                            {
                            }
                            if (string.IsNullOrEmpty(otherRemark))
                            {
                                this.sheet.writeStr(rowByName[name], 13, "名称重复", fm2);
                            }
                            else if (!otherRemark.Contains("名称重复"))
                            {
                                this.sheet.writeStr(rowByName[name], 13, otherRemark + "，名称重复", fm2);
                            }
                        }
                        else
                        {
                            rowByName.Add(name, row);
                        }

                        // Same within-3 rule as in CATIA, against every earlier weld row. Both
                        // rows get the duplicate-coordinate marker. A point that repeats a name
                        // and is also near gets both markers joined by a comma.
                        foreach (KeyValuePair<int, TxVector> vec in locationByRow)
                        {
                            TxVector val = vec.Value - translate;
                            if (val.X > 3 || val.Y > 3 || val.Z > 3)
                            {
                                continue;
                            }

                            double total = val.X * val.X + val.Y * val.Y + val.Z * val.Z;
                            if (total < 9)
                            {
                                String remark = "";
                                try
                                {
                                    remark = this.sheet.readStr(row, 13);
                                }
                                catch (Exception)
                                {
                                }
                                if (string.IsNullOrEmpty(remark))
                                {
                                    this.sheet.writeStr(row, 13, "坐标重复", fm2);
                                }
                                else if (!remark.Contains("坐标重复"))
                                {
                                    this.sheet.writeStr(row, 13, remark + "，坐标重复", fm2);
                                }

                                String otherRemark = "";
                                try
                                {
                                    otherRemark = this.sheet.readStr(vec.Key, 13);
                                }
                                catch (Exception)
                                {
                                }
                                if (string.IsNullOrEmpty(otherRemark))
                                {
                                    this.sheet.writeStr(vec.Key, 13, "坐标重复", fm2);
                                }
                                else if (!otherRemark.Contains("坐标重复"))
                                {
                                    this.sheet.writeStr(vec.Key, 13, otherRemark + "，坐标重复", fm2);
                                }
                            }
                        }
                        // The row is recorded after the scan, so it never matches itself.
                        locationByRow.Add(row, translate);

                        // A 0 is written first so column 12 has a value even if reading the parts
                        // throws. With parts, the count replaces it and part names fill from
                        // column 14: three parts use columns 14, 15 and 16.
                        int assignedPartsCount = 0;
                        this.sheet.writeNum(row, 12, assignedPartsCount);
                        try
                        {
                            TxWeldLocationOperation weldLocation = locatableObject as TxWeldLocationOperation;
                            TxWeldPoint weldPoint = weldLocation.WeldPoint;
                            TxObjectList assignedParts = weldPoint.AssignedParts;
                            if (assignedParts != null && assignedParts.Count > 0)
                            {
                                assignedPartsCount = assignedParts.Count;
                                this.sheet.writeNum(row, 12, assignedPartsCount);
                                int i = 1;
                                foreach (ITxObject part in assignedParts)
                                {
                                    this.sheet.writeStr(row, 13 + i, part.Name);
                                    i++;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // row advances for every exported location, weld or not, so row numbers in the
                    // dictionaries stay aligned with the sheet.
                    row++;
                }
            }

            TxApplication.ActiveDocument.WorkingFrame = tempFrame;

            // Saves the whole book to the same path, overwriting the file from the previous
            // export.
            this.book.save(this.excelPath);

            firstExportExcel = false;
            this.txObjGridCtrl.Objects = new TxObjectList();
            this.txObjGridCtrl.Focus();
            MessageBox.Show("焊点信息导出完成!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Walks up the Collection chain from the object until a parent's planning type is Station
        /// or PrStation, and returns that parent. Null input, reaching an object that is not a
        /// process model object, or any exception returns null.
        /// </summary>
        private TxCompoundResource GetStation(ITxObject txObject)
        {
            if (txObject == null)
            {
                return null;
            }
            TxCompoundResource station = null;
            try
            {
                ITxProcessModelObject pm = txObject.Collection as ITxProcessModelObject;
                String type = pm.PlanningRepresentation.PlanningType;
                if (type == "Station" || type == "PrStation")
                {
                    station = pm as TxCompoundResource;
                }
                else
                {
                    station = GetStation(pm);
                }
            }
            catch (Exception)
            {
            }
            return station;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when disposing managed resources, then
            // lets the base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeldPointsExportFr));
            this.txObjGridCtrl = new Tecnomatix.Engineering.Ui.TxObjGridCtrl();
            this.groupBoxOperation = new System.Windows.Forms.GroupBox();
            this.groupBoxParam = new System.Windows.Forms.GroupBox();
            this.labelDiaUnit = new System.Windows.Forms.Label();
            this.textBoxDia = new System.Windows.Forms.TextBox();
            this.labelDia = new System.Windows.Forms.Label();
            this.radioButtonExcel = new System.Windows.Forms.RadioButton();
            this.radioButtonCATIA = new System.Windows.Forms.RadioButton();
            this.txFrameEditBoxCtrl = new Tecnomatix.Engineering.Ui.TxFrameEditBoxCtrl();
            this.labelFrame = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.radioButtonWeld = new System.Windows.Forms.RadioButton();
            this.radioButtonVia = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxWeld = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.groupBoxOperation.SuspendLayout();
            this.groupBoxParam.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txObjGridCtrl
            // 
            this.txObjGridCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txObjGridCtrl.ChangeGeneralSelection = false;
            this.txObjGridCtrl.CurrentRow = -1;
            this.txObjGridCtrl.EnableMultipleSelection = false;
            this.txObjGridCtrl.EnableRecurringObjects = false;
            this.txObjGridCtrl.ListenToPick = false;
            this.txObjGridCtrl.Location = new System.Drawing.Point(19, 30);
            this.txObjGridCtrl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txObjGridCtrl.Name = "txObjGridCtrl";
            this.txObjGridCtrl.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.StandardObject;
            this.txObjGridCtrl.ReadOnly = false;
            this.txObjGridCtrl.Size = new System.Drawing.Size(329, 184);
            this.txObjGridCtrl.TabIndex = 0;
            this.txObjGridCtrl.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.TxWeldOperation;
            this.txObjGridCtrl.ObjectInserted += new Tecnomatix.Engineering.Ui.TxObjGridCtrl_ObjectInsertedEventHandler(this.txObjGridCtrl_ObjectInserted);
            // 
            // groupBoxOperation
            // 
            this.groupBoxOperation.Controls.Add(this.txObjGridCtrl);
            this.groupBoxOperation.Location = new System.Drawing.Point(18, 18);
            this.groupBoxOperation.Name = "groupBoxOperation";
            this.groupBoxOperation.Size = new System.Drawing.Size(364, 230);
            this.groupBoxOperation.TabIndex = 1;
            this.groupBoxOperation.TabStop = false;
            this.groupBoxOperation.Text = "选择焊接路径";
            // 
            // groupBoxParam
            // 
            this.groupBoxParam.Controls.Add(this.labelDiaUnit);
            this.groupBoxParam.Controls.Add(this.textBoxDia);
            this.groupBoxParam.Controls.Add(this.labelDia);
            this.groupBoxParam.Controls.Add(this.radioButtonExcel);
            this.groupBoxParam.Controls.Add(this.radioButtonCATIA);
            this.groupBoxParam.Location = new System.Drawing.Point(18, 437);
            this.groupBoxParam.Name = "groupBoxParam";
            this.groupBoxParam.Size = new System.Drawing.Size(364, 124);
            this.groupBoxParam.TabIndex = 2;
            this.groupBoxParam.TabStop = false;
            this.groupBoxParam.Text = "导出参数";
            // 
            // labelDiaUnit
            // 
            this.labelDiaUnit.AutoSize = true;
            this.labelDiaUnit.Location = new System.Drawing.Point(201, 80);
            this.labelDiaUnit.Name = "labelDiaUnit";
            this.labelDiaUnit.Size = new System.Drawing.Size(23, 15);
            this.labelDiaUnit.TabIndex = 4;
            this.labelDiaUnit.Text = "mm";
            // 
            // textBoxDia
            // 
            this.textBoxDia.Location = new System.Drawing.Point(133, 74);
            this.textBoxDia.Name = "textBoxDia";
            this.textBoxDia.Size = new System.Drawing.Size(59, 25);
            this.textBoxDia.TabIndex = 3;
            this.textBoxDia.Text = "16";
            // 
            // labelDia
            // 
            this.labelDia.AutoSize = true;
            this.labelDia.Location = new System.Drawing.Point(30, 78);
            this.labelDia.Name = "labelDia";
            this.labelDia.Size = new System.Drawing.Size(97, 15);
            this.labelDia.TabIndex = 2;
            this.labelDia.Text = "焊点球直径：";
            // 
            // radioButtonExcel
            // 
            this.radioButtonExcel.AutoSize = true;
            this.radioButtonExcel.Location = new System.Drawing.Point(204, 39);
            this.radioButtonExcel.Name = "radioButtonExcel";
            this.radioButtonExcel.Size = new System.Drawing.Size(113, 19);
            this.radioButtonExcel.TabIndex = 1;
            this.radioButtonExcel.Text = "导出至Excel";
            this.radioButtonExcel.UseVisualStyleBackColor = true;
            // 
            // radioButtonCATIA
            // 
            this.radioButtonCATIA.AutoSize = true;
            this.radioButtonCATIA.Checked = true;
            this.radioButtonCATIA.Location = new System.Drawing.Point(33, 39);
            this.radioButtonCATIA.Name = "radioButtonCATIA";
            this.radioButtonCATIA.Size = new System.Drawing.Size(113, 19);
            this.radioButtonCATIA.TabIndex = 0;
            this.radioButtonCATIA.TabStop = true;
            this.radioButtonCATIA.Text = "导出至CATIA";
            this.radioButtonCATIA.UseVisualStyleBackColor = true;
            this.radioButtonCATIA.CheckedChanged += new System.EventHandler(this.radioButtonCATIA_CheckedChanged);
            // 
            // txFrameEditBoxCtrl
            // 
            this.txFrameEditBoxCtrl.EnableRelativeToWorkingFrameCoordinates = false;
            this.txFrameEditBoxCtrl.ListenToPick = true;
            this.txFrameEditBoxCtrl.Location = new System.Drawing.Point(103, 264);
            this.txFrameEditBoxCtrl.Name = "txFrameEditBoxCtrl";
            this.txFrameEditBoxCtrl.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.StandardObjectAndFrame;
            this.txFrameEditBoxCtrl.Size = new System.Drawing.Size(279, 23);
            this.txFrameEditBoxCtrl.TabIndex = 0;
            this.txFrameEditBoxCtrl.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.StandardFrame;
            this.txFrameEditBoxCtrl.VisualizePickedFrameInGraphicViewer = true;
            this.txFrameEditBoxCtrl.Picked += new Tecnomatix.Engineering.Ui.TxFrameEditBoxCtrl_PickedEventHandler(this.txFrameEditBoxCtrl_Picked);
            this.txFrameEditBoxCtrl.ValidFrameSet += new Tecnomatix.Engineering.Ui.TxFrameEditBoxCtrl_ValidFrameSetEventHandler(this.txFrameEditBoxCtrl_ValidFrameSet);
            // 
            // labelFrame
            // 
            this.labelFrame.AutoSize = true;
            this.labelFrame.Location = new System.Drawing.Point(15, 268);
            this.labelFrame.Name = "labelFrame";
            this.labelFrame.Size = new System.Drawing.Size(82, 15);
            this.labelFrame.TabIndex = 3;
            this.labelFrame.Text = "参考坐标：";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(307, 582);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 32);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(223, 582);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 32);
            this.buttonExport.TabIndex = 5;
            this.buttonExport.Text = "导出";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // radioButtonWeld
            // 
            this.radioButtonWeld.AutoSize = true;
            this.radioButtonWeld.Checked = true;
            this.radioButtonWeld.Location = new System.Drawing.Point(33, 31);
            this.radioButtonWeld.Name = "radioButtonWeld";
            this.radioButtonWeld.Size = new System.Drawing.Size(58, 19);
            this.radioButtonWeld.TabIndex = 5;
            this.radioButtonWeld.TabStop = true;
            this.radioButtonWeld.Text = "焊点";
            this.radioButtonWeld.UseVisualStyleBackColor = true;
            // 
            // radioButtonVia
            // 
            this.radioButtonVia.AutoSize = true;
            this.radioButtonVia.Location = new System.Drawing.Point(134, 31);
            this.radioButtonVia.Name = "radioButtonVia";
            this.radioButtonVia.Size = new System.Drawing.Size(73, 19);
            this.radioButtonVia.TabIndex = 6;
            this.radioButtonVia.Text = "过渡点";
            this.radioButtonVia.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxWeld);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.radioButtonAll);
            this.groupBox1.Controls.Add(this.radioButtonVia);
            this.groupBox1.Controls.Add(this.radioButtonWeld);
            this.groupBox1.Location = new System.Drawing.Point(18, 313);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(364, 102);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "导出类型";
            // 
            // textBoxWeld
            // 
            this.textBoxWeld.Location = new System.Drawing.Point(164, 66);
            this.textBoxWeld.Name = "textBoxWeld";
            this.textBoxWeld.Size = new System.Drawing.Size(150, 25);
            this.textBoxWeld.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 15);
            this.label2.TabIndex = 8;
            this.label2.Text = "焊点关键字识别：";
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(244, 31);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(73, 19);
            this.radioButtonAll.TabIndex = 7;
            this.radioButtonAll.Text = "所有点";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            // 
            // WeldPointsExportFr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 628);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.txFrameEditBoxCtrl);
            this.Controls.Add(this.groupBoxParam);
            this.Controls.Add(this.groupBoxOperation);
            this.Controls.Add(this.labelFrame);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(420, 675);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(420, 675);
            this.Name = "WeldPointsExportFr";
            this.Text = "焊点导出至CATIA/EXCEL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WeldPointsExportFr_FormClosing);
            this.Shown += new System.EventHandler(this.WeldPointsExportFr_Shown);
            this.groupBoxOperation.ResumeLayout(false);
            this.groupBoxParam.ResumeLayout(false);
            this.groupBoxParam.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer-created controls: the grid of weld operations, the reference-frame box, the
        /// target choice (CATIA or Excel), the location filter (Weld, Via, All) and the keyword
        /// box.
        /// </summary>
        private TxObjGridCtrl txObjGridCtrl;
        private GroupBox groupBoxOperation;
        private GroupBox groupBoxParam;
        private RadioButton radioButtonExcel;
        private RadioButton radioButtonCATIA;
        private TxFrameEditBoxCtrl txFrameEditBoxCtrl;
        private Label labelFrame;
        private TextBox textBoxDia;
        private Label labelDia;
        private Label labelDiaUnit;
        private Button buttonClose;
        private Button buttonExport;
        private RadioButton radioButtonWeld;
        private RadioButton radioButtonVia;
        private GroupBox groupBox1;
        private RadioButton radioButtonAll;
        private TextBox textBoxWeld;
        private Label label2;
    }
}
