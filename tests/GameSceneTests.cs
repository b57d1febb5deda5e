/*
 * Drives the Game and Egitim scenes through the shared Play helpers. Each test boots a fresh
 * install, issues menu and uiManager commands and advances time with waits. It then reads back
 * panel visibility, label text, player fields, PlayerPrefs and map state. Command order matters
 * because panels, timers and the wave depend on what ran before, so tests that need a question on
 * screen go through StartGame, which waits four seconds for it. The asserted figures, such as five
 * lives, 20 gems and per-answer points, form the contract these scenes must keep.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using WorldMapStrategyKit;
using Xunit;

/// <summary>What the Game and Egitim scenes do, one test each.</summary>
public class GameSceneTests : Play
{
    [Fact]
    public void AGameStartsWithCountryObjectsFiveLivesTheHudAndAQuestionThreeSecondsIn()
    {
        // Boot plus DevamEt passes the intro. The 0.6 s wait lets Oyna load the Game scene, which
        // another test shows happens between 0.4 and 0.5 s after the click.
        Host.Boot();
        Do("menu.DevamEt", "menu.Oyna", "wait 0.6");
        Assert.Equal("Game", Scene);
        // There is one bolge object per map country, so a country that fails to get its object is
        // caught here.
        Assert.Equal(Map.countries.Length, GameObject.FindObjectsOfType<bolge>().Length);
        Assert.Equal(5, Player.can_sayisi);
        // The HUD starts at score 0, step 1, wave 1 and 20 gems, the value seeded on first launch.
        Assert.Equal(("0", "1", "1", "20"), (Text("t_Toplam_Puan"), Text("t_adim"), Text("t_zorluk"), Text("text_elmas_sayisi")));
        Assert.True(Shown("p_oyunBasliyor") && !Shown("p_soru"));

        // 0.6 + 2.8 = 3.4 s after Oyna is still under three seconds after the scene loaded, so no
        // question is shown yet; the next 0.3 s passes that mark.
        Do("wait 2.8");
        Assert.False(Shown("p_soru"));
        Do("wait 0.3");
        Assert.True(Shown("p_soru") && !Shown("p_oyunBasliyor"));
        // Asked reads the name or picture on the question panel, so an empty value means the panel
        // opened without a place.
        Assert.NotEqual("", Asked());
    }

    [Fact]
    public void EachModesQuestionOpensItsPanelFliesTheMapAndColoursThePlaces()
    {
        // Bayrak mode asks by picture in p_tip2. The asked sprite name must be the drawn country,
        // and the map must have flown somewhere.
        StartGame("Bayrak");
        Assert.True(Shown("p_tip2"));
        Assert.Equal(sorular.instance.sorudaki_ulke.name, Asked());
        Assert.NotNull(Map.flownTo);

        StartGame("Baskent");
        // Baskent mode uses the name panel with the city variant and turns city display on; the
        // wave 1 capital lies in Europe.
        Assert.True(Shown("p_tip1") && Shown("p1_sehir") && Map.showCities);
        Assert.Equal("Europe", Map.GetCountry(Map.GetCityCountryName(Map.cities.Single(c => c.name == Asked()))).continent);

        StartGame("Sehir");
        // Sehir mode can also draw Baskent questions, so questions are skipped until a city
        // question comes up.
        while (sorular.instance.tur == "Baskent")
        {
            NextQuestion();
        }
        Assert.Equal(sorular.instance.sorudaki_sehir.name, Asked());
        // Only provinces of the asked city's country are coloured, and a click on a province of
        // another country opens no confirmation.
        Assert.All(Map.provinceSurfaces.Keys, i => Assert.Equal(Map.provinces[i].countryIndex, sorular.instance.sorudaki_sehir.countryIndex));
        Do("province " + Map.provinces.First(p => p.countryIndex != sorular.instance.sorudaki_sehir.countryIndex).name);
        Assert.False(Shown("p_eminmisin"));
    }

    [Fact]
    public void ARightAnswerScoresAndAWrongOneCostsALifeThenTheFactsShow()
    {
        StartGame();
        // A wrong click only opens the confirmation. Closing it leaves the question unanswered, so
        // the right answer can still follow.
        Click(WrongPlace());
        Assert.True(Shown("p_eminmisin"));
        Do("uiManager.Panel_Eminmisin_Kapat");
        Assert.False(Shown("p_eminmisin"));

        string asked = Asked();
        int points = soruSor.instance.soru_puani;
        AnswerRight();
        // A right answer adds soru_puani to puan, moves adim from 1 to 2 and counts one correct
        // Normal answer in PlayerPrefs.
        Assert.Equal((points, 2, 1), (Player.puan, Player.adim, PlayerPrefs.GetInt("ToplamDogruNormal")));
        Assert.Equal("+" + points, Text("text_kazanilan_puan"));
        Assert.True(Shown("p_dogruCevap") && Shown("p_CevapUlkeBilgileri"));
        // The facts panel is checked against the map: its capital is the first entry GetCities
        // returns for the country with those arguments, and its population is the bolge figure in
        // dotted form.
        Country country = Map.GetCountry(Text("cevap_ulke_adi"));
        Assert.Equal(Map.GetCities(country, false, 4)[0].name, Text("cevap_baskent"));
        Assert.Equal(GameObject.Find(country.name).GetComponent<bolge>().bolge_nufusu.formatStringWithDot(), Text("cevap_nufus"));
        Assert.EndsWith(" km2", Text("text_cevap_yuzolcum"));
        Assert.Equal(asked, Map.flownTo);
        // The answer is marked either by a country surface texture or by a blue province surface.
        Assert.True(Map.countrySurfaces.Values.OfType<Texture2D>().Any() || Map.provinceSurfaces.Values.Contains(Color.blue));

        NextQuestion();
        string wrong = WrongPlace();
        // A confirmed wrong answer costs one life (5 to 4), still advances adim from 2 to 3, and
        // echoes the clicked name back.
        Click(wrong);
        Do("uiManager.Eminmisin_Yes");
        Assert.Equal((4, 3), (Player.can_sayisi, Player.adim));
        Assert.Equal(wrong, Text("text_senin_cevabin"));
        Assert.True(Shown("p_yanlisCevap") && Shown("p_CevapUlkeBilgileri"));
    }

    [Fact]
    public void WhenTheTimeRunsOutALifeAndAStepGo()
    {
        StartGame();
        // One second before soru_suresi runs out nothing is lost; 1.2 s later the time-out has
        // taken a life and counted a step.
        Do("wait " + (soruSor.instance.soru_suresi - 1));
        Assert.Equal(5, Player.can_sayisi);
        Do("wait 1.2");
        Assert.Equal((4, 2), (Player.can_sayisi, Player.adim));
        Assert.True(Shown("sure_doldu_"));
    }

    [Fact]
    public void NextQuestionAsksANewPlaceAndTheWaveRisesEveryTenSteps()
    {
        StartGame();
        // Nine right answers take adim from 1 to 10, which raises the wave to 2.
        for (int i = 0; i < 9; i++)
        {
            string asked = Asked();
            AnswerRight();
            Do("soruSor.Yeni_Soru_Cagir");
            // The new-question button is disabled right after it is used, so it cannot be pressed
            // twice.
            Assert.False(On("b_yeniSoru"));
            Do("wait 0.1");
            // At a step that is a multiple of 5 the asked lists are cleared, so only there may the
            // same place come up again.
            Assert.True(Player.adim % 5 == 0 || asked != Asked());
        }
        Assert.Equal(("10", "2"), (Text("t_adim"), Text("t_zorluk")));
    }

    [Fact]
    public void JokersAnswerHintSkipAndAddTimeOnceAGameUnlessBoughtAgain()
    {
        StartGame();
        // Opening a joker pauses the game with Time.timeScale 0; using joker 1 restores it and
        // scores the question as a right answer.
        Do("uiManager.Joker_Tiklandi 1");
        Assert.True(Shown("p_JokerleriKullan") && Shown("jokerKullan1"));
        Assert.Equal(0, Time.timeScale);
        int points = soruSor.instance.soru_puani;
        Do("uiManager.Joker1_Kullan");
        Assert.Equal((1f, points, 2), (Time.timeScale, Player.puan, Player.adim));
        Assert.True(Shown("p_dogruCevap"));

        NextQuestion();
        Do("uiManager.Joker_Tiklandi 1");
        // After use the joker's button stays off until it is bought again, here for 8 gems (20 to
        // 12).
        Assert.False(On("jkr1"));
        Do("uiManager.joker1_Aktif_Et");
        Assert.Equal(12, PlayerPrefs.GetInt("Elmas"));
        Assert.True(On("jkr1"));
        Do("uiManager.Joker_Kullan_Back");

        Do("uiManager.Joker_Tiklandi 2", "uiManager.Joker2_Kullan");
        Assert.True(Shown("p_ipucu"));
        // The hint either lists neighbours or shows ipucu_texthicKomsuyok, so the combined value
        // is never empty.
        Assert.NotEqual("", Text("ipucu_textkomsular") + (Shown("ipucu_texthicKomsuyok") ? "none" : ""));
        Do("uiManager.Joker2_Kullan_Kapat");
        Assert.False(Shown("p_JokerleriKullan") || Shown("p_ipucu"));

        string asked = Asked();
        // Joker 3 replaces the question without advancing adim, which stays at 2.
        Do("uiManager.Joker_Tiklandi 3", "uiManager.Joker3_Kullan", "wait 0.2");
        Assert.NotEqual(asked, Asked());
        Assert.Equal(2, Player.adim);

        float left = float.Parse(Text("t_time"));
        Do("uiManager.Joker_Tiklandi 4", "uiManager.Joker4_Kullan", "wait 0.05");
        // Joker 4 adds 30 seconds; the lower bound allows for the 0.05 s that elapses and for how
        // t_time is shown.
        Assert.InRange(float.Parse(Text("t_time")), left + 29, left + 30);
    }

    [Fact]
    public void ALifeIsBoughtForFourteenGems()
    {
        StartGame();
        // The 60 s wait lets the question time out, leaving four lives, which enables the buy-life
        // button; buying takes 14 of the 20 gems.
        Do("wait 60", "soruSor.Yeni_Soru_Cagir", "wait 0.1");
        Assert.True(On("can_Al_Button"));
        Do("uiManager.Can_Al_Tiklandi");
        Assert.True(Shown("p_canAl") && On("can_Al_yes_button"));
        Do("uiManager.Cani_Satin_Al");
        Assert.Equal((5, 6), (Player.can_sayisi, PlayerPrefs.GetInt("Elmas")));
        Assert.True(Shown("can5") && !Shown("p_canAl"));

        // Opening and closing the panel without buying leaves it hidden.
        Do("uiManager.Can_Al_Tiklandi", "uiManager.Can_Al_Kapatildi");
        Assert.False(Shown("p_canAl"));
    }

    [Fact]
    public void PauseStopsTimeAndDragAndStoresTheSettings()
    {
        StartGame();
        // Pausing stops the clock and map drag, so t_time is unchanged after five seconds.
        Do("uiManager.Oyunu_Durdur");
        Assert.True(Shown("p_oyunuDurdur") && !Map.allowUserDrag);
        Assert.True(GameObject.Find("toggle_voice").GetComponent<Toggle>().isOn);
        string left = Text("t_time");
        Do("wait 5");
        Assert.Equal(left, Text("t_time"));

        // The settings are written to PlayerPrefs and the map at once; the zoom set to 9 comes
        // back as 1.5 in all three places.
        Do("set toggle_voice off", "set sliderTouch 1.2", "set sliderZoom 9");
        Assert.Equal((0, 1.2f, 1.5f), (PlayerPrefs.GetInt("Voice"), PlayerPrefs.GetFloat("Touch"), PlayerPrefs.GetFloat("Zoom")));
        Assert.Equal((1.2f, 1.5f), (Map.mouseDragSensitivity, Map.mouseWheelSensitivity));
        Assert.Equal(("1.2", "1.5"), (Text("textTouch"), Text("textZoom")));

        // Continue restores drag and the clock, so t_time moves within two seconds.
        Do("uiManager.Continue_Game", "wait 2");
        Assert.True(Map.allowUserDrag && !Shown("p_oyunuDurdur"));
        Assert.NotEqual(left, Text("t_time"));
    }

    [Fact]
    public void AtZeroLivesTheGameEndsThenRetryOrTheMenu()
    {
        // BestScoreNormal 0 makes the one-answer score a new best, worth 5 gems: 20 + 5 = 25.
        PlayerPrefs.SetInt("BestScoreNormal", 0);
        StartGame();
        AnswerRight();
        int score = Player.puan;
        Player.can_sayisi = 1;
        // With one life left, the 70 s wait outlasts the question time, so the time-out takes the
        // last life and ends the game. adim is 3 after one right answer and one time-out.
        Do("wait 0.05", "soruSor.Yeni_Soru_Cagir", "wait 70");
        Assert.True(Shown("p_gameover") && Shown("highscore"));
        Assert.Equal((score.ToString(), "3", score.ToString(), "5"), (Text("oyun_sonu_skor"), Text("oyun_sonu_adim"), Text("oyun_sonu_highscore"), Text("oyun_sonu_elmas")));
        Assert.Equal((25, 1), (PlayerPrefs.GetInt("Elmas"), PlayerPrefs.GetInt("ToplamOyunNormal")));

        // Retry plays a video ad, as its printed output shows, and restarts at five lives and step
        // 1.
        Assert.Contains("video ad played", Said("uiManager.Retry_Game", "wait 0.6"));
        Assert.Equal((5, 1), (Player.can_sayisi, Player.adim));
        Assert.False(Shown("p_gameover"));

        // Yeniden_Oyna reloads the Game scene, and Menuye_Don goes back to Main with its main
        // panel open.
        Do("uiManager.Yeniden_Oyna", "wait 0.6");
        Assert.Equal("Game", Scene);
        Do("uiManager.Menuye_Don", "wait 0.6");
        Assert.True(Scene == "Main" && Shown("p_Main"));
    }

    [Fact]
    public void TheEducationMapShowsTheCountryProvinceOrCityClicked()
    {
        Host.Boot();
        // In Egitim mode a click only fills the labels: a country sets its name, capital, dotted
        // population, area and flag sprite.
        Do("menu.DevamEt", "modeSecim.Egitim_Mod", "menu.Oyna", "wait 0.6", "country Germany");
        Assert.Equal(("Germany", "Berlin", "82.293.457", "357.022 km2"), (Text("ulkeAdi"), Text("baskentAdi"), Text("nufus"), Text("yuzolcum")));
        Assert.Equal("Germany", GameObject.Find("bayrak").GetComponent<Image>().sprite.name);
        Do("province Bavaria");
        Assert.Equal("Bavaria", Text("provinceAdi"));
        Do("city Ankara");
        Assert.Equal("Ankara", Text("cityAdi"));

        Do("Egitim.MenuyeDon", "wait 0.6");
        Assert.Equal("Main", Scene);
    }
}
