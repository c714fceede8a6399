using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace UserModules.Tests
{
    /// <summary>A module started as the host starts it: created, initialized, given its parameters, FunctionMain run.</summary>
    public sealed class HostedModule
    {
        readonly SplusObject module;
        readonly Dictionary<string, string> outputs = new Dictionary<string, string>();

        public HostedModule(SplusObject module, params (string Name, string Value)[] parameters)
        {
            this.module = module;
            // The handler is attached before LogosSplusInitialize and FunctionMain so outputs set
            // while the module starts are recorded too. It takes the lock because the module may
            // set outputs on its own threads while a test reads them.
            module.OutputChanged += (name, value) => { lock (outputs) outputs[name] = value; };
            module.LogosSplusInitialize();
            foreach (var (name, value) in parameters)
            {
                // A UShortParameter gets the value parsed as a number, which throws on text that
                // is not 0..65535. Any other parameter is cast to StringParameter, so a parameter
                // of another kind throws InvalidCastException.
                if (module.Signal(name) is UShortParameter number) number.Value = ushort.Parse(value);
                else ((StringParameter)module.Signal(name)).UpdateValue(value);
            }
            // FunctionMain runs last so that it sees every parameter already set.
            module.FunctionMain(null);
        }

        /// <summary>The last value the module gave that output, or null when it never set it.</summary>
        public string this[string output]
        {
            get { lock (outputs) return outputs.TryGetValue(output, out string value) ? value : null; }
        }

        /// <summary>
        /// After Forget, reading null proves the module did not set the output again.
        /// </summary>
        public void Forget(string output) { lock (outputs) outputs.Remove(output); }

        public void Push(string input) { Hold(input); Release(input); }

        /// <summary>
        /// Hold does not wait for raised events, so anything the module does while the input is
        /// held runs while the test sleeps.
        /// </summary>
        public void Hold(string input) { ((DigitalInput)module.Signal(input)).Value = 1; }

        /// <summary>Lets the input go and waits until the events it raised have finished.</summary>
        public void Release(string input) { ((DigitalInput)module.Signal(input)).Value = 0; module.WaitForRaisedEvents(); }

        public void Set(string input, ushort value) { ((AnalogInput)module.Signal(input)).UshortValue = value; module.WaitForRaisedEvents(); }

        /// <summary>
        /// Unlike the analog Set, this does not wait; tests push a button afterwards, and that push
        /// waits.
        /// </summary>
        public void Set(string input, string text) { ((StringInput)module.Signal(input)).UpdateValue(text); }

        /// <summary>Waits until the output has the value; false after a few seconds.</summary>
        public bool Shows(string output, string value)
        {
            var clock = Stopwatch.StartNew();
            while (this[output] != value)
            {
                // Gives up after 5000 ms and polls every 10 ms, so a failing check costs about
                // five seconds.
                if (clock.ElapsedMilliseconds > 5000) return false;
                Thread.Sleep(10);
            }
            return true;
        }
    }
}
