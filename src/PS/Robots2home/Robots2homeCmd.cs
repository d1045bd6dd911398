/*
 * Moves robots in the active selection to a configured pose. Execute reads the accepted pose names
 * from an XML file, rebuilding that file with a single default name of home if it cannot be
 * loaded. RobotsToPose then takes each selected robot, and each robot found anywhere under a
 * selected collection, and applies the first of its poses whose trimmed name is in that list. The
 * display is refreshed afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Tecnomatix.Engineering;

namespace GARLALIX.PS.Robots2home
{
    /// <summary>
    /// 该功能是用于把选中的所有机器人送到home位。
    /// </summary>
    public class Robots2homeCmd : TxButtonCommand
    {
        #region 显示
        /// <summary>
        /// 图标分类
        /// </summary>
        public override string Category => "PRITEREL";

        /// <summary>
        /// 模块显示的名称
        /// </summary>
        public override string Name => "PRITEREL-Robots2home";

        /// <summary>
        /// 模块功能描述
        /// </summary>
        public override string Description => "将选中的所有机器人回home位";

        /// <summary>
        /// 菜单按钮图标的16x16大小图片
        /// </summary>
        public override string Bitmap => "PS.Robots2home.Robots2homePic16.bmp";

        /// <summary>
        /// 菜单按钮图标的大尺寸图片
        /// </summary>
        public override string LargeBitmap => "PS.Robots2home.Robots2homePic32.png";
        #endregion

        /// <summary>
        /// 把选中的机器人送home
        /// </summary>
        /// <param name="cmdParams"></param>
        public override void Execute(object cmdParams)
        {
            if (!RXLic.LicenseTool.Check())
                return;
            // Names are matched exactly and case-sensitively by List.Contains, so "Home" in a pose
            // list does not match "home" here.
            List<string> poseNameList = new List<string>();
            //读取配置文件
            string filename = PublicFunc.GetWinPath("config_Robots2home.xml");
            //加载配置数据
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            // Any failure in loading or reading, such as a missing file or malformed XML, falls
            // through to the catch, which overwrites the file.
            try
            {
                //从文件读取时
                xml.Load(filename);

                System.Xml.XmlElement xmlRoot = xml.DocumentElement;
                //获取设置数据
                System.Xml.XmlNodeList nodeList = xmlRoot.SelectNodes("homePoseName");
                foreach (System.Xml.XmlNode node in nodeList)
                {
                    // InnerText is kept untrimmed while pose names are trimmed before comparison,
                    // so the configured text must equal the trimmed pose name.
                    string nodeValue = node.InnerText;
                    poseNameList.Add(nodeValue);
                }
            }
            catch (Exception)
            {
                //如果读取xml出错，则创建新的xml文件再添加
                xml.LoadXml("<?xml version=\"1.0\" standalone=\"yes\"?>" +
                            "<root>" +
                                "<homePoseName>home</homePoseName>" +
                            "</root>");
                xml.Save(filename);
                // The default list is used for this run as well as being saved for later runs.
                poseNameList.Add("home");
            }
            RobotsToPose(poseNameList);
            TxApplication.RefreshDisplay();
        }
        /// <summary>
        /// 机器人送home位的方法
        /// </summary>
        /// <param name="poseNameList">要匹配的home位名称</param>
        private void RobotsToPose(List<string> poseNameList)
        {
            //选择过滤器:ITxObjectCollection类型(机器人或包含机器人的集合)
            ITxTypeFilter robotfilter = new TxTypeFilter(typeof(ITxObjectCollection));
            // 通过active selection过滤
            TxObjectList robotList = TxApplication.ActiveSelection.GetFilteredItems(robotfilter);
            // With nothing matching selected, no robot changes, but Execute still refreshes the
            // display.
            if (robotList.Count == 0)
                return;

            foreach (ITxObject item in robotList)
            {
                ITxObjectCollection collection = item as ITxObjectCollection;
                if (collection == null)
                    continue;
                // A robot selected directly is handled here rather than searched for descendant
                // robots.
                if (collection is TxRobot)
                {
                    try
                    {
                        TxRobot robot = collection as TxRobot;
                        TxObjectList poselist = robot.PoseList;
                        // PoseList order decides: with poses "park" then "home" and the list
                        // ["park","home"], park is applied and the loop stops.
                        foreach (TxPose p in poselist)
                        {
                            string name = p.Name;
                            name = name.Trim();
                            if (poseNameList.Contains(name))
                            {
                                robot.CurrentPose = p.PoseData;
                                break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    ITxTypeFilter typefilter = new TxTypeFilter(typeof(TxRobot));
                    // Robots are found at any depth under the selected group; a robot that is also
                    // selected on its own is processed twice, with the same result.
                    TxObjectList objlist = collection.GetAllDescendants(typefilter);
                    if (objlist.Count == 0)
                    {
                        continue;
                    }
                    foreach (var it in objlist)
                    {
                        // The try sits inside the loop so that one failing robot does not stop the
                        // rest of the group.
                        try
                        {
                            TxRobot robot = it as TxRobot;
                            TxObjectList poselist = robot.PoseList;
                            foreach (TxPose p in poselist)
                            {
                                string name = p.Name;
                                name = name.Trim();
                                if (poseNameList.Contains(name))
                                {
                                    robot.CurrentPose = p.PoseData;
                                    break;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }
                }
            }
        }
    }
}
