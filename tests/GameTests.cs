/*
 * Runs the built game end to end and checks what it prints for a given series of key presses. Each
 * test passes its keys to Play, which starts TimeLoop.exe under mono, writes the keys to its
 * standard input and then closes it. When the keys run out, CRT.ReadKey exits with code 0, which
 * Play asserts. The captured text is then checked either for single phrases or, through
 * AssertInOrder, for phrases that must appear in sequence.
 */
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
static string Play(string keys)
{
ProcessStartInfo start = new ProcessStartInfo("mono", "TimeLoop.exe");
start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
start.UseShellExecute = false;
start.RedirectStandardInput = true;
start.RedirectStandardOutput = true;
start.RedirectStandardError = true;
start.StandardOutputEncoding = Encoding.UTF8;
Process game = Process.Start(start);
// Standard error is drained asynchronously and discarded, so the game cannot stall on a full error
// pipe while standard output is read synchronously below.
game.ErrorDataReceived += (sender, e) => { };
game.BeginErrorReadLine();
game.StandardInput.Write(keys);
// Closing input is what makes the game end: its next ReadKey sees end of stream and exits.
game.StandardInput.Close();
// Output is read to the end before waiting, so a full output pipe cannot hold the game back from
// exiting.
string output = game.StandardOutput.ReadToEnd();
Assert.True(game.WaitForExit(30000));
Assert.Equal(0, game.ExitCode);
return output;
}
static void AssertInOrder(string output, params string[] parts)
{
// Each part is searched from just past the previous match, so parts must occur in order without
// overlapping, and repeated text such as "Пауза" twice needs two separate occurrences.
int at = 0;
foreach (string part in parts)
{
at = output.IndexOf(part, at, StringComparison.Ordinal);
Assert.True(at >= 0, part);
at += part.Length;
}
}
[Fact]
public void StartShowsMainMenu()
{
// With no keys the game shows its main menu and exits at the first key read.
string output = Play("");
Assert.Contains("TimeLoop : фантастический квест", output);
Assert.Contains("1 - начать игру", output);
Assert.Contains("2 - настройки", output);
}
[Fact]
public void SettingsGoBackToMainMenu()
{
AssertInOrder(Play("22"), "Настройки", "1 - включить/выключить музыку", "TimeLoop : фантастический квест");
}
[Fact]
public void ChapterOneLeadsToBracelet()
{
AssertInOrder(Play("111"), "Кнопка 9 - выход в меню паузы", "Глава I", "Зал одобрительно кивнул.", "-4 уровень - взять необходимую экипировку", "3 - на 1 этаж");
}
[Theory]
[InlineData("1113")]
[InlineData("111113")]
public void TechnicianRefusesUntilBothLevelsVisited(string keys)
{
string output = Play(keys);
Assert.Contains("Техник внимательно посмотрел на меня.", output);
Assert.DoesNotContain("1 - Поехали!", output);
}
[Fact]
public void LevelsThenDeparture()
{
AssertInOrder(Play("111112111213"), "Робот оглядел меня", "Врач, прищурившись", "Всё необходимое у меня есть.", "Я здесь уже побывал", "1 - Поехали!");
}
[Fact]
public void TimeTravelToEndOfDemoAndBack()
{
// Keys are grouped by stage: the route to departure, the travel, then the key pressed at the
// demo's end.
AssertInOrder(Play("11111213" + "111" + "1"), "1 - Поехали!", "Всё вокруг затряслось", "Машина передо мной", "КОНЕЦ ДЕМО-ВЕРСИИ", "TimeLoop : фантастический квест");
}
[Fact]
public void PauseReturnsToSceneOrMainMenu()
{
AssertInOrder(Play("1192" + "11121" + "93" + "1113"), "Пауза", "Зал одобрительно кивнул.", "Пауза", "TimeLoop : фантастический квест", "Техник внимательно посмотрел на меня.");
}
[Fact]
public void NineIgnoredOutsideStory()
{
Assert.DoesNotContain("Пауза", Play("9"));
Assert.DoesNotContain("Пауза", Play("29"));
Assert.DoesNotContain("Пауза", Play("11111213" + "111" + "9"));
}
}
}
