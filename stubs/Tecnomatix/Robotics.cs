// Stand-in for Process Simulate (Tecnomatix.Engineering): components, devices and robots with
// kinematics modelling, joints and poses; robotic operations, locations and commands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tecnomatix.Engineering.Plc;

namespace Tecnomatix.Engineering
{
    public interface ITxKinematicLinkElement : ITxObject
    {
    }

    public interface ITxComponent : ITxObject
    {
        void SetModelingScope();
    }

    public interface ITxKinematicsModellable : ITxObject
    {
        bool IsOpenForKinematicsModeling { get; }
        TxObjectList Links { get; }
        TxObjectList<TxJoint> Joints { get; }
        TxKinematicLink CreateLink(TxKinematicLinkCreationData data);
        TxJoint CreateJoint(TxJointCreationData data);
    }

    public interface ITxDevice : ITxObject
    {
        TxObjectList PoseList { get; }
        TxPoseData CurrentPose { get; set; }
        TxPose GetPoseByName(string name);
        TxPose CreatePose(TxPoseCreationData data);
    }

    public interface ITxRobot : ITxObject
    {
        TxRobotController Controller { get; }
    }

    public class TxPoseData
    {
        /// <summary>One value per joint of the device, in its joint order.</summary>
        public ArrayList JointValues { get; set; } = new ArrayList();
    }

    public class TxPoseCreationData
    {
        public TxPoseCreationData(string name, TxPoseData data)
        {
            Name = name;
            PoseData = data;
        }

        public string Name { get; }
        public TxPoseData PoseData { get; }
        public bool CreateAtInstance { get; set; }
    }

    public class TxPose : TxObject
    {
        private readonly List<TxPose> owner;

        internal TxPose(string name, TxPoseData data, List<TxPose> owner) : base(name)
        {
            PoseData = data;
            this.owner = owner;
        }

        public TxPoseData PoseData { get; }

        public override void Delete()
        {
            owner.Remove(this);
        }
    }

    public class TxKinematicLinkCreationData
    {
        public TxKinematicLinkCreationData(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class TxKinematicLink : TxObjectCollection, ITxDisplayableObject
    {
        internal TxKinematicLink(string name) : base(name)
        {
        }

        public TxObjectList<ITxKinematicLinkElement> Elements =>
            new TxObjectList<ITxKinematicLinkElement>(GetDirectDescendants(new TxTypeFilter(typeof(ITxKinematicLinkElement))).Cast<ITxKinematicLinkElement>());

        public void AddElements(TxObjectList<ITxKinematicLinkElement> elements)
        {
            foreach (ITxKinematicLinkElement element in elements)
                AddObject(element);
        }

        /// <summary>The joints that hang on the link go with it.</summary>
        public override void Delete()
        {
            (Collection as TxComponent)?.Joints.RemoveAll(j => j.ParentLink == this || j.ChildLink == this);
            base.Delete();
        }
    }

    public class TxJointConstantHardLimits
    {
        public TxJointConstantHardLimits(double lowerHardLimit, double upperHardLimit)
        {
            LowerHardLimit = lowerHardLimit;
            UpperHardLimit = upperHardLimit;
        }

        public double LowerHardLimit { get; }
        public double UpperHardLimit { get; }
    }

    public class TxJointCreationData
    {
        public TxJointCreationData(string name, TxJoint.TxJointType type, TxKinematicLink parent, TxKinematicLink child)
        {
            Name = name;
            Type = type;
            Parent = parent;
            Child = child;
        }

        internal string Name { get; }
        internal TxJoint.TxJointType Type { get; }
        internal TxKinematicLink Parent { get; }
        internal TxKinematicLink Child { get; }
        internal TxVector Start { get; private set; }
        internal TxVector End { get; private set; }

        public void SetAxisPoints(TxVector start, TxVector end)
        {
            Start = start;
            End = end;
        }
    }

    /// <summary>A joint; its values are in the units its creator gives.</summary>
    public class TxJoint : TxObject
    {
        public enum TxJointType { Revolute, Prismatic }

        public TxJoint(string name, TxJointType type) : base(name)
        {
            JointType = type;
        }

        internal TxJoint(TxJointCreationData data) : this(data.Name, data.Type)
        {
            ParentLink = data.Parent;
            ChildLink = data.Child;
            AxisStart = data.Start;
            AxisEnd = data.End;
        }

        public TxJointType JointType { get; }
        public TxKinematicLink ParentLink { get; }
        public TxKinematicLink ChildLink { get; }
        public TxVector AxisStart { get; }
        public TxVector AxisEnd { get; }
        public double CurrentValue { get; set; }
        public double MaxSpeed { get; set; }
        public double MaxAcceleration { get; set; }
        public TxJointConstantHardLimits HardLimits { get; set; } = new TxJointConstantHardLimits(0, 0);
        public TxJointConstantHardLimits HardLimitsData => HardLimits;
        public string KinematicsFunction { get; set; }
        public bool IsDependent => !string.IsNullOrEmpty(KinematicsFunction);
    }

    /// <summary>
    /// A component: a collection that can be opened for kinematics modelling, holds joints and
    /// poses, and may carry a library storage and a PLC logic behaviour.
    /// </summary>
    public class TxComponent : TxObjectCollection, ITxDisplayableObject, ITxLocatableObject, ITxStorable, ITxComponent, ITxKinematicsModellable, ITxDevice, ITxPlcLogicResource
    {
        private readonly List<TxPose> poses = new List<TxPose>();

        public TxComponent(string name) : base(name)
        {
        }

        public TxStorage StorageObject { get; set; }
        public TxPlcLogicBehavior LogicBehavior { get; set; }
        public bool IsOpenForKinematicsModeling { get; private set; }

        public void SetModelingScope()
        {
            IsOpenForKinematicsModeling = true;
        }

        public TxObjectList Links => GetDirectDescendants(new TxTypeFilter(typeof(TxKinematicLink)));
        public TxObjectList<TxJoint> Joints { get; } = new TxObjectList<TxJoint>();

        public TxKinematicLink CreateLink(TxKinematicLinkCreationData data)
        {
            CheckModeling();
            TxKinematicLink link = new TxKinematicLink(data.Name);
            AddObject(link);
            return link;
        }

        public TxJoint CreateJoint(TxJointCreationData data)
        {
            CheckModeling();
            TxJoint joint = new TxJoint(data);
            Joints.Add(joint);
            return joint;
        }

        private void CheckModeling()
        {
            if (!IsOpenForKinematicsModeling)
                throw new InvalidOperationException(Name + " is not open for kinematics modeling");
        }

        public TxObjectList PoseList => new TxObjectList(poses);

        public TxPoseData CurrentPose
        {
            get { return new TxPoseData { JointValues = new ArrayList(Joints.Select(j => (object)j.CurrentValue).ToList()) }; }
            set
            {
                for (int i = 0; i < Joints.Count && i < value.JointValues.Count; i++)
                    Joints[i].CurrentValue = Convert.ToDouble(value.JointValues[i]);
            }
        }

        public TxPose GetPoseByName(string name)
        {
            return poses.FirstOrDefault(p => p.Name == name);
        }

        public TxPose CreatePose(TxPoseCreationData data)
        {
            TxPose pose = new TxPose(data.Name, data.PoseData, poses);
            poses.Add(pose);
            return pose;
        }
    }

    public class TxDevice : TxComponent
    {
        public TxDevice(string name) : base(name)
        {
        }
    }

    public class TxRobotController
    {
        internal TxRobotController(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class TxRoboticParam
    {
        public TxRoboticParam(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class TxRoboticStringParam : TxRoboticParam
    {
        public TxRoboticStringParam(string name, string value) : base(name)
        {
            Value = value;
        }

        public string Value { get; }
    }

    public class TxRobot : TxComponent, ITxRobot
    {
        private readonly Dictionary<string, TxRoboticParam> parameters = new Dictionary<string, TxRoboticParam>();
        internal readonly Dictionary<ITxRoboticLocationOperation, double[]> Inverses = new Dictionary<ITxRoboticLocationOperation, double[]>();

        public TxRobot(string name, string controllerName) : base(name)
        {
            Controller = new TxRobotController(controllerName);
        }

        public TxRobotController Controller { get; }
        public TxObjectList ExternalAxes { get; } = new TxObjectList();
        public TxFrame Baseframe { get; set; }
        public TxFrame Toolframe { get; set; }
        public List<TxPlcToRobotSignal> ToRobotSignals { get; } = new List<TxPlcToRobotSignal>();
        public List<TxPlcFromRobotSignal> FromRobotSignals { get; } = new List<TxPlcFromRobotSignal>();

        /// <summary>The frames placed under the robot.</summary>
        public TxObjectList GetAllSystemFrames()
        {
            return GetDirectDescendants(new TxTypeFilter(typeof(TxFrame)));
        }

        public TxRoboticParam GetInstanceParameter(string name)
        {
            parameters.TryGetValue(name, out TxRoboticParam param);
            return param;
        }

        public void SetInstanceParameter(TxRoboticParam param)
        {
            parameters[param.Name] = param;
        }

        public void AddToRobotSignal(TxPlcToRobotSignal signal)
        {
            ToRobotSignals.Add(signal);
        }

        public void AddFromRobotSignal(TxPlcFromRobotSignal signal)
        {
            FromRobotSignals.Add(signal);
        }

        /// <summary>Host side: the joint values (radians) that reach this location; a location without them is unreachable.</summary>
        public void SetInverse(ITxRoboticLocationOperation location, params double[] jointValues)
        {
            Inverses[location] = jointValues;
        }
    }

    public interface ITxOperation : ITxObject
    {
        string Description { get; set; }
    }

    public interface ITxRoboticOperation : ITxOperation
    {
        TxObjectList Commands { get; }
    }

    public interface ITxRoboticLocationOperation : ITxRoboticOperation, ITxLocatableObject
    {
        TxRoboticCommand CreateCommand(TxRoboticCommandCreationData data);
    }

    public interface ITxRoboticOrderedCompoundOperation : ITxObjectCollection, ITxOperation
    {
        ITxRobot Robot { get; }
    }

    public class TxRoboticCommandCreationData
    {
        public TxRoboticCommandCreationData(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }

    public class TxRoboticCommand : TxObject
    {
        private List<TxRoboticCommand> owner;

        internal TxRoboticCommand(string text, List<TxRoboticCommand> owner) : base(text)
        {
            Text = text;
            this.owner = owner;
        }

        public string Text { get; }

        public override void Delete()
        {
            owner?.Remove(this);
            owner = null;
        }
    }

    public class TxRoboticLocationOperation : TxObject, ITxRoboticLocationOperation
    {
        private readonly List<TxRoboticCommand> commands = new List<TxRoboticCommand>();
        /// <summary>OLP parameter values, kept by the controller's parameters handler.</summary>
        internal readonly Dictionary<string, string> OlpValues = new Dictionary<string, string>();

        public TxRoboticLocationOperation(string name, TxTransformation location) : base(name)
        {
            AbsoluteLocation = location;
        }

        public string Description { get; set; }

        /// <summary>A new list on each call.</summary>
        public TxObjectList Commands => new TxObjectList(commands);

        public TxRoboticCommand CreateCommand(TxRoboticCommandCreationData data)
        {
            TxRoboticCommand command = new TxRoboticCommand(data.Text, commands);
            commands.Add(command);
            return command;
        }
    }

    public class TxRoboticViaLocationOperation : TxRoboticLocationOperation
    {
        public TxRoboticViaLocationOperation(string name, TxTransformation location) : base(name, location)
        {
        }
    }

    public class TxWeldPoint
    {
        public TxObjectList AssignedParts { get; } = new TxObjectList();
    }

    public class TxWeldLocationOperation : TxRoboticLocationOperation
    {
        public TxWeldLocationOperation(string name, TxTransformation location, bool isProjected) : base(name, location)
        {
            IsProjected = isProjected;
        }

        public bool IsProjected { get; }
        public TxWeldPoint WeldPoint { get; } = new TxWeldPoint();
    }

    public class TxWeldOperation : TxObjectCollection, ITxRoboticOrderedCompoundOperation
    {
        public TxWeldOperation(string name, ITxRobot robot, ITxObject gun) : base(name)
        {
            Robot = robot;
            Gun = gun;
        }

        public ITxRobot Robot { get; }
        public ITxObject Gun { get; }
        public string Description { get; set; }
    }
}
