using Tecnomatix.Engineering;

namespace GARLALIX.PS.FastColor
{
    public class FastColorCmd : TxButtonCommand
    {
        public override string Category => "PRITEREL";

        public override string Name => "PRITEREL-FastColor";

        public override string Description => "快速着色";

        public override string Bitmap => "PS.FastColor.FastColorPic16.bmp";

        public override string LargeBitmap => "PS.FastColor.FastColorPic32.png";

        public override void Execute(object cmdParams)
        {
            // Nothing opens when the licence check fails.
            if (!RXLic.LicenseTool.Check()) return;

            FastColorFr fr = new FastColorFr();
            // Show is modeless, so Execute returns while the window stays open.
            fr.Show();
        }
    }
}
