/*
 * Drives the Main scene from a fresh install: the intro, the home country, mode, statistics,
 * level, music and other panels, the leaderboard, the rewarded video and the scene changes.
 * Several tests seed PlayerPrefs before Host.Boot so the menu reads them on start, and the
 * expected labels are the sums and dotted forms of those values. PlayerPrefs survives a Boot
 * within one test, so a second Boot shows what a returning player sees.
 */
using UnityEngine;
using Xunit;

/// <summary>What the Main scene does, one test each.</summary>
public class MainSceneTests : Play
{
    [Fact]
    public void FirstLaunchSeedsTheDefaultsAndShowsTheIntroThenTheMainPanel()
    {
        // Boot on prefs cleared by the Play constructor is a first launch, which seeds the
        // defaults before anything is clicked.
        Host.Boot();
        Assert.True(Shown("p_baslangic"));
        Assert.False(Shown("p_Main"));
        Assert.Equal((20, 1, 1, 1, "Turkey", "Normal"), (PlayerPrefs.GetInt("Elmas"), PlayerPrefs.GetInt("Voice"), PlayerPrefs.GetInt("Reklam"), PlayerPrefs.GetInt("sonSeviye"), PlayerPrefs.GetString("HangiUlkeden"), PlayerPrefs.GetString("OyunModu")));
        Assert.True(PlayerPrefs.HasKey("BestScoreSehir") && PlayerPrefs.HasKey("ToplamDogruSehir") && PlayerPrefs.HasKey("playerXp"));

        Do("menu.DevamEt");
        Assert.True(Shown("p_Main"));
        Assert.False(Shown("p_baslangic"));
        // t_xp is 0 because no games, answers or best scores are stored yet, and the level never
        // drops below 1.
        Assert.Equal(("20", "1", "0", "Turkey"), (Text("t_diamond"), Text("t_seviye"), Text("t_xp"), Text("t_ulkem")));

        // The second Boot keeps the prefs of the first, so the intro is skipped.
        Host.Boot();
        Assert.True(Shown("p_Main"));
        Assert.False(Shown("p_baslangic"));
    }

    [Fact]
    public void TheHomeCountryChosenIsShownAndAskedAbout()
    {
        Host.Boot();
        Do("menu.DevamEt", "menu.Ulke_Degis");
        Assert.True(Shown("p_ulkeDegis"));
        // Ulke_Sec stores the country by name, and the main panel shows it at once.
        Do("menu.Ulke_Sec Germany");
        Assert.Equal("Germany", Text("t_ulkem"));

        Do("menu.Oyna", "wait 4");
        var germany = Map.GetCountry("Germany");
        bool province = false, neighbour = false;
        // The loop header calls NextQuestion after each check, so 12 questions are checked. Each
        // must be a German province or a European country, and across the 12 at least one German
        // province and one neighbour must appear.
        for (int i = 0; i < 12; i++, NextQuestion())
        {
            string asked = Asked();
            province |= System.Array.Exists(germany.provinces, p => p.name == asked);
            neighbour |= Map.CountryNeighbours(Map.GetCountryIndex(germany)).Exists(c => c.name == asked);
            Assert.True(System.Array.Exists(germany.provinces, p => p.name == asked) || Map.GetCountry(asked).continent == "Europe", asked);
        }
        Assert.True(province && neighbour);
    }

    [Fact]
    public void TheModePanelShowsTheBestScoresAndTheChosenModesButtonIsOff()
    {
        // These bests sum to 120 + 80 + 45 + 1000 = 1245, shown in dotted form as 1.245; bestUlke
        // stays 0 because it is unset.
        PlayerPrefs.SetInt("BestScoreNormal", 120);
        PlayerPrefs.SetInt("BestScoreBayrak", 80);
        PlayerPrefs.SetInt("BestScoreBaskent", 45);
        PlayerPrefs.SetInt("BestScoreSehir", 1000);
        Host.Boot();
        Do("menu.DevamEt", "menu.Mode");
        Assert.True(Shown("p_Mode"));
        Assert.Equal(("120", "80", "0", "1.245"), (Text("bestNormal"), Text("bestBayrak"), Text("bestUlke"), Text("toplam_Score")));
        // Normal is the seeded mode, so its button is the one disabled.
        Assert.False(On("b_normal"));

        Do("modeSecim.Bayrak_Mod");
        Assert.Equal("Bayrak", PlayerPrefs.GetString("OyunModu"));
        Assert.False(On("b_bayrak"));
        Assert.True(On("b_normal"));
    }

    [Fact]
    public void StatisticsShowGamesAndCorrectAnswersPerModeAndTheirTotals()
    {
        // The totals are sums across modes: 12 + 7 = 19 games and 1500 + 3 = 1503 right answers,
        // shown as 1.503.
        PlayerPrefs.SetInt("ToplamOyunNormal", 12);
        PlayerPrefs.SetInt("ToplamOyunSehir", 7);
        PlayerPrefs.SetInt("ToplamDogruBayrak", 1500);
        PlayerPrefs.SetInt("ToplamDogruUlke", 3);
        Host.Boot();
        Do("menu.DevamEt", "menu.Istatistik");
        Assert.True(Shown("p_istatistik"));
        Assert.Equal(("12", "7", "1.500", "3"), (Text("t_oyun_normal"), Text("t_oyun_sehir"), Text("t_dogru_bayrak"), Text("t_dogru_ulke")));
        Assert.Equal(("19", "1.503"), (Text("t_oyun"), Text("t_dogru")));
    }

    [Fact]
    public void ANewLevelGivesTenGemsOnceAndShowsItsBannerForThreeSeconds()
    {
        // XP: 10+20+30 (Normal) + 1+4*10+5 (Bayrak) + 2+3*10 (Ulke) + 3+2*10 (Baskent) + 4+5*130 (Sehir) = 815.
        foreach (var (mode, games, right) in new[] { ("Normal", 10, 20), ("Bayrak", 1, 10), ("Ulke", 2, 10), ("Baskent", 3, 10), ("Sehir", 4, 130) })
        {
            PlayerPrefs.SetInt("ToplamOyun" + mode, games);
            PlayerPrefs.SetInt("ToplamDogru" + mode, right);
        }
        PlayerPrefs.SetInt("BestScoreNormal", 30);
        PlayerPrefs.SetInt("BestScoreBayrak", 5);
        Host.Boot();
        Do("menu.DevamEt");
        // 815 XP gives level 2, which adds 10 gems to the 20 seeded and shows the newSeviye banner
        // for under three seconds.
        Assert.Equal(("815", "2", "30"), (Text("t_xp"), Text("t_seviye"), Text("t_diamond")));
        Assert.True(Shown("newSeviye"));
        Do("wait 3");
        Assert.False(Shown("newSeviye"));

        // Returning to the main panel recomputes the level; the gems staying at 30 shows a level
        // is rewarded only once.
        Do("menu.Ana_Panale_Don");
        Assert.Equal(30, PlayerPrefs.GetInt("Elmas"));
    }

    [Fact]
    public void MusicChangeFlipsTheMusicAndItsIcons()
    {
        Host.Boot();
        Do("menu.DevamEt", "menu.Music_Change");
        // Music_Change toggles Voice between 1 and 0, stops or starts audio_menu and swaps which
        // icon is shown.
        Assert.Equal(0, PlayerPrefs.GetInt("Voice"));
        Assert.False(GameObject.Find("audio_menu").GetComponent<AudioSource>().isPlaying);
        Assert.True(Shown("b_muzikKapali") && !Shown("b_muzikAcik"));

        Do("menu.Music_Change");
        Assert.True(GameObject.Find("audio_menu").GetComponent<AudioSource>().isPlaying);
        Assert.True(Shown("b_muzikAcik") && !Shown("b_muzikKapali"));
    }

    [Fact]
    public void PanelsOpenAndGoBackToTheMainPanel()
    {
        Host.Boot();
        // Each panel hides the main panel while open, and Ana_Panale_Don closes it again.
        Do("menu.DevamEt", "menu.Language");
        Assert.True(Shown("p_Language") && !Shown("p_Main"));
        Do("menu.Ana_Panale_Don", "menu.DigerOyunlar");
        Assert.True(Shown("p_digerOyunlar") && !Shown("p_Language"));
        Do("menu.Ana_Panale_Don");
        Assert.True(Shown("p_Main") && !Shown("p_digerOyunlar"));
    }

    [Fact]
    public void TheLeaderboardGetsTheSumOfTheModeBests()
    {
        Host.Boot();
        // The bests are set after Boot, so the leaderboard sums them when it is called: 2000 + 34
        // = 2034, also stored as BestScore.
        PlayerPrefs.SetInt("BestScoreUlke", 2000);
        PlayerPrefs.SetInt("BestScoreSehir", 34);
        Assert.Contains("best score is 2034", Said("menu.Leaderboarda_Git"));
        Assert.Equal(2034, PlayerPrefs.GetInt("BestScore"));
    }

    [Fact]
    public void ARewardedVideoGivesTheNextGameSixLives()
    {
        Host.Boot();
        Do("menu.DevamEt");
        // The reward shows artiBirText and the heart for under three seconds, and the next game
        // starts with six lives instead of five.
        Assert.Contains("rewarded video played", Said("rewarded.Odullu_Videoya_Tiklandi"));
        Assert.True(Shown("artiBirText") && Shown("heart"));
        Do("wait 3");
        Assert.False(Shown("artiBirText") || Shown("heart"));

        Do("menu.Oyna", "wait 1");
        Assert.Equal(6, Player.can_sayisi);
        Assert.True(Shown("can6"));
    }

    [Fact]
    public void LeavingTheMenuLoadsTheGameOrEgitimSceneAndQuits()
    {
        Host.Boot();
        // At 0.4 s the scene is still Main and by 0.5 s it is Game, so the load waits for a delay
        // inside that window.
        Do("menu.DevamEt", "menu.Oyna", "wait 0.4");
        Assert.Equal("Main", Scene);
        Do("wait 0.1");
        Assert.Equal("Game", Scene);

        Host.Boot();
        // No DevamEt is needed here, because the prefs from the first Boot keep the intro from
        // showing.
        Do("menu.Mode", "modeSecim.Egitim_Mod", "menu.Oyna", "wait 0.5");
        Assert.Equal("Egitim", Scene);

        Host.Boot();
        // The shop scene cannot be loaded, which is printed, and the menu stays in Main; Cikis_Yap
        // then asks the application to quit.
        Assert.Contains("'Shop' can't be loaded", Said("menu.Shop", "wait 1"));
        Assert.Equal("Main", Scene);
        Do("menu.Cikis_Yap");
        Assert.True(Application.quitRequested);
    }
}
