// Stand-in for Process Simulate (Tecnomatix.Engineering): a plain in-memory scene with no renderer.
// Objects, collections, lists and filters, display and location state, the selection and the
// document. Objects are built with the constructors here; the host's picks go through
// TxSelection.Pick.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tecnomatix.Engineering.DataTypes;

namespace Tecnomatix.Engineering.DataTypes
{
    public enum TxDisplayMode { Shading, Wireframe }
}

namespace Tecnomatix.Engineering
{
    public class TxObjectList<T> : List<T>
    {
        public TxObjectList()
        {
        }

        public TxObjectList(IEnumerable<T> items) : base(items)
        {
        }

        public void Append(TxObjectList<T> items)
        {
            AddRange(items);
        }
    }

    public class TxObjectList : TxObjectList<ITxObject>
    {
        public TxObjectList()
        {
        }

        public TxObjectList(IEnumerable<ITxObject> items) : base(items)
        {
        }
    }

    public interface ITxTypeFilter
    {
        bool DoesPassFilter(ITxObject obj);
    }

    public class TxTypeFilter : ITxTypeFilter
    {
        private readonly Type type;

        public TxTypeFilter(Type type)
        {
            this.type = type;
        }

        public bool DoesPassFilter(ITxObject obj)
        {
            return type.IsInstanceOfType(obj);
        }
    }

    public interface ITxObject
    {
        string Name { get; set; }
        string Id { get; }
        ITxObjectCollection Collection { get; }
        void Delete();
    }

    public interface ITxObjectCollection : ITxObject
    {
        TxObjectList GetDirectDescendants(ITxTypeFilter filter);
        TxObjectList GetAllDescendants(ITxTypeFilter filter);
        void AddObject(ITxObject obj);
    }

    public interface ITxDisplayableObject : ITxObject
    {
        TxColor Color { get; set; }
        void RestoreColor();
        TxDisplayMode DisplayMode { get; set; }
        double Transparency { get; set; }
    }

    public interface ITxLocatableObject : ITxObject
    {
        TxTransformation AbsoluteLocation { get; set; }
        TxTransformation LocationRelativeToWorkingFrame { get; set; }
        void GetMinimalDistance(ITxLocatableObject other, out double distance, out TxVector nearestPoint, out TxVector otherNearestPoint);
    }

    public interface ITxGeometry : ITxObject
    {
    }

    public interface ITxProcessModelObject : ITxObject
    {
        TxPlanningObject PlanningRepresentation { get; }
    }

    public interface ITxStorable : ITxObject
    {
        TxStorage StorageObject { get; }
    }

    public class TxColor
    {
        public static readonly TxColor TxColorWhite = new TxColor(255, 255, 255);

        public byte Red { get; }
        public byte Green { get; }
        public byte Blue { get; }

        public TxColor(byte red, byte green, byte blue)
        {
            Red = red;
            Green = green;
            Blue = blue;
        }

        public override bool Equals(object obj)
        {
            return obj is TxColor c && c.Red == Red && c.Green == Green && c.Blue == Blue;
        }

        public override int GetHashCode()
        {
            return (Red << 16) | (Green << 8) | Blue;
        }
    }

    /// <summary>
    /// Base of every scene object. It carries the display and location state; a subclass is
    /// displayable or locatable only where it declares the interface.
    /// </summary>
    public class TxObject : ITxObject
    {
        private static int lastId;
        private TxColor color = new TxColor(128, 128, 128);
        private TxColor ownColor;
        private TxVector boxMin, boxMax;

        public TxObject(string name)
        {
            Name = name;
            Id = "ID" + ++lastId;
        }

        public string Name { get; set; }
        public string Id { get; }
        public ITxObjectCollection Collection { get; internal set; }

        public virtual void Delete()
        {
            (Collection as TxObjectCollection)?.Detach(this);
        }

        public TxColor Color
        {
            get { return color; }
            set
            {
                if (ownColor == null)
                    ownColor = color;
                color = value;
            }
        }

        public void RestoreColor()
        {
            if (ownColor != null)
                color = ownColor;
            ownColor = null;
        }

        public TxDisplayMode DisplayMode { get; set; }
        public double Transparency { get; set; }

        public TxTransformation AbsoluteLocation { get; set; } = new TxTransformation();

        public TxTransformation LocationRelativeToWorkingFrame
        {
            get { return TxApplication.ActiveDocument.WorkingFrame.Inverse * AbsoluteLocation; }
            set { AbsoluteLocation = TxApplication.ActiveDocument.WorkingFrame * value; }
        }

        /// <summary>The axis-aligned box of this object's geometry, in world coordinates.</summary>
        protected void SetBox(TxVector min, TxVector max)
        {
            boxMin = min;
            boxMax = max;
        }

        /// <summary>The distance between the two boxes (an object with no box is its origin); 0 where they touch or overlap.</summary>
        public void GetMinimalDistance(ITxLocatableObject other, out double distance, out TxVector nearestPoint, out TxVector otherNearestPoint)
        {
            // Process Simulate measures the minimal distance between the objects' actual geometry.
            // This stub measures only between axis-aligned world boxes, so a rotated or curved
            // part can read nearer than it really is. The cast also means any ITxLocatableObject
            // that is not a TxObject throws InvalidCastException here.
            TxObject o = (TxObject)other;
            double[] aMin = Corner(boxMin), aMax = Corner(boxMax), bMin = o.Corner(o.boxMin), bMax = o.Corner(o.boxMax);
            double[] p = new double[3], q = new double[3];
            double sum = 0;
            for (int i = 0; i < 3; i++)
            {
                if (aMax[i] < bMin[i])
                {
                    p[i] = aMax[i];
                    q[i] = bMin[i];
                }
                else if (bMax[i] < aMin[i])
                {
                    p[i] = aMin[i];
                    q[i] = bMax[i];
                }
                else
                {
                    p[i] = q[i] = (Math.Max(aMin[i], bMin[i]) + Math.Min(aMax[i], bMax[i])) / 2;
                }
                sum += (p[i] - q[i]) * (p[i] - q[i]);
            }
            distance = Math.Sqrt(sum);
            nearestPoint = new TxVector(p[0], p[1], p[2]);
            otherNearestPoint = new TxVector(q[0], q[1], q[2]);
        }

        private double[] Corner(TxVector corner)
        {
            TxVector v = corner ?? AbsoluteLocation.Translation;
            return new[] { v.X, v.Y, v.Z };
        }
    }

    /// <summary>An object holding children, in insertion order.</summary>
    public class TxObjectCollection : TxObject, ITxObjectCollection
    {
        private readonly List<ITxObject> children = new List<ITxObject>();

        public TxObjectCollection(string name) : base(name)
        {
        }

        public TxObjectList GetDirectDescendants(ITxTypeFilter filter)
        {
            return new TxObjectList(children.Where(filter.DoesPassFilter));
        }

        /// <summary>Depth first: each child, then its own descendants.</summary>
        public TxObjectList GetAllDescendants(ITxTypeFilter filter)
        {
            TxObjectList list = new TxObjectList();
            foreach (ITxObject child in children)
            {
                if (filter.DoesPassFilter(child))
                    list.Add(child);
                if (child is ITxObjectCollection collection)
                    list.Append(collection.GetAllDescendants(filter));
            }
            return list;
        }

        public void AddObject(ITxObject obj)
        {
            TxObject o = (TxObject)obj;
            (o.Collection as TxObjectCollection)?.Detach(o);
            children.Add(o);
            o.Collection = this;
        }

        internal void Detach(TxObject obj)
        {
            children.Remove(obj);
            obj.Collection = null;
        }
    }

    public class TxPlanningObject
    {
        public TxPlanningObject(string planningType)
        {
            PlanningType = planningType;
        }

        public string PlanningType { get; }
    }

    /// <summary>A station, line or other resource group, by its planning type.</summary>
    public class TxCompoundResource : TxObjectCollection, ITxProcessModelObject, ITxDisplayableObject, ITxLocatableObject
    {
        public TxCompoundResource(string name, string planningType) : base(name)
        {
            PlanningRepresentation = new TxPlanningObject(planningType);
        }

        public TxPlanningObject PlanningRepresentation { get; }
    }

    public class TxGroup : TxObjectCollection, ITxDisplayableObject
    {
        public TxGroup(string name) : base(name)
        {
        }
    }

    public class Tx2Or3DimensionalGeometry : TxObject, ITxGeometry, ITxDisplayableObject, ITxLocatableObject, ITxKinematicLinkElement
    {
        public Tx2Or3DimensionalGeometry(string name, TxVector min, TxVector max) : base(name)
        {
            SetBox(min, max);
        }
    }

    public class TxFrame : TxObject, ITxLocatableObject, ITxDisplayableObject
    {
        public TxFrame(string name, TxTransformation location) : base(name)
        {
            AbsoluteLocation = location;
        }
    }

    public class TxStorage
    {
    }

    public class TxLibraryStorage : TxStorage
    {
        public TxLibraryStorage(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
    }

    public class TxDocument
    {
        public TxTransformation WorkingFrame { get; set; } = new TxTransformation();
        public TxPlcProgramRoot PlcProgramRoot { get; } = new TxPlcProgramRoot();
    }

    internal interface ITxPickTarget
    {
        void TakePick(ITxObject obj);
    }

    public class TxSelection
    {
        private readonly List<ITxObject> items = new List<ITxObject>();
        internal static ITxPickTarget Target;

        public TxObjectList GetAllItems()
        {
            return new TxObjectList(items);
        }

        public TxObjectList GetFilteredItems(ITxTypeFilter filter)
        {
            return new TxObjectList(items.Where(filter.DoesPassFilter));
        }

        public void Clear()
        {
            items.Clear();
        }

        /// <summary>
        /// Host side: the user picks an object in the viewer. It joins the selection and goes to
        /// the pick control that last took focus, if that control is listening.
        /// </summary>
        public void Pick(ITxObject obj)
        {
            if (!items.Contains(obj))
                items.Add(obj);
            Target?.TakePick(obj);
        }
    }

    public static class TxApplication
    {
        public static TxSelection ActiveSelection { get; } = new TxSelection();
        public static TxDocument ActiveDocument { get; } = new TxDocument();

        /// <summary>There is no viewer to draw.</summary>
        public static void RefreshDisplay()
        {
        }
    }

    public static class TxMessageBox
    {
        public static DialogResult ShowModal(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>A toolbar command: the host shows it by Category and Name and calls Execute on a click.</summary>
    public abstract class TxButtonCommand
    {
        public abstract string Category { get; }
        public abstract string Name { get; }
        public abstract string Description { get; }
        public abstract string Bitmap { get; }
        public abstract string LargeBitmap { get; }
        public abstract void Execute(object cmdParams);
    }

    public class TxCommandDescriptor
    {
    }
}
