// Stands in for the SIRE server, which on a real system drives the music players of a house.
// It holds the players' state in memory, answers from it, and prints each line it receives and sends.
//   dotnet run --project stubs/SireServer -- PORT LIBRARY-FILE
using System;
using System.IO;
using SireServer;

if (args.Length != 2 || !int.TryParse(args[0], out int port))
{
    Console.Error.WriteLine("usage: SireServer PORT LIBRARY-FILE");
    return 2;
}
Library library;
try { library = Library.Load(args[1]); }
catch (Exception e) when (e is IOException || e is FormatException)
{
    Console.Error.WriteLine(e.Message);
    return 2;
}
new Server(library).Listen(port);
return 0;
