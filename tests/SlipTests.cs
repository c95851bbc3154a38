/*
 * Checks three game state rules, each on a fresh Host with prefs set directly: ShowAchievements
 * setting the static sign-in flag, LevelFail opening the Tiger zone from a finished count, and
 * water zone counts deciding animal deaths and the gun upgrade prompt.
 */
using UnityEngine;
using Xunit;

// Slips mended in the scripts: the sign-in handlers, the Tiger zone's opening, the water zone gates.
public class SlipTests
{
	[Fact]
	public void SigningInThroughShowAchievementsSetsIsSignG()
	{
		var host = new Host();
		host.Load("GSConfig");
		host.Wait(0.1f);
		// The flag is cleared after the scene starts, so only ShowAchievements can set it.
		GSConfig.isSignG = false;
		GSConfig.ShowAchievements();
		Assert.True(GSConfig.isSignG);
	}

	[Fact]
	public void FailAfterTenFrozenMode2LevelsOpensTheTigerZoneAndKeepsTheCount()
	{
		var host = new Host();
		// Ten finished FrozenMode2 levels open the Tiger zone at 1 and move FrozenMode2 to 2,
		// while the finished count itself stays 10.
		PlayerPrefs.SetInt("NoOfLevelsFinishedInFrozenMode2", 10);
		PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 1);
		host.Load("LevelFail");
		host.Wait(0.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentlyPlayingTigerZone"));
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentlyPlayingFrozenMode2"));
		Assert.Equal(3, PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs"));
		Assert.Equal(10, PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2"));
	}

	[Fact]
	public void WaterZoneGatesReadTheWaterZoneCount()
	{
		var host = new Host();
		PlayerPrefs.SetInt("NoOfLevelsFinishedInJeepMode", 10);
		PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 1);
		PlayerPrefs.SetInt("NoOfLevelsFinishedInWaterZone", 3);
		PlayerPrefs.SetInt("SelectedLevelNo", 3);
		var status = Scene.Animal(host);
		// At water zone level 3, 100 damage neither kills the animal nor adds to the dead count.
		status.ApplyDamage(100, Vector3.zero, 0);
		Assert.Equal(0, host.Script<GameManagerMode1>().NoOFAnimalsDead);
		Assert.False(status.AnimalisDead);

		// At level 8, with gun 3 at two upgrades, the upgrade prompt shows and Next is blocked.
		PlayerPrefs.SetInt("NoOfLevelsFinishedInWaterZone", 8);
		PlayerPrefs.SetInt("SelectedLevelNo", 8);
		PlayerPrefs.SetInt("NoOfTimesGun3Upgrades", 2);
		PlayerPrefs.SetInt("SelectedGunNumeberIs", 3);
		host.Load("GunSelection");
		host.Wait(0.1f);
		Assert.True(host.Script<GunSelection>().gunUpgradeObj.activeSelf);
		Assert.False(host.Script<GunSelection>().CanClickNext);
	}
}
