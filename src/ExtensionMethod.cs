using UnityEngine;
using System.Globalization;


public static class ExtensionMethod {

public static string formatStringWithDot (this string stringToFormat)
{
	string str = string.Empty;
	int intToFormat;
	// Input that does not parse as int, such as a long above int range, returns an empty string.
	if (int.TryParse (stringToFormat, out intToFormat))
	{
		//Format for thousand separator
		string format = "N0"; 

		//Initializing the number format instance
		NumberFormatInfo nfi = new NumberFormatInfo();

		//Assigning group size
		nfi.NumberGroupSizes = new int[] {3};

		//Assigning group seperator
		nfi.NumberGroupSeparator = ".";

		//Assigning format provider
		str = intToFormat.ToString (format, nfi);
	}

	return str;
}

/// <summary>
/// Example: 1234567 becomes "1.234.567"; negatives keep the minus sign.
/// </summary>
public static string formatStringWithDot (this int intToFormat)
{
	string str = string.Empty;

	//Format for thousand separator
	string format = "N0"; 

	//Initializing the number format instance
	NumberFormatInfo nfi = new NumberFormatInfo();

	//Assigning group size
	nfi.NumberGroupSizes = new int[] {3};

	//Assigning group seperator
	nfi.NumberGroupSeparator = ".";

	//Assigning format provider
	str = intToFormat.ToString (format, nfi);
	return str;
}


}
