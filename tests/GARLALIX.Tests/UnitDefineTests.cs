/*
 * Exercises the form that turns a device into a one-joint kinematic unit. Chosen parts go into
 * Fixed_Parts and Moving_Parts links. A revolute joint j1 is placed at a picked frame along the
 * chosen axis, with limits from the typed opening angle. CLOSE and OPEN poses are set at 0 and at
 * that angle. The first test defines a clamp twice with the parts swapped to show the second
 * definition replaces the first. The second walks the input checks in the order OK applies them
 * and shows that nothing is built when one fails.
 */
using System.Linq;
using System.Windows.Forms;
using GARLALIX.PS.UnitDefine;
using Tecnomatix.Engineering;
using Xunit;

namespace GARLALIX.Tests
{
    public class UnitDefineTests
    {
        [Fact]
        public void OkCreatesLinksRevoluteJointAndPoses()
        {
            using (Harness h = new Harness())
            {
                // The device has a base box spanning z 0 to 10 and an arm box spanning z 10 to 20.
                // It already has an OPEN pose, which the definition has to reuse rather than
                // duplicate.
                TxDevice unit = new TxDevice("clamp");
                var fixedPart = new Tx2Or3DimensionalGeometry("base", new TxVector(0, 0, 0), new TxVector(10, 10, 10));
                var arm = new Tx2Or3DimensionalGeometry("arm", new TxVector(0, 0, 10), new TxVector(10, 10, 20));
                unit.AddObject(fixedPart);
                unit.AddObject(arm);
                unit.CreatePose(new TxPoseCreationData("OPEN", new TxPoseData()));
                UnitDefineFr form = Harness.Show(new UnitDefineFr());
                GunDefineTests.PickInto(form, "txObjUnit", unit);
                // The fixed part comes from the active selection, and the unit, moving parts and
                // pivot frame are picked into their controls.
                TxApplication.ActiveSelection.Pick(fixedPart);
                GunDefineTests.PickInto(form, "txObjMovingParts", unit, arm);
                GunDefineTests.PickInto(form, "txFrameEdit", new TxFrame("pivot", Scene.At(5, 0, 10)));
                Harness.Get<RadioButton>(form, "radioButtonY").Checked = true;

                Assert.Equal(new[] { "定义完成" }, h.Click(form, "buttonOK"));
                var links = unit.Links.Cast<TxKinematicLink>().ToDictionary(l => l.Name);
                Assert.Equal(new[] { "base" }, links["Fixed_Parts"].Elements.Select(e => e.Name));
                Assert.Equal(new[] { "arm" }, links["Moving_Parts"].Elements.Select(e => e.Name));
                TxJoint joint = Assert.Single(unit.Joints);
                Assert.Equal(new object[] { "j1", TxJoint.TxJointType.Revolute, links["Fixed_Parts"], links["Moving_Parts"] }, new object[] { joint.Name, joint.JointType, joint.ParentLink, joint.ChildLink });
                // The axis starts at the frame origin (5, 0, 10). With Y chosen it ends 50 mm
                // along Y, at (5, 50, 10).
                Assert.Equal(new[] { 5.0, 0, 10, 5, 50, 10 }, new[] { joint.AxisStart.X, joint.AxisStart.Y, joint.AxisStart.Z, joint.AxisEnd.X, joint.AxisEnd.Y, joint.AxisEnd.Z });
                // 30° typed reaches the joint in radians.
                Assert.Equal(new[] { 0.0, 30 * System.Math.PI / 180 }, new[] { joint.HardLimits.LowerHardLimit, joint.HardLimits.UpperHardLimit });
                // CLOSE is added at joint value 0. The existing OPEN is rewritten to the opening
                // angle instead of a second OPEN being created.
                Assert.Equal(new[] { "CLOSE", "OPEN" }, unit.PoseList.Select(p => p.Name));
                Assert.Equal(new object[] { 0.0 }, unit.GetPoseByName("CLOSE").PoseData.JointValues.ToArray());
                Assert.Equal(new object[] { 30 * System.Math.PI / 180 }, unit.GetPoseByName("OPEN").PoseData.JointValues.ToArray());
                // After a successful OK the fixed-parts grid is emptied. The second definition
                // therefore picks its fixed part into that grid directly.
                Assert.Empty(Harness.Get<Tecnomatix.Engineering.Ui.TxObjGridCtrl>(form, "txObjFixedParts").Objects);

                // Defined again, the unit's earlier links and joint give way to the new ones.
                GunDefineTests.PickInto(form, "txObjFixedParts", arm);
                GunDefineTests.PickInto(form, "txObjMovingParts", fixedPart);
                GunDefineTests.PickInto(form, "txFrameEdit", new TxFrame("pivot", Scene.At(5, 0, 10)));
                Assert.Equal(new[] { "定义完成" }, h.Click(form, "buttonOK"));
                links = unit.Links.Cast<TxKinematicLink>().ToDictionary(l => l.Name);
                Assert.Equal(new[] { "arm" }, links["Fixed_Parts"].Elements.Select(e => e.Name));
                Assert.Equal(new[] { "base" }, links["Moving_Parts"].Elements.Select(e => e.Name));
                // The unit still has exactly one joint, and it now drives the rebuilt Moving_Parts
                // link. OPEN keeps the 30° angle.
                Assert.Equal(links["Moving_Parts"], Assert.Single(unit.Joints).ChildLink);
                Assert.Equal(new object[] { 30 * System.Math.PI / 180 }, unit.GetPoseByName("OPEN").PoseData.JointValues.ToArray());
            }
        }

        [Fact]
        public void OkStopsOnMissingOrWrongInput()
        {
            using (Harness h = new Harness())
            {
                TxDevice unit = new TxDevice("clamp");
                var part = new Tx2Or3DimensionalGeometry("base", new TxVector(0, 0, 0), new TxVector(10, 10, 10));
                var arm = new Tx2Or3DimensionalGeometry("arm", new TxVector(0, 0, 10), new TxVector(10, 10, 20));
                UnitDefineFr form = Harness.Show(new UnitDefineFr());
                // OK checks the inputs in this order: unit, fixed parts, moving parts, frame and
                // then angle. Each missing input stops it with its own message.
                Assert.Equal(new[] { "请选择正确的【夹具单元】对象！" }, h.Click(form, "buttonOK"));
                GunDefineTests.PickInto(form, "txObjUnit", unit);
                Assert.Equal(new[] { "请选择【Fixed_Parts零件】！" }, h.Click(form, "buttonOK"));
                TxApplication.ActiveSelection.Pick(part);
                Assert.Equal(new[] { "请选择【Moving_Parts零件】！" }, h.Click(form, "buttonOK"));
                GunDefineTests.PickInto(form, "txObjMovingParts", arm);
                Assert.Equal(new[] { "请选择正确的【坐标】对象！" }, h.Click(form, "buttonOK"));
                GunDefineTests.PickInto(form, "txFrameEdit", new TxFrame("pivot", Scene.At(0, 0, 0)));
                Harness.Get<TextBox>(form, "textBoxAngle").Text = "0";
                // An angle of 0 and the non-numeric "abc" both get the angle message.
                Assert.Equal(new[] { "请输入正确的开启角度！" }, h.Click(form, "buttonOK"));
                Harness.Get<TextBox>(form, "textBoxAngle").Text = "abc";
                Assert.Equal(new[] { "请输入正确的开启角度！" }, h.Click(form, "buttonOK"));
                // After all these rejections the unit has no links and is not left open for
                // kinematics modelling.
                Assert.Empty(unit.Links);
                Assert.False(unit.IsOpenForKinematicsModeling);
            }
        }
    }
}
