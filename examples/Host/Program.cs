// The host's part, which a Crestron control processor plays on a real system: creates the module UserModule_X,
// sets its parameters, starts it, drives its inputs from standard input and prints each output it sets.
//   dotnet run --project examples/Host -- X [NAME=value ...]
//   input lines: push NAME | hold NAME | release NAME | set NAME value   (NAME or NAME[i], 1-based)
using System;
using Crestron.Logos.SplusObjects;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: Host MODULE [PARAMETER=value ...]   (MODULE: KEYBOARD or PRIDAVEL_API_V1_5_0)");
    return 2;
}
Type type = Type.GetType($"UserModule_{args[0]}.UserModuleClass_{args[0]}, UserModule_{args[0]}");
if (type == null)
{
    Console.Error.WriteLine($"no module UserModule_{args[0]}");
    return 2;
}
var module = (SplusObject)Activator.CreateInstance(type, "S-1", "1", CrestronStringEncoding.eEncodingASCII);
module.OutputChanged += (name, value) => Console.WriteLine($"{name} = {value}");
module.LogosSplusInitialize();
for (int i = 1; i < args.Length; i++)
{
    int equals = args[i].IndexOf('=');
    if (equals < 0 || !Set(module.Signal(args[i].Substring(0, equals)), args[i].Substring(equals + 1)))
        Console.Error.WriteLine($"not a parameter: {args[i]}");
}
module.FunctionMain(null);

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    object signal = words.Length > 1 ? module.Signal(words[1]) : null;
    bool done = (words[0], signal) switch
    {
        ("push", DigitalInput input) => Press(input, true) && Press(input, false),
        ("hold", DigitalInput input) => Press(input, true),
        ("release", DigitalInput input) => Press(input, false),
        ("set", _) when words.Length == 3 => Set(signal, words[2]),
        _ => false,
    };
    if (!done) Console.Error.WriteLine($"not understood: {line}   (push NAME | hold NAME | release NAME | set NAME value)");
}
module.WaitForRaisedEvents();
return 0;

static bool Press(DigitalInput input, bool down)
{
    input.Value = (ushort)(down ? 1 : 0);
    return true;
}

static bool Set(object signal, string value)
{
    switch (signal)
    {
        case AnalogInput input when ushort.TryParse(value, out ushort number):
            input.UshortValue = number;
            return true;
        case UShortParameter parameter when ushort.TryParse(value, out ushort number):
            parameter.Value = number;
            return true;
        case StringInput or StringParameter:
            ((CrestronString)signal).UpdateValue(value);
            return true;
        default:
            return false;
    }
}
