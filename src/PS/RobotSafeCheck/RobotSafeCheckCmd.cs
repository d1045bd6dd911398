/*
 * Registers a button command in the PRITEREL category. Once the license check passes, it opens the
 * robot safety-check dialog. The overridden properties give the command's name, tooltip text and
 * the resource names of its 16- and 32-pixel icons.
 */
using RXLic;
using System.Drawing;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Olp;
using Tecnomatix.Engineering.Ui;
using static Tecnomatix.Engineering.TxCommandDescriptor;

namespace GARLALIX.PS.RobotSafeCheck
{
    public class RobotSafeCheckCmd : TxButtonCommand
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
                return "PRITEREL-RobotSafeCheck";
            }
        }
        public override string Description
        {
            get
            {
                return "机器人轴极限安全余量、奇异点检查";
            }
        }
        public override string Bitmap
        {
            get
            {
                return "PS.RobotSafeCheck.RobotSafeCheckPic16.bmp";
            }
        }
        public override string LargeBitmap
        {
            get
            {
                return "PS.RobotSafeCheck.RobotSafeCheckPic32.png";
            }
        }

        public override void Execute(object cmdParams)
        {
           if (!LicenseTool.Check()) return;

            RobotSafeCheckFr dialog=new RobotSafeCheckFr();
            // Show is non-modal, so Execute returns at once and the dialog stays open alongside
            // the application.
            dialog.Show();
      
        }
    }
}
