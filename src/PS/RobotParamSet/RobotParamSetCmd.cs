/*
 * Adds a toolbar button in the PRITEREL category that opens the robot parameter form once a
 * license check passes; the properties only supply its label, description and icon resource names.
 */
using Tecnomatix.Engineering;

namespace GARLALIX.PS.RobotParamSet
{
    public class RobotParamSetCmd : TxButtonCommand
    {
        #region 显示
        /// <summary>
        /// 图标分类
        /// </summary>
        public override string Category => "PRITEREL";

        /// <summary>
        /// 模块显示的名称
        /// </summary>
        public override string Name => "PRITEREL-RobotParamSet";

        /// <summary>
        /// 模块功能描述
        /// </summary>
        public override string Description => "机器人参数更改";

        /// <summary>
        /// 菜单按钮图标的16x16大小图片
        /// </summary>
        public override string Bitmap => "PS.RobotParamSet.RobotParamSetPic16.bmp";

        /// <summary>
        /// 菜单按钮图标的大尺寸图片
        /// </summary>
        public override string LargeBitmap => "PS.RobotParamSet.RobotParamSetPic32.png";
        #endregion

        /// <summary>
        /// 弹窗
        /// </summary>
        /// <param name="cmdParams"></param>
        public override void Execute(object cmdParams)
        {
            // A failed license check ends the command silently, so no form is created.
            if (!RXLic.LicenseTool.Check())
                return;

            // Every click builds a new form; nothing here keeps a reference or stops several
            // copies being open at once.
            RobotParamSetFr fr = new RobotParamSetFr();
            fr.Show();
        }
    }
}
