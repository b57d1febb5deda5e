/// <summary>
/// Fixed lists the question types draw from. Every country and province is spelled as the map spells
/// it; a name the map lacks gives a null slot. Lists that end in _ulke are paired with the list of the
/// same name by position.
/// </summary>
public static class Tercihler
{
    public static string[] populer_ulkeler =
    {
        "United States of America", "China", "Japan", "Germany", "France", "United Kingdom", "Italy", "Russia",
        "Brazil", "India", "Canada", "Spain", "Turkey", "Egypt", "Mexico", "Argentina", "South Korea"
    };

    // Resimleri Resources/dunyaliderleri altında ülkenin adıyla durur.
    public static string[] dunya_liderleri =
    {
        "United States of America", "Russia", "China", "Germany", "France", "United Kingdom", "Turkey", "Japan", "India"
    };

    // Her marka için markanın ülkesi; logolar Resources/arabaMarkalari altında ülkenin adıyla durur.
    public static string[] araba_markalari =
    {
        "Germany",                  // Mercedes-Benz
        "Germany",                  // BMW
        "Germany",                  // Volkswagen
        "Japan",                    // Toyota
        "Japan",                    // Honda
        "United States of America", // Ford
        "United States of America", // Tesla
        "Italy",                    // Ferrari
        "Italy",                    // Fiat
        "France",                   // Renault
        "France",                   // Peugeot
        "South Korea",              // Hyundai
        "Sweden",                   // Volvo
        "United Kingdom",           // Rolls-Royce
        "Spain",                    // SEAT
        "China",                    // BYD
        "Turkey"                    // Togg
    };

    public static string[] meshur_yerler =
    {
        "Eyfel Kulesi", "Kolezyum", "Çin Seddi", "Özgürlük Heykeli", "Ayasofya", "Gize Piramitleri", "Tac Mahal",
        "Kızıl Meydan", "Big Ben", "Kurtarıcı İsa Heykeli", "Machu Picchu", "Sagrada Familia", "Brandenburg Kapısı",
        "Akropolis", "Fuji Dağı", "Kapadokya", "Chichen Itza"
    };

    public static string[] meshur_yerler_ulke =
    {
        "France", "Italy", "China", "United States of America", "Turkey", "Egypt", "India",
        "Russia", "United Kingdom", "Brazil", "Peru", "Spain", "Germany",
        "Greece", "Japan", "Turkey", "Mexico"
    };

    public static string[] populer_sehirler =
    {
        "Istanbul", "Ankara", "Berlin", "Madrid", "Lisbon", "Moscow", "Tokyo", "Beijing", "Cairo", "New York"
    };

    public static string[] populer_sehirler_ulke =
    {
        "Turkey", "Turkey", "Germany", "Spain", "Portugal", "Russia", "Japan", "China", "Egypt", "United States of America"
    };
}
