/*
 * Defines a toolbar button command whose Execute checks a license and, only if it passes, opens a
 * new GunDefineCFr form non-modally.
 */
using System.Windows.Forms;
using Tecnomatix.Engineering;
using GARLALIX.PS.GunDefineC;

namespace GARLALIX.PS.GunDefineC
{
    public class GunDefineCmd : TxButtonCommand
    {
        public override string Category { get => "PRITEREL"; }
        public override string Name { get => "PRITEREL-GunDefine(C)"; }
        public override string Description { get => "焊枪定义（C枪）"; }
        public override string Bitmap { get => "PS.GunDefineC.GunDefineCPic16.bmp"; }
        public override string LargeBitmap { get => "PS.GunDefineC.GunDefineCPic32.png"; }
        public override void Execute(object cmdParams)
        {
            // A failed license check returns silently, so no form is created and the user gets no
            // message from this method.
            if (!RXLic.LicenseTool.Check()) return;
            GunDefineCFr frm = new GunDefineCFr();
            // Show opens the form modelessly, so Execute returns at once.
            frm.Show();
        }
    }
}
