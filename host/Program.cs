// Does the host's part: BepInEx creates the plugin, Unity runs the timers.
using System;
using System.Globalization;
using Lorvirex.Riot_Shotgun_Fallout_NV;
using UnityEngine;

// SendMessage finds the plugin's Awake by reflection and calls it.
new Riot_Shotgun_Fallout_NVPlugin().SendMessage("Awake");
// Prints every bundle path registered during Awake, one per line.
OtherLoader.OtherLoader.BundlePaths.ForEach(Console.WriteLine);
Timer timer = new Timer { timerText = new TextMesh(), Mesh1 = new TextMesh(), Mesh2 = new TextMesh() };
Timer2 timer2 = new Timer2 { timerText = new TextMesh(), Mesh1 = new TextMesh() };
// Each argument is one frame: "enter" fires both triggers, and any other argument is parsed as
// that frame's deltaTime in seconds before one Update of each timer.
foreach (string frame in args)
{
    if (frame == "enter")
    {
        timer.SendMessage("OnTriggerEnter", new Collider());
        timer2.SendMessage("OnTriggerEnter", new Collider());
    }
    else
    {
        Time.deltaTime = float.Parse(frame, CultureInfo.InvariantCulture);
        timer.SendMessage("Update");
        timer2.SendMessage("Update");
    }
    // Echoes the argument, then the texts of all five meshes.
    Console.WriteLine($"{frame} {timer.timerText.text} {timer.Mesh1.text} {timer.Mesh2.text} {timer2.timerText.text} {timer2.Mesh1.text}");
}
