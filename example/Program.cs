// The example host: plays Unity's part. It builds the scenes, runs the frames and hands the
// player's clicks to the scripts, reading one command a line from standard input.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

Application.persistentDataPath = Path.GetFullPath(args.Length > 0 ? args[0] : "save");
Directory.CreateDirectory(Application.persistentDataPath);
Scenes.Start(value => Console.WriteLine($"loading {value:0.##}"));
Console.WriteLine($"scene {Engine.activeScene}");

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    try
    {
        switch (words.FirstOrDefault())
        {
            case "click":
                // A Button's On Click, or with a value a Toggle's On Value Changed.
                var (script, method) = Scenes.Find(words[1]).GetComponents<MonoBehaviour>()
                    .Select(b => (b, b.GetType().GetMethod(words[2]))).First(p => p.Item2 != null);
                method.Invoke(script, words.Length > 3 ? new object[] { bool.Parse(words[3]) } : null);
                break;
            case "type":
                Scenes.Find(words[1]).GetComponent<Text>().text = string.Join(" ", words.Skip(2));
                break;
            case "wait":
                Scenes.Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
                break;
            case "show":
                foreach (var o in Engine.objects.Where(o => words.Length < 2 || o.name == words[1]))
                    Console.WriteLine(Describe(o));
                break;
            case null:
                break;
            default:
                Console.WriteLine("commands: click OBJECT METHOD [true|false], type OBJECT TEXT, wait SECONDS, show [OBJECT]");
                break;
        }
    }
    catch (Exception e)
    {
        // Unity logs a script's exception and goes on with the next frame.
        Console.WriteLine($"error: {(e.InnerException ?? e).Message}");
    }
}

static string Describe(GameObject o)
{
    var parts = o.GetComponents<Component>().Select(c => c switch
    {
        Text t => $"text \"{t.text}\" font {t.font?.name ?? "none"} size {t.fontSize} {t.fontStyle}",
        Image i => $"sprite {i.sprite?.name ?? "none"}",
        AudioSource a => $"clip {a.clip?.name ?? "none"} {(a.isPlaying ? "playing" : "stopped")}",
        Slider s => $"slider {s.value:0.##}",
        Transform r when r.eulerAngles.z != 0 => $"rotation {r.eulerAngles}",
        MonoBehaviour m => m.GetType().Name,
        _ => null,
    });
    return string.Join(", ", parts.Where(p => p != null).Prepend(o.activeSelf ? "active" : "hidden").Prepend(o.name));
}
