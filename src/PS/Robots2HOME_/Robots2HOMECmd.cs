/*
 * Moves robots to a named home pose. The pose names come from config_Robots2HOME_.xml, and every
 * robot in the current selection, whether picked directly or found under a selected collection, is
 * switched to the first of its poses whose trimmed name appears in that list. If the config cannot
 * be loaded or read, the file is rewritten with a single home entry, and home is used. The display
 * is refreshed once, after all robots have been moved.
 */
using RXLic;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Olp;
using Tecnomatix.Engineering.Ui;
using static Tecnomatix.Engineering.TxCommandDescriptor;

namespace GARLALIX.PS.Robots2HOME_
{
    public class Robots2HOMECmd : TxButtonCommand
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
                return "PRITEREL-Robots2HOME";
            }
        }
        public override string Description
        {
            get
            {
                return "将选中的所有机器人回HOME位";
            }
        }
        public override string Bitmap
        {
            get
            {
                return "PS.Robots2HOME_.Robots2HOMEPic16.bmp";
            }
        }
        public override string LargeBitmap
        {
            get
            {
                return "PS.Robots2HOME_.Robots2HOMEPic32.png";
            }
        }

        public override void Execute(object cmdParams)
        {
           if (!LicenseTool.Check()) return;

            //获取xml中存储的回Home位姿的名称
            List<string> poseNameList = new List<string>();
            string path = PublicFunc.GetWinPath("config_Robots2HOME_.xml");
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(path);
                XmlElement root = xmlDoc.DocumentElement;//获取根节点
                // Only homePoseName elements directly under the root are read. A file that loads
                // but has none leaves the list empty, and then no robot moves.
                XmlNodeList nodeList = root.SelectNodes("homePoseName");

                //循环遍历根节点下的所有子节点
                foreach (XmlNode node in nodeList)
                {
                    string poseName = node.InnerText;
                    poseNameList.Add(poseName);
                }
            }
            catch(Exception ex)
            {
                // Any failure here, such as a missing file or malformed XML, replaces the file's
                // contents with the default document.
                xmlDoc.LoadXml("<?xml version=\"1.0\" standalone=\"yes\"?><root><homePoseName>home</homePoseName></root>");
                xmlDoc.Save(path);
                poseNameList.Add("home");
            }
            RobotsToPose(poseNameList);
            TxApplication.RefreshDisplay();
        }
        /// <summary>
        /// Robots in the selection are set directly, and other collections are searched for robot
        /// descendants. A pose name is trimmed and then must match a listed name exactly and
        /// case-sensitively. The robot's pose order decides which match wins: with names home and
        /// HOME1, poses "HOME1 " then "home" give HOME1.
        /// </summary>
        private void RobotsToPose(List<string> poseNameList)
        {
            ITxTypeFilter filter = new TxTypeFilter(typeof(ITxObjectCollection));
            TxObjectList obs = TxApplication.ActiveSelection.GetFilteredItems(filter);
            // An empty selection leaves nothing to do.
            if (obs.Count == 0)
                return;
            foreach (ITxObject ob in obs)
            {
                ITxObjectCollection collection = ob as ITxObjectCollection;
                if (collection == null)
                    continue;
                if (collection is TxRobot)//如果为机器人，直接切换位姿
                {
                    // Errors for one robot are swallowed, so the remaining robots are still moved.
                    try
                    {
                        TxRobot rb = collection as TxRobot;
                        TxObjectList poseList = rb.PoseList;
                        foreach (var item in poseList)
                        {
                            var pose = item as TxPose;
                            string poseName = pose.Name;
                            poseName=poseName.Trim();
                            if (poseNameList.Contains(poseName))
                            {
                                // break stops at the first matching pose, so later matches in the
                                // pose list are ignored.
                                rb.CurrentPose = pose.PoseData;
                                break;
                            }
                        }
                    }
                    catch(Exception ex)
                    {

                    }
                }
                else
                {
                    //查找集合下的所有机器人
                    ITxTypeFilter rbFilter = new TxTypeFilter(typeof(TxRobot));
                    // A collection with no robots underneath is skipped.
                    TxObjectList rbObs = collection.GetAllDescendants(rbFilter);
                    if (rbObs.Count == 0)
                    {
                        continue;
                    }
                    foreach (ITxObject rbOb in rbObs)
                    {
                        try
                        {
                            {
                                TxRobot rb = rbOb as TxRobot;
                                TxObjectList poseList = rb.PoseList;
                                foreach (var item in poseList)
                                {
                                    var pose = item as TxPose;
                                    string poseName = pose.Name;
                                    poseName=poseName.Trim();
                                    if (poseNameList.Contains(poseName))
                                    {
                                        rb.CurrentPose = pose.PoseData;
                                        break;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
            }
        }
    }
}
