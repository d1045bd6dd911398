/*
 * Defines the host button command that opens the signal address window, where listed PLC signals
 * can be exported to an Excel sheet and addresses read back from one. The properties give the host
 * its category, identifier, caption and icon resource paths.
 */
using System.Windows.Forms;
using Tecnomatix.Engineering;
using libxl;
using Tecnomatix.Engineering.Olp;
namespace GARLALIX.PSVC.SignalAddressImport
{
    /// <summary>
    /// SignalAddressImportCommand类。
    /// </summary>
    public class SignalAddressImportCmd : TxButtonCommand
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
                return "BZPSVC-SignalAddressImport";
            }
        }

        /// <summary>
        /// 重写获取命令描述。
        /// </summary>
        public override string Description
        {
            get
            {
                return "信号地址导入";
            }
        }

        /// <summary>
        /// 重写获取命令小图标。
        /// </summary>
        public override string Bitmap
        {
            get
            {
                return @"PSVC.SignalAddressImport.SignalAddressImportPic16.bmp";
            }
        }

        /// <summary>
        /// 重写获取命令大图标。
        /// </summary>
        public override string LargeBitmap
        {
            get
            {
                return @"PSVC.SignalAddressImport.SignalAddressImportPic32.png";
            }
        }

        /// <summary>
        /// 重写执行命令方法。
        /// </summary>
        /// <param name="cmdParams"></param>
        public override void Execute(object cmdParams)
        {
            // A failed license check returns before any window is created.
            if (!RXLic.LicenseTool.Check()) return;
            // Each run creates a fresh window shown modelessly; only this local variable refers to
            // it, so closing is left to the window's own Close button and its closing handler.
            SignalAddressImportFr signaladdressimport = new SignalAddressImportFr();
            signaladdressimport.Show();
        }

        #endregion

        #endregion
    }
}
