// The phone's console: `dotnet run --project stubs/phone [-- --data DIR]` reads commands from stdin and prints each screen.
using System;

int at = Array.IndexOf(args, "--data");
var phone = new Phone.Phone(at >= 0 && at + 1 < args.Length ? args[at + 1] : null);
var screen = Console.Out;
Console.SetOut(Console.Error); // what the app writes to the console is its log, not the screen
bool piped = Console.IsInputRedirected;
screen.WriteLine(phone.Start());
string line;
while (!phone.Done && (piped || Prompt()) && (line = Console.ReadLine()) != null)
{
    if (line.Trim() == "") continue;
    if (piped) screen.WriteLine("> " + line);
    screen.WriteLine(phone.Run(line));
}

bool Prompt() { screen.Write("> "); return true; }
