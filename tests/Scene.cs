using UnityEngine;

// What the tests share: prefs set as a player would have them, and the hunting scene.
static class Scene
{
	/// <summary>Sets int prefs given as key, value, key, value...</summary>
	public static void Prefs(params object[] pairs)
	{
		// Each key must be a string and each value an int; an odd trailing key throws
		// IndexOutOfRangeException.
		for (int i = 0; i < pairs.Length; i += 2) PlayerPrefs.SetInt((string)pairs[i], (int)pairs[i + 1]);
	}

	/// <summary>An animal with Status, and the player tagged "Player" with its GameManagerMode1.</summary>
	public static Status Animal(Host host)
	{
		host.Load("Status", "GameManagerMode1");
		host.Find("GameManagerMode1").tag = "Player";
		host.Wait(0.1f);
		return host.Script<Status>();
	}
}
