/*
 * Drives the plugin and both timers through the stubbed SendMessage, setting Time.deltaTime by
 * hand before each Update, and checks bundle paths, log name and shown texts.
 */
using System.IO;
using Lorvirex.Riot_Shotgun_Fallout_NV;
using UnityEngine;
using Xunit;

public class JobTests
{
    [Fact]
    public void PluginAwakeRegistersBundleFromItsFolder()
    {
        new Riot_Shotgun_Fallout_NVPlugin().SendMessage("Awake");

        // The bundle is expected beside the plugin's own assembly.
        string folder = Path.GetDirectoryName(typeof(Riot_Shotgun_Fallout_NVPlugin).Assembly.Location);
        Assert.Contains(Path.Combine(folder, "riotshotgun"), OtherLoader.OtherLoader.BundlePaths);
        Assert.Equal("Riot_Shotgun_Fallout_NV", Riot_Shotgun_Fallout_NVPlugin.Logger.SourceName);
    }

    [Fact]
    public void TimerStartsOnFirstEntryAndStopsOnNext()
    {
        Timer timer = new Timer { timerText = new TextMesh(), Mesh1 = new TextMesh(), Mesh2 = new TextMesh() };
        Time.deltaTime = 0.5f;
        // Before any entry, Update leaves the time at zero.
        timer.SendMessage("Update");
        Assert.Equal("00:00:000", timer.timerText.text);

        timer.SendMessage("OnTriggerEnter", new Collider());
        Assert.Equal("Starting Clock....", timer.Mesh1.text);
        timer.SendMessage("Update");
        Time.deltaTime = 0.25f;
        timer.SendMessage("Update");
        Time.deltaTime = 0.2498f;
        timer.SendMessage("Update");
        timer.SendMessage("OnTriggerEnter", new Collider());
        Assert.Equal("Stopping Clock...", timer.Mesh2.text);
        // A third entry and two more Updates must not change the stopped time.
        timer.SendMessage("OnTriggerEnter", new Collider());
        timer.SendMessage("Update");
        timer.SendMessage("Update");
        // 0.5 + 0.25 + 0.2498 = 0.9998 s after the first entry, shown as 999 because milliseconds
        // truncate.
        Assert.Equal("00:00:999", timer.timerText.text);
    }

    [Fact]
    public void Timer2HeldAtZeroUntilEntryThenRuns()
    {
        Timer2 timer = new Timer2 { timerText = new TextMesh(), Mesh1 = new TextMesh(), timeValue = 3 };
        // timeValue starts at 3, yet the display stays at zero until entry.
        timer.SendMessage("Update");
        Assert.Equal("00:00:000", timer.timerText.text);

        timer.SendMessage("OnTriggerEnter", new Collider());
        Assert.Equal("fffffffff", timer.Mesh1.text);
        Time.deltaTime = 75;
        timer.SendMessage("Update");
        Time.deltaTime = 0.25f;
        timer.SendMessage("Update");
        Assert.Equal("01:15:250", timer.timerText.text);
        Time.deltaTime = 0.7498f;
        timer.SendMessage("Update");
        // 75 + 0.25 + 0.7498 = 75.9998 s gives 1 minute, 15 seconds, and 999 ms after truncation.
        Assert.Equal("01:15:999", timer.timerText.text);
    }
}
