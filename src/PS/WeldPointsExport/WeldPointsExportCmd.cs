/*
 * Adds a toolbar button in the "BZPS" category that checks the license and then opens the weld
 * point export form, whose text says it exports to CATIA or Excel.
 */
using Tecnomatix.Engineering;

namespace GARLALIX.PS.WeldPointsExport
{
    public class WeldPointsExportCmd : TxButtonCommand
    {
        public override string Category => "BZPS";

        public override string Name => "BZPS-WeldPointsExport";

        public override string Description => "焊点导出至CATIA/EXCEL";

        public override string Bitmap => "PS.WeldPointsExport.WeldPointsExportPic16.bmp";

        public override string LargeBitmap => "PS.WeldPointsExport.WeldPointsExportPic32.png";

        public override void Execute(object cmdParams)
        {
            // A failed license check ends the command silently, with no form and no message.
            if (!RXLic.LicenseTool.Check()) return;

            WeldPointsExportFr form = new WeldPointsExportFr();
            form.Show();
        }
    }
}
