using System;
using System.Windows.Forms;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Ui;

namespace GARLALIX.PS.UnitDefine
{
	/// <summary>
	/// Defines a fixture unit (a clamp): a fixed part and a moving arm that turns about a pivot
	/// between CLOSE and OPEN.
	/// </summary>
	public partial class UnitDefineFr : TxForm
	{
		public UnitDefineFr()
		{
			InitializeComponent();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void UnitDefineFr_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				txObjUnit.UnInitialize();
				txObjFixedParts.UnInitialize();
				txObjMovingParts.UnInitialize();
				txFrameEdit.UnInitialize();
			}
			catch (Exception)
			{
			}
		}

		private void txObjUnit_Picked(object sender, TxObjEditBoxCtrl_PickedEventArgs args)
		{
			// A pick that cannot be modelled is cleared, so OK later sees no unit.
			if (!(txObjUnit.Object is ITxKinematicsModellable))
			{
				txObjUnit.Object = null;
				txObjUnit.Text = "";
				return;
			}
			txObjFixedParts.Focus();
			TxApplication.ActiveSelection.Clear();
		}

		/// <summary>
		/// Only geometry is kept, and a part put in one grid leaves the other.
		/// </summary>
		private void txObjParts_ObjectInserted(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args)
		{
			TxObjGridCtrl grid = (TxObjGridCtrl)sender;
			TxObjGridCtrl other = grid == txObjFixedParts ? txObjMovingParts : txObjFixedParts;
			TxObjectList objList = grid.Objects;
			if (objList.Count == 0) return;
			ITxObject curObj = objList[objList.Count - 1];
			if (!(curObj is ITxGeometry))
			{
				objList.Remove(curObj);
				grid.Objects = objList;
			}
			else
			{
				TxObjectList otherList = other.Objects;
				if (otherList.Remove(curObj))
				{
					other.Objects = otherList;
				}
			}
			TxApplication.ActiveSelection.Clear();
		}

		private void buttonClear_Click(object sender, EventArgs e)
		{
			Clear();
		}

		private void Clear()
		{
			txObjFixedParts.Objects = new TxObjectList();
			txObjMovingParts.Objects = new TxObjectList();
			txFrameEdit.SetLocation(new TxTransformation());
			txFrameEdit.Text = "";
			txObjFixedParts.Focus();
			TxApplication.ActiveSelection.Clear();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			ITxKinematicsModellable unit = txObjUnit.Object as ITxKinematicsModellable;
			if (unit == null)
			{
				MessageBox.Show("请选择正确的【夹具单元】对象！");
				txObjUnit.Focus();
				return;
			}
			TxObjectList objListFixed = txObjFixedParts.Objects;
			if (objListFixed.Count == 0)
			{
				MessageBox.Show("请选择【Fixed_Parts零件】！");
				txObjFixedParts.Focus();
				return;
			}
			TxObjectList objListMove = txObjMovingParts.Objects;
			if (objListMove.Count == 0)
			{
				MessageBox.Show("请选择【Moving_Parts零件】！");
				txObjMovingParts.Focus();
				return;
			}
			TxTransformation location = txFrameEdit.GetLocation();
			if (string.IsNullOrEmpty(txFrameEdit.Text) || location == null)
			{
				MessageBox.Show("请选择正确的【坐标】对象！");
				txFrameEdit.Focus();
				return;
			}
			double angle;
			if (!double.TryParse(textBoxAngle.Text, out angle) || angle == 0)
			{
				MessageBox.Show("请输入正确的开启角度！");
				return;
			}
			angle = angle * Math.PI / 180;
			// Only a component can be opened for modelling; anything else fails to open.
			if (!unit.IsOpenForKinematicsModeling)
			{
				try
				{
					((ITxComponent)unit).SetModelingScope();
				}
				catch (Exception)
				{
					MessageBox.Show("【夹具单元】对象Set Modeling异常！");
					txObjUnit.Focus();
					return;
				}
			}

			// A unit defined before: the elements of its links go back under it, and the links go.
			foreach (TxKinematicLink link in unit.Links)
			{
				foreach (ITxObject element in link.Elements)
				{
					((ITxObjectCollection)unit).AddObject(element);
				}
				link.Delete();
			}
			TxKinematicLink linkFixed = CreateLink(unit, "Fixed_Parts", objListFixed);
			TxKinematicLink linkMove = CreateLink(unit, "Moving_Parts", objListMove);

			// The axis runs from the frame origin to a point 50 along the chosen axis of the frame.
			TxVector offset = radioButtonX.Checked ? new TxVector(50, 0, 0) : radioButtonY.Checked ? new TxVector(0, 50, 0) : new TxVector(0, 0, 50);
			TxTransformation axisEnd = location * new TxTransformation(offset, new TxVector(0, 0, 0), TxTransformation.TxRotationType.RPY_XYZ);
			TxJointCreationData jointData = new TxJointCreationData("j1", TxJoint.TxJointType.Revolute, linkFixed, linkMove);
			jointData.SetAxisPoints(location.Translation, axisEnd.Translation);
			TxJoint joint = unit.CreateJoint(jointData);
			joint.HardLimits = new TxJointConstantHardLimits(Math.Min(0, angle), Math.Max(0, angle));

			ITxDevice device = unit as ITxDevice;
			joint.CurrentValue = 0;
			CreatePose(device, "CLOSE");
			joint.CurrentValue = angle;
			CreatePose(device, "OPEN");
			TxApplication.RefreshDisplay();
			MessageBox.Show("定义完成");
			Clear();
		}

		private static TxKinematicLink CreateLink(ITxKinematicsModellable unit, string name, TxObjectList parts)
		{
			TxKinematicLink link = unit.CreateLink(new TxKinematicLinkCreationData(name));
			TxObjectList<ITxKinematicLinkElement> elements = new TxObjectList<ITxKinematicLinkElement>();
			foreach (ITxObject obj in parts)
			{
				elements.Add(obj as ITxKinematicLinkElement);
			}
			link.AddElements(elements);
			return link;
		}

		/// <summary>
		/// Records the device's current joint values under the name, replacing an earlier pose of
		/// that name.
		/// </summary>
		private static void CreatePose(ITxDevice device, string name)
		{
			TxPose oldPose = device.GetPoseByName(name);
			if (oldPose != null)
			{
				oldPose.Delete();
			}
			TxPoseData poseData = new TxPoseData();
			poseData.JointValues = device.CurrentPose.JointValues;
			TxPoseCreationData creationData = new TxPoseCreationData(name, poseData);
			creationData.CreateAtInstance = false;
			device.CreatePose(creationData);
		}
	}
}
