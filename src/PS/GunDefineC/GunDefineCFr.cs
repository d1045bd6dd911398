/*
 * Defines the kinematics of a C-type welding gun. The user picks the gun, sorts its geometry into
 * three grids (body, fixed, moving), picks a frame and an axis direction, and enters two limits.
 * While parts are picked, each insert handler drops non-geometry, keeps a part in one grid at a
 * time and tints it with the colour set of the standard in the combo box; that standard is read
 * from config_GunDefine.xml when the form is shown and saved back when it closes. On OK, the gun
 * is opened for modeling and its old links are dissolved. Unassigned geometry touching moving or
 * fixed parts is absorbed into that set, then three links, a Main joint and a dependent Equalizing
 * joint are built. CLOSE and OPEN poses are rebuilt from the limits, colours are reset and the
 * grids are cleared.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Xml;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.DataTypes;
using Tecnomatix.Engineering.Ui;
namespace GARLALIX.PS.GunDefineC
{
	public partial class GunDefineCFr : TxForm
	{
		/// <summary>
		/// One body/fixed/moving colour triple per standard A to D. As written, the C and D triples
		/// hold the same values as A.
		/// </summary>
		TxColor ColorBodyA = new TxColor(204, 204, 204);
		TxColor ColorFixedA = new TxColor(115, 18, 18);
		TxColor ColorMoveA = new TxColor(245, 120, 20);
		TxColor ColorBodyB = new TxColor(255, 144, 66);
		TxColor ColorFixedB = new TxColor(170, 88, 58);
		TxColor ColorMoveB = new TxColor(249, 206, 82);
		TxColor ColorBodyC = new TxColor(204, 204, 204);
		TxColor ColorFixedC = new TxColor(115, 18, 18);
		TxColor ColorMoveC = new TxColor(245, 120, 20);
		TxColor ColorBodyD = new TxColor(204, 204, 204);
		TxColor ColorFixedD = new TxColor(115, 18, 18);
		TxColor ColorMoveD = new TxColor(245, 120, 20);
		/// <summary>
		/// The triple in use. It is replaced only in GunDefineCFr_Shown and buttonOK_Click, so
		/// parts tinted while picking use the standard in force when the form was shown or at the
		/// last OK, not a later combo change.
		/// </summary>
		TxColor ColorBody = new TxColor(204, 204, 204);
		TxColor ColorFixed = new TxColor(115, 18, 18);
		TxColor ColorMove = new TxColor(245, 120, 20);
		// A C gun slides; a gun whose arms turn defines its joints as Revolute.
		private readonly TxJoint.TxJointType jointType = TxJoint.TxJointType.Prismatic;
		private readonly string gunName = "C型焊枪";

		public GunDefineCFr():base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chains to the parameterless constructor, so InitializeComponent has already built label1
		/// before its text is replaced. The readonly fields can still be assigned here because this
		/// is a constructor.
		/// </summary>
		protected GunDefineCFr(TxJoint.TxJointType jointType, string gunName) : this()
		{
			this.jointType = jointType;
			this.gunName = gunName;
			label1.Text = gunName + " ：";
		}
		/// <summary>
		/// Empties the application selection so the first pick starts fresh, then restores the
		/// saved standard and loads its colour triple.
		/// </summary>
		private void GunDefineCFr_Shown(object sender, EventArgs e)
		{
			try
			{
				TxApplication.ActiveSelection.Clear();
			}
			catch (Exception)
			{
			}

			//*****标准选择初始化*****
			string xmlfile = PublicFunc.GetWinPath("config_GunDefine.xml");
			XmlDocument xml = new XmlDocument();
			try
			{
				// If the file is missing or unreadable, the outer catch writes a default file
				// naming 标准A. If the file loads but lacks currentStd, node1 is null, the inner
				// catch swallows the failure and the combo keeps its designer text 标准A.
				xml.Load(xmlfile);
				XmlElement root = xml.DocumentElement;
				XmlNode node1 = root.SelectSingleNode("currentStd");
				try
				{
					comboBoxStd.Text = node1.InnerText;
				}
				catch (Exception)
				{
				}
			}
			catch (Exception)
			{
				xml.LoadXml("<?xml version=\"1.0\" standalone=\"yes\"?><root><currentStd>标准A</currentStd></root>");
				xml.Save(xmlfile);
			}

			// Text matching none of the four names leaves the current triple unchanged, which
			// starts with the A values.
			string strstd = comboBoxStd.Text;
			{
				if (strstd == "标准A")
				{
					ColorBody = ColorBodyA;
					ColorFixed = ColorFixedA;
					ColorMove = ColorMoveA;
				}
				else
				if (strstd == "标准B")
				{
					ColorBody = ColorBodyB;
					ColorFixed = ColorFixedB;
					ColorMove = ColorMoveB;
				}
				else
				if (strstd == "标准C")
				{
					ColorBody = ColorBodyC;
					ColorFixed = ColorFixedC;
					ColorMove = ColorMoveC;
				}
				else
				if (strstd == "标准D")
				{
					ColorBody = ColorBodyD;
					ColorFixed = ColorFixedD;
					ColorMove = ColorMoveD;
				}
			}
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void GunDefineCFr_FormClosing(object sender,
		 FormClosingEventArgs e)
		{
			// Each control is uninitialized in its own try, so one failure does not stop the
			// others from being released.
			try
			{
				txObjGun.UnInitialize();
			}
			catch (Exception)
			{
			}
			try
			{
				txObjsGunBody.UnInitialize();
			}
			catch (Exception)
			{
			}
			try
			{
				txObjFixedParts.UnInitialize();
			}
			catch (Exception)
			{
			}
			try
			{
				txObjMovingParts.UnInitialize();
			}
			catch (Exception)
			{
			}
			try
			{
				txFrameEdit.UnInitialize();
			}
			catch (Exception)
			{
			}
			// Picked parts go back to shaded and opaque before their colours are restored.
			ShowPickedParts();
			try
			{
				// Link objects are skipped and every other direct child gets its own colour back.
				// With no gun picked, gun is null and the outer catch ends this step.
				ITxTypeFilter typeFilter;
				typeFilter = new TxTypeFilter(typeof(ITxObject));
				ITxObjectCollection gun = txObjGun.Object as ITxObjectCollection;
				TxObjectList dropList = gun.GetDirectDescendants(typeFilter);
				foreach (ITxObject t in dropList)
				{
					if (t is TxKinematicLink)
					{
						continue;
					}
					try
					{
						ITxDisplayableObject disObj = t as ITxDisplayableObject;
						disObj.RestoreColor();
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}

			TxApplication.RefreshDisplay();

			//*****标准选择保存*****
			string xmlfile = PublicFunc.GetWinPath("config_GunDefine.xml");
			// Saves the combo text only when the file loads and holds currentStd. A missing or
			// unreadable file is rewritten with 标准A rather than the current choice.
			XmlDocument xml = new XmlDocument();
			try
			{
				xml.Load(xmlfile);
				XmlElement root = xml.DocumentElement;
				XmlNode node1 = root.SelectSingleNode("currentStd");
				try
				{
					node1.InnerText = comboBoxStd.Text;
					xml.Save(xmlfile);
				}
				catch (Exception)
				{
				}
			}
			catch (Exception)
			{
				xml.LoadXml("<?xml version=\"1.0\" standalone=\"yes\"?><root><currentStd>标准A</currentStd></root>");
				xml.Save(xmlfile);
			}
		}

		private void txObjGun_Picked(object sender, TxObjEditBoxCtrl_PickedEventArgs args)
		{
			try
			{
				// Only locatable objects are kept; anything else empties the box so the OK checks
				// fail.
				ITxLocatableObject locatableGun = txObjGun.Object as ITxLocatableObject;
				if (locatableGun == null)
				{
					txObjGun.Object = null;
					txObjGun.Text = "";
					return;
				}
				// Focus moves to the body grid so the next picks land there. The gun is shown
				// white as a neutral background for the tinted parts.
				txObjsGunBody.Focus();
				ITxDisplayableObject displayableObject = locatableGun as ITxDisplayableObject;
				displayableObject.Color = TxColor.TxColorWhite;
				TxApplication.ActiveSelection.Clear();
				TxApplication.RefreshDisplay();
			}
			catch (Exception)
			{
			}
		}
		private void txFrameEdit_Picked(object sender, TxFrameEditBoxCtrl_PickedEventArgs args)
		{
			try
			{
				// A null location means no usable frame was picked; clearing the text makes the OK
				// check on the empty text reject it.
				TxTransformation trans = txFrameEdit.GetLocation();
				if (trans == null)
				{
					txFrameEdit.Text = "";
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The part just inserted is taken as the last entry of the body list.
		/// </summary>
		private void txObjsGunBody_ObjectInserted(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args)
		{
			TxObjectList objListFixed = txObjFixedParts.Objects;
			TxObjectList objListMove = txObjMovingParts.Objects;
			TxObjectList objListBody = txObjsGunBody.Objects;
			if (objListBody.Count == 0) return;
			ITxObject curObj = objListBody[objListBody.Count - 1];
			// Non-geometry is taken out of the grid again, and the edited list is written back.
			if (!(curObj is ITxGeometry))
			{
				objListBody.Remove(curObj);
				txObjsGunBody.Objects = objListBody;
			}
			else
			{
				// In Stay mode, a part already in another grid is refused here and stays where it
				// was.
				if ((objListFixed.Contains(curObj) || objListMove.Contains(curObj)) && radioButtonStay.Checked)
				{
					objListBody.Remove(curObj);
					txObjsGunBody.Objects = objListBody;
					return;
				}
				// In Remove mode, or for a new part, the part is tinted and drawn as wireframe
				// with transparency 1.0, the same state ShowPickedParts later undoes.
				ITxDisplayableObject disObj = curObj as ITxDisplayableObject;
				disObj.Color = ColorBody;
				disObj.DisplayMode = TxDisplayMode.Wireframe;
				disObj.Transparency = 1.0;
				// It is then taken out of whichever other grid held it, so it ends up in only this
				// one. Only the first match is removed; while all inserts go through these
				// handlers, no part can already sit in both other grids.
				if (objListFixed.Contains(curObj))
				{
					objListFixed.Remove(curObj);
					txObjFixedParts.Objects = objListFixed;
				}
				else
				if (objListMove.Contains(curObj))
				{
					objListMove.Remove(curObj);
					txObjMovingParts.Objects = objListMove;
				}
			}
			TxApplication.ActiveSelection.Clear();
			TxApplication.RefreshDisplay();
		}
		/// <summary>
		/// Same steps as txObjsGunBody_ObjectInserted, with the fixed grid as target and the body
		/// and moving grids as the others.
		/// </summary>
		private void txObjFixedParts_ObjectInserted(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args)
		{
			TxObjectList objListBody = txObjsGunBody.Objects;
			TxObjectList objListMove = txObjMovingParts.Objects;
			TxObjectList objListFixed = txObjFixedParts.Objects;
			if (objListFixed.Count == 0) return;
			ITxObject curObj = objListFixed[objListFixed.Count - 1];
			if (!(curObj is ITxGeometry))
			{
				objListFixed.Remove(curObj);
				txObjFixedParts.Objects = objListFixed;
			}
			else
			{
				if ((objListBody.Contains(curObj) || objListMove.Contains(curObj)) && radioButtonStay.Checked)
				{
					objListFixed.Remove(curObj);
					txObjFixedParts.Objects = objListFixed;
					return;
				}
				ITxDisplayableObject disObj = curObj as ITxDisplayableObject;
				disObj.Color = ColorFixed;
				disObj.DisplayMode = TxDisplayMode.Wireframe;
				disObj.Transparency = 1.0;
				if (objListBody.Contains(curObj))
				{
					objListBody.Remove(curObj);
					txObjsGunBody.Objects = objListBody;
				}
				else
				if (objListMove.Contains(curObj))
				{
					objListMove.Remove(curObj);
					txObjMovingParts.Objects = objListMove;
				}
			}
			TxApplication.ActiveSelection.Clear();
			TxApplication.RefreshDisplay();
		}
		/// <summary>
		/// Same steps again, with the moving grid as target and the fixed colour replaced by
		/// ColorMove.
		/// </summary>
		private void txObjMovingParts_ObjectInserted(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args)
		{
			TxObjectList objListBody = txObjsGunBody.Objects;
			TxObjectList objListFixed = txObjFixedParts.Objects;
			TxObjectList objListMove = txObjMovingParts.Objects;
			if (objListMove.Count == 0) return;
			ITxObject curObj = objListMove[objListMove.Count - 1];
			if (!(curObj is ITxGeometry))
			{
				objListMove.Remove(curObj);
				txObjMovingParts.Objects = objListMove;
			}
			else
			{
				if ((objListBody.Contains(curObj) || objListFixed.Contains(curObj)) && radioButtonStay.Checked)
				{
					objListMove.Remove(curObj);
					txObjMovingParts.Objects = objListMove;
					return;
				}
				ITxDisplayableObject disObj = curObj as ITxDisplayableObject;
				disObj.Color = ColorMove;
				disObj.DisplayMode = TxDisplayMode.Wireframe;
				disObj.Transparency = 1.0;
				if (objListBody.Contains(curObj))
				{
					objListBody.Remove(curObj);
					txObjsGunBody.Objects = objListBody;
				}
				else
				if (objListFixed.Contains(curObj))
				{
					objListFixed.Remove(curObj);
					txObjFixedParts.Objects = objListFixed;
				}
			}
			TxApplication.ActiveSelection.Clear();
			TxApplication.RefreshDisplay();
		}

		/// <summary>
		/// Only opens the gun for kinematic modeling. buttonOK_Click repeats these checks, so
		/// pressing this button first is not required.
		/// </summary>
		private void buttonModeling_Click(object sender, EventArgs e)
		{
			if (txObjGun.Object == null)
			{
				MessageBox.Show("请选择正确的【" + gunName + "】对象！");
				txObjGun.Focus();
				return;
			}
			ITxKinematicsModellable txLinkGun = txObjGun.Object as ITxKinematicsModellable;
			if (txLinkGun == null)
			{
				MessageBox.Show("请选择正确的【" + gunName + "】对象！");
				txObjGun.Focus();
				return;
			}
			else
			if (!txLinkGun.IsOpenForKinematicsModeling)
			{
				try
				{
					ITxComponent component = txLinkGun as ITxComponent;
					if (component == null)
					{
						MessageBox.Show("请选择正确的【" + gunName + "】对象！");
						txObjGun.Focus();
						return;
					}
					// Only a component can take the modeling scope; a failure shows a message and
					// stops.
					component.SetModelingScope();
				}
				catch (Exception)
				{
					MessageBox.Show("【" + gunName + "】对象Set Modeling异常！");
					txObjGun.Focus();
					return;
				}
			}
		}

		/// <summary>
		/// A click on the empty form area gives focus to the gun box and then calls LoseFocus on
		/// all five pick controls.
		/// </summary>
		private void GunDefineCFr_MouseClick(object sender, MouseEventArgs e)
		{
			txObjGun.Focus();
			txObjGun.LoseFocus();
			txObjsGunBody.LoseFocus();
			txObjFixedParts.LoseFocus();
			txObjMovingParts.LoseFocus();
			txFrameEdit.LoseFocus();
		}

		private void buttonClear_Click(object sender, EventArgs e)
		{
			Clear();
		}
		//*****清理*****
		private void Clear()
		{
			// Must run before the grids are emptied, since afterwards the parts can no longer be
			// reached to reset their display.
			ShowPickedParts();
			// The same empty list instance is assigned to all three grids.
			TxObjectList list1 = new TxObjectList();
			txObjsGunBody.Objects.Clear();
			txObjsGunBody.Objects = list1;
			txObjFixedParts.Objects.Clear();
			txObjFixedParts.Objects = list1;
			txObjMovingParts.Objects.Clear();
			txObjMovingParts.Objects = list1;
			// An identity transformation with empty text resets the frame box to its unpicked
			// state.
			txFrameEdit.SetLocation(new TxTransformation());
			txFrameEdit.Text = "";
			txObjsGunBody.Focus();
			TxApplication.ActiveSelection.Clear();
		}
		/// <summary>
		/// Parts in the three grids, shown as wireframe and fully transparent while picking, are
		/// shown shaded and opaque again.
		/// </summary>
		private void ShowPickedParts()
		{
			// Entries that are not displayable are skipped.
			foreach (TxObjGridCtrl grid in new[] { txObjsGunBody, txObjFixedParts, txObjMovingParts })
			{
				foreach (ITxObject o in grid.Objects)
				{
					ITxDisplayableObject disObj = o as ITxDisplayableObject;
					if (disObj == null) continue;
					disObj.DisplayMode = TxDisplayMode.Shading;
					disObj.Transparency = 0;
				}
			}
		}
		/// <summary>
		/// Checks run in order: gun modellable and open for modeling, gun a collection, each grid
		/// non-empty, frame present, limits valid. The first failure shows a message, focuses its
		/// control where one applies, and returns before the model is changed.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			ITxKinematicsModellable txLinkGun = txObjGun.Object as ITxKinematicsModellable;
			if (txLinkGun == null)
			{
				MessageBox.Show("请选择正确的【" + gunName + "】对象！");
				txObjGun.Focus();
				return;
			}
			else
			if (!txLinkGun.IsOpenForKinematicsModeling)
			{
				try
				{
					ITxComponent component = txLinkGun as ITxComponent;
					if (component == null)
					{
						MessageBox.Show("请选择正确的【" + gunName + "】对象！");
						txObjGun.Focus();
						return;
					}
					component.SetModelingScope();
				}
				catch (Exception)
				{
					MessageBox.Show("【" + gunName + "】对象Set Modeling异常！");
					txObjGun.Focus();
					return;
				}
			}

			ITxObjectCollection objGun = txObjGun.Object as ITxObjectCollection;
			if (objGun == null)
			{
				MessageBox.Show("请选择正确的【" + gunName + "】对象！");
				txObjGun.Focus();
				return;
			}
			TxObjectList objListGunBody = txObjsGunBody.Objects;
			if (objListGunBody.Count == 0)
			{
				MessageBox.Show("请选择【Gun_Body零件】！");
				txObjsGunBody.Focus();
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

			// These defaults never reach the joint, since a parse failure returns.
			double lowerLimit = -10;
			double upperLimit = 200;
			if (string.IsNullOrEmpty(textBoxLowlimit.Text) || string.IsNullOrEmpty(textBoxUplimit.Text))
			{
				MessageBox.Show("请输入正确的极限值！");
				return;
			}
			try
			{
				// lowerLimit is read from textBoxLowlimit, whose label is 下极限, and upperLimit from
				// textBoxUplimit. lowerLimit is passed first to the hard limits.
				lowerLimit = double.Parse(textBoxLowlimit.Text);
				upperLimit = double.Parse(textBoxUplimit.Text);
				// Equal limits are refused too; for example -10 and -10.
				if (lowerLimit >= upperLimit)
				{
					MessageBox.Show("上极限必须大于下极限！");
					return;
				}
				// Revolute joints take the limits typed in degrees as radians.
				if (jointType == TxJoint.TxJointType.Revolute)
				{
					// For example, 90 and 180 become about 1.5708 and 3.1416.
					lowerLimit = lowerLimit * Math.PI / 180;
					upperLimit = upperLimit * Math.PI / 180;
				}
			}
			catch (Exception)
			{
				MessageBox.Show("请输入正确的极限值！");
				return;
			}

			//*****颜色标准*****
			string strstd = comboBoxStd.Text;
			{
				// Re-reads the combo so the final link colours follow the standard chosen at OK
				// time.
				if (strstd == "标准A")
				{
					ColorBody = ColorBodyA;
					ColorFixed = ColorFixedA;
					ColorMove = ColorMoveA;
				}
				else
				if (strstd == "标准B")
				{
					ColorBody = ColorBodyB;
					ColorFixed = ColorFixedB;
					ColorMove = ColorMoveB;
				}
				else
				if (strstd == "标准C")
				{
					ColorBody = ColorBodyC;
					ColorFixed = ColorFixedC;
					ColorMove = ColorMoveC;
				}
				else
				if (strstd == "标准D")
				{
					ColorBody = ColorBodyD;
					ColorFixed = ColorFixedD;
					ColorMove = ColorMoveD;
				}
			}

			//************将原有Link中的元素挂到枪下作为1级子对象，并删除原Link****************
			foreach (ITxObject obj in txLinkGun.Links)
			{
				// Elements of each existing link are moved directly under the gun, and the link is
				// deleted. An element that cannot be added is skipped.
				TxKinematicLink mylink = obj as TxKinematicLink;
				if (mylink == null) continue;
				TxObjectList<ITxKinematicLinkElement> links = mylink.Elements;
				foreach (ITxObject o in links)
				{
					try
					{
						objGun.AddObject(o);
					}
					catch (Exception)
					{
					}
				}
				obj.Delete();
			}

			//************整理顺序****************
			TxObjectList othergroup = new TxObjectList();
			// typeFilter is reused later for the colour reset; typeFilter2 expands groups down to
			// their geometry.
			ITxTypeFilter typeFilter = new TxTypeFilter(typeof(ITxObject));
			ITxTypeFilter typeFilter2 = new TxTypeFilter(typeof(Tx2Or3DimensionalGeometry));
			// othergroup collects the gun's geometry, direct or inside groups; links are skipped.
			TxObjectList dropList = objGun.GetDirectDescendants(typeFilter);
			foreach (ITxObject t in dropList)
			{
				if (t is TxKinematicLink)
				{
					continue;
				}
				else
				if (t is Tx2Or3DimensionalGeometry)
				{
					othergroup.Add(t);
				}
				else
				if (t is TxGroup)
				{
					TxGroup t1 = t as TxGroup;
					if (t1 != null)
					{
						othergroup.Append(t1.GetAllDescendants(typeFilter2));
					}
				}
			}
			// Removing the picked parts leaves only geometry the user assigned to no grid.
			foreach (ITxObject o in objListFixed) 
			{ 
				othergroup.Remove(o); 
			}
			foreach (ITxObject o in objListMove)
			{ 
				othergroup.Remove(o); 
			}
			foreach (ITxObject o in objListGunBody)
			{ 
				othergroup.Remove(o); 
			}
			// The loop bound is re-read each pass and absorbed parts are appended, so chains are
			// followed. If M is picked and A touches M and B touches only A, pass 0 adds A and a
			// later pass reaches A and adds B.
			for (int i = 0; i < objListMove.Count; i++)
			{
				ITxLocatableObject loc1 = objListMove[i] as ITxLocatableObject;
				if (loc1 == null) continue;

				// Walking backwards lets RemoveAt drop entries without skipping the next one.
				for (int ii = othergroup.Count - 1; ii >= 0; ii--)
				{
					double mindis;
					TxVector nearestPoint1;
					TxVector nearestPoint2;
					ITxLocatableObject loc2 = othergroup[ii] as ITxLocatableObject;
					if (loc2 == null)
					{
						othergroup.RemoveAt(ii);
						continue;
					}
					try
					{
						loc2.GetMinimalDistance(loc1, out mindis, out nearestPoint1, out nearestPoint2);
					}
					catch (Exception)
					{
						othergroup.RemoveAt(ii);
						continue;
					}
					// A distance of exactly zero means touching or overlapping. Entries that are
					// not locatable or whose distance fails are dropped without being assigned.
					if (mindis == 0)
					{
						othergroup.RemoveAt(ii);
						objListMove.Add(loc2);
					}
				}
			}
			// Runs after the moving pass, so a part touching both sets is already in the moving
			// list. Leftovers stay under the gun in no link.
			for (int i = 0; i < objListFixed.Count; i++)
			{
				ITxLocatableObject loc1 = objListFixed[i] as ITxLocatableObject;
				if (loc1 == null) continue;

				for (int ii = othergroup.Count - 1; ii >= 0; ii--)
				{
					double mindis;
					TxVector nearestPoint1;
					TxVector nearestPoint2;
					ITxLocatableObject loc2 = othergroup[ii] as ITxLocatableObject;
					if (loc2 == null)
					{
						othergroup.RemoveAt(ii);
						continue;
					}
					try
					{
						loc2.GetMinimalDistance(loc1, out mindis, out nearestPoint1, out nearestPoint2);
					}
					catch (Exception)
					{
						othergroup.RemoveAt(ii);
						continue;
					}
					if (mindis == 0)
					{
						othergroup.RemoveAt(ii);
						objListFixed.Add(loc2);
					}
				}
			}

			//*****创建Link*****
			TxKinematicLink movingLink = txLinkGun.CreateLink(new TxKinematicLinkCreationData("Moving_Parts"));
			// Each link is named as its grid and filled from the enlarged lists.
			TxObjectList<ITxKinematicLinkElement> movingElements = new TxObjectList<ITxKinematicLinkElement>();
			foreach (ITxObject obj in objListMove)
			{
				movingElements.Add(obj as ITxKinematicLinkElement);
			}
			movingLink.AddElements(movingElements);

			TxKinematicLink fixedLink = txLinkGun.CreateLink(new TxKinematicLinkCreationData("Fixed_Parts"));
			TxObjectList<ITxKinematicLinkElement> fixedElements = new TxObjectList<ITxKinematicLinkElement>();
			foreach (ITxObject obj in objListFixed)
			{
				fixedElements.Add(obj as ITxKinematicLinkElement);
			}
			fixedLink.AddElements(fixedElements);

			TxKinematicLink bodyLink = txLinkGun.CreateLink(new TxKinematicLinkCreationData("Gun_Body"));
			TxObjectList<ITxKinematicLinkElement> bodyElements = new TxObjectList<ITxKinematicLinkElement>();
			foreach (ITxObject obj in objListGunBody)
			{
				bodyElements.Add(obj as ITxKinematicLinkElement);
			}
			bodyLink.AddElements(bodyElements);

			// The Main joint connects fixedLink and movingLink, in that order, with the entered
			// type.
			TxJointCreationData mainJointData = new TxJointCreationData("Main", jointType, fixedLink, movingLink);
			TxTransformation axisEnd = null;
			TxTransformation axisOffset = null;
			// The offset is 50 along the chosen axis, negative for the -X, -Y and -Z buttons.
			if (radioButtonX.Checked)
			{
				axisOffset = new TxTransformation(new TxVector(50, 0, 0), new TxVector(0, 0, 0), TxTransformation.TxRotationType.Generalized);
			}
			else
			if (radioButtonY.Checked)
			{
				axisOffset = new TxTransformation(new TxVector(0, 50, 0), new TxVector(0, 0, 0), TxTransformation.TxRotationType.Generalized);
			}
			else
			if (radioButtonZ.Checked)
			{
				axisOffset = new TxTransformation(new TxVector(0, 0, 50), new TxVector(0, 0, 0), TxTransformation.TxRotationType.Generalized);
			}
			else
			if (radioButtonX2.Checked)
			{
				axisOffset = new TxTransformation(new TxVector(-50, 0, 0), new TxVector(0, 0, 0), TxTransformation.TxRotationType.Generalized);
			}
			else
			if (radioButtonY2.Checked)
			{
				axisOffset = new TxTransformation(new TxVector(0, -50, 0), new TxVector(0, 0, 0), TxTransformation.TxRotationType.Generalized);
			}
			else
			if (radioButtonZ2.Checked)
			{
				axisOffset = new TxTransformation(new TxVector(0, 0, -50), new TxVector(0, 0, 0), TxTransformation.TxRotationType.Generalized);
			}
			// Applying the offset through location expresses it in the picked frame's own axes.
			// With Z checked, the axis runs from the frame origin 50 along the frame's local Z.
			axisEnd = location * axisOffset;
			mainJointData.SetAxisPoints(location.Translation, axisEnd.Translation);
			TxJoint mainJoint = txLinkGun.CreateJoint(mainJointData);
			mainJoint.MaxSpeed = 10000;
			mainJoint.MaxAcceleration = 10000;
			mainJoint.HardLimits = new TxJointConstantHardLimits(lowerLimit, upperLimit);
			// The Equalizing joint connects bodyLink and fixedLink, with its axis points swapped
			// relative to Main.
			TxJointCreationData equalizingJointData = new TxJointCreationData("Equalizing", jointType, bodyLink, fixedLink);
			equalizingJointData.SetAxisPoints(axisEnd.Translation, location.Translation);
			TxJoint equalizingJoint = txLinkGun.CreateJoint(equalizingJointData);
			equalizingJoint.MaxSpeed = 10000;
			equalizingJoint.MaxAcceleration = 10000;
			// Taking the comparison as 1 when true and 0 when false, Equalizing follows half of
			// Main while Main is at or below zero and stays 0 otherwise. Main -10 gives -5; Main
			// 100 gives 0.
			equalizingJoint.KinematicsFunction = "(((D(Main)) <= (0))*((D(Main)/(2))))";

			//*****将焊枪置于CLOSE位置*****
			ITxDevice gunDevice = movingLink.Collection as ITxDevice;
			try
			{
				// If a CLOSE pose exists, it is applied, the joint is moved and the old pose is
				// deleted so a new one can take its name.
				TxPose pose1 = gunDevice.GetPoseByName("CLOSE");
				if (pose1 != null)
				{
					gunDevice.CurrentPose = pose1.PoseData;
					// CLOSE takes whichever limit is nearer zero in magnitude. For example, with
					// limits -10 and 200, CLOSE is -10 and OPEN is 200. With equal magnitudes,
					// CLOSE gets upperLimit and OPEN gets lowerLimit.
					if (Math.Abs(lowerLimit) < Math.Abs(upperLimit))
					{
						mainJoint.CurrentValue = lowerLimit;
					}
					else
					{
						mainJoint.CurrentValue = upperLimit;
					}
					gunDevice.GetPoseByName("CLOSE").Delete();
				}
			}
			catch (Exception)
			{
			}
			// Runs whether or not an old pose existed, so the new CLOSE always takes the joint
			// values at the close limit.
			if (Math.Abs(lowerLimit) < Math.Abs(upperLimit))
			{
				mainJoint.CurrentValue = lowerLimit;
			}
			else
			{
				mainJoint.CurrentValue = upperLimit;
			}
			try
			{
				TxPoseData pose1Data = new TxPoseData();
				pose1Data.JointValues = gunDevice.CurrentPose.JointValues;
				TxPoseCreationData pose1CreatePoseData = new TxPoseCreationData("CLOSE", pose1Data);
				// CreateAtInstance is false for both new poses.
				pose1CreatePoseData.CreateAtInstance = false;
				gunDevice.CreatePose(pose1CreatePoseData);
			}
			catch (Exception)
			{
			}

			//*****将焊枪置于OPEN位置*****
			try
			{
				// OPEN uses the complement of the CLOSE rule, the limit farther from zero, and
				// also replaces any older pose of that name.
				TxPose pose1 = gunDevice.GetPoseByName("OPEN");
				if (pose1 != null)
				{
					gunDevice.CurrentPose = pose1.PoseData;
					if (Math.Abs(lowerLimit) >= Math.Abs(upperLimit))
					{
						mainJoint.CurrentValue = lowerLimit;
					}
					else
					{
						mainJoint.CurrentValue = upperLimit;
					}
					gunDevice.GetPoseByName("OPEN").Delete();
				}
			}
			catch (Exception)
			{
			}
			if (Math.Abs(lowerLimit) >= Math.Abs(upperLimit))
			{
				mainJoint.CurrentValue = lowerLimit;
			}
			else
			{
				mainJoint.CurrentValue = upperLimit;
			}
			try
			{
				TxPoseData pose1Data = new TxPoseData();
				pose1Data.JointValues = gunDevice.CurrentPose.JointValues;
				TxPoseCreationData pose1CreatePoseData = new TxPoseCreationData("OPEN", pose1Data);
				pose1CreatePoseData.CreateAtInstance = false;
				gunDevice.CreatePose(pose1CreatePoseData);
			}
			catch (Exception)
			{
			}

			try
			{
				// Every direct child of the gun gets its own colour back, each in its own try,
				// before the final colours are applied.
				TxObjectList objList = objGun.GetDirectDescendants(typeFilter);
				foreach (ITxObject o in objList)
				{
					try
					{
						ITxDisplayableObject disObj = o as ITxDisplayableObject;
						disObj.RestoreColor();
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}
			TxApplication.RefreshDisplay();
			ITxDisplayableObject disObj1 = gunDevice as ITxDisplayableObject;
			// The device and all three links take the colours of the chosen standard.
			disObj1.Color = ColorBody;
			fixedLink.Color = ColorFixed;
			movingLink.Color = ColorMove;
			bodyLink.Color = ColorBody;
			MessageBox.Show("定义完成");
			// Resets picked parts to shaded display and empties the form for the next gun.
			Clear();
		}
	}
}
