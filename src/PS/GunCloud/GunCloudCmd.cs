/*
 * Defines a button command that, when run, checks a license and opens a new GunCloudFr window only
 * if the check passes.
 */
using GARLALIX.PS.GunCloud;
namespace GARLALIX.PS.GunCloud
{
    public class GunCloudCmd : Tecnomatix.Engineering.TxButtonCommand
    {
        public override string Category { get { return "BZPS"; } }
        public override string Name { get { return "BZPS-GunCloud"; } }
        public override string Description { get { return "插枪图导出"; } }
        public override string Bitmap { get { return "PS.GunCloud.GunCloudPic16.bmp"; } }
        public override string LargeBitmap { get { return "PS.GunCloud.GunCloudPic32.png"; } }
        
        public override void Execute(object cmdParams)
        {
            // A failed license check ends the command silently, so no window is created.
            if (!RXLic.LicenseTool.Check())
                return;
            GunCloudFr gunCloudFr = new GunCloudFr();
            gunCloudFr.Show();
        }
    }
}
