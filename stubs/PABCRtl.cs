// Stand-in for the Pascal-style runtime library PABCRtl, which no registry serves: a small working
// replacement of just the members that src/TimeLoop.cs calls, on top of System.Console.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;

namespace PABCSystem
{
public static class PABCSystem
{
public static bool IsConsoleApplication;
public static Dictionary<string, string> __CONFIG__ = new Dictionary<string, string>();
public static void Writeln()
{
Console.WriteLine();
}
public static void Writeln(object obj)
{
Console.WriteLine(obj);
}
}
}
namespace CRT
{
public static class CRT
{
// CRT colour numbers 0-15 are the ConsoleColor values of the same number.
public static void TextColor(int color)
{
Console.ForegroundColor = (ConsoleColor)color;
}
public static void TextBackground(int color)
{
Console.BackgroundColor = (ConsoleColor)color;
}
// One key without echo or Enter; keys piped in are read from standard input, and once it has ended
// no key can come any more, so the program ends.
public static char ReadKey()
{
if (!Console.IsInputRedirected)
return Console.ReadKey(true).KeyChar;
int key = Console.In.Read();
if (key < 0)
Environment.Exit(0);
return (char)key;
}
public static void ClrScr()
{
Console.Clear();
}
}
}
namespace PABCSystem_implementation______
{
public static class PABCSystem_implementation______
{
// Prepares the console for the locale that __CONFIG__ names.
public static void aa()
{
Console.OutputEncoding = new UTF8Encoding(false);
Thread.CurrentThread.CurrentCulture = new CultureInfo(PABCSystem.PABCSystem.__CONFIG__["full_locale"]);
}
}
}
namespace PABCExtensions_implementation______
{
public static class PABCExtensions_implementation______
{
public static void ac()
{
// Nothing to prepare in this replacement.
}
}
}
namespace CRT_implementation______
{
public static class CRT_implementation______
{
public static void ad()
{
// Nothing to prepare in this replacement.
}
}
}
