// Does the engine's part for the scripts of src/: a few objects stand in for the scenes, then
// typed commands drive Update, OnGUI and OnTriggerEnter (see README.md).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

// Component.tag reads this tag, so the controller handed to the room at "enter" passes as the
// player.
var player = new GameObject("player") { tag = "Player" };
var controller = player.AddComponent<CharacterController>();
player.AddComponent<PlayerMovement>().characterController = controller;
var eyes = new GameObject("eyes");
player.AddComponent<walk>().eyes = eyes;
eyes.AddComponent<mouseLook>().playerbody = player.transform;
var ant = new GameObject("ant");
ant.AddComponent<antMove>();
var ant1 = new GameObject("ant1");
ant1.AddComponent<ant1Move>();
var mill = new GameObject("mill");
mill.AddComponent<walkMill>();

// The room's trigger carries one hide and one go script; each prompt field gets one object.
var room = new GameObject("room");
var prompts = new Dictionary<string, GameObject>();
// Exactly two arguments name the room's scripts, as in "hideBack goBackRoom"; any other count
// falls back to this pair.
foreach (var script in args.Length == 2 ? args : new[] { "hideStart", "goNoAir" })
{
    // throwOnError makes an unknown name throw rather than give null; names resolve in walk's
    // assembly.
    var component = room.AddComponent(typeof(walk).Assembly.GetType(script, true));
    foreach (var field in component.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)))
    {
        // Same-named fields in both scripts share one object, listed once in shown.
        if (!prompts.ContainsKey(field.Name))
            prompts[field.Name] = new GameObject(field.Name);
        field.SetValue(component, prompts[field.Name]);
    }
}

var objects = new[] { player, eyes, ant, ant1, mill, room };
foreach (var o in objects)
    o.SendMessage("Start");
Console.WriteLine($"cursor {Cursor.lockState}");

Time.deltaTime = 0.02f;
var axisNames = new[] { "Horizontal", "Vertical", "Mouse X", "Mouse Y" };
string line;
// End of input stops the loop, as does any script calling Application.Quit.
while (!Application.quitRequested && (line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
        continue;
    if (words[0] == "axes")
    {
        // "axes 1 0.5" sets Horizontal 1 and Vertical 0.5, leaving the mouse axes as they were;
        // values past four are ignored.
        for (int i = 1; i < words.Length && i <= axisNames.Length; i++)
            Input.axes[axisNames[i - 1]] = float.Parse(words[i]);
    }
    else if (words[0] == "frames")
    {
        // Each frame sends Update to every object once at 0.02 s, so "frames 50" covers one
        // second.
        for (int n = int.Parse(words[1]); n > 0; n--)
            foreach (var o in objects)
                o.SendMessage("Update");
    }
    else if (words[0] == "enter")
        room.SendMessage("OnTriggerEnter", controller);
    else
    {
        // Any other first word is a key press, as "q" or "e", seen by each OnGUI.
        Event.current = Event.KeyboardEvent(words[0]);
        foreach (var o in objects)
            o.SendMessage("OnGUI");
    }
    var shown = string.Join(" ", prompts.Values.Where(p => p.activeSelf).Select(p => p.name));
    // The scene stays at the last build index asked for, "-" until one is.
    Console.WriteLine($"player {player.transform.position} eyes {eyes.transform.eulerAngles} ant {ant.transform.position} " +
        $"ant1 {ant1.transform.position} mill {mill.transform.position} shown [{shown}] " +
        $"scene {SceneManager.requestedBuildIndex?.ToString() ?? "-"} quit {Application.quitRequested}");
}
