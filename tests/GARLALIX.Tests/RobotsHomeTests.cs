/*
 * Checks that both robot-homing commands send each selected robot, and each robot inside a
 * selected station, to its first pose matching the given name, and leave robots without such a
 * pose untouched. A shared routine builds the scene, selects it, calls RobotsToPose through the
 * harness and reads joint one of each robot. Each command is run against the pose name in its own
 * letter case.
 */
using System.Collections;
using System.Collections.Generic;
using GARLALIX.PS.Robots2home;
using GARLALIX.PS.Robots2HOME_;
using Tecnomatix.Engineering;
using Xunit;

namespace GARLALIX.Tests
{
    public class RobotsHomeTests
    {
        /// <summary>
        /// Poses get joint-one values 1, 2, 3… in the order given, because the counter is
        /// pre-incremented. A robot's resulting joint value therefore shows which pose it moved to;
        /// an untouched robot keeps 0.
        /// </summary>
        private static TxRobot Robot(string name, params string[] poses)
        {
            TxRobot robot = Scene.Robot(name, "Fanuc-Rj");
            double value = 0;
            foreach (string pose in poses)
                robot.CreatePose(new TxPoseCreationData(pose, new TxPoseData { JointValues = new ArrayList { ++value, 0, 0, 0, 0, 0 } }));
            return robot;
        }

        /// <summary>
        /// A selected robot and a robot inside a selected station go to their first pose named on
        /// the list; a robot without one stays where it is.
        /// </summary>
        private static void SendsSelectedRobotsHome(object command, string home)
        {
            using (new Harness())
            {
                // Robot a has "zero" = 1, the padded name = 2 and the exact name = 3. Expecting
                // 2.0 means the padded name counts as a match and, coming first, is the pose used.
                // Robot c has only "other", so it stays at 0.
                TxRobot selected = Robot("a", "zero", " " + home + " ", home);
                TxRobot inStation = Robot("b", home);
                TxRobot noHome = Robot("c", "other");
                TxCompoundResource station = new TxCompoundResource("S1", "Station");
                station.AddObject(inStation);
                station.AddObject(noHome);
                TxApplication.ActiveSelection.Pick(selected);
                TxApplication.ActiveSelection.Pick(station);
                Harness.Call(command, "RobotsToPose", new List<string> { home });
                Assert.Equal(2.0, selected.Joints[0].CurrentValue);
                Assert.Equal(1.0, inStation.Joints[0].CurrentValue);
                Assert.Equal(0.0, noHome.Joints[0].CurrentValue);
            }
        }

        [Fact]
        public void Robots2HOMESendsRobotsToHOME()
        {
            SendsSelectedRobotsHome(new Robots2HOMECmd(), "HOME");
        }

        [Fact]
        public void Robots2homeSendsRobotsTohome()
        {
            SendsSelectedRobotsHome(new Robots2homeCmd(), "home");
        }
    }
}
