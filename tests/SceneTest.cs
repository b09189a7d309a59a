using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in holds one scene at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the example host's scenes with option.json in a folder of the test's own.</summary>
public abstract class SceneTest : IDisposable
{
    protected readonly string dir = Directory.CreateTempSubdirectory().FullName;

    protected SceneTest()
    {
        Application.persistentDataPath = dir;
        Scenes.Start(_ => { });
    }

    public void Dispose() => Directory.Delete(dir, true);

    protected static GameObject Object(string name) => Scenes.Find(name);
    protected static Text Text(string name) => Object(name).GetComponent<Text>();
    protected static T Script<T>(string name) => Object(name).GetComponent<T>();
    protected static bool Active(string name) => Object(name).activeSelf;
    protected string Saved() => File.ReadAllText(Path.Combine(dir, "option.json")).Trim();
}
