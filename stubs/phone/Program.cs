// The phone's console: `dotnet run --project stubs/phone [-- --data DIR]` reads commands from stdin and prints each screen.
using System;

int at = Array.IndexOf(args, "--data");
var phone = new Phone.Phone(at >= 0 && at + 1 < args.Length ? args[at + 1] : null);
bool piped = Console.IsInputRedirected;
Console.WriteLine(phone.Start());
string line;
while (!phone.Done && (piped || Prompt()) && (line = Console.ReadLine()) != null)
{
    if (line.Trim() == "") continue;
    if (piped) Console.WriteLine("> " + line);
    Console.WriteLine(phone.Run(line));
}

static bool Prompt() { Console.Write("> "); return true; }
