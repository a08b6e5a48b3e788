#:project src/HotsTools.csproj
// Saves the names given after a file path to that file, prints the file, then prints each name read back.
using System;
using System.IO;
using System.Linq;
using HotsTools;

string filePath = args[0];
XmlAccessor.Save(typeof(string[]), filePath, args.Skip(1).ToArray());
Console.WriteLine(File.ReadAllText(filePath));
foreach (string name in (string[])XmlAccessor.Load(typeof(string[]), filePath))
{
	Console.WriteLine(name);
}
