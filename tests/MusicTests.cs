/*
 * Calls TimeLoop's music helpers directly in the test process, on its shared static fields. The
 * constructor sets those fields to music playing, unmuted, on "main.wav", and Dispose stops the
 * player after each test.
 */
using System;
using System.IO;
using System.Media;
using Xunit;

namespace TimeLoop.Tests
{
// Runs in the test process on the static state of class TimeLoop, so these stay in one class.
public class MusicTests : IDisposable
{
public MusicTests()
{
// The relative .wav names are resolved against the current directory, so it is set to the test
// output folder.
Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
TimeLoop.sound = new SoundPlayer();
TimeLoop.playing = 1;
TimeLoop.muted = 0;
TimeLoop.track = "main.wav";
}
public void Dispose()
{
TimeLoop.sound.Stop();
}
[Fact]
public void MusicTogglesOnlyInSettingsAndPause()
{
TimeLoop.SceneId = 0;
TimeLoop.music();
Assert.Equal(0, TimeLoop.playing);
Assert.Equal(1, TimeLoop.muted);
TimeLoop.music();
Assert.Equal(1, TimeLoop.playing);
Assert.Equal(0, TimeLoop.muted);
Assert.Equal("main.wav", TimeLoop.sound.SoundLocation);
// In scene 5, music() is expected to leave both flags unchanged.
TimeLoop.SceneId = 5;
TimeLoop.music();
Assert.Equal(1, TimeLoop.playing);
Assert.Equal(0, TimeLoop.muted);
}
[Fact]
public void SceneTrackLoadedOnlyWhenMusicOn()
{
TimeLoop.SceneId = 10;
TimeLoop.backTrack = TimeLoop.track;
TimeLoop.location();
Assert.Equal("timetravel.wav", TimeLoop.track);
TimeLoop.trackMover();
Assert.Equal("timetravel.wav", TimeLoop.sound.SoundLocation);
// With music off, trackMover is expected to leave the player's track as set here.
TimeLoop.playing = 0;
TimeLoop.muted = 1;
TimeLoop.sound.SoundLocation = "main.wav";
TimeLoop.trackMover();
Assert.Equal("main.wav", TimeLoop.sound.SoundLocation);
}
}
}
