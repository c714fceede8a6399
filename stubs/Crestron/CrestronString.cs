// Stands in for the Crestron SIMPL+ runtime: the SIMPL+ STRING type.
using System;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    public class CrestronString
    {
        internal string text = "";
        internal int capacity;

        public CrestronString(CrestronStringEncoding encoding, int capacity, SplusObject owner) { this.capacity = capacity; }

        internal CrestronString(string value) { capacity = int.MaxValue; text = value ?? ""; }

        public static implicit operator CrestronString(string value) { return new CrestronString(value); }

        public virtual void UpdateValue(CrestronString value)
        {
            string s = Text(value);
            lock (this) text = s.Length > capacity ? s.Substring(0, capacity) : s;
        }

        internal void Append(string received)
        {
            lock (this)
            {
                text += received;
                if (text.Length > capacity) text = text.Substring(0, capacity);
                Monitor.PulseAll(this);
            }
        }

        internal static string Text(CrestronString s) { return (object)s == null ? "" : s.text; }

        public override string ToString() { return text; }

        public static CrestronString operator +(CrestronString a, CrestronString b) { return new CrestronString(Text(a) + Text(b)); }

        public static bool operator ==(CrestronString a, CrestronString b) { return Text(a) == Text(b); }

        public static bool operator !=(CrestronString a, CrestronString b) { return !(a == b); }

        public override bool Equals(object obj) { return obj is CrestronString s && this == s; }

        public override int GetHashCode() { return text.GetHashCode(); }
    }
}
