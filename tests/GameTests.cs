using System;
using System.Diagnostics;
using System.Text;
using Xunit;

namespace TimeLoop.Tests
{
public class GameTests
{
// Starts the built game under mono in the test's output folder, types the keys on its standard
// input, and returns what it printed once the input has ended and it has exited.
public static string Play(string keys)
{
ProcessStartInfo start = new ProcessStartInfo("mono", "TimeLoop.exe");
start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
start.UseShellExecute = false;
start.RedirectStandardInput = true;
start.RedirectStandardOutput = true;
start.RedirectStandardError = true;
start.StandardOutputEncoding = Encoding.UTF8;
Process game = Process.Start(start);
game.ErrorDataReceived += (sender, e) => { };
game.BeginErrorReadLine();
game.StandardInput.Write(keys);
game.StandardInput.Close();
string output = game.StandardOutput.ReadToEnd();
Assert.True(game.WaitForExit(30000));
Assert.Equal(0, game.ExitCode);
return output;
}
[Fact]
public void StartShowsMainMenu()
{
string output = Play("");
Assert.Contains("TimeLoop : фантастический квест", output);
Assert.Contains("1 - начать игру", output);
Assert.Contains("2 - настройки", output);
}
}
}
