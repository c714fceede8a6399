// Stands in for the Crestron SIMPL+ runtime: SIMPL+ structures, and the Crestron.SimplSharp classes the modules use.
using System;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusObjects
{
    /// <summary>
    /// Structure attributes and bases here do nothing beyond keeping the owner; CEvent wraps a
    /// ManualResetEvent and CMutex a one-slot SemaphoreSlim.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int index, bool isStructure, bool isArray) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) : this(owner, false) { }

        public SplusStructureBase(SplusObject owner, bool isVolatile) { Owner = owner; }

        public SplusObject Owner { get; }

        public void PopulateCustomAttributeList(bool isNvram) { }
    }
}

namespace Crestron.SimplSharp
{
    /// <summary>
    /// Empty in this stub, unlike the SIMPL# class, which offers Enter and Leave.
    /// </summary>
    public class CCriticalSection { }

    public class CEvent
    {
        readonly ManualResetEvent signal = new ManualResetEvent(false);

        public void Close() { signal.Close(); }

        public bool Reset() { return signal.Reset(); }

        public bool Set() { return signal.Set(); }

        public bool Wait(int timeOutInMs) { return signal.WaitOne(timeOutInMs); }
    }

    public class CMutex
    {
        readonly SemaphoreSlim mutex = new SemaphoreSlim(1, 1);

        public void Close() { mutex.Dispose(); }

        public void ReleaseMutex() { mutex.Release(); }

        public bool WaitForMutex() { mutex.Wait(); return true; }
    }
}

// Namespaces that the modules name only in using lines.
namespace Crestron.SimplSharp.Reflection { class Namespace { } }
namespace Crestron.SimplSharp.CrestronIO { class Namespace { } }
namespace Crestron.SimplSharp.CrestronWebSocketClient { class Namespace { } }
namespace Crestron.SimplSharp.Net.Http { class Namespace { } }
namespace Crestron.SimplSharp.Cryptography { class Namespace { } }
namespace Crestron.SimplSharpPro.CrestronThread { class Namespace { } }
