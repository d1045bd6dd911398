// Stand-in for Process Simulate's UI controls (Tecnomatix.Engineering.Ui): real WinForms
// controls with the properties the designers set. A pick control that takes focus (or is set to
// listen) receives the objects the host picks through TxSelection.Pick.
using System;
using System.Windows.Forms;

namespace Tecnomatix.Engineering.Ui
{
    public enum TxPickLevel { Component, Solid, SubDescendant, TxLeafLevel, TxParentPick, picklevel_product, TxPickLevelAtomic, TxPickLevel_ActiveObjectAndBelow, StandardObject, StandardObjectAndFrame }

    public enum TxValidatorType { AnyObject, String, LOGICRESOURCE, ROBOT, TxLibraryPartValidator, TxPLCObjectValidator, TxValidatorTypePointer, PartsAndResources, TxWeldOperation, StandardFrame }

    public class TxForm : Form
    {
    }

    /// <summary>What the three pick controls share: listening, focus and release.</summary>
    public abstract class TxPickControl : UserControl, ITxPickTarget
    {
        private bool listenToPick;

        public TxPickLevel PickLevel { get; set; }
        public TxValidatorType ValidatorType { get; set; }
        public bool ReadOnly { get; set; }

        /// <summary>A control set to listen becomes the one that takes picks.</summary>
        public bool ListenToPick
        {
            get { return listenToPick; }
            set
            {
                listenToPick = value;
                if (value)
                    TxSelection.Target = this;
                else if (TxSelection.Target == this)
                    TxSelection.Target = null;
            }
        }

        public new bool Focus()
        {
            ListenToPick = true;
            return base.Focus();
        }

        public void LoseFocus()
        {
            ListenToPick = false;
        }

        public void UnInitialize()
        {
            ListenToPick = false;
        }

        void ITxPickTarget.TakePick(ITxObject obj)
        {
            if (listenToPick && !IsDisposed)
                OnPick(obj);
        }

        protected abstract void OnPick(ITxObject obj);

        protected override void Dispose(bool disposing)
        {
            UnInitialize();
            base.Dispose(disposing);
        }
    }

    public class TxObjGridCtrl_ObjectInsertedEventArgs : EventArgs
    {
        public TxObjGridCtrl_ObjectInsertedEventArgs(ITxObject obj)
        {
            Obj = obj;
        }

        public ITxObject Obj { get; }
    }

    public delegate void TxObjGridCtrl_ObjectInsertedEventHandler(object sender, TxObjGridCtrl_ObjectInsertedEventArgs args);

    public class TxObjGridCtrl : TxPickControl
    {
        private TxObjectList objects = new TxObjectList();

        public event TxObjGridCtrl_ObjectInsertedEventHandler ObjectInserted;

        public bool ChangeGeneralSelection { get; set; }
        public int CurrentRow { get; set; }
        public bool EnableMultipleSelection { get; set; }
        public bool EnableRecurringObjects { get; set; }

        /// <summary>The grid's own list; setting it copies the given one.</summary>
        public TxObjectList Objects
        {
            get { return objects; }
            set { objects = new TxObjectList(value); }
        }

        public int Count => objects.Count;

        public void DeleteRow(int index)
        {
            objects.RemoveAt(index);
        }

        protected override void OnPick(ITxObject obj)
        {
            if (!EnableRecurringObjects && objects.Contains(obj))
                return;
            objects.Add(obj);
            ObjectInserted?.Invoke(this, new TxObjGridCtrl_ObjectInsertedEventArgs(obj));
        }
    }

    public class TxObjEditBoxCtrl_PickedEventArgs : EventArgs
    {
    }

    public delegate void TxObjEditBoxCtrl_PickedEventHandler(object sender, TxObjEditBoxCtrl_PickedEventArgs args);

    public class TxObjEditBoxCtrl : TxPickControl
    {
        public event TxObjEditBoxCtrl_PickedEventHandler Picked;

        public ITxObject Object { get; set; }
        public bool PickAndClear { get; set; }
        public bool PickOnly { get; set; }
        public bool KeepFaceEmphasizedWhenControlIsNotFocused { get; set; }

        protected override void OnPick(ITxObject obj)
        {
            Object = obj;
            Text = obj.Name;
            Picked?.Invoke(this, new TxObjEditBoxCtrl_PickedEventArgs());
        }
    }

    public class TxFrameEditBoxCtrl_PickedEventArgs : EventArgs
    {
    }

    public delegate void TxFrameEditBoxCtrl_PickedEventHandler(object sender, TxFrameEditBoxCtrl_PickedEventArgs args);

    public class TxFrameEditBoxCtrl_ValidFrameSetEventArgs : EventArgs
    {
    }

    public delegate void TxFrameEditBoxCtrl_ValidFrameSetEventHandler(object sender, TxFrameEditBoxCtrl_ValidFrameSetEventArgs args);

    public class TxFrameEditBoxCtrl : TxPickControl
    {
        private TxTransformation location;

        public event TxFrameEditBoxCtrl_PickedEventHandler Picked;
        public event TxFrameEditBoxCtrl_ValidFrameSetEventHandler ValidFrameSet;

        public bool EnableRelativeToWorkingFrameCoordinates { get; set; }
        public bool VisualizePickedFrameInGraphicViewer { get; set; }

        /// <summary>Null until a located object is picked or a location is set.</summary>
        public TxTransformation GetLocation()
        {
            return location;
        }

        public void SetLocation(TxTransformation location)
        {
            this.location = location;
        }

        protected override void OnPick(ITxObject obj)
        {
            location = (obj as ITxLocatableObject)?.AbsoluteLocation;
            Text = obj.Name;
            Picked?.Invoke(this, new TxFrameEditBoxCtrl_PickedEventArgs());
            if (location != null)
                ValidFrameSet?.Invoke(this, new TxFrameEditBoxCtrl_ValidFrameSetEventArgs());
        }
    }
}
