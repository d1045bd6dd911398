/*
 * Registers a host button command that opens the robot signal import window once the license check
 * passes; the properties give the host its category, identifier, caption and icon resource paths.
 */
namespace GARLALIX.PSVC.RobotSignalsImport
{
    using System.Windows.Forms;
    using Tecnomatix.Engineering;

    public class RobotSignalsImportCmd : TxButtonCommand
    {
        public override string Bitmap
        {
            get
            {
                return @"PSVC.RobotSignalsImport.RobotSignalsImportPic16.bmp";
            }
        }

        public override string Category
        {
            get
            {
                return "PRITEREL";
            }
        }

        public override string Description
        {
            get
            {
                return "机器人信号导入";
            }
        }

        public override string LargeBitmap
        {
            get
            {
                return @"PSVC.RobotSignalsImport.RobotSignalsImportPic32.png";
            }
        }

        public override string Name
        {
            get
            {
                return "BZPSVC-RobotSignalsImport";
            }
        }

        public override void Execute(object cmdParams)
        {
            // Nothing opens when the license check fails; otherwise each run builds a new window
            // shown modelessly, so several can be open at once.
            if (!RXLic.LicenseTool.Check()) return;
            RobotSignalsImportFr fr = new RobotSignalsImportFr();
            fr.Show();
        }
    }
}
