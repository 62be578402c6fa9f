using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part: loads MainMenu, then any scene a script asks for after the frame it asked
/// in; turns typed commands into button presses, drags and touches, and passes frames.
/// </summary>
public class Host
{
    public const double FrameSeconds = 0.02;

    static Dictionary<FieldInfo, object> launchStatics;

    /// <summary>A new launch: the scripts' statics as at start, no saved settings, the main menu.</summary>
    public Host()
    {
        LeaveScene();
        PlayerLoop.Reset();
        PlayerPrefs.DeleteAll();
        SceneManager.requestedScene = null;
        ResetStatics();
        Load("MainMenu");
    }

    public void Run(TextReader input)
    {
        string line;
        while ((line = input.ReadLine()) != null)
        {
            Execute(line);
        }
    }

    /// <summary>One command, then one frame (wait passes its own frames).</summary>
    public void Execute(string line)
    {
        string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        try
        {
            switch (words[0])
            {
                case "click" when words.Length is 2 or 3:
                    Click(words[1], words.Skip(2).Select(int.Parse).Cast<object>().ToArray());
                    break;
                case "drag" when words.Length is >= 2 and <= 4:
                    Drag(words[1], words.ElementAtOrDefault(2), words.Length == 4 ? int.Parse(words[3]) : 1);
                    break;
                case "wait" when words.Length == 2:
                    for (double t = 0; t < double.Parse(words[1], CultureInfo.InvariantCulture) - 1e-9; t += FrameSeconds)
                    {
                        Frame();
                    }
                    return;
                case "show" when words.Length == 2:
                    Show(words[1]);
                    break;
                default:
                    Console.WriteLine("unknown command: " + line.Trim() + " (click METHOD [N], drag TOOL [PART [STEPS]], wait SECONDS, show NAME)");
                    break;
            }
            Frame();
        }
        catch (Exception e)
        {
            Exception cause = e is TargetInvocationException ? e.InnerException : e;
            Console.WriteLine("error: " + cause.GetType().Name + ": " + cause.Message);
        }
    }

    /// <summary>A button press: the public method of that name on the scene's script that has it.</summary>
    void Click(string method, object[] args)
    {
        foreach (MonoBehaviour script in PlayerLoop.objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray())
        {
            MethodInfo found = script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
                .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
            if (found != null)
            {
                found.Invoke(script, args);
                return;
            }
        }
        Console.WriteLine("no button calls " + method + " with " + args.Length + " argument(s) here");
    }

    /// <summary>Picks the tool up, moves the pointer over the part, touches it for that many physics
    /// steps while it has a collider, and lets go.</summary>
    void Drag(string toolName, string partName, int steps)
    {
        GameObject tool = Find(toolName);
        GameObject part = partName == null ? null : Find(partName);
        if (tool == null || partName != null && part == null)
        {
            return;
        }
        PointerEventData pointer = new PointerEventData();
        Collision2D touch = new Collision2D { gameObject = tool };
        Func<bool> touching = () => part != null && part.activeSelf && part.GetComponent<BoxCollider2D>() != null;
        tool.GetComponents<MonoBehaviour>().OfType<IBeginDragHandler>().ToList().ForEach(h => h.OnBeginDrag(pointer));
        Input.mousePosition = (part ?? tool).transform.position;
        tool.GetComponents<MonoBehaviour>().OfType<IDragHandler>().ToList().ForEach(h => h.OnDrag(pointer));
        if (touching())
        {
            part.SendMessage("OnCollisionEnter2D", touch);
        }
        for (int i = 0; i < steps && touching(); i++)
        {
            part.SendMessage("OnCollisionStay2D", touch);
        }
        tool.GetComponents<MonoBehaviour>().OfType<IEndDragHandler>().ToList().ForEach(h => h.OnEndDrag(pointer));
        if (touching())
        {
            part.SendMessage("OnCollisionExit2D", touch);
        }
    }

    /// <summary>One line: active or not, and where it has them the Image's sprite, colour and
    /// enabled, the Slider's value, the Text, the Animator.</summary>
    void Show(string name)
    {
        GameObject obj = Find(name);
        if (obj == null)
        {
            return;
        }
        string state = obj.name + ": " + (obj.activeSelf ? "active" : "inactive");
        Image image = obj.GetComponent<Image>();
        if (image != null)
        {
            Color c = image.color;
            state += ", sprite " + image.overrideSprite?.name + ", colour " + string.Join(" ", new[] { c.r, c.g, c.b, c.a }.Select(Number))
                + (image.enabled ? ", enabled" : ", disabled");
        }
        Slider slider = obj.GetComponent<Slider>();
        if (slider != null)
        {
            state += ", value " + Number(slider.value);
        }
        Text text = obj.GetComponent<Text>();
        if (text != null)
        {
            state += ", text \"" + text.text + "\"";
        }
        Animator animator = obj.GetComponent<Animator>();
        if (animator != null)
        {
            state += ", animator " + (animator.enabled ? "on" : "off");
        }
        Console.WriteLine(state);
    }

    static string Number(float value) => value.ToString("0.###", CultureInfo.InvariantCulture);

    static GameObject Find(string name)
    {
        GameObject obj = PlayerLoop.objects.FirstOrDefault(o => o.name == name);
        if (obj == null)
        {
            Console.WriteLine("no object " + name + " in this scene");
        }
        return obj;
    }

    /// <summary>Update on the scripts of active objects, then the clock moves on; a scene asked for
    /// in this frame is loaded at its end.</summary>
    void Frame()
    {
        foreach (GameObject obj in PlayerLoop.objects.Where(o => o.activeSelf).ToArray())
        {
            obj.SendMessage("Update");
        }
        PlayerLoop.Advance(FrameSeconds);
        string next = SceneManager.requestedScene;
        SceneManager.requestedScene = null;
        if (next != null)
        {
            Load(next);
        }
    }

    void Load(string sceneName)
    {
        if (!Scenes.builders.TryGetValue(sceneName, out Action<SceneBuilder> build))
        {
            Console.WriteLine("scene " + sceneName + " is not built in this example");
            return;
        }
        LeaveScene();
        PlayerLoop.Unload();
        build(new SceneBuilder());
        Console.WriteLine("scene " + sceneName);
        GameObject[] objects = PlayerLoop.objects.ToArray();
        objects.Where(o => o.activeSelf).ToList().ForEach(o => o.SendMessage("OnEnable"));
        objects.ToList().ForEach(o => o.SendMessage("Start"));
    }

    static void LeaveScene()
    {
        PlayerLoop.objects.Where(o => o.activeSelf).ToList().ForEach(o => o.SendMessage("OnDisable"));
    }

    /// <summary>The scripts' static fields as a launch finds them: read at the first launch, put
    /// back at each later one.</summary>
    static void ResetStatics()
    {
        IEnumerable<FieldInfo> fields = typeof(MainMenuScript).Assembly.GetTypes()
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            .Where(f => !f.IsLiteral && !f.IsInitOnly && !f.FieldType.IsSubclassOf(typeof(Delegate)));
        if (launchStatics == null)
        {
            launchStatics = fields.ToDictionary(f => f, f => f.GetValue(null));
        }
        foreach (KeyValuePair<FieldInfo, object> field in launchStatics)
        {
            field.Key.SetValue(null, field.Value);
        }
    }
}
