/*
 * Registers a button command in the BZPS category that opens the signal import form, but only
 * after the license check passes.
 */
using System.Drawing;
using Tecnomatix.Engineering;
using System.Windows.Forms;
using RXLic;

namespace GARLALIX.PSVC.SignalsImport // 信号导入
{
    public class SignalsImportCmd : TxButtonCommand
    {
        public override string Category => "BZPS";
        public override string Name => "BZPSVC-SignalsImport"; // 名称
        public override string Description => "信号导入"; // tooltip提示
        public override string Bitmap => "PSVC.SignalsImport.SignalsImportPic16.bmp"; // 16X16
        public override string LargeBitmap => "PSVC.SignalsImport.SignalsImportPic32.png"; // 32X32
        public override void Execute(object cmdParams)
        {
            // A failed license check returns quietly, so no form is created.
            if (!LicenseTool.Check()) return;
            SignalsImportFr form = new SignalsImportFr();
            // Show is modeless, so Execute returns while the form stays open.
            form.Show();
        }
    }
}
