using System;
using Tecnomatix.Engineering;

namespace GARLALIX.Tests
{
    /// <summary>Scene pieces the tests build, as the host would hold them.</summary>
    public static class Scene
    {
        public static TxTransformation At(double x, double y, double z, double rx = 0, double ry = 0, double rz = 0)
        {
            return new TxTransformation(new TxVector(x, y, z), new TxVector(rx, ry, rz), TxTransformation.TxRotationType.RPY_XYZ);
        }

        /// <summary>A six-axis robot with joints j1 to j6, each limited to ±170°.</summary>
        public static TxRobot Robot(string name, string controller)
        {
            TxRobot robot = new TxRobot(name, controller);
            for (int i = 1; i <= 6; i++)
                robot.Joints.Add(new TxJoint("j" + i, TxJoint.TxJointType.Revolute) { HardLimits = new TxJointConstantHardLimits(-170 * Math.PI / 180, 170 * Math.PI / 180) });
            return robot;
        }

        public static TxWeldLocationOperation Weld(TxWeldOperation path, string name, double x, double y, double z, bool projected = true)
        {
            TxWeldLocationOperation weld = new TxWeldLocationOperation(name, At(x, y, z), projected);
            path.AddObject(weld);
            return weld;
        }
    }
}
