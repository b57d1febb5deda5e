using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using WorldMapStrategyKit;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A player's session through the example's scenes: a fresh install, fixed draws, commands typed as
/// in the example, and the screen read back. No script may throw.
/// </summary>
public abstract class Play : IDisposable
{
    protected Play()
    {
        PlayerPrefs.DeleteAll();
        UnityEngine.Random.InitState(3);
    }

    public void Dispose() => Assert.Empty(PlayerLoop.exceptions);

    protected static void Do(params string[] commands)
    {
        foreach (string c in commands)
        {
            Host.Command(c);
        }
    }

    /// <summary>What the commands print.</summary>
    protected static string Said(params string[] commands)
    {
        TextWriter screen = Console.Out;
        var said = new StringWriter();
        Console.SetOut(said);
        try
        {
            Do(commands);
        }
        finally
        {
            Console.SetOut(screen);
        }
        return said.ToString();
    }

    protected static string Scene => SceneManager.GetActiveScene().name;
    protected static WMSK Map => WMSK.instance;
    protected static player Player => player.instance;
    protected static bool Shown(string name) => GameObject.Find(name) != null;
    protected static string Text(string name) => GameObject.Find(name).GetComponent<Text>().text;
    protected static bool On(string button) => GameObject.Find(button).GetComponent<Button>().interactable;

    /// <summary>A fresh start, past the intro, into a game of that mode, up to its first question.</summary>
    protected static void StartGame(string mode = "Normal")
    {
        Host.Boot();
        Do("menu.DevamEt", $"modeSecim.{mode}_Mod", "menu.Oyna", "wait 4");
    }

    /// <summary>Asks the next question and waits until it is on screen, as a player would.</summary>
    protected static void NextQuestion()
    {
        Do("soruSor.Yeni_Soru_Cagir");
        for (int i = 0; i < 100 && !sorular.instance.soruSecildimi; i++)
        {
            Do("wait 0.05");
        }
    }

    /// <summary>The place the question on screen asks for, by the name or picture it shows.</summary>
    protected static string Asked()
    {
        if (Shown("p_tip1"))
        {
            return Text("t_p1_isim");
        }
        string image = Shown("p_tipOz") ? "poz_image" : new[] { "p2_image", "p2_image_lider", "p2_image_araba" }.First(Shown);
        return GameObject.Find(image).GetComponent<Image>().sprite.name;
    }

    /// <summary>A click on the place: a province coloured on the map, a capital, or a country.</summary>
    protected static void Click(string place)
    {
        int p = Map.provinceSurfaces.Keys.FirstOrDefault(i => Map.provinces[i].name == place, -1);
        if (p >= 0)
        {
            Do($"province {Map.countries[Map.provinces[p].countryIndex].name}/{place}");
        }
        else
        {
            Do((Shown("p_tip1") && Shown("p1_sehir") ? "city " : "country ") + place);
        }
    }

    protected static void AnswerRight()
    {
        Click(Asked());
        Do("uiManager.Eminmisin_Yes");
    }

    /// <summary>A place the question takes, but not the right one.</summary>
    protected static string WrongPlace()
    {
        string asked = Asked();
        if (Map.provinceSurfaces.Count > 0)
        {
            return Map.provinceSurfaces.Keys.Select(i => Map.provinces[i].name).First(n => n != asked);
        }
        if (Shown("p_tip1") && Shown("p1_sehir"))
        {
            return Map.cities.First(c => c.name != asked).name;
        }
        var coloured = Map.countrySurfaces.Keys.Select(i => Map.countries[i].name).ToList();
        return (coloured.Count > 0 ? coloured : Map.countries.Select(c => c.name)).First(n => n != asked);
    }
}
