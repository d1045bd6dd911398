/*
 * Defines a Tecnomatix button command that, once RXLic.LicenseTool.Check passes, creates a new
 * GunDefineXFr and calls Show on it.
 */
using System.Windows.Forms;

namespace GARLALIX.PS.GunDefineX
{
    public class GunDefineXCmd : Tecnomatix.Engineering.TxButtonCommand
    {
        public override string Category => "PRITEREL";

        public override string Name => "PRITEREL-GunDefine(X)";

        public override string Description => "焊枪定义（X枪）";

        public override string Bitmap => "PS.GunDefineX.GunDefineXPic16.bmp";

        public override string LargeBitmap => "PS.GunDefineX.GunDefineXPic32.png";

        public override void Execute(object cmdParams)
        {
            // When the check fails, the command returns silently, so no form is created or shown.
            if (!RXLic.LicenseTool.Check()) return;

            GunDefineXFr f = new GunDefineXFr();
            f.Show();
        }
    }
}
