// Replacement for PlayerPrefsX, the array prefs helper: an int array kept in PlayerPrefs as one
// string of comma-separated values.
using System;
using System.Linq;
using UnityEngine;

public class PlayerPrefsX
{
	public static int[] GetIntArray(string key)
	{
		string value = PlayerPrefs.GetString(key);
		return value == "" ? new int[0] : value.Split(',').Select(int.Parse).ToArray();
	}

	public static bool SetIntArray(string key, int[] values)
	{
		PlayerPrefs.SetString(key, string.Join(",", values));
		return true;
	}
}
