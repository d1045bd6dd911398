/*
 * Registers a toolbar button command under the PRITEREL category, with its icons named by resource
 * path. Running it checks the license through LicenseTool and, only when that passes, shows a
 * modal notice and does nothing else.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Ui;
using RXLic;

namespace GARLALIX.PSVC.RobotCommandSet
{
    public class RobotCommandSetCmd : TxButtonCommand
    {
        public override string Category //命令分类
        {
            get { return "PRITEREL"; }
        }

        public override string Name //命令Internal名
        {
            get { return "BZPSVC-RobotCommandSet"; }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public override string Description
        {
            get
            {
                return "机器人标准指令写入";
            }
        }

        public override string Bitmap
        {
            //注意Pic16在工程出现的位置名字
            get { return "PS.RobotCommandSet.RobotCommandSetPic16.bmp"; }
        }

        public override string LargeBitmap
        {
            //注意Pic32在工程出现的位置名字
            get { return "PS.RobotCommandSet.RobotCommandSetPic32.png"; }
        }

        public override void Execute(object cmdParams)
        {
            // A failed check ends the command here, so the notice is never shown without a passing
            // license check.
            if (!LicenseTool.Check()) return;

            TxMessageBox.ShowModal("功能待释放！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

    }
}
