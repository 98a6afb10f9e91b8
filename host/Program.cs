/*
 * Reads one command per line from standard input and turns it into engine frames. Start opens the
 * prefs file, installs Scenes.Build as the scene builder and loads Title. Run then resolves a
 * button, script or key and hands it to Wait, which steps Engine.Frame at a fixed 1/60 s and
 * delivers the press on the first of those frames. The show commands read text, slider, sprite and
 * sound state back out, and quit or end of input saves the prefs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Does Unity's part for the game's scripts: loads the Title scene, runs 60 frames a second of game
/// time and turns the player's typed commands into taps, holds, touches and keys.
/// </summary>
public static class Program
{
    /// <summary>
    /// Game time per frame. Wait turns seconds into a rounded frame count: 1 s is 60 frames, 0.01 s
    /// rounds 0.6 up to 1 frame, and 0.005 s rounds 0.3 down to 0, which runs no frame and drops
    /// any press.
    /// </summary>
    const float FrameTime = 1f / 60f;

    static void Main(string[] args)
    {
        Start(args.Length > 0 ? args[0] : "game.prefs");
        string line;
        while (!Engine.quit && (line = Console.ReadLine()) != null)
        {
            Console.Write(Run(line));
        }
        PlayerPrefs.Save();
    }

    public static void Start(string prefsFile)
    {
        PlayerPrefs.Open(prefsFile);
        Engine.quit = false;
        // The builder must be set before LoadScene, because LoadScene calls it. The one frame
        // waited afterwards runs the Start methods of the scripts that were woken.
        Engine.sceneBuilder = Scenes.Build;
        Engine.LoadScene("Title");
        Wait(FrameTime);
    }

    // The first frame carries the player's press.
    static void Wait(float seconds, Action press = null)
    {
        // Math.Round rounds halves to even, so a count landing exactly on .5 may round down.
        for (int i = (int)Math.Round(seconds / FrameTime); i > 0 && !Engine.quit; i--)
        {
            Engine.Frame(FrameTime, press);
            press = null;
        }
    }

    static Component Find(string typeName)
    {
        // Type names are looked up in this assembly only. The first active object in
        // Engine.Objects order that holds the type or a subclass of it wins.
        Type type = typeof(Program).Assembly.GetType(typeName) ?? throw new ArgumentException("no script " + typeName);
        return Engine.Objects.Where(o => o.activeInHierarchy && o.GetComponents<Component>().Any(type.IsInstanceOfType))
            .Select(o => o.GetComponent(type)).FirstOrDefault() ?? throw new ArgumentException("no active " + typeName);
    }

    static bool Active(string name)
    {
        return Engine.Objects.Any(o => o.name == name && o.activeInHierarchy);
    }

    // A hidden button takes no press; a covered one passes it to the cover's own button, if any.
    static Action Press(string button)
    {
        // Clicking ClickScreen.ScreenClick while UIPanel is active becomes a press of
        // PanelOnOffManager.CloseBtn. A ThingUpgrade select under its lock image becomes null, so
        // the frame runs with no press.
        if (Scenes.ButtonOn.TryGetValue(button, out string holder) && !Active(holder))
        {
            return null;
        }
        if (Scenes.Covers.TryGetValue(button, out (string panel, string button) cover) && Active(cover.panel))
        {
            return cover.button == null ? null : Press(cover.button);
        }
        string[] parts = button.Split('.');
        Component target = Find(parts[0]);
        // Only public parameterless methods are found. A name without a dot throws
        // IndexOutOfRangeException at parts[1], which Run turns into a message.
        MethodInfo method = target.GetType().GetMethod(parts[1], Type.EmptyTypes) ?? throw new ArgumentException("no method " + button);
        return () => method.Invoke(target, null);
    }

    public static string Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return "";
        }
        try
        {
            string argument = words.Length > 1 ? words[1] : "";
            switch (words[0])
            {
                case "click":
                    Wait(FrameTime, Press(argument));
                    break;
                case "hold":
                    Component button = Find(argument);
                    IPointerDownHandler down = (IPointerDownHandler)button;
                    IPointerUpHandler up = (IPointerUpHandler)button;
                    // The down event rides the first frame of the hold (1 s by default, so 60
                    // frames) and the up event the frame after it. A script lacking either handler
                    // interface fails the cast before any frame runs.
                    Wait(words.Length > 2 ? float.Parse(words[2], CultureInfo.InvariantCulture) : 1f, () => down.OnPointerDown(new PointerEventData()));
                    Wait(FrameTime, () => up.OnPointerUp(new PointerEventData()));
                    break;
                case "touch":
                    GameObject touched = Find(argument).gameObject;
                    Wait(FrameTime, () => touched.SendMessage("OnMouseDown"));
                    break;
                case "key":
                    KeyCode key = Enum.Parse<KeyCode>(argument);
                    Wait(FrameTime, () => Input.Press(key));
                    break;
                case "wait":
                    Wait(float.Parse(argument, CultureInfo.InvariantCulture));
                    break;
                case "ad":
                    Advertisement.nextResult = Enum.Parse<ShowResult>(argument, true);
                    break;
                case "show":
                    return words.Length > 1 ? Show(argument) : Show();
                case "quit":
                    PlayerPrefs.Save();
                    Engine.quit = true;
                    break;
                default:
                    return "unknown command: " + words[0] + "\n";
            }
        }
        catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException || e is InvalidCastException)
        {
            return e.Message + "\n";
        }
        return "";
    }

    /// <summary>
    /// Texts come from active objects only, with newlines shown as " / ". The sounds line lists
    /// every object with a playing AudioSource, active or not.
    /// </summary>
    static string Show()
    {
        StringBuilder output = new StringBuilder();
        foreach (GameObject obj in Engine.Objects.Where(o => o.activeInHierarchy))
        {
            Text text = obj.GetComponents<Text>().FirstOrDefault();
            if (text != null && text.text != "")
            {
                output.Append(obj.name).Append(": ").AppendLine(text.text.Replace("\n", " / "));
            }
        }
        IEnumerable<string> sounds = Engine.Objects.Where(o => o.GetComponents<AudioSource>().Any(a => a.isPlaying)).Select(o => o.name);
        return output.AppendLine("sounds: " + string.Join(", ", sounds)).ToString();
    }

    static string Show(string name)
    {
        // Takes the first object with that name, even an inactive one.
        GameObject obj = Engine.Objects.FirstOrDefault(o => o.name == name);
        if (obj == null)
        {
            return "no object " + name + "\n";
        }
        StringBuilder output = new StringBuilder(name + (obj.activeInHierarchy ? " active" : " inactive"));
        foreach (Component c in obj.GetComponents<Component>())
        {
            if (c is Text text)
            {
                output.Append(", text \"").Append(text.text.Replace("\n", " / ")).Append('"');
            }
            else if (c is Slider slider)
            {
                output.Append(", value ").Append(slider.value.ToString(CultureInfo.InvariantCulture)).Append('/').Append(slider.maxValue.ToString(CultureInfo.InvariantCulture));
            }
            else if (c is Image image)
            {
                output.Append(", sprite ").Append(image.sprite?.name ?? "none");
            }
        }
        return output.AppendLine().ToString();
    }
}
