/*
 * Defines a host button command whose execution checks the license and then only shows a modal
 * information notice, without creating any sensor. The properties supply the host with its
 * category, identifier, caption and the resource paths of its small and large icons.
 */
using System.Windows.Forms;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Ui;
namespace GARLALIX.PSVC.SensorCreate
{
    /// <summary>
    /// SensorCreateCommand类。
    /// </summary>
    public class SensorCreateCmd : TxButtonCommand
    {
        #region 公共方法

        #region 重写

        /// <summary>
        /// 重写获取命令分类。
        /// </summary>
        public override string Category
        {
            get
            {
                // The robot signal import and signal address import commands return this same
                // category string, so all three commands report one category.
                return "PRITEREL";
            }
        }

        /// <summary>
        /// 重写获取命令名称。
        /// </summary>
        public override string Name
        {
            get
            {
                return "BZPSVC-SensorCreate";
            }
        }

        /// <summary>
        /// 重写获取命令描述。
        /// </summary>
        public override string Description
        {
            get
            {
                return "传感器创建";
            }
        }

        /// <summary>
        /// 重写获取命令小图标。
        /// </summary>
        public override string Bitmap
        {
            get
            {
                return @"PS.SensorCreate.SensorCreatePic16.bmp";
            }
        }

        /// <summary>
        /// 重写获取命令大图标。
        /// </summary>
        public override string LargeBitmap
        {
            get
            {
                return @"PS.SensorCreate.SensorCreatePic32.png";
            }
        }

        /// <summary>
        /// 重写执行命令方法。
        /// </summary>
        /// <param name="cmdParams"></param>
        public override void Execute(object cmdParams)
        {
            if (!RXLic.LicenseTool.Check()) return;
            // Shown modally, so Execute returns only after the user dismisses the notice;
            // cmdParams is not read.
            TxMessageBox.ShowModal("功能待释放！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #endregion
    }
}
