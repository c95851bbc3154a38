/*
 * Drives the game through the Host: one test checks which level objects LevelInstSafariMode leaves
 * active, the other feeds a text session to Program.Run and reads its output. Parallel runs are
 * turned off because tests share static state such as PlayerPrefs.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class HostTests
{
	[Fact]
	public void LevelSetUpLeavesOnlyTheSelectedLevelActive()
	{
		var host = new Host();
		PlayerPrefs.SetInt("SelectedLevelNo", 1);
		host.Load("LevelInstSafariMode");
		host.Wait(0.1f);
		var levels = host.Script<LevelInstSafariMode>().Levels;
		Assert.Equal(new[] { 1 }, Enumerable.Range(0, levels.Length).Where(i => levels[i].activeSelf));
	}

	[Fact]
	public void ReadmeSessionBuysTheSecondGun()
	{
		var output = new StringWriter();
		Program.Run(new StringReader("pref TotalScore 5000\npref Gun1Buyed 1\npref NoOfTimesGun1Upgrades 2\nload GunChange\nclick PurchaseBtn\nwait 1\npref TotalScore\n"), output);
		Assert.Contains("pref Gun2Buyed = 1", output.ToString());
		// The score is expected to drop from 5000 to 500; the trailing newline keeps the match
		// exact, so a line reading 5000 would not pass.
		Assert.Contains("TotalScore = 500\n", output.ToString());
	}
}
