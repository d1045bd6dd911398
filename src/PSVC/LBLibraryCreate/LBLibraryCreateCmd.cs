/*
 * Registers a toolbar button command under the PRITEREL category with a 16-pixel and a 32-pixel
 * icon. Running it checks the license first and then only shows a modal notice, without doing any
 * other work.
 */
using Tecnomatix.Engineering;
using System.Windows.Forms;
using System.Drawing;
using Tecnomatix.Engineering.Ui;

using RXLic;

namespace GARLALIX.PSVC.LBLibraryCreate
{
    public class LBLibraryCreateCmd : TxButtonCommand
    {
        public override string Category  //命令分类
        {
            get { return "PRITEREL"; }
        }

        public override string Name   //命令Internal名
        {
            get { return "BZPSVC-LBLibraryCreate"; }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public override string Description
        {
            get
            {
                return "VC资源库LB/SC创建";
            }
        }

        public override string Bitmap
        {
            get
            {
                return "PS.LBLibraryCreate.LBLibraryCreatePic16.bmp";
            }
        }

        public override string LargeBitmap
        {
            get
            {
                return "PS.LBLibraryCreate.LBLibraryCreatePic32.png";
            }
        }

        public override void Execute(object cmdParams)
        {
            // If LicenseTool.Check returns false, the command returns here without showing
            // anything itself, so the notice below is reached only after a passing check.
            if (!LicenseTool.Check()) return;
            
            TxMessageBox.ShowModal("功能待释放！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

    }
}
