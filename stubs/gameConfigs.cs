// Plain stand-in for the ad network's page config (gameConfigs): a page run is recorded, no ad is shown.
using System.Collections.Generic;
using UnityEngine;

public class gameConfigs : MonoBehaviour
{
	public static gameConfigs mee;
	public static string LEVELFAIL_page = "LevelFail", LEVELCOMPLETE_page = "LevelComplete";
	/// <summary>The pages run, in order.</summary>
	public static readonly List<string> PagesRun = new List<string>();

	void Awake() { mee = this; }

	public void runActions(string page, int times) { PagesRun.Add(page); }
}
