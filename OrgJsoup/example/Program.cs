// Parses an HTML file with jsoup and prints the text of each element that a CSS query selects, one a line.
// Usage: dotnet run --project OrgJsoup/example -- FILE.html "CSS query"
using System;
using System.IO;
using Org.Jsoup.Nodes;

if (args.Length != 2)
{
    Console.Error.WriteLine("usage: example FILE.html \"CSS query\"");
    return 2;
}
Document doc = Org.Jsoup.Jsoup.Parse(File.ReadAllText(args[0]));
foreach (Element element in doc.Select(args[1]))
    Console.WriteLine(element.Text());
return 0;
