// Stands in for the Crestron SIMPL+ runtime: the SIMPL+ library functions (positions are 1-based).
using System;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static int Find(CrestronString what, CrestronString where) { return Find(what, where, 1); }

        public static int Find(CrestronString what, CrestronString where, int start)
        {
            string needle = CrestronString.Text(what), text = CrestronString.Text(where);
            if (needle.Length == 0 || start < 1 || start > text.Length) return 0;
            return text.IndexOf(needle, start - 1, StringComparison.Ordinal) + 1;
        }

        public static CrestronString Left(CrestronString source, int count)
        {
            string text = CrestronString.Text(source);
            return text.Substring(0, Math.Clamp(count, 0, text.Length));
        }

        public static CrestronString Right(CrestronString source, int count)
        {
            string text = CrestronString.Text(source);
            return text.Substring(text.Length - Math.Clamp(count, 0, text.Length));
        }

        public static CrestronString Mid(CrestronString source, int start, int count)
        {
            string text = CrestronString.Text(source);
            int from = Math.Clamp(start - 1, 0, text.Length);
            return text.Substring(from, Math.Clamp(count, 0, text.Length - from));
        }

        public static int Length(CrestronString source) { return CrestronString.Text(source).Length; }

        public static int Atoi(CrestronString source)
        {
            string text = CrestronString.Text(source);
            int start = 0;
            while (start < text.Length && !char.IsAsciiDigit(text[start])) start++;
            long number = 0;
            for (int i = start; i < text.Length && char.IsAsciiDigit(text[i]); i++) number = unchecked(number * 10 + text[i] - '0');
            return unchecked((int)number);
        }

        public static int Atol(CrestronString source) { return Atoi(source); }

        public static CrestronString ItoA(int number) { return number.ToString(); }

        public static int GetC(CrestronString source)
        {
            lock (source)
            {
                if (source.text.Length == 0) return 65535;
                char first = source.text[0];
                source.text = source.text.Substring(1);
                return first;
            }
        }

        public static void ClearBuffer(CrestronString buffer)
        {
            lock (buffer) buffer.text = "";
        }

        public static CrestronString Gather(string delimiter, CrestronString buffer)
        {
            string found = null;
            Action wait = () =>
            {
                lock (buffer)
                {
                    int at;
                    while ((at = buffer.text.IndexOf(delimiter, StringComparison.Ordinal)) < 0) Monitor.Wait(buffer);
                    found = buffer.text.Substring(0, at + delimiter.Length);
                    buffer.text = buffer.text.Substring(found.Length);
                }
            };
            if (buffer.text.Contains(delimiter) || SplusObject.Current == null) wait();
            else SplusObject.Current.GiveWay(wait);
            return found;
        }

        public static void Delay(int hundredths)
        {
            Action wait = () => Thread.Sleep(hundredths * 10);
            if (SplusObject.Current == null) wait();
            else SplusObject.Current.GiveWay(wait);
        }

        public static void ProcessLogic()
        {
            // Outside a module's own event or FunctionMain thread (Current is null), this stub
            // does nothing, while SIMPL+ ProcessLogic hands control to other pending logic before
            // the caller continues.
            if (SplusObject.Current != null) SplusObject.Current.GiveWay(() => Thread.Yield());
        }

        public static int GetLastModifiedArrayIndex(SignalEventArgs args) { return args.ArrayIndex; }

        public static int ResizeString(ref CrestronString source, int capacity, SplusStructureBase owner)
        {
            source.capacity = capacity;
            return 0;
        }

        public static bool TestForTrue(int value) { return value != 0; }

        public static bool TestForTrue(bool value) { return value; }

        public static int BoolToInt(bool value) { return value ? 1 : 0; }

        public static int ToInteger(int value) { return (ushort)value; }

        public static int ToSignedLongInteger(int value) { return value; }

        public static int SocketConnectClient(SplusTcpClient client, CrestronString host, ushort port, ushort reconnect)
        {
            if (Length(host) == 0 || port == 0) return -1;
            client.Start(host.ToString(), port, reconnect != 0);
            return 0;
        }

        public static int SocketSend(SplusTcpClient client, CrestronString text) { return client.Send(CrestronString.Text(text)); }
    }
}
