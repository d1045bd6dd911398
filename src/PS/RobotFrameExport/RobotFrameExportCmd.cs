/*
 * Defines a command button for the Tecnomatix host, giving its category, name, description and
 * icon resources. When run, it checks a license and, only if the check passes, opens a
 * RobotFrameExportFr window.
 */
using System.Windows.Forms;
using Tecnomatix.Engineering;
using RXLic;
namespace GARLALIX.PS.RobotFrameExport
{
    /// <summary>
    /// Represents a command class that inherits from TxButtonCommand, used for executing and managing a button command.
    /// </summary>
    public class RobotFrameExportCmd : TxButtonCommand
    {
        public override string Category
        {
            get
            {
                return "PRITEREL";
            }
        }
        public override string Name
        {
            get
            {
                return "PRITEREL-RobotFrameExport";
            }
        }

        public override string Description
        {
            get
            {
                return "机器人用户坐标、工具坐标导出";
            }
        }
        public override string Bitmap
        {
            get
            {
                return "PS.RobotFrameExport.RobotFrameExportPic16.bmp";
            }
        }
        public override string LargeBitmap
        {
            get
            {
                return "PS.RobotFrameExport.RobotFrameExportPic32.png";
            }
        }
        public override void Execute(object cmdParams)
        {
            // A failed license check returns early, so no form is created.
            if (!LicenseTool.Check()) return;

            RobotFrameExportFr FormRobotFrameExport = new RobotFrameExportFr();
            // Show is non-modal, so Execute returns at once, and each run opens a new, separate
            // form instance.
            FormRobotFrameExport.Show();
            
        }
    }
}
