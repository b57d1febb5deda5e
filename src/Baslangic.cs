/*
 * Builds one child object per visible WMSK country under the scene object named Ulkeler, and
 * attaches a bolge component to each. Start fetches the map singleton and the parent object, then
 * calls Create_Countries, which needs both. For every entry whose hidden flag is false, the loop
 * names the new object after the country and stores the map's lookup result for that name in
 * ulkeAdi. It then picks a fixed pair of numbers for bolge_nufusu and bolge_yuzolcumu by exact
 * name through a long else-if chain, and writes zero to both when no name matches. The created
 * objects live on in the Ulkeler hierarchy, while the class field keeps only the most recent one.
 */
using UnityEngine;
using WorldMapStrategyKit;


/// <summary>
/// Has no Update, so all its work happens in the single Start call. A country that is added to the
/// map, or unhidden, after that call gets no object from this component.
/// </summary>
public class Baslangic : MonoBehaviour {
	/// <summary>
	/// Cached map singleton. Create_Countries reads its country array and its name lookup through
	/// this field, so it must be assigned before that method runs.
	/// </summary>
	WMSK map;
	/// <summary>
	/// Holds only the object made in the current loop pass and is overwritten on the next one.
	/// </summary>
	GameObject countries;
	/// <summary>
	/// Parent of every created country object, found by name in Start. GameObject.Find returns null
	/// when no active object is named Ulkeler. In that case the parent assignment in the loop
	/// throws on the first visible country, and no later country is processed.
	/// </summary>
	GameObject ulkeler;

	/// <summary>
	/// Unity calls Start once for this instance before its first frame. Both fields are filled
	/// before Create_Countries because the loop dereferences map in its first test and ulkeler on
	/// its first visible country.
	/// </summary>
	void Start () {
		// WMSK.instance must already resolve to a map when this Start runs. If it is null, reading
		// map.countries at the top of the loop throws before any object is created.
		map = WMSK.instance; 
		// The lookup matches the exact object name and considers only active objects. It runs once
		// here and its result is reused for every country.
		ulkeler = GameObject.Find("Ulkeler");
		Create_Countries ();	
	}

	/// <summary>
	/// Walks the map's country array by index, so the created children sit under Ulkeler in array
	/// order, minus hidden entries. Each pass creates a new GameObject and never reuses or destroys
	/// earlier ones, so calling this again would add a second full set of children. An empty array
	/// creates nothing and leaves the countries field as it was.
	/// </summary>
	void Create_Countries (){
	for(int i=0; i<map.countries.Length; i++){
			// Hidden entries get no object and no numbers at all; they are skipped before the name
			// chain is reached.
			if (!map.countries [i].hidden) {
				// The constructor gives the object the country's name, and that name then keys
				// both the GetCountry lookup and every comparison in the chain below. Unity allows
				// siblings with equal names, so two visible map entries that share a name produce
				// two children with the same pair of numbers.
				countries = new GameObject (map.countries [i].name);
				// Assigning parent appends the object as the last child of Ulkeler and keeps its
				// world position, which is the origin for a freshly constructed object.
				countries.transform.parent = ulkeler.transform;
				// Every later GetComponent<bolge>() call in this pass returns the component added
				// here, so all the field writes below land on this one instance.
				countries.AddComponent<bolge> ();
				// ulkeAdi is set from the map's lookup by the same name before the chain runs. No
				// branch of the chain reads or changes it.
				countries.GetComponent<bolge> ().ulkeAdi = map.GetCountry (countries.name);
				// The chain compares with C# string ==, which is ordinal and case-sensitive. Tests
				// run top to bottom, and the first exact match assigns both fields and skips the
				// rest. For example, a country named Albania fails the Afghanistan test, matches
				// the next one, and gets 2934363 and 28748. A name that differs in case, spacing
				// or accents matches no test and lands in the final else.
				if (countries.name == "Afghanistan") {
					// Every matched branch writes the same two fields in the same order with
					// constant values; nothing here is computed from the map's geometry.
					countries.GetComponent<bolge> ().bolge_nufusu = 36373176;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 652090;
				} else if (countries.name == "Albania") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2934363;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 28748;
				} else if (countries.name == "Algeria") {
					countries.GetComponent<bolge> ().bolge_nufusu = 42008054;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2381740;
				} else if (countries.name == "American Samoa") {
					countries.GetComponent<bolge> ().bolge_nufusu = 55679;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 199;
				} else if (countries.name == "Andorra") {
					countries.GetComponent<bolge> ().bolge_nufusu = 76953;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 468;
				} else if (countries.name == "Angola") {
					countries.GetComponent<bolge> ().bolge_nufusu = 30774205;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1246700;
				} else if (countries.name == "Anguilla") {
					countries.GetComponent<bolge> ().bolge_nufusu = 15045;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 91;
				} else if (countries.name == "Antigua and Barbuda") {
					countries.GetComponent<bolge> ().bolge_nufusu = 103050;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 442;
				} else if (countries.name == "Argentina") {
					countries.GetComponent<bolge> ().bolge_nufusu = 44688864;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2780400;
				} else if (countries.name == "Armenia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2934152;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 29800;
				} else if (countries.name == "Aruba") {
					countries.GetComponent<bolge> ().bolge_nufusu = 105670;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 179;
				} else if (countries.name == "Australia") {
					// Matching is on the whole string, so Australia and Austria, though adjacent
					// and similar, can never take each other's branch.
					countries.GetComponent<bolge> ().bolge_nufusu = 24772247;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 7741220;
				} else if (countries.name == "Austria") {
					countries.GetComponent<bolge> ().bolge_nufusu = 8751820;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 83858;
				} else if (countries.name == "Azerbaijan") {
					countries.GetComponent<bolge> ().bolge_nufusu = 9923914;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 86600;
				} else if (countries.name == "Bahamas") {
					// Bahamas and The Bahamas, near the end of the chain, are separate keys. They
					// share 13878 for the second field and differ in the first, 399285 against
					// 391232, so the map's exact spelling decides which first value is stored.
					countries.GetComponent<bolge> ().bolge_nufusu = 399285;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 13878;
				} else if (countries.name == "Bahrain") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1566993;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 694;
				} else if (countries.name == "Bangladesh") {
					countries.GetComponent<bolge> ().bolge_nufusu = 166368149;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 143998;
				} else if (countries.name == "Barbados") {
					countries.GetComponent<bolge> ().bolge_nufusu = 286388;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 430;
				} else if (countries.name == "Belarus") {
					countries.GetComponent<bolge> ().bolge_nufusu = 9452113;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 207600;
				} else if (countries.name == "Belgium") {
					countries.GetComponent<bolge> ().bolge_nufusu = 11498519;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 32545;
				} else if (countries.name == "Belize") {
					countries.GetComponent<bolge> ().bolge_nufusu = 382444;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 22966;
				} else if (countries.name == "Benin") {
					countries.GetComponent<bolge> ().bolge_nufusu = 11485674;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 112622;
				} else if (countries.name == "Bermuda") {
					countries.GetComponent<bolge> ().bolge_nufusu = 61070;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 53;
				} else if (countries.name == "Bhutan") {
					countries.GetComponent<bolge> ().bolge_nufusu = 817054;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 47000;
				} else if (countries.name == "Bolivia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 11215674;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1098580;
				} else if (countries.name == "Bosnia and Herzegovina") {
					countries.GetComponent<bolge> ().bolge_nufusu = 3503554;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 51197;
				} else if (countries.name == "Botswana") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2333201;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 581730;
				} else if (countries.name == "Brazil") {
					countries.GetComponent<bolge> ().bolge_nufusu = 210867954;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 8514880;
				} else if (countries.name == "British Virgin Islands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 31719;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 153;
				} else if (countries.name == "Brunei") {
					countries.GetComponent<bolge> ().bolge_nufusu = 434076;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 5765;
				} else if (countries.name == "Bulgaria") {
					countries.GetComponent<bolge> ().bolge_nufusu = 7036848;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 110912;
				} else if (countries.name == "Burkina Faso") {
					countries.GetComponent<bolge> ().bolge_nufusu = 19751651;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 274000;
				} else if (countries.name == "Burundi") {
					countries.GetComponent<bolge> ().bolge_nufusu = 11216450;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 27834;
				} else if (countries.name == "Cambodia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 16245729;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 181035;
				} else if (countries.name == "Cameroon") {
					countries.GetComponent<bolge> ().bolge_nufusu = 24678234;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 475442;
				} else if (countries.name == "Canada") {
					countries.GetComponent<bolge> ().bolge_nufusu = 36953765;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 9970610;
				} else if (countries.name == "Cape Verde") {
					countries.GetComponent<bolge> ().bolge_nufusu = 553335;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 4033;
				} else if (countries.name == "Cayman Islands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 62348;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 264;
				} else if (countries.name == "Central African Republic") {
					countries.GetComponent<bolge> ().bolge_nufusu = 4737423;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 622984;
				} else if (countries.name == "Chad") {
					countries.GetComponent<bolge> ().bolge_nufusu = 15353184;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1284000;
				} else if (countries.name == "Chile") {
					countries.GetComponent<bolge> ().bolge_nufusu = 18197209;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 756096;
				} else if (countries.name == "China") {
					// China's first value is the largest in the chain. 1415045928 has no suffix,
					// so it is an int literal below int.MaxValue (2147483647), and each field's
					// type must accept an implicit conversion from int for every branch to
					// compile.
					countries.GetComponent<bolge> ().bolge_nufusu = 1415045928;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 9640820;
				} else if (countries.name == "Colombia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 49464683;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1138910;
				} else if (countries.name == "Comoros") {
					countries.GetComponent<bolge> ().bolge_nufusu = 832347;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2235;
				} else if (countries.name == "Cook Islands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 17411;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 240;
				} else if (countries.name == "Costa Rica") {
					countries.GetComponent<bolge> ().bolge_nufusu = 4953199;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 51100;
				} else if (countries.name == "Croatia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 4164783;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 56538;
				} else if (countries.name == "Cuba") {
					countries.GetComponent<bolge> ().bolge_nufusu = 11489082;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 110861;
				} else if (countries.name == "Curacao") {
					// Plain Curacao matches here. The spelling with a cedilla is a different
					// string under ordinal comparison and only matches the later Curaçao branch,
					// which sets 159999 instead of 161577 for the first field.
					countries.GetComponent<bolge> ().bolge_nufusu = 161577;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 444;
				} else if (countries.name == "Cyprus") {
					// Cyprus, South Cyprus and Northern Cyprus are three independent keys. An
					// entry named exactly Cyprus stops here and never reaches the other two, and
					// which of the three branches fire depends only on the names the map actually
					// carries.
					countries.GetComponent<bolge> ().bolge_nufusu = 1561000;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 12606;
				} else if (countries.name == "South Cyprus") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1189085;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 9251;
				} else if (countries.name == "Northern Cyprus") {
					countries.GetComponent<bolge> ().bolge_nufusu = 313626;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 3355;
				} else if (countries.name == "Czech Republic") {
					countries.GetComponent<bolge> ().bolge_nufusu = 10625250;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 78866;
				} else if (countries.name == "Denmark") {
					countries.GetComponent<bolge> ().bolge_nufusu = 5754356;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 43094;
				} else if (countries.name == "Djibouti") {
					countries.GetComponent<bolge> ().bolge_nufusu = 971408;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 23200;
				} else if (countries.name == "Dominica") {
					// Dominica is tested before Dominican Republic, but because == compares whole
					// strings, Dominican Republic fails this test and continues down to its own
					// branch.
					countries.GetComponent<bolge> ().bolge_nufusu = 74308;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 751;
				} else if (countries.name == "Dominican Republic") {
					countries.GetComponent<bolge> ().bolge_nufusu = 10882996;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 48671;
				} else if (countries.name == "DR Congo") {
					// DR Congo and the later Democratic Republic of the Congo branch share the
					// second value 2344860 but set different first values, 84004989 against
					// 66399895. Which pair an entry gets depends solely on its spelling.
					countries.GetComponent<bolge> ().bolge_nufusu = 84004989;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2344860;
				} else if (countries.name == "Ecuador") {
					countries.GetComponent<bolge> ().bolge_nufusu = 16863425;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 283561;
				} else if (countries.name == "Egypt") {
					countries.GetComponent<bolge> ().bolge_nufusu = 99375741;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 980869;
				} else if (countries.name == "El Salvador") {
					countries.GetComponent<bolge> ().bolge_nufusu = 6411558;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 21041;
				} else if (countries.name == "Equatorial Guinea") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1313894;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 28051;
				} else if (countries.name == "Eritrea") {
					countries.GetComponent<bolge> ().bolge_nufusu = 5187948;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 117600;
				} else if (countries.name == "Estonia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1306788;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 45100;
				} else if (countries.name == "Ethiopia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 107534882;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1104300;
				} else if (countries.name == "Falkland Islands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2922;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 12200;
				} else if (countries.name == "Faroe Islands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 49489;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1399;
				} else if (countries.name == "Fiji") {
					countries.GetComponent<bolge> ().bolge_nufusu = 912241;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 18274;
				} else if (countries.name == "Finland") {
					countries.GetComponent<bolge> ().bolge_nufusu = 5542517;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 338145;
				} else if (countries.name == "France") {
					countries.GetComponent<bolge> ().bolge_nufusu = 65233271;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 551500;
				} else if (countries.name == "French Guiana") {
					countries.GetComponent<bolge> ().bolge_nufusu = 289763;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 83534;
				} else if (countries.name == "French Polynesia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 285859;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 4167;
				} else if (countries.name == "Gabon") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2067561;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 267668;
				} else if (countries.name == "Gambia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2163765;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 11295;
				} else if (countries.name == "Georgia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 3907131;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 69700;
				} else if (countries.name == "Germany") {
					countries.GetComponent<bolge> ().bolge_nufusu = 82293457;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 357022;
				} else if (countries.name == "Ghana") {
					countries.GetComponent<bolge> ().bolge_nufusu = 29463643;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 238533;
				} else if (countries.name == "Gibraltar") {
					countries.GetComponent<bolge> ().bolge_nufusu = 34733;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 7;
				} else if (countries.name == "Greece") {
					countries.GetComponent<bolge> ().bolge_nufusu = 11142161;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 131957;
				} else if (countries.name == "Greenland") {
					countries.GetComponent<bolge> ().bolge_nufusu = 56565;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2166000;
				} else if (countries.name == "Grenada") {
					countries.GetComponent<bolge> ().bolge_nufusu = 108339;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 344;
				} else if (countries.name == "Guadeloupe") {
					countries.GetComponent<bolge> ().bolge_nufusu = 449173;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1628;
				} else if (countries.name == "Guam") {
					countries.GetComponent<bolge> ().bolge_nufusu = 165718;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 544;
				} else if (countries.name == "Guatemala") {
					countries.GetComponent<bolge> ().bolge_nufusu = 17245346;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 108889;
				} else if (countries.name == "Guinea") {
					// Guinea is tested before Guinea Bissau, Equatorial Guinea and Papua New
					// Guinea, yet each keeps its own branch because matching is never by prefix or
					// substring.
					countries.GetComponent<bolge> ().bolge_nufusu = 13052608;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 245857;
				} else if (countries.name == "Guinea Bissau") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1907268;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 36125;
				} else if (countries.name == "Guyana") {
					countries.GetComponent<bolge> ().bolge_nufusu = 782225;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 214969;
				} else if (countries.name == "Haiti") {
					countries.GetComponent<bolge> ().bolge_nufusu = 11112945;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 27750;
				} else if (countries.name == "Honduras") {
					countries.GetComponent<bolge> ().bolge_nufusu = 9417167;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 112088;
				} else if (countries.name == "Hong Kong") {
					// Hong Kong without a suffix is matched here. The later Hong Kong S.A.R. key
					// includes a trailing period and sets a different first value, 7347000 against
					// 7428887.
					countries.GetComponent<bolge> ().bolge_nufusu = 7428887;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2754;
				} else if (countries.name == "Hungary") {
					countries.GetComponent<bolge> ().bolge_nufusu = 9688847;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 93032;
				} else if (countries.name == "Iceland") {
					countries.GetComponent<bolge> ().bolge_nufusu = 337780;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 103000;
				} else if (countries.name == "India") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1354051854;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 3287260;
				} else if (countries.name == "Indonesia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 266794980;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1904570;
				} else if (countries.name == "Iran") {
					countries.GetComponent<bolge> ().bolge_nufusu = 82011735;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1648200;
				} else if (countries.name == "Iraq") {
					countries.GetComponent<bolge> ().bolge_nufusu = 39339753;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 438317;
				} else if (countries.name == "Ireland") {
					countries.GetComponent<bolge> ().bolge_nufusu = 4803748;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 70273;
				} else if (countries.name == "Isle of Man") {
					countries.GetComponent<bolge> ().bolge_nufusu = 84831;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 572;
				} else if (countries.name == "Israel") {
					countries.GetComponent<bolge> ().bolge_nufusu = 8452841;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 22145;
				} else if (countries.name == "Italy") {
					countries.GetComponent<bolge> ().bolge_nufusu = 59290969;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 301318;
				} else if (countries.name == "Ivory Coast") {
					countries.GetComponent<bolge> ().bolge_nufusu = 24905843;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 322463;
				} else if (countries.name == "Jamaica") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2898677;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 10991;
				} else if (countries.name == "Japan") {
					countries.GetComponent<bolge> ().bolge_nufusu = 127185332;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 377873;
				} else if (countries.name == "Jordan") {
					countries.GetComponent<bolge> ().bolge_nufusu = 9903802;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 89342;
				} else if (countries.name == "Kazakhstan") {
					countries.GetComponent<bolge> ().bolge_nufusu = 18403860;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2724900;
				} else if (countries.name == "Kenya") {
					countries.GetComponent<bolge> ().bolge_nufusu = 50950879;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 580367;
				} else if (countries.name == "Kiribati") {
					countries.GetComponent<bolge> ().bolge_nufusu = 118414;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 726;
				} else if (countries.name == "Kuwait") {
					countries.GetComponent<bolge> ().bolge_nufusu = 4197128;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 17818;
				} else if (countries.name == "Kyrgyzstan") {
					countries.GetComponent<bolge> ().bolge_nufusu = 6132932;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 199900;
				} else if (countries.name == "Kosovo") {
					// Kosovo sits after Kyrgyzstan, out of alphabetical order. Position in the
					// chain only changes a result when the same string is tested twice; otherwise
					// each name reaches its own branch wherever it sits.
					countries.GetComponent<bolge> ().bolge_nufusu = 1816000;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 10887;
				} else if (countries.name == "Laos") {
					countries.GetComponent<bolge> ().bolge_nufusu = 6961210;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 236800;
				} else if (countries.name == "Latvia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1929938;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 64600;
				} else if (countries.name == "Lebanon") {
					countries.GetComponent<bolge> ().bolge_nufusu = 6093509;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 10400;
				} else if (countries.name == "Lesotho") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2263010;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 30355;
				} else if (countries.name == "Liberia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 4853516;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 111369;
				} else if (countries.name == "Libya") {
					countries.GetComponent<bolge> ().bolge_nufusu = 6470956;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1759540;
				} else if (countries.name == "Liechtenstein") {
					countries.GetComponent<bolge> ().bolge_nufusu = 38155;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 160;
				} else if (countries.name == "Lithuania") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2876475;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 65300;
				} else if (countries.name == "Luxembourg") {
					countries.GetComponent<bolge> ().bolge_nufusu = 590321;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2586;
				} else if (countries.name == "Macau") {
					// Macau and the later Macao S.A.R branch share the first value 632418 but
					// differ in the second, 31 against 35.
					countries.GetComponent<bolge> ().bolge_nufusu = 632418;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 31;
				} else if (countries.name == "Macedonia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2085051;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 25713;
				} else if (countries.name == "Madagascar") {
					countries.GetComponent<bolge> ().bolge_nufusu = 26262810;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 587041;
				} else if (countries.name == "Malawi") {
					countries.GetComponent<bolge> ().bolge_nufusu = 19164728;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 118484;
				} else if (countries.name == "Malaysia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 32042458;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 329847;
				} else if (countries.name == "Maldives") {
					countries.GetComponent<bolge> ().bolge_nufusu = 444259;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 298;
				} else if (countries.name == "Mali") {
					countries.GetComponent<bolge> ().bolge_nufusu = 19107706;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1240190;
				} else if (countries.name == "Malta") {
					countries.GetComponent<bolge> ().bolge_nufusu = 432089;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 316;
				} else if (countries.name == "Marshall Islands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 53167;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 181;
				} else if (countries.name == "Martinique") {
					countries.GetComponent<bolge> ().bolge_nufusu = 385065;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1128;
				} else if (countries.name == "Mauritania") {
					countries.GetComponent<bolge> ().bolge_nufusu = 4540068;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1025520;
				} else if (countries.name == "Mauritius") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1268315;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2040;
				} else if (countries.name == "Mayotte") {
					countries.GetComponent<bolge> ().bolge_nufusu = 259682;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 374;
				} else if (countries.name == "Mexico") {
					countries.GetComponent<bolge> ().bolge_nufusu = 130759074;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1958200;
				} else if (countries.name == "Micronesia") {
					// Micronesia and Federated States of Micronesia are separate keys. They share
					// 702 for the second field and differ in the first, 106227 against 104937.
					countries.GetComponent<bolge> ().bolge_nufusu = 106227;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 702;
				} else if (countries.name == "Moldova") {
					countries.GetComponent<bolge> ().bolge_nufusu = 4041065;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 33851;
				} else if (countries.name == "Monaco") {
					countries.GetComponent<bolge> ().bolge_nufusu = 38897;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2;
				} else if (countries.name == "Mongolia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 3121772;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1564120;
				} else if (countries.name == "Montenegro") {
					countries.GetComponent<bolge> ().bolge_nufusu = 629219;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 13812;
				} else if (countries.name == "Montserrat") {
					countries.GetComponent<bolge> ().bolge_nufusu = 5203;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 102;
				} else if (countries.name == "Morocco") {
					countries.GetComponent<bolge> ().bolge_nufusu = 36191585;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 446550;
				} else if (countries.name == "Mozambique") {
					countries.GetComponent<bolge> ().bolge_nufusu = 30528673;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 801590;
				} else if (countries.name == "Myanmar") {
					countries.GetComponent<bolge> ().bolge_nufusu = 53855735;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 676578;
				} else if (countries.name == "Namibia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2587801;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 824292;
				} else if (countries.name == "Nauru") {
					countries.GetComponent<bolge> ().bolge_nufusu = 11312;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 21;
				} else if (countries.name == "Nepal") {
					countries.GetComponent<bolge> ().bolge_nufusu = 29624035;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 147181;
				} else if (countries.name == "Netherlands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 17084459;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 41528;
				} else if (countries.name == "New Caledonia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 279821;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 18576;
				} else if (countries.name == "New Zealand") {
					countries.GetComponent<bolge> ().bolge_nufusu = 4749598;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 270534;
				} else if (countries.name == "Nicaragua") {
					countries.GetComponent<bolge> ().bolge_nufusu = 6284757;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 130000;
				} else if (countries.name == "Niger") {
					// Niger is a prefix of Nigeria, but a Nigeria entry fails this whole-string
					// test and reaches the next branch, so putting Niger first is harmless.
					countries.GetComponent<bolge> ().bolge_nufusu = 22311375;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1267000;
				} else if (countries.name == "Nigeria") {
					countries.GetComponent<bolge> ().bolge_nufusu = 195875237;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 923768;
				} else if (countries.name == "Niue") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1624;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 260;
				} else if (countries.name == "North Korea") {
					countries.GetComponent<bolge> ().bolge_nufusu = 25610672;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 120538;
				} else if (countries.name == "Northern Mariana Islands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 55194;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 464;
				} else if (countries.name == "Norway") {
					countries.GetComponent<bolge> ().bolge_nufusu = 5353363;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 385155;
				} else if (countries.name == "Oman") {
					countries.GetComponent<bolge> ().bolge_nufusu = 4829946;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 309500;
				} else if (countries.name == "Pakistan") {
					countries.GetComponent<bolge> ().bolge_nufusu = 200813818;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 796095;
				} else if (countries.name == "Palau") {
					countries.GetComponent<bolge> ().bolge_nufusu = 21964;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 459;
				} else if (countries.name == "Palestine") {
					countries.GetComponent<bolge> ().bolge_nufusu = 5052776;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 6220;
				} else if (countries.name == "Panama") {
					countries.GetComponent<bolge> ().bolge_nufusu = 4162618;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 75517;
				} else if (countries.name == "Papua New Guinea") {
					countries.GetComponent<bolge> ().bolge_nufusu = 8418346;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 462840;
				} else if (countries.name == "Paraguay") {
					countries.GetComponent<bolge> ().bolge_nufusu = 6896908;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 406752;
				} else if (countries.name == "Peru") {
					countries.GetComponent<bolge> ().bolge_nufusu = 32551815;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1285220;
				} else if (countries.name == "Philippines") {
					countries.GetComponent<bolge> ().bolge_nufusu = 106512074;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 300000;
				} else if (countries.name == "Poland") {
					countries.GetComponent<bolge> ().bolge_nufusu = 38104832;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 312685;
				} else if (countries.name == "Portugal") {
					countries.GetComponent<bolge> ().bolge_nufusu = 10291196;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 91982;
				} else if (countries.name == "Puerto Rico") {
					countries.GetComponent<bolge> ().bolge_nufusu = 3659007;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 9104;
				} else if (countries.name == "Qatar") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2694849;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 11000;
				} else if (countries.name == "Republic of Congo") {
					countries.GetComponent<bolge> ().bolge_nufusu = 5399895;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 342000;
				} else if (countries.name == "Democratic Republic of the Congo") {
					countries.GetComponent<bolge> ().bolge_nufusu = 66399895;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2344860;
				} else if (countries.name == "Reunion") {
					countries.GetComponent<bolge> ().bolge_nufusu = 883247;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2512;
				} else if (countries.name == "Romania") {
					countries.GetComponent<bolge> ().bolge_nufusu = 19580634;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 238391;
				} else if (countries.name == "Russia") {
					// Russia's second value, 17098200, is the largest second value in the chain;
					// like every literal here it is an unsuffixed int.
					countries.GetComponent<bolge> ().bolge_nufusu = 143964709;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 17098200;
				} else if (countries.name == "Rwanda") {
					countries.GetComponent<bolge> ().bolge_nufusu = 12501156;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 26338;
				} else if (countries.name == "Saint Kitts and Nevis") {
					countries.GetComponent<bolge> ().bolge_nufusu = 55850;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 261;
				} else if (countries.name == "Saint Lucia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 179667;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 539;
				} else if (countries.name == "Saint Vincent and the Grenadines") {
					countries.GetComponent<bolge> ().bolge_nufusu = 110200;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 388;
				} else if (countries.name == "Samoa") {
					countries.GetComponent<bolge> ().bolge_nufusu = 197695;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2831;
				} else if (countries.name == "San Marino") {
					countries.GetComponent<bolge> ().bolge_nufusu = 33557;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 61;
				} else if (countries.name == "Sao Tome and Principe") {
					countries.GetComponent<bolge> ().bolge_nufusu = 208818;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 964;
				} else if (countries.name == "Saudi Arabia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 33554343;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2149690;
				} else if (countries.name == "Senegal") {
					countries.GetComponent<bolge> ().bolge_nufusu = 16294270;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 196722;
				} else if (countries.name == "Republic of Serbia") {
					// Only the full string Republic of Serbia matches. An entry named just Serbia
					// matches no test and gets zeros from the final else.
					countries.GetComponent<bolge> ().bolge_nufusu = 8762027;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 77474;
				} else if (countries.name == "Seychelles") {
					countries.GetComponent<bolge> ().bolge_nufusu = 95235;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 455;
				} else if (countries.name == "Sierra Leone") {
					countries.GetComponent<bolge> ().bolge_nufusu = 7719729;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 71740;
				} else if (countries.name == "Singapore") {
					countries.GetComponent<bolge> ().bolge_nufusu = 5791901;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 683;
				} else if (countries.name == "Sint Maarten") {
					countries.GetComponent<bolge> ().bolge_nufusu = 40552;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 34;
				} else if (countries.name == "Slovakia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 5449816;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 49033;
				} else if (countries.name == "Slovenia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2081260;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 20256;
				} else if (countries.name == "Solomon Islands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 623281;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 28896;
				} else if (countries.name == "Somalia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 15181925;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 637657;
				} else if (countries.name == "South Africa") {
					countries.GetComponent<bolge> ().bolge_nufusu = 57398421;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1221040;
				} else if (countries.name == "South Korea") {
					countries.GetComponent<bolge> ().bolge_nufusu = 51164435;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 99538;
				} else if (countries.name == "South Sudan") {
					countries.GetComponent<bolge> ().bolge_nufusu = 12919053;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 644329;
				} else if (countries.name == "Spain") {
					countries.GetComponent<bolge> ().bolge_nufusu = 46397452;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 505992;
				} else if (countries.name == "Sri Lanka") {
					countries.GetComponent<bolge> ().bolge_nufusu = 20950041;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 65610;
				} else if (countries.name == "Sudan") {
					// Sudan is tested after South Sudan, and neither test can catch the other's
					// name because the whole string must match.
					countries.GetComponent<bolge> ().bolge_nufusu = 41511526;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2505810;
				} else if (countries.name == "Suriname") {
					countries.GetComponent<bolge> ().bolge_nufusu = 568301;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 163820;
				} else if (countries.name == "Swaziland") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1391385;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 17364;
				} else if (countries.name == "Sweden") {
					countries.GetComponent<bolge> ().bolge_nufusu = 9982709;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 449964;
				} else if (countries.name == "Switzerland") {
					countries.GetComponent<bolge> ().bolge_nufusu = 8544034;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 41284;
				} else if (countries.name == "Syria") {
					countries.GetComponent<bolge> ().bolge_nufusu = 18284407;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 185180;
				} else if (countries.name == "Taiwan") {
					countries.GetComponent<bolge> ().bolge_nufusu = 23694089;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 36193;
				} else if (countries.name == "Tajikistan") {
					countries.GetComponent<bolge> ().bolge_nufusu = 9107211;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 143100;
				} else if (countries.name == "United Republic of Tanzania") {
					// The key is the full United Republic of Tanzania. A map entry named just
					// Tanzania falls through to the final else and ends with both fields at 0.
					countries.GetComponent<bolge> ().bolge_nufusu = 59091392;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 945087;
				} else if (countries.name == "Thailand") {
					countries.GetComponent<bolge> ().bolge_nufusu = 69183173;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 513115;
				} else if (countries.name == "East Timor") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1324094;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 14874;
				} else if (countries.name == "Togo") {
					countries.GetComponent<bolge> ().bolge_nufusu = 7990926;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 56785;
				} else if (countries.name == "Tokelau") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1319;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 10;
				} else if (countries.name == "Tonga") {
					countries.GetComponent<bolge> ().bolge_nufusu = 109008;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 747;
				} else if (countries.name == "Trinidad and Tobago") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1372598;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 5130;
				} else if (countries.name == "Tunisia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 11659174;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 163610;
				} else if (countries.name == "Turkey") {
					countries.GetComponent<bolge> ().bolge_nufusu = 81916871;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 783562;
				} else if (countries.name == "Turkmenistan") {
					countries.GetComponent<bolge> ().bolge_nufusu = 5851466;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 488100;
				} else if (countries.name == "Turks and Caicos Islands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 35963;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 616;
				} else if (countries.name == "Tuvalu") {
					countries.GetComponent<bolge> ().bolge_nufusu = 11287;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 26;
				} else if (countries.name == "Uganda") {
					countries.GetComponent<bolge> ().bolge_nufusu = 44270563;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 241038;
				} else if (countries.name == "Ukraine") {
					countries.GetComponent<bolge> ().bolge_nufusu = 44009214;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 603700;
				} else if (countries.name == "United Arab Emirates") {
					countries.GetComponent<bolge> ().bolge_nufusu = 9541615;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 83600;
				} else if (countries.name == "United Kingdom") {
					countries.GetComponent<bolge> ().bolge_nufusu = 66573504;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 242900;
				} else if (countries.name == "United States of America") {
					countries.GetComponent<bolge> ().bolge_nufusu = 326766748;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 9629090;
				} else if (countries.name == "United States Virgin Islands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 104914;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 346;
				} else if (countries.name == "Uruguay") {
					countries.GetComponent<bolge> ().bolge_nufusu = 3469551;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 175016;
				} else if (countries.name == "Uzbekistan") {
					countries.GetComponent<bolge> ().bolge_nufusu = 32364996;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 447400;
				} else if (countries.name == "Vanuatu") {
					countries.GetComponent<bolge> ().bolge_nufusu = 282117;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 12189;
				} else if (countries.name == "Venezuela") {
					countries.GetComponent<bolge> ().bolge_nufusu = 32381221;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 912050;
				} else if (countries.name == "Vietnam") {
					countries.GetComponent<bolge> ().bolge_nufusu = 96491146;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 331689;
				} else if (countries.name == "Wallis and Futuna") {
					countries.GetComponent<bolge> ().bolge_nufusu = 11683;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 142;
				} else if (countries.name == "Western Sahara") {
					countries.GetComponent<bolge> ().bolge_nufusu = 567421;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 266000;
				} else if (countries.name == "Yemen") {
					countries.GetComponent<bolge> ().bolge_nufusu = 28915284;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 527968;
				} else if (countries.name == "Zambia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 17609178;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 752618;
				} else if (countries.name == "Zimbabwe") {
					countries.GetComponent<bolge> ().bolge_nufusu = 16913261;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 390757;
				} else if (countries.name == "Antarctica") {
					// Antarctica only gets this pair when the map leaves it visible. If it is
					// hidden, the earlier hidden check skips it and no object is created.
					countries.GetComponent<bolge> ().bolge_nufusu = 5000;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 14000000;
				} else if (countries.name == "Siachen Glacier") {
					// One of five named branches that set the first field to 0, along with Heard
					// Island and McDonald Islands, French Southern and Antarctic Lands, Saint
					// Barthelemy and US Naval Base Guantanamo Bay. That zero looks the same as the
					// final else's zero, so a reader of the field cannot tell a listed name with 0
					// from an unmatched one.
					countries.GetComponent<bolge> ().bolge_nufusu = 0;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 700;
				} else if (countries.name == "Jersey") {
					countries.GetComponent<bolge> ().bolge_nufusu = 100080;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 119;
				} else if (countries.name == "Guernsey") {
					countries.GetComponent<bolge> ().bolge_nufusu = 63026;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 65;
				} else if (countries.name == "South Georgia and South Sandwich Islands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 30;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 3903;
				} else if (countries.name == "Saint Pierre and Miquelon") {
					countries.GetComponent<bolge> ().bolge_nufusu = 6080;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 242;
				} else if (countries.name == "Indian Ocean Territories") {
					countries.GetComponent<bolge> ().bolge_nufusu = 1000;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 54;
				} else if (countries.name == "Heard Island and McDonald Islands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 0;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 368;
				} else if (countries.name == "French Southern and Antarctic Lands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 0;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1232;
				} else if (countries.name == "Macao S.A.R") {
					// Macao S.A.R has no trailing period, while the Hong Kong S.A.R. key below has
					// one. A name spelled the other way for either place matches neither branch
					// and gets zeros.
					countries.GetComponent<bolge> ().bolge_nufusu = 632418;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 35;
				} else if (countries.name == "Saint Martin") {
					countries.GetComponent<bolge> ().bolge_nufusu = 77741;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 87;
				} else if (countries.name == "Aland") {
					countries.GetComponent<bolge> ().bolge_nufusu = 29489;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 1580;
				} else if (countries.name == "The Bahamas") {
					countries.GetComponent<bolge> ().bolge_nufusu = 391232;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 13878;
				} else if (countries.name == "Saint Barthelemy") {
					// The first field is explicitly 0 while the second is 25. The nonzero second
					// value is what separates this result from the unmatched fallback.
					countries.GetComponent<bolge> ().bolge_nufusu = 0;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 25;
				} else if (countries.name == "Norfolk Island") {
					countries.GetComponent<bolge> ().bolge_nufusu = 2169;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 35;
				} else if (countries.name == "Pitcairn Islands") {
					countries.GetComponent<bolge> ().bolge_nufusu = 50;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 47;
				} else if (countries.name == "Curaçao") {
					// The cedilla spelling reaches this branch only after failing the plain
					// Curacao test above, since ordinal comparison treats the two as unequal
					// strings.
					countries.GetComponent<bolge> ().bolge_nufusu = 159999;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 444;
				} else if (countries.name == "Saint Helena") {
					countries.GetComponent<bolge> ().bolge_nufusu = 4534;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 122;
				} else if (countries.name == "Somaliland") {
					countries.GetComponent<bolge> ().bolge_nufusu = 3508000;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 176120;
				} else if (countries.name == "Dhekelia Sovereign Base Area") {
					countries.GetComponent<bolge> ().bolge_nufusu = 15700;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 254;
				} else if (countries.name == "Federated States of Micronesia") {
					countries.GetComponent<bolge> ().bolge_nufusu = 104937;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 702;
				} else if (countries.name == "US Naval Base Guantanamo Bay") {
					// Explicit zero first value with a nonzero second, the same pattern as the
					// other named zero branches.
					countries.GetComponent<bolge> ().bolge_nufusu = 0;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 116;
				} else if (countries.name == "Akrotiri Sovereign Base Area") {
					// Akrotiri Sovereign Base Area gets exactly the same pair as Dhekelia
					// Sovereign Base Area, 15700 and 254. The two keys differ only in name.
					countries.GetComponent<bolge> ().bolge_nufusu = 15700;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 254;
				} else if (countries.name == "Hong Kong S.A.R.") {
					// The trailing period is part of the key. A name spelled Hong Kong S.A.R
					// without it matches neither this branch nor the plain Hong Kong one, and gets
					// zeros.
					countries.GetComponent<bolge> ().bolge_nufusu = 7347000;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 2754;
				} else {
					// Fallback for every visible name that no test matched, such as an abbreviated
					// spelling or one in a different case. Writing 0 here means every created
					// object leaves this method with both fields assigned, whichever path it took.
					countries.GetComponent<bolge> ().bolge_nufusu = 0;
					countries.GetComponent<bolge> ().bolge_yuzolcumu = 0;
				}
			}
		}
	}
}
