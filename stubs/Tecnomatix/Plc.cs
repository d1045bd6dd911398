// Stand-in for Process Simulate's PLC model (Tecnomatix.Engineering and .Plc): the current PLC
// program with its signals and addresses, and logic resources whose behaviour has entries and
// exits that signals connect to.
using System.Collections.Generic;
using System.Linq;

namespace Tecnomatix.Engineering
{
    /// <summary>Both spellings the files use name the same types.</summary>
    public enum TxPlcSignalDataType
    {
        Bool, Byte, DInt, Dword, Int, Real, Word,
        xtbsdtBool = Bool, xtbsdtByte = Byte, xtbsdtDInt = DInt, xtbsdtDWord = Dword, xtbsdtInt = Int, xtbsdtReal = Real, xtbsdtWord = Word
    }

    /// <summary>In the order of TxPlcSignalDataType, so each hardware type has its data type.</summary>
    public enum TxPlcHardwareType { Bool, Byte, DInt, Dword, Int, Real, Word, DWord = Dword }

    public class TxPlcSignalAddress
    {
        private int byteAddress = -1;
        private int bit;

        /// <summary>A signal with no address gives -1 and 0.</summary>
        public void GetAddress(ref int byteAddress, ref int bit)
        {
            byteAddress = this.byteAddress;
            bit = this.bit;
        }

        public void SetAddress(int byteAddress, int bit)
        {
            this.byteAddress = byteAddress;
            this.bit = bit;
        }
    }

    public interface ITxPlcSignal : ITxObject
    {
        TxPlcSignalDataType DataType { get; set; }
        string Comment { get; set; }
        TxPlcSignalAddress Address { get; set; }
    }

    public interface ITxPlcOutputSignal : ITxPlcSignal
    {
    }

    public class TxPlcSignal : TxObject, ITxPlcSignal
    {
        internal TxPlcSignal(string name) : base(name)
        {
        }

        public TxPlcSignalDataType DataType { get; set; }
        public string Comment { get; set; }
        public TxPlcSignalAddress Address { get; set; } = new TxPlcSignalAddress();
    }

    public class TxPlcOutputSignal : TxPlcSignal, ITxPlcOutputSignal
    {
        internal TxPlcOutputSignal(string name) : base(name)
        {
        }
    }

    public class TxPlcInputSignal : TxPlcSignal
    {
        internal TxPlcInputSignal(string name) : base(name)
        {
        }
    }

    /// <summary>A PLC output that a robot reads.</summary>
    public class TxPlcToRobotSignal : TxPlcOutputSignal
    {
        internal TxPlcToRobotSignal(string name) : base(name)
        {
        }

        public string PrivateName { get; set; }
    }

    /// <summary>A PLC input that a robot writes.</summary>
    public class TxPlcFromRobotSignal : TxPlcInputSignal
    {
        internal TxPlcFromRobotSignal(string name) : base(name)
        {
        }

        public string PrivateName { get; set; }
    }

    public class TxPlcSignalCreationData
    {
        public TxPlcSignalCreationData(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class TxPlcOutputSignalCreationData : TxPlcSignalCreationData
    {
        public TxPlcOutputSignalCreationData(string name) : base(name)
        {
        }
    }

    public class TxPlcInputSignalCreationData : TxPlcSignalCreationData
    {
        public TxPlcInputSignalCreationData(string name) : base(name)
        {
        }
    }

    public class TxPlcToRobotSignalCreationData : TxPlcSignalCreationData
    {
        public TxPlcToRobotSignalCreationData(string name) : base(name)
        {
        }
    }

    public class TxPlcFromRobotSignalCreationData : TxPlcSignalCreationData
    {
        public TxPlcFromRobotSignalCreationData(string name) : base(name)
        {
        }
    }

    public class TxPlcProgram
    {
        private readonly List<TxPlcSignal> signals = new List<TxPlcSignal>();

        private T Add<T>(T signal) where T : TxPlcSignal
        {
            signals.Add(signal);
            return signal;
        }

        public TxPlcOutputSignal CreatePlcOutputSignal(TxPlcOutputSignalCreationData data) => Add(new TxPlcOutputSignal(data.Name));
        public TxPlcInputSignal CreatePlcInputSignal(TxPlcInputSignalCreationData data) => Add(new TxPlcInputSignal(data.Name));
        public TxPlcToRobotSignal CreateToRobotSignal(TxPlcToRobotSignalCreationData data) => Add(new TxPlcToRobotSignal(data.Name));
        public TxPlcFromRobotSignal CreateFromRobotSignal(TxPlcFromRobotSignalCreationData data) => Add(new TxPlcFromRobotSignal(data.Name));

        public TxObjectList GetSignals(ITxTypeFilter filter)
        {
            return new TxObjectList(signals.Where(filter.DoesPassFilter));
        }
    }

    public class TxPlcProgramRoot
    {
        public TxPlcProgram CurrentPlcProgram { get; set; } = new TxPlcProgram();
    }
}

namespace Tecnomatix.Engineering.Plc
{
    using System;

    public interface ITxPlcLogicResource : ITxObject
    {
        TxPlcLogicBehavior LogicBehavior { get; }
    }

    public interface ITxPlcLogicBehaviorEntry
    {
        string Name { get; }
        TxPlcHardwareType HardwareType { get; }
        void ConnectSignal(ITxPlcSignal signal);
    }

    public interface ITxPlcLogicBehaviorExit
    {
        string Name { get; }
        TxPlcHardwareType HardwareType { get; }
        void ConnectSignal(ITxPlcSignal signal);
    }

    /// <summary>An entry or an exit of a logic behaviour.</summary>
    public class TxPlcLogicBehaviorPort : ITxPlcLogicBehaviorEntry, ITxPlcLogicBehaviorExit
    {
        public TxPlcLogicBehaviorPort(string name, TxPlcHardwareType hardwareType)
        {
            Name = name;
            HardwareType = hardwareType;
        }

        public string Name { get; }
        public TxPlcHardwareType HardwareType { get; }
        public ITxPlcSignal ConnectedSignal { get; private set; }

        /// <summary>The signal's data type must match the hardware type.</summary>
        public void ConnectSignal(ITxPlcSignal signal)
        {
            if ((int)signal.DataType != (int)HardwareType)
                throw new InvalidOperationException(signal.Name + " does not match " + Name);
            ConnectedSignal = signal;
        }
    }

    public class TxPlcLogicBehavior
    {
        public TxPlcLogicBehavior(TxPlcLogicBehaviorPort[] entries, TxPlcLogicBehaviorPort[] exits)
        {
            Entries = entries;
            Exits = exits;
        }

        public ITxPlcLogicBehaviorEntry[] Entries { get; }
        public ITxPlcLogicBehaviorExit[] Exits { get; }
    }
}
