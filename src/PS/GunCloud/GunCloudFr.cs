using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Olp;
using Tecnomatix.Engineering.Ui;
using GARLALIX.PS.RobotSafeCheck;

namespace GARLALIX.PS.GunCloud
{
    /// <summary>
    /// Gun-insertion pictures: each robot of the picked weld paths jumps to every projected weld
    /// location it can reach, and a picture of the screen is saved for each.
    /// </summary>
    public partial class GunCloudFr : TxForm
    {
        public GunCloudFr()
        {
            InitializeComponent();
        }

        private void GunCloudFr_Shown(object sender, EventArgs e)
        {
            txObjGridCtrl.Focus();
            txObjGridCtrl.ListenToPick = true;
        }

        private void GunCloudFr_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                txObjGridCtrl.UnInitialize();
            }
            catch (Exception)
            {
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txObjGridCtrl_ObjectInserted(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args)
        {
            TxObjectList objects = txObjGridCtrl.Objects;
            if (objects.Count == 0)
                return;
            // Only the newest entry is checked; earlier entries were filtered when they came in.
            ITxObject txObject = objects[objects.Count - 1];
            if (!(txObject is TxWeldOperation))
            {
                objects.Remove(txObject);
                txObjGridCtrl.Objects = objects;
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            TxObjectList objects = txObjGridCtrl.Objects;
            if (objects.Count == 0)
            {
                MessageBox.Show("请至少选择一条焊接路径！");
                return;
            }
            // Cancelling the dialog keeps the desktop as the folder.
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "请选择插枪图导出路径";
            try
            {
                fd.SelectedPath = path;
            }
            catch (Exception)
            {
            }
            if (fd.ShowDialog() == DialogResult.OK)
            {
                path = fd.SelectedPath;
            }
            foreach (ITxObject obj in objects)
            {
                TxWeldOperation operation = obj as TxWeldOperation;
                TxRobot robot = operation.Robot as TxRobot;
                if (robot == null)
                {
                    MessageBox.Show(operation.Name + " ，未关联机器人，请检查！");
                    continue;
                }
                ITxRoboticControllerServices services = RobotSafeCheckFr.GetRoboticControllerServices(robot);
                if (services == null)
                    continue;
                services.Init(robot);
                // The robot is given its pose back once its pictures are taken.
                TxPoseData startPose = robot.CurrentPose;
                foreach (ITxObject loc in operation.GetDirectDescendants(new TxTypeFilter(typeof(TxWeldLocationOperation))))
                {
                    TxWeldLocationOperation weldLoc = loc as TxWeldLocationOperation;
                    if (!weldLoc.IsProjected)
                        continue;
                    TxPoseData inverse = null;
                    if (services.CheckInverse(weldLoc, new TxJumpToLocationData(), TxRobotInverseData.TxInverseType.BestInverse, ref inverse) != TxJumpToLocationStatus.OK)
                        continue;
                    robot.CurrentPose = inverse;
                    TxApplication.RefreshDisplay();
                    SaveScreen(Path.Combine(path, operation.Name + "_" + weldLoc.Name + ".jpg"));
                }
                robot.CurrentPose = startPose;
            }
            TxApplication.RefreshDisplay();
            MessageBox.Show("插枪图导出完成！\n" + path);
        }

        private static void SaveScreen(string fileName)
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            using (Bitmap picture = new Bitmap(bounds.Width, bounds.Height))
            {
                using (Graphics graphics = Graphics.FromImage(picture))
                {
                    graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                }
                picture.Save(fileName, ImageFormat.Jpeg);
            }
        }
    }
}
