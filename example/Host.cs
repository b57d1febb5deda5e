// The example plays Unity's part, and no more: it holds the scenes (the build settings' table), wires
// each component's fields as the scene files would, runs the frames and takes the player's commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using WorldMapStrategyKit;
using Object = UnityEngine.Object;

/// <summary>
/// Boot registers each scene's builder and loads the first scene. After that, each player command
/// goes through Command, which acts on the live scene objects by reflection and then advances one
/// frame; blank lines, show and wait skip that frame.
/// </summary>
public static class Host
{
    /// <summary>The handler that each Toggle or Slider calls when it is moved, as wired in the scene.</summary>
    static readonly Dictionary<string, string> onValueChanged = new Dictionary<string, string>
    {
        ["toggle_voice"] = "uiManager.Toggle_Voice_Changed",
        ["sliderTouch"] = "uiManager.TouchChange",
        ["sliderZoom"] = "uiManager.ZoomChange",
    };

    /// <summary>
    /// Holds one closed AddComponent&lt;T&gt; per UI type, so Add can create a component for a
    /// field whose type it only knows at run time. A field of any other type, such as a script or a
    /// string, is left null.
    /// </summary>
    static readonly Dictionary<Type, MethodInfo> addComponent = new[] { typeof(Text), typeof(Image), typeof(Button), typeof(Slider), typeof(AudioSource), typeof(Toggle) }
        .ToDictionary(t => t, t => typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t));

    /// <summary>Starts the player: the first scene of the table is loaded and its first frame runs.</summary>
    public static void Boot()
    {
        // Each builder runs inside the scene load, after the old objects are destroyed. The order
        // of Add calls in a builder is the order in which the scripts' Awake runs, and the order
        // in which Start and Update reach them each frame.
        SceneManager.scenesInBuild["Main"] = () =>
        {
            var go = new GameObject("Menu");
            Add<menu>(go);
            Add<modeSecim>(go);
            Add<seviye>(go);
            Add<playerBilgiler>(go);
            Add<rewarded>(go);
        };
        SceneManager.scenesInBuild["Game"] = () =>
        {
            // The map goes first because its Awake runs as it is added, setting WMSK.instance and
            // reading the world. The scripts added after it can therefore use both from their own
            // Awake on.
            Map();
            Add<Baslangic>(new GameObject("Baslangic"));
            Add<player>(new GameObject("Player"));
            Add<sorular>(new GameObject("Sorular"));
            Add<soruSor>(new GameObject("SoruSor"));
            Add<uiManager>(new GameObject("UIManager"));
        };
        SceneManager.scenesInBuild["Egitim"] = () =>
        {
            Map();
            Add<Baslangic>(new GameObject("Baslangic"));
            Add<Egitim>(new GameObject("Egitim"));
        };
        // Load builds Main at once, and the frame that follows gives its scripts their Start and
        // first Update.
        PlayerLoop.Boot("Main");
        PlayerLoop.Frame();
    }

    static void Map()
    {
        new GameObject("Map").AddComponent<WMSK>();
        // This object has no component at all, so Show names it in the "shown" line.
        new GameObject("Ulkeler");
    }

    /// <summary>
    /// Every public field of a Unity type left empty gets a new object named after the field: a
    /// component's field an active object holding it, a GameObject field a bare object, inactive.
    /// </summary>
    static void Add<T>(GameObject go) where T : Component, new()
    {
        T component = go.AddComponent<T>();
        // Only fields that hold nothing pass this filter. A value-type field comes back boxed and
        // is never null, and the comparison here is object's, not Unity's, so a field holding a
        // destroyed object is skipped too.
        foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(component) == null))
        {
            if (f.FieldType == typeof(GameObject))
            {
                // While inactive, the panel is missed by GameObject.Find and FindObjectsOfType, so
                // Set, Press and Show don't see it until a script activates it.
                var panel = new GameObject(f.Name);
                panel.SetActive(false);
                f.SetValue(component, panel);
            }
            else if (addComponent.TryGetValue(f.FieldType, out MethodInfo add))
            {
                // The holder object is active, so the control it carries is listed by Show from
                // the first frame.
                f.SetValue(component, add.Invoke(new GameObject(f.Name), null));
            }
        }
        // This runs after the loop, so both fields are filled: as GameObject fields left empty,
        // they were made bare and inactive above.
        if (component is uiManager ui)
        {
            // The voice toggle is a control, not a panel: it stands active, holding its Toggle.
            ui.toggle_voice.AddComponent<Toggle>();
            ui.toggle_voice.SetActive(true);
            // This object gets a Text but stays inactive, so its text shows only once a script
            // activates it.
            ui.ipucu_textkomsular.AddComponent<Text>();
        }
    }

    /// <summary>One command of the player's, echoed, then a frame runs.</summary>
    public static void Command(string line)
    {
        Console.WriteLine("> " + line);
        // Only the first space splits, so the rest keeps its spaces. For example, "country United
        // States of America" gives the command "country" and the name "United States of America".
        string[] words = line.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            // A blank line is echoed but runs no frame.
            case "":
                return;
            case "show":
                Show();
                return;
            // wait runs its own frames through PlayerLoop.Run, so it returns before the extra
            // frame below. Text that is not a number in invariant form, such as "3,5", only prints
            // the usage.
            case "wait":
                if (float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
                {
                    PlayerLoop.Run(seconds);
                }
                else
                {
                    Console.WriteLine("wait takes seconds, e.g. wait 3");
                }
                return;
            case "set":
                Set(rest);
                break;
            case "country":
            case "province":
            case "city":
                Click(words[0], rest);
                break;
            default:
                // Any other word is taken as "Type.Method": the type name of a script on an active
                // object and one of its public methods, with rest as the argument.
                Press(words[0], rest);
                break;
        }
        // One frame runs after each set, click or press. This lets Start for newly added scripts,
        // due coroutine steps and any requested scene load happen before the next command.
        PlayerLoop.Frame();
    }

    static void Press(string target, string arg)
    {
        string[] parts = target.Split('.');
        // Only scripts on active objects are searched, and the first one with a matching short
        // type name wins.
        MonoBehaviour behaviour = Object.FindObjectsOfType<MonoBehaviour>().FirstOrDefault(b => b.GetType().Name == parts[0]);
        // A target without exactly one dot leaves method null, so "uiManager" alone or "a.b.c" is
        // reported as having no such button.
        MethodInfo method = parts.Length == 2 ? behaviour?.GetType().GetMethod(parts[1], BindingFlags.Public | BindingFlags.Instance) : null;
        if (behaviour == null || method == null)
        {
            Console.WriteLine(behaviour == null ? $"No {parts[0]} in this scene." : $"{parts[0]} has no button {target}.");
            return;
        }
        // Every parameter gets the same argument: an int parameter gets the parsed number when
        // rest parses, and any other parameter gets the string. For a parameterless method, rest
        // is dropped. "2" for an int parameter passes 2, while "x" passes a string, and the
        // resulting ArgumentException prints "takes a number".
        object[] args = method.GetParameters().Select(p => p.ParameterType == typeof(int) && int.TryParse(arg, out int n) ? n : (object)arg).ToArray();
        try
        {
            // An exception thrown inside the method arrives wrapped; it is reported as the
            // script's own exception, and the command loop goes on.
            method.Invoke(behaviour, args);
        }
        catch (TargetInvocationException e)
        {
            PlayerLoop.Report(e.InnerException);
        }
        catch (ArgumentException)
        {
            Console.WriteLine($"{target} takes a number.");
        }
    }

    static void Set(string rest)
    {
        // The value is the last word and the object name is everything before it, so names with
        // spaces work. "set sliderZoom 0.5" looks up sliderZoom with value 0.5; with no space, the
        // lookup is skipped and the usage is printed.
        int space = rest.LastIndexOf(' ');
        // GameObject.Find matches only active objects, so an inactive control can't be set.
        GameObject go = space > 0 ? GameObject.Find(rest.Substring(0, space)) : null;
        string value = rest.Substring(space + 1);
        if (go?.GetComponent<Toggle>() is Toggle toggle)
        {
            // Any other word, "off" included, turns the toggle off.
            toggle.isOn = value == "on" || value == "true" || value == "1";
        }
        else if (go?.GetComponent<Slider>() is Slider slider && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float v))
        {
            // The slider keeps the value inside its own minimum and maximum, so an out-of-range
            // number is clamped before the handler reads it.
            slider.value = v;
        }
        else
        {
            Console.WriteLine("No toggle or slider to set: set NAME VALUE");
            return;
        }
        // The lookup goes by the object's name, so only the three controls in onValueChanged run a
        // handler, and only after the new value is in place.
        if (onValueChanged.TryGetValue(go.name, out string handler))
        {
            Press(handler, "");
        }
    }

    static void Click(string kind, string name)
    {
        // The static instance outlives its scene, but WMSK is a UnityEngine.Object, so this uses
        // the overloaded ==. A map destroyed by a scene load therefore counts as null here.
        WMSK map = WMSK.instance;
        if (map == null)
        {
            Console.WriteLine("No map in this scene.");
            return;
        }
        if (kind == "country")
        {
            // Names must match the map's names exactly, case included.
            int i = map.GetCountryIndex(name);
            if (i < 0)
            {
                Console.WriteLine($"No country {name} on the map.");
                return;
            }
            map.ClickCountry(i);
        }
        else if (kind == "city")
        {
            // The name must match exactly, and the first city with that name is clicked.
            int i = Array.FindIndex(map.cities, c => c.name == name);
            if (i < 0)
            {
                Console.WriteLine($"No city {name} on the map.");
                return;
            }
            map.ClickCity(i);
        }
        else
        {
            // "A/B" keeps the provinces named B whose country is A, while a bare "B" must be
            // unique across the map. If two countries each have a B, the bare name gives two
            // matches and prints the hint to qualify it.
            string[] parts = name.Split('/');
            int[] found = Enumerable.Range(0, map.provinces.Length)
                .Where(i => map.provinces[i].name == parts[parts.Length - 1] && (parts.Length == 1 || map.countries[map.provinces[i].countryIndex].name == parts[0])).ToArray();
            if (found.Length != 1)
            {
                Console.WriteLine(found.Length == 0 ? $"No province {name} on the map." : $"{name} is in several countries: say province COUNTRY/{name}.");
                return;
            }
            map.ClickProvince(found[0]);
        }
    }

    /// <summary>
    /// Only a colour with exactly these components gets a name; any other colour is printed through
    /// its ToString.
    /// </summary>
    static readonly Dictionary<Color, string> colourNames = new Dictionary<Color, string>
    {
        [Color.red] = "red", [Color.green] = "green", [Color.blue] = "blue", [Color.cyan] = "cyan", [Color.magenta] = "magenta", [Color.yellow] = "yellow",
    };

    /// <summary>
    /// Surfaces hold a Color or a Texture2D, as the map's surface methods store them. A texture is
    /// shown by name, and a colour by the table above or its RGBA values.
    /// </summary>
    static string Look(object look) => look is Texture2D t ? "texture " + t.name : colourNames.TryGetValue((Color)look, out string n) ? n : look.ToString();

    /// <summary>Prints the screen.</summary>
    static void Show()
    {
        Console.WriteLine("scene " + SceneManager.GetActiveScene().name);
        var shown = new List<string>();
        // Only active objects are listed, and each can give several lines, one per control it
        // holds. A Button is mentioned only when it is not interactable.
        foreach (GameObject go in Object.FindObjectsOfType<GameObject>())
        {
            string n = go.name;
            if (go.GetComponent<Text>() is Text text) Console.WriteLine($"  {n}: {text.text}");
            if (go.GetComponent<Image>() is Image image) Console.WriteLine($"  {n}: {(image.sprite == null ? "(blank)" : image.sprite.name)}");
            if (go.GetComponent<Button>() is Button button && !button.interactable) Console.WriteLine($"  {n}: (off)");
            if (go.GetComponent<Toggle>() is Toggle toggle) Console.WriteLine($"  {n}: {(toggle.isOn ? "on" : "off")}");
            if (go.GetComponent<Slider>() is Slider slider) Console.WriteLine(FormattableString.Invariant($"  {n}: {slider.value:0.0#}"));
            // An active object with no component at all, such as an activated panel or "Ulkeler",
            // is named in the "shown" line instead.
            if (go.GetComponent<Component>() == null) shown.Add(n);
        }
        Console.WriteLine("  shown: " + string.Join(" ", shown));
        Console.WriteLine("  playing: " + string.Join(" ", Object.FindObjectsOfType<AudioSource>().Where(a => a.isPlaying).Select(a => a.gameObject.name)));
        // This follows the same null rule as in Click: once a scene without a map has loaded, the
        // old map counts as null and the map lines are left out.
        WMSK map = WMSK.instance;
        if (map == null)
        {
            return;
        }
        // flownTo stays null until the first flight and is printed as "-".
        Console.WriteLine(FormattableString.Invariant($"  map: flown to {map.flownTo ?? "-"} at zoom {map.flownZoom}; highlight countries {(map.enableCountryHighlight ? "on" : "off")}, provinces {(map.enableProvinceHighlight ? "on" : "off")}; cities {(map.showCities ? "shown" : "hidden")}"));
        Console.WriteLine("  countries coloured: " + string.Join(", ", map.countrySurfaces.Select(s => map.countries[s.Key].name + " " + Look(s.Value))));
        Console.WriteLine("  provinces coloured: " + string.Join(", ", map.provinceSurfaces.Select(s => map.provinces[s.Key].name + " " + Look(s.Value))));
    }
}
