using Tecnomatix.Engineering;
using GARLALIX.PS.GunDefineC;

namespace GARLALIX.PS.GunDefineX
{
	/// <summary>
	/// An X (scissor) gun is defined as a C gun is, except that its arms turn: both joints are
	/// Revolute, with the limits typed in degrees.
	/// </summary>
	public class GunDefineXFr : GunDefineCFr
	{
		public GunDefineXFr() : base(TxJoint.TxJointType.Revolute, "X型焊枪")
		{
			Text = "焊枪定义（X枪）";
		}
	}
}
