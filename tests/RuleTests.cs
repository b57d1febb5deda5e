/*
 * Pins the rules behind the scenes rather than their screens: number formatting, the wave and
 * level formulas, gems paid at game over, lives and jokers, the question types each mode and wave
 * draws, and how asked places are kept from repeating. Most tests set player or PlayerPrefs fields
 * directly, then run one command or a short wait, so only the rule under test decides the result.
 * Type turns the drawn question's soru_puani, tur and sehir into a type number so draws can be
 * compared with an expected table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using WorldMapStrategyKit;
using Xunit;

/// <summary>The rules the scenes rest on.</summary>
public class RuleTests : Play
{
    [Fact]
    public void NumbersAreShownWithDotsAndNonNumbersAsNothing()
    {
        // Dots group digits in threes from the right, a minus sign is kept, and a string that is
        // not a whole number formats as empty.
        Assert.Equal("1.234.567", "1234567".formatStringWithDot());
        Assert.Equal("-1.000", (-1000).formatStringWithDot());
        Assert.Equal("", "12a".formatStringWithDot());
    }

    [Fact]
    public void TheWaveRisesEveryTenStepsUpToFifteen()
    {
        StartGame();
        // The wave is adim / 10 + 1, capped at 15: 9 gives 1, 139 gives 13 + 1 = 14, 140 gives 15,
        // and 500 stays at 15.
        var waves = new[] { 9, 10, 139, 140, 500 }.Select(step =>
        {
            Player.adim = step;
            Player.Wave_Control();
            return Player.wave;
        });
        Assert.Equal(new[] { 1, 2, 14, 15, 15 }, waves);
    }

    [Fact]
    public void TheLevelIsXpOverFourHundredAndAtLeastOne()
    {
        // 399 Ulke games give 399 XP, one short of 400, so the level stays 1 and no gems are
        // added.
        PlayerPrefs.SetInt("ToplamOyunUlke", 399);
        Host.Boot();
        Do("menu.DevamEt");
        Assert.Equal(("399", "1", "20"), (Text("t_xp"), Text("t_seviye"), Text("t_diamond")));

        // A Baskent best of 851 gives 399 + 851 = 1250 XP, which is level 3. The gems rise by 10
        // to 30 only once, though two levels were gained.
        PlayerPrefs.SetInt("BestScoreBaskent", 851);
        Do("menu.Ana_Panale_Don");
        Assert.Equal(("1.250", "3", "30"), (Text("t_xp"), Text("t_seviye"), Text("t_diamond")));
    }

    [Fact]
    public void EachModeDisablesOnlyItsOwnButton()
    {
        Host.Boot();
        var buttons = new[] { "b_normal", "b_bayrak", "b_ulke", "b_capital", "b_sehir", "b_egitim" };
        var modes = new[] { "Normal", "Bayrak", "Ulke", "Baskent", "Sehir", "Egitim" };
        // Every mode, Egitim included, disables its own button and enables the five others.
        for (int m = 0; m < modes.Length; m++)
        {
            Do($"modeSecim.{modes[m]}_Mod");
            Assert.Equal(buttons.Select((b, i) => i != m), buttons.Select(On));
        }
    }

    [Fact]
    public void GameOverGivesFiveGemsForANewBestOneForAnEqualScoreAndNoneForAnUnknownMode()
    {
        // Each row gives the mode, stored best, gems paid and games counted for a score of 50. A
        // higher score pays 5, an equal one pays 1, and an unknown mode pays nothing and records
        // nothing, so the best stays Math.Max(best, 50 * games).
        foreach (var (mode, best, gems, games) in new[] { ("Normal", 10, 5, 1), ("Normal", 50, 1, 1), ("Dunya", 10, 0, 0) })
        {
            PlayerPrefs.DeleteAll();
            StartGame();
            PlayerPrefs.SetString("OyunModu", mode);
            PlayerPrefs.SetInt("BestScoreNormal", best);
            Player.puan = 50;
            // Setting isGameover and waiting briefly lets the game-over handling run with the
            // values set just before.
            uiManager.instance.isGameover = true;
            Do("wait 0.05");
            Assert.Equal((20 + gems, games, Math.Max(best, 50 * games)), (PlayerPrefs.GetInt("Elmas"), PlayerPrefs.GetInt("ToplamOyunNormal"), PlayerPrefs.GetInt("BestScoreNormal")));
            Assert.Equal(gems == 5, Shown("highscore"));
        }
    }

    [Fact]
    public void AWrongAnswerAndATimeOutEachTakeOneLifeAndTheGameEndsAtNone()
    {
        StartGame();
        // With two lives, the wrong answer leaves one and no game over; the time-out on the next
        // question then takes the last.
        Player.can_sayisi = 2;
        Click(WrongPlace());
        Do("uiManager.Eminmisin_Yes", "wait 0.05");
        Assert.Equal(1, Player.can_sayisi);
        Assert.False(Shown("p_gameover"));

        NextQuestion();
        Do("wait 70");
        Assert.Equal(0, Player.can_sayisi);
        Assert.True(Shown("p_gameover"));
    }

    [Fact]
    public void AUsedJokerCanBeBoughtAgainOnlyWithItsGems()
    {
        StartGame();
        // The gem price of buying back each joker after it is used.
        var cost = new Dictionary<int, int> { [1] = 8, [2] = 2, [3] = 3, [4] = 2 };
        foreach (var (joker, gems) in cost)
        {
            Do($"uiManager.Joker_Tiklandi {joker}", $"uiManager.Joker{joker}_Kullan");
            if (joker == 2)
            {
                Do("uiManager.Joker2_Kullan_Kapat");
            }
            // The wait lets the joker's effect, such as a new question, finish before the joker is
            // clicked again.
            Do("wait 0.2");
            // One gem short hides the buy option and keeps the joker off. At the exact price it
            // can be bought, leaving 0 gems in both the player and PlayerPrefs.
            Player.elmas = gems - 1;
            Do($"uiManager.Joker_Tiklandi {joker}");
            Assert.False(On($"jkr{joker}") || Shown($"jkrAktifEt{joker}"));
            Do("uiManager.Joker_Kullan_Back");

            Player.elmas = gems;
            Do($"uiManager.Joker_Tiklandi {joker}");
            Assert.True(Shown($"jkrAktifEt{joker}"));
            Do($"uiManager.joker{joker}_Aktif_Et");
            Assert.True(On($"jkr{joker}") && Player.elmas == 0 && PlayerPrefs.GetInt("Elmas") == 0);
            Do("uiManager.Joker_Kullan_Back");
        }
    }

    [Fact]
    public void TheBuyLifeButtonNeedsFourLivesOrFewerAndFiveGemsAndLivesStopAtFive()
    {
        StartGame();
        var ui = uiManager.instance;
        // The buy-life button needs can_sayisi of 4 or less and at least 5 gems, so either 5 lives
        // or 4 gems keeps it off.
        foreach (var (lives, gems, on) in new[] { (5, 50, false), (4, 4, false), (4, 5, true) })
        {
            (Player.can_sayisi, Player.elmas) = (lives, gems);
            ui.Can_Al_Buton_Kontrol();
            Assert.Equal(on, On("can_Al_Button"));
        }
        Player.elmas = 13;
        Do("uiManager.Can_Al_Tiklandi");
        // The yes button in the panel needs 14 gems, so 13 leaves it off.
        Assert.False(On("can_Al_yes_button"));

        (Player.can_sayisi, Player.elmas) = (5, 14);
        // At five lives a purchase still takes the 14 gems, but the lives do not go past five.
        Do("uiManager.Cani_Satin_Al");
        Assert.Equal((5, 0), (Player.can_sayisi, Player.elmas));
    }

    /// <summary>The types drawn in each mode and wave, told apart by their points and pool.</summary>
    static int Type()
    {
        // Points 12, 13 and 15 are shared by two types each and are split by sehir or tur. 25
        // points give types 23 to 27 by tur, and any other value is the type plus 2, so 5 points
        // is type 3.
        sorular s = sorular.instance;
        return s.soru_puani switch
        {
            12 => 9,
            13 => s.sehir ? 10 : 11,
            15 => s.tur == "Ozel" ? 22 : 13,
            25 => 23 + Array.IndexOf(new[] { "Avrupa", "Amerika", "Asya", "Afrika", "Dunya" }, s.tur),
            int points => points - 2,
        };
    }

    [Fact]
    public void EachModeAndWaveAsksItsOwnTypes()
    {
        var table = new (string mode, int wave, int[] types)[]
        {
            ("Normal", 1, new[] { 1, 2, 3 }),
            ("Normal", 7, Enumerable.Range(8, 7).ToArray()),
            ("Normal", 14, Enumerable.Range(20, 8).ToArray()),
            ("Bayrak", 9, new[] { 4, 5, 7, 12, 14, 16, 18, 20 }),
            ("Ulke", 1, new[] { 2, 3 }),
            ("Ulke", 4, new[] { 11, 12, 13 }),
            ("Ulke", 8, Enumerable.Range(11, 10).ToArray()),
            ("Sehir", 1, new[] { 1, 10, 21 }),
            ("Sehir", 7, new[] { 1, 21, 23, 24, 25, 26, 27 }),
        };
        // Each row starts a fresh game in that mode and draws 60 questions at one wave. The set of
        // types seen must match the row exactly, so a type drawn outside its mode or wave fails.
        foreach (var (mode, wave, types) in table)
        {
            StartGame(mode);
            var seen = new HashSet<int>();
            for (int i = 0; i < 60; i++)
            {
                // A step that is a multiple of 5 clears the asked lists on every draw.
                Player.adim = Math.Max(5, (wave - 1) * 10);
                // adim is set and Wave_Control rerun before every draw, so the wave stays fixed:
                // step 60 gives 60 / 10 + 1 = 7.
                Player.Wave_Control();
                NextQuestion();
                Assert.Equal(wave, Player.wave);
                seen.Add(Type());
            }
            Assert.Equal(types, seen.OrderBy(t => t));
        }
    }

    [Fact]
    public void CapitalsComeByContinentPerWaveAndNotTwiceUntilAllHaveBeenAsked()
    {
        var continents = new Dictionary<int, string[]>
        {
            [1] = new[] { "Europe" }, [2] = new[] { "North America", "South America" }, [3] = new[] { "Asia" }, [4] = new[] { "Africa" },
        };
        StartGame("Baskent");
        var asked = new List<string>();
        foreach (int wave in new[] { 1, 2, 3, 4, 5 })
        {
            for (int i = 0; i < 9; i++)
            {
                // Steps run from (wave - 1) * 10 + 1 through the next eight, so each wave's nine
                // capitals are drawn at that wave; wave 5 has no continent rule.
                Player.adim = (wave - 1) * 10 + 1 + i;
                Player.Wave_Control();
                NextQuestion();
                City capital = Map.cities.Single(c => c.name == Asked());
                asked.Add(capital.name);
                if (wave < 5)
                {
                    Assert.Contains(Map.GetCountry(capital.countryIndex).continent, continents[wave]);
                }
            }
        }
        // All 45 capitals must differ across the five waves.
        Assert.Equal(asked.Count, asked.Distinct().Count());

        // Draws continue until their total is one more than Map.cities.Length, and each must still
        // select a question, so the pool must refill once it runs out.
        for (int i = asked.Count; i <= Map.cities.Length; i++)
        {
            NextQuestion();
            Assert.True(sorular.instance.soruSecildimi, $"no capital after {i} asked");
        }
    }

    [Fact]
    public void APlaceIsNotAskedAgainBeforeTheFifthStepClearsTheLists()
    {
        StartGame("Ulke");
        var asked = new List<string> { Asked() };
        // Twelve Ulke questions in a row must all be different places.
        for (int i = 0; i < 11; i++)
        {
            NextQuestion();
            asked.Add(Asked());
        }
        Assert.Equal(asked.Count, asked.Distinct().Count());

        // At step 5 the lists are cleared on each draw, so over 20 more questions some place
        // repeats.
        Player.adim = 5;
        for (int i = 0; i < 20; i++)
        {
            NextQuestion();
            asked.Add(Asked());
        }
        Assert.True(asked.Count > asked.Distinct().Count());
    }

    [Fact]
    public void ARoundThatCanDrawNothingDrawsAgain()
    {
        // Japan has no land neighbours, so the neighbour type draws nothing; its continent type is asked instead.
        PlayerPrefs.SetString("HangiUlkeden", "Japan");
        StartGame("Ulke");
        for (int i = 0; i < 10; i++, NextQuestion())
        {
            // Every question must be of the Kitadan type and ask an Asian country; the loop header
            // asks the next one.
            Assert.Equal("Kitadan", sorular.instance.tur);
            Assert.Equal("Asia", Map.GetCountry(Asked()).continent);
        }
    }

    [Fact]
    public void EachCountryQuestionTakesOnlyItsOwnClicksAndNoneOnceConfirmingOrAnswered()
    {
        StartGame("Ulke");
        void AskUntil(string tur)
        {
            while (sorular.instance.tur != tur)
            {
                // Step 70 gives wave 8 and step 5 gives wave 1; draws repeat at that wave until
                // the wanted tur comes up.
                Player.adim = tur == "Random" ? 70 : 5;
                Player.Wave_Control();
                NextQuestion();
            }
        }
        // For each tur, one country the question accepts and one it refuses. With Turkey as home
        // country, Komsulardan takes the neighbour Syria, Kitadan takes Japan in Asia, and Random
        // takes any country.
        var allowed = new (string tur, string yes, string no)[] { ("Komsulardan", "Syria", "Egypt"), ("Kitadan", "Japan", "Egypt"), ("Random", "Egypt", null) };
        foreach (var (tur, yes, no) in allowed)
        {
            AskUntil(tur);
            if (no != null)
            {
                Do("country " + no);
                Assert.False(Shown("p_eminmisin"), tur + " took " + no);
            }
            Do("country " + yes);
            Assert.True(Shown("p_eminmisin"), tur + " refused " + yes);
            // A click while the confirmation is open does not replace the stored choice in
            // SonSecilenUlke, and after Yes a click on the same country opens nothing.
            Do("country Cuba");
            Assert.Equal(Map.GetCountryIndex(yes), PlayerPrefs.GetInt("SonSecilenUlke"));
            Do("uiManager.Eminmisin_Yes", "country " + yes);
            Assert.False(Shown("p_eminmisin"));
        }
    }

    [Fact]
    public void CountryObjectsTakeTheTableFiguresZeroForAnUnknownNameAndNoneWhenHidden()
    {
        Host.Boot();
        Do("menu.DevamEt", "menu.Oyna");
        // Frames run until the Game scene is active. The map is changed before the next frame, so
        // the country objects are made from the changed names and hidden flags.
        while (Scene != "Game")
        {
            PlayerLoop.Frame();
        }
        Map.GetCountry("Sweden").name = "Atlantis";
        Map.GetCountry("Cuba").hidden = true;
        Map.GetCountry("Japan").name = "Macao S.A.R";
        PlayerLoop.Frame();

        bolge turkey = GameObject.Find("Turkey").GetComponent<bolge>();
        // Turkey's object takes its table population and area and refers to its own Country.
        Assert.Equal((81916871, 783562L), (turkey.bolge_nufusu, turkey.bolge_yuzolcumu));
        Assert.Same(Map.GetCountry("Turkey"), turkey.ulkeAdi);
        bolge atlantis = GameObject.Find("Atlantis").GetComponent<bolge>();
        // An unknown name gets zero figures. Japan, renamed Macao S.A.R, takes that name's
        // figures, so figures follow the name, and hidden Cuba gets no object.
        Assert.Equal((0, 0L), (atlantis.bolge_nufusu, atlantis.bolge_yuzolcumu));
        bolge macao = GameObject.Find("Macao S.A.R").GetComponent<bolge>();
        Assert.Equal((632418, 35L), (macao.bolge_nufusu, macao.bolge_yuzolcumu));
        Assert.Null(GameObject.Find("Cuba"));
    }

    [Fact]
    public void TheRewardedLifeLastsOneGame()
    {
        Host.Boot();
        Do("menu.DevamEt", "rewarded.Odullu_Videoya_Tiklandi", "menu.Oyna", "wait 4");
        Assert.Equal(6, Player.can_sayisi);
        Do("uiManager.Retry_Game", "wait 0.6");
        Assert.Equal(5, Player.can_sayisi);
    }
}
