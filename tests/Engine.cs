using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's statics are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Does the engine's part as the example does, from a clean state for each test.
public abstract class Engine
{
    protected Engine()
    {
        Input.axes.Clear();
        Time.deltaTime = 0;
        Event.current = null;
        Cursor.lockState = CursorLockMode.None;
        SceneManager.requestedBuildIndex = null;
        Application.quitRequested = false;
    }

    protected readonly Dictionary<string, GameObject> prompts = new Dictionary<string, GameObject>();

    // A room's trigger with these scripts, each prompt field holding one object of that name.
    protected GameObject Room(params Type[] scripts)
    {
        var room = new GameObject("room");
        foreach (var script in scripts)
        {
            var component = room.AddComponent(script);
            foreach (var field in script.GetFields().Where(f => f.FieldType == typeof(GameObject)))
            {
                if (!prompts.ContainsKey(field.Name))
                    prompts[field.Name] = new GameObject(field.Name);
                field.SetValue(component, prompts[field.Name]);
            }
        }
        return room;
    }

    protected static void Press(GameObject o, string key)
    {
        Event.current = Event.KeyboardEvent(key);
        o.SendMessage("OnGUI");
    }

    protected static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.x, actual.x, 0.0001f);
        Assert.Equal(expected.y, actual.y, 0.0001f);
        Assert.Equal(expected.z, actual.z, 0.0001f);
    }
}
