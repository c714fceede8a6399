// Stands in for the Crestron SIMPL+ runtime: the base of every SIMPL+ module, and the way SIMPL+ runs its events.
// Each event runs on a thread of its own; only one handler (or FunctionMain) of a module runs at a time, in the
// order they were raised; a running one gives way only while it waits in Delay, Gather or ProcessLogic.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SimplPlusException : Exception
    {
        public SimplPlusException(Exception inner, SplusObject owner) : base(inner.Message, inner) { }
    }

    public abstract class SplusObject
    {
        [ThreadStatic] internal static SplusObject Current;

        readonly object gate = new object();
        long nextTicket, servingTicket;
        int raisedRunning;
        Dictionary<object, string> outputNames;

        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, object> m_ParameterList = new Dictionary<uint, object>();

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding)
        {
            InheritedStringEncoding = encoding;
        }

        public CrestronStringEncoding InheritedStringEncoding { get; }

        public SplusStructureBase NVRAM { get; set; }

        /// <summary>Host side: each output the module sets, as its name in the module ("NAME" or "NAME[i]") and its value.</summary>
        public event Action<string, string> OutputChanged;

        public abstract void LogosSplusInitialize();

        public virtual void LogosSimplSharpInitialize() { }

        public abstract object FunctionMain(object obj);

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) { return new SplusExecutionContext(); }

        protected SplusExecutionContext SplusFunctionMainStartCode()
        {
            Current = this;
            Enter(TakeTicket());
            return new SplusExecutionContext();
        }

        protected void ObjectFinallyHandler() { Exit(); }

        protected void ObjectFinallyHandler(SignalEventArgs args) { }

        protected void ObjectCatchHandler(Exception e) { Console.Error.WriteLine("Exception in module: " + e); }

        /// <summary>
        /// This stub returns at once, unlike SIMPL+, where WaitForInitializationComplete holds the
        /// caller until the control system has finished initializing.
        /// </summary>
        protected void WaitForInitializationComplete() { }

        public void Print(string format, params object[] args) { Console.Write(string.Format(format, args)); }

        public void MakeString(CrestronString destination, string format, params object[] args)
        {
            destination.UpdateValue(string.Format(format, args));
        }

        /// <summary>Host side: the input or parameter of that name in the module ("NAME" or "NAME[i]", 1-based), or null.</summary>
        public object Signal(string name)
        {
            foreach (var pair in Signals())
                if (pair.Value == name) return pair.Key;
            return null;
        }

        /// <summary>Host side: waits until every event that the host raised has finished.</summary>
        public void WaitForRaisedEvents()
        {
            lock (gate)
                while (raisedRunning > 0) Monitor.Wait(gate);
        }

        internal void OutputSet(object output, string value)
        {
            if (outputNames == null) outputNames = Signals();
            string name;
            if (outputNames.TryGetValue(output, out name) && OutputChanged != null) OutputChanged(name, value);
        }

        static readonly HashSet<Type> SignalTypes = new HashSet<Type> { typeof(DigitalInput), typeof(AnalogInput), typeof(StringInput),
            typeof(DigitalOutput), typeof(AnalogOutput), typeof(StringOutput), typeof(UShortParameter), typeof(StringParameter) };

        Dictionary<object, string> Signals()
        {
            var names = new Dictionary<object, string>(ReferenceEqualityComparer.Instance);
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object value = field.GetValue(this);
                if (value is ISignalArray array)
                {
                    for (int i = 1; i <= array.Count; i++)
                        if (array.Element(i) != null) names[array.Element(i)] = field.Name + "[" + i + "]";
                }
                else if (value != null && SignalTypes.Contains(value.GetType())) names[value] = field.Name;
            }
            return names;
        }

        internal void Raise(IEnumerable<InputChangeHandlerWrapper> handlers, SignalEventArgs args, bool byHost)
        {
            foreach (InputChangeHandlerWrapper wrapper in handlers)
            {
                if (wrapper.NotWhileRunning && Interlocked.CompareExchange(ref wrapper.Running, 1, 0) != 0) continue;
                long ticket = TakeTicket();
                if (byHost) lock (gate) raisedRunning++;
                var thread = new Thread(() =>
                {
                    Current = this;
                    Enter(ticket);
                    try { wrapper.Handler(args); }
                    catch (Exception e) { ObjectCatchHandler(e); }
                    finally
                    {
                        wrapper.Running = 0;
                        Exit();
                        if (byHost) lock (gate) { raisedRunning--; Monitor.PulseAll(gate); }
                    }
                });
                thread.IsBackground = true;
                thread.Start();
            }
        }

        internal void GiveWay(Action wait)
        {
            Exit();
            try { wait(); }
            finally { Enter(TakeTicket()); }
        }

        long TakeTicket()
        {
            lock (gate) return nextTicket++;
        }

        void Enter(long ticket)
        {
            lock (gate)
                while (servingTicket != ticket) Monitor.Wait(gate);
        }

        void Exit()
        {
            lock (gate) { servingTicket++; Monitor.PulseAll(gate); }
        }
    }
}
