// Stands in for the Crestron SIMPL+ runtime: a module's inputs, outputs and parameters.
// The setters marked "host side" are how the host (examples/Host, the tests) drives them.
using System;
using System.Collections.Generic;

namespace Crestron.Logos.SplusObjects
{
    /// <summary>
    /// Digital and analog inputs store the value the host sets and pass their push, release or
    /// change handler lists to the owner's Raise, a digital input only when its 0-or-1 value flips;
    /// digital, analog and string outputs report each new value as text through the owner's
    /// OutputSet; parameters only keep their value. InOutArray holds count+1 slots, so elements are
    /// indexed from 1 and slot 0 is left out of its Count.
    /// </summary>
    public class SignalEventArgs : EventArgs
    {
        internal int ArrayIndex;
    }

    public class SocketEventInfo : SignalEventArgs { }

    public class InputChangeHandlerWrapper
    {
        internal readonly Func<object, object> Handler;
        internal readonly bool NotWhileRunning;
        internal int Running;

        public InputChangeHandlerWrapper(Func<object, object> handler, bool notWhileRunning)
        {
            Handler = handler;
            NotWhileRunning = notWhileRunning;
        }
    }

    public class SocketHandlerWrapper : InputChangeHandlerWrapper
    {
        public SocketHandlerWrapper(Func<object, object> handler, bool notWhileRunning) : base(handler, notWhileRunning) { }
    }

    public class DigitalInput
    {
        readonly SplusObject owner;
        readonly int arrayIndex;
        ushort value;
        public List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        public List<InputChangeHandlerWrapper> OnDigitalRelease = new List<InputChangeHandlerWrapper>();

        public DigitalInput(uint join, SplusObject owner) : this(join, join, owner) { }

        public DigitalInput(uint join, uint arrayFirstJoin, SplusObject owner)
        {
            this.owner = owner;
            arrayIndex = (int)(join - arrayFirstJoin) + 1;
        }

        /// <summary>Host side: a rise runs the push handlers, a fall the release handlers.</summary>
        public ushort Value
        {
            get { return value; }
            set
            {
                ushort old = this.value;
                this.value = (ushort)(value != 0 ? 1 : 0);
                if (old != this.value)
                    owner.Raise(this.value == 1 ? OnDigitalPush : OnDigitalRelease, new SignalEventArgs { ArrayIndex = arrayIndex }, true);
            }
        }
    }

    public class AnalogInput
    {
        readonly SplusObject owner;
        ushort value;
        public List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();

        public AnalogInput(uint join, SplusObject owner) { this.owner = owner; }

        /// <summary>Host side: each value set runs the change handlers.</summary>
        public ushort UshortValue
        {
            get { return value; }
            set
            {
                this.value = value;
                owner.Raise(OnAnalogChange, new SignalEventArgs(), true);
            }
        }
    }

    /// <summary>Host side: the host sets its text with UpdateValue.</summary>
    public class StringInput : CrestronString
    {
        public StringInput(uint join, int capacity, SplusObject owner) : base(owner.InheritedStringEncoding, capacity, owner) { }
    }

    public class DigitalOutput
    {
        readonly SplusObject owner;
        ushort value;

        public DigitalOutput(uint join, SplusObject owner) { this.owner = owner; }

        public ushort Value
        {
            get { return value; }
            set
            {
                this.value = (ushort)(value != 0 ? 1 : 0);
                owner.OutputSet(this, this.value.ToString());
            }
        }
    }

    public class AnalogOutput
    {
        readonly SplusObject owner;
        ushort value;

        public AnalogOutput(uint join, SplusObject owner) { this.owner = owner; }

        public ushort Value
        {
            get { return value; }
            set
            {
                this.value = value;
                owner.OutputSet(this, value.ToString());
            }
        }

        public ushort UshortValue { get { return Value; } set { Value = value; } }
    }

    public class StringOutput : CrestronString
    {
        readonly SplusObject owner;

        public StringOutput(uint join, SplusObject owner) : base(owner.InheritedStringEncoding, int.MaxValue, owner) { this.owner = owner; }

        public override void UpdateValue(CrestronString value)
        {
            base.UpdateValue(value);
            owner.OutputSet(this, text);
        }
    }

    public class UShortParameter
    {
        public UShortParameter(uint join, SplusObject owner) { }

        /// <summary>Set by the host before FunctionMain.</summary>
        public ushort Value { get; set; }

        public ushort UshortValue { get { return Value; } }
    }

    /// <summary>Set by the host, with UpdateValue, before FunctionMain.</summary>
    public class StringParameter : CrestronString
    {
        public StringParameter(uint join, SplusObject owner) : base(owner.InheritedStringEncoding, int.MaxValue, owner) { }
    }

    interface ISignalArray
    {
        int Count { get; }
        object Element(int index);
    }

    public class InOutArray<T> : ISignalArray
    {
        readonly T[] items;

        public InOutArray(uint count, SplusObject owner) { items = new T[count + 1]; }

        public T this[uint index] { get { return items[index]; } set { items[index] = value; } }

        int ISignalArray.Count { get { return items.Length - 1; } }

        object ISignalArray.Element(int index) { return items[index]; }
    }
}
