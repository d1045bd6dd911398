// Stand-in for Process Simulate's OLP layer (Tecnomatix.Engineering.Olp). In the host the
// controller packages supply the parameters handlers and controller services; here a plain
// handler serves the four brands' controllers and plain services serve "Default".
using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace Tecnomatix.Engineering
{
    public enum TxJumpToLocationStatus { OK, Unreachable }

    public class TxRobotInverseData
    {
        public enum TxInverseType { BestInverse }
    }
}

namespace Tecnomatix.Engineering.Olp
{
    public enum TxOlpCommandLayerRepresentation { TxOlpCommandLayerRepresentationCompact }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TxRobotSimulationControllerAttribute : Attribute
    {
        public string ControllerName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TxControllerAttribute : Attribute
    {
        public string ControllerName { get; set; }
    }

    public interface ITxOlpRobotControllerParametersHandler
    {
        void OnComplexValueChanged(string paramName, string paramValue, ITxRoboticLocationOperation location);
        bool HasComplexRepresentation(string paramName, ITxRoboticLocationOperation location, TxOlpCommandLayerRepresentation representation);
        string GetComplexRepresentation(string paramName, ITxRoboticLocationOperation location, TxOlpCommandLayerRepresentation representation);
    }

    public interface ITxRoboticControllerServices
    {
        void Init(ITxRobot robot);
        TxJumpToLocationStatus CheckInverse(ITxRoboticLocationOperation location, TxJumpToLocationData data, TxRobotInverseData.TxInverseType inverseType, ref TxPoseData inverse);
    }

    public class TxJumpToLocationData
    {
    }

    public class TxOlpControllerUtilities
    {
        /// <summary>
        /// A new instance of the loaded class that implements the interface and carries the
        /// attribute whose property equals the controller name; null where none does.
        /// </summary>
        public object GetInterfaceImplementationFromController(string controllerName, Type interfaceType, Type attributeType, string propertyName)
        {
            PropertyInfo property = attributeType.GetProperty(propertyName);
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (Type type in types)
                {
                    if (type.IsAbstract || !interfaceType.IsAssignableFrom(type))
                        continue;
                    if (type.GetCustomAttributes(attributeType, false).Any(a => Equals(property.GetValue(a), controllerName)))
                        return Activator.CreateInstance(type);
                }
            }
            return null;
        }
    }

    /// <summary>Stands in for the brands' controller packages: keeps each value on the location.</summary>
    [TxRobotSimulationController(ControllerName = "Fanuc-Rj")]
    [TxRobotSimulationController(ControllerName = "Kuka-Krc")]
    [TxRobotSimulationController(ControllerName = "Abb-Rapid")]
    [TxRobotSimulationController(ControllerName = "Yaskawa-Inform")]
    public class TxStandInParametersHandler : ITxOlpRobotControllerParametersHandler
    {
        public void OnComplexValueChanged(string paramName, string paramValue, ITxRoboticLocationOperation location)
        {
            ((TxRoboticLocationOperation)location).OlpValues[paramName] = paramValue;
        }

        public bool HasComplexRepresentation(string paramName, ITxRoboticLocationOperation location, TxOlpCommandLayerRepresentation representation)
        {
            return ((TxRoboticLocationOperation)location).OlpValues.ContainsKey(paramName);
        }

        public string GetComplexRepresentation(string paramName, ITxRoboticLocationOperation location, TxOlpCommandLayerRepresentation representation)
        {
            ((TxRoboticLocationOperation)location).OlpValues.TryGetValue(paramName, out string value);
            return value;
        }
    }

    /// <summary>Stands in for the default controller: a location is reachable where the scene gave the robot joint values for it.</summary>
    [TxController(ControllerName = "Default")]
    public class TxStandInControllerServices : ITxRoboticControllerServices
    {
        private TxRobot robot;

        public void Init(ITxRobot robot)
        {
            this.robot = (TxRobot)robot;
        }

        public TxJumpToLocationStatus CheckInverse(ITxRoboticLocationOperation location, TxJumpToLocationData data, TxRobotInverseData.TxInverseType inverseType, ref TxPoseData inverse)
        {
            // Process Simulate solves the robot's inverse kinematics for the location. This stub
            // ignores data and inverseType and only looks up the joint values stored earlier with
            // TxRobot.SetInverse; a location with none stored is reported Unreachable and inverse
            // is left unchanged.
            if (!robot.Inverses.TryGetValue(location, out double[] values))
                return TxJumpToLocationStatus.Unreachable;
            inverse = new TxPoseData { JointValues = new ArrayList(values) };
            return TxJumpToLocationStatus.OK;
        }
    }
}
