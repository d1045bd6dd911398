/*
 * Tests the C and X gun definition forms through the Harness. DefineGun fills every pick control
 * with PickInto, sets the axis radio button and the limit texts, and presses OK. AssertGun checks
 * the links, joints, colours and poses that OK builds on the gun; the two forms differ in joint
 * type and in how the typed limits are scaled. The other tests check that OK stops at the first
 * bad input with nothing built, and what happens when a part is picked into a second list.
 */
using System.Linq;
using System.Windows.Forms;
using GARLALIX.PS.GunDefineC;
using GARLALIX.PS.GunDefineX;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.DataTypes;
using Tecnomatix.Engineering.Ui;
using Xunit;

namespace GARLALIX.Tests
{
    public class GunDefineTests
    {
        /// <summary>
        /// The geometry gets the corner vectors (from, 0, 0) and (to, 10, 10), so parts whose
        /// ranges meet at one x, such as moving 40 to 50 and onMoving 50 to 55, can be told apart
        /// from loose ones.
        /// </summary>
        private static Tx2Or3DimensionalGeometry Part(TxDevice gun, string name, double from, double to)
        {
            Tx2Or3DimensionalGeometry part = new Tx2Or3DimensionalGeometry(name, new TxVector(from, 0, 0), new TxVector(to, 10, 10));
            gun.AddObject(part);
            return part;
        }

        /// <summary>The user's picks into a control: a click into it, then a pick in the viewer.</summary>
        internal static void PickInto(Form form, string control, params ITxObject[] objects)
        {
            // Focus sets ListenToPick, which makes this control TxSelection's target, so each
            // following pick lands in it until another control takes the target.
            Harness.Get<TxPickControl>(form, control).Focus();
            foreach (ITxObject obj in objects)
                TxApplication.ActiveSelection.Pick(obj);
        }

        /// <summary>
        /// Six parts, three of them picked: body, fixed and moving. onMoving and onFixed each meet
        /// a picked part at one x, and loose is 50 away from everything.
        /// </summary>
        private static TxDevice DefineGun(Harness h, GunDefineCFr form)
        {
            TxDevice gun = new TxDevice("gun");
            Part(gun, "body", 0, 10);
            Part(gun, "fixed", 20, 30);
            Part(gun, "moving", 40, 50);
            Part(gun, "onMoving", 50, 55);
            Part(gun, "onFixed", 15, 20);
            Part(gun, "loose", 100, 110);
            // The frame's origin is at x 100, and its last angle turns it a quarter turn;
            // AssertGun reads both joint axes from this frame.
            TxFrame frame = new TxFrame("frame", Scene.At(100, 0, 0, 0, 0, System.Math.PI / 2));
            PickInto(form, "txObjGun", gun);
            // No control is focused for the body. The pick goes to whichever control takes picks
            // once the gun has been picked, and AssertGun finds it in Gun_Body; indexes 0, 1 and 2
            // are body, fixed and moving.
            TxApplication.ActiveSelection.Pick(gun.GetDirectDescendants(new TxTypeFilter(typeof(ITxGeometry)))[0]);
            PickInto(form, "txObjFixedParts", gun.GetDirectDescendants(new TxTypeFilter(typeof(ITxGeometry)))[1]);
            PickInto(form, "txObjMovingParts", gun.GetDirectDescendants(new TxTypeFilter(typeof(ITxGeometry)))[2]);
            PickInto(form, "txFrameEdit", frame);
            // The X radio button makes the frame's X direction the joint axis.
            Harness.Get<RadioButton>(form, "radioButtonX").Checked = true;
            Harness.Get<TextBox>(form, "textBoxLowlimit").Text = "-10";
            Harness.Get<TextBox>(form, "textBoxUplimit").Text = "200";
            Assert.Equal(new[] { "定义完成" }, h.Click(form, "buttonOK"));
            return gun;
        }

        private static void AssertGun(TxDevice gun, TxJoint.TxJointType type)
        {
            // ToDictionary throws if two links share a name, so this also checks that the three
            // link names differ.
            var links = gun.Links.Cast<TxKinematicLink>().ToDictionary(l => l.Name);
            // onMoving, starting where moving ends at x 50, and onFixed, ending where fixed starts
            // at x 20, join those links. loose stays a direct child of the gun.
            Assert.Equal(new[] { "moving", "onMoving" }, links["Moving_Parts"].Elements.Select(e => e.Name).OrderBy(n => n));
            Assert.Equal(new[] { "fixed", "onFixed" }, links["Fixed_Parts"].Elements.Select(e => e.Name).OrderBy(n => n));
            Assert.Equal(new[] { "body" }, links["Gun_Body"].Elements.Select(e => e.Name));
            Assert.Contains(gun.GetDirectDescendants(new TxTypeFilter(typeof(ITxGeometry))), o => o.Name == "loose");
            Assert.Equal(new TxColor(204, 204, 204), links["Gun_Body"].Color);
            Assert.Equal(new TxColor(115, 18, 18), links["Fixed_Parts"].Color);
            Assert.Equal(new TxColor(245, 120, 20), links["Moving_Parts"].Color);
            // Picked parts, wireframe and see-through while picking, are shown again.
            Assert.All(links.Values.SelectMany(l => l.Elements).Cast<ITxDisplayableObject>(), p => Assert.Equal((TxDisplayMode.Shading, 0.0), (p.DisplayMode, p.Transparency)));

            // Joint order is fixed: Main moves Moving_Parts on Fixed_Parts, and Equalizing moves
            // Fixed_Parts on Gun_Body.
            TxJoint main = gun.Joints[0], equalizing = gun.Joints[1];
            Assert.Equal(new object[] { "Main", type, links["Fixed_Parts"], links["Moving_Parts"] }, new object[] { main.Name, main.JointType, main.ParentLink, main.ChildLink });
            Assert.Equal(new object[] { "Equalizing", type, links["Gun_Body"], links["Fixed_Parts"] }, new object[] { equalizing.Name, equalizing.JointType, equalizing.ParentLink, equalizing.ChildLink });
            // The X direction of a frame turned 90° about Z points along world Y.
            Assert.Equal(new[] { 100.0, 0, 0, 100, 50, 0 }, new[] { main.AxisStart.X, main.AxisStart.Y, main.AxisStart.Z, main.AxisEnd.X, main.AxisEnd.Y, main.AxisEnd.Z }.Select(v => System.Math.Round(v, 6)));
            Assert.Equal(new[] { 50.0, 100 }, new[] { equalizing.AxisStart.Y, equalizing.AxisEnd.X }.Select(v => System.Math.Round(v, 6)));
            // Limits typed -10 and 200: mm for a C gun, degrees that reach the joints in radians for an X gun.
            System.Func<double, double> typed = v => type == TxJoint.TxJointType.Revolute ? v * System.Math.PI / 180 : v;
            Assert.Equal(new[] { typed(-10), typed(200) }, new[] { main.HardLimits.LowerHardLimit, main.HardLimits.UpperHardLimit });
            Assert.True(equalizing.IsDependent);
            // CLOSE puts Main at the lower limit and OPEN at the upper; for the X gun, -10 is
            // about -0.1745 rad.
            Assert.Equal(typed(-10), gun.GetPoseByName("CLOSE").PoseData.JointValues[0]);
            Assert.Equal(typed(200), gun.GetPoseByName("OPEN").PoseData.JointValues[0]);
        }

        [Fact]
        public void CGunGetsLinksPrismaticJointsPosesAndColours()
        {
            using (Harness h = new Harness())
            {
                TxDevice gun = DefineGun(h, Harness.Show(new GunDefineCFr()));
                AssertGun(gun, TxJoint.TxJointType.Prismatic);
            }
        }

        [Fact]
        public void XGunGetsTheSameWithRevoluteJoints()
        {
            using (Harness h = new Harness())
            {
                // The title and label are checked before the definition, because that text is what
                // tells the X form from the C one.
                GunDefineXFr form = Harness.Show(new GunDefineXFr());
                Assert.Equal("焊枪定义（X枪）", form.Text);
                Assert.Equal("X型焊枪 ：", Harness.Get<Label>(form, "label1").Text);
                AssertGun(DefineGun(h, form), TxJoint.TxJointType.Revolute);
            }
        }

        [Fact]
        public void OkStopsBeforeCreatingAnythingOnMissingOrWrongInput()
        {
            using (Harness h = new Harness())
            {
                TxDevice gun = new TxDevice("gun");
                Part(gun, "body", 0, 10);
                GunDefineXFr form = Harness.Show(new GunDefineXFr());
                Assert.Equal(new[] { "请选择正确的【X型焊枪】对象！" }, h.Click(form, "buttonOK"));
                PickInto(form, "txObjGun", gun);
                Assert.Equal(new[] { "请选择【Gun_Body零件】！" }, h.Click(form, "buttonOK"));
                PickInto(form, "txObjsGunBody", gun.GetDirectDescendants(new TxTypeFilter(typeof(ITxGeometry)))[0]);
                // Setting Objects copies the list and raises no ObjectInserted, so these parts
                // skip the pick path entirely.
                Harness.Get<TxObjGridCtrl>(form, "txObjFixedParts").Objects = new TxObjectList { Part(gun, "f", 20, 30) };
                Harness.Get<TxObjGridCtrl>(form, "txObjMovingParts").Objects = new TxObjectList { Part(gun, "m", 40, 50) };
                Assert.Equal(new[] { "请选择正确的【坐标】对象！" }, h.Click(form, "buttonOK"));
                PickInto(form, "txFrameEdit", new TxFrame("frame", Scene.At(0, 0, 0)));
                Harness.Get<TextBox>(form, "textBoxUplimit").Text = "abc";
                Assert.Equal(new[] { "请输入正确的极限值！" }, h.Click(form, "buttonOK"));
                // -10 parses, but it is not above the lower limit left as the form opened.
                Harness.Get<TextBox>(form, "textBoxUplimit").Text = "-10";
                Assert.Equal(new[] { "上极限必须大于下极限！" }, h.Click(form, "buttonOK"));
                // After all the refused clicks, the gun still has no links or joints.
                Assert.Empty(gun.Links);
                Assert.Empty(gun.Joints);
            }
        }

        [Fact]
        public void APartPickedAgainMovesOrStaysByTheRule()
        {
            using (Harness h = new Harness())
            {
                TxDevice gun = new TxDevice("gun");
                Tx2Or3DimensionalGeometry part = Part(gun, "p", 0, 10);
                GunDefineCFr form = Harness.Show(new GunDefineCFr());
                TxObjGridCtrl body = Harness.Get<TxObjGridCtrl>(form, "txObjsGunBody"), moving = Harness.Get<TxObjGridCtrl>(form, "txObjMovingParts");
                // The gun itself is picked too, but the body list keeps only the part.
                PickInto(form, "txObjsGunBody", part, gun);
                Assert.Equal(new ITxObject[] { part }, body.Objects);
                // By the default rule, a part picked into a second list leaves the first one.
                PickInto(form, "txObjMovingParts", part);
                Assert.Empty(body.Objects);
                Assert.Equal(new ITxObject[] { part }, moving.Objects);
                // With radioButtonStay, the part stays in the list that holds it and the new pick
                // is dropped.
                Harness.Get<RadioButton>(form, "radioButtonStay").Checked = true;
                PickInto(form, "txObjsGunBody", part);
                Assert.Empty(body.Objects);
                Assert.Equal(new ITxObject[] { part }, moving.Objects);
                // Closing without OK also shows the picked part normally again: shading, with no
                // transparency.
                form.Close();
                Assert.Equal((TxDisplayMode.Shading, 0.0), (part.DisplayMode, part.Transparency));
            }
        }
    }
}
