/*
 * Registers a PRITEREL button command whose Execute, after the license check, only shows a modal
 * information message and returns without creating anything.
 */
using RXLic;
using System.Drawing;
using System.Windows.Forms;
using Tecnomatix.Engineering;
using static Tecnomatix.Engineering.TxCommandDescriptor;
namespace GARLALIX.PS.ShapeCreate
{
    /// <summary>
    /// The overridden properties supply the command's category, name, tooltip text and the resource
    /// names of its 16- and 32-pixel icons.
    /// </summary>
    public class ShapeCreateCmd : TxButtonCommand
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
                return "PRITEREL-ShapeCreate";
            }
        }

        public override string Description
        {
            get
            {
                return "线槽、胶管、料框、物流通道创建";
            }
        }

        public override string Bitmap
        {
            get
            {
                return "PS.ShapeCreate.ShapeCreatePic16.bmp";
            }
        }
        public override string LargeBitmap
        {
            get
            {
                return "PS.ShapeCreate.ShapeCreatePic32.png";
            }
        }

        public override void Execute(object cmdParams)
        {
           if (!LicenseTool.Check()) return;
            TxMessageBox.ShowModal("功能待释放！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;

        }
    }
}
