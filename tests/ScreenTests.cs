/*
 * Each test builds a fresh Host, seeds PlayerPrefs through Scene.Prefs, loads one screen's scripts
 * and then drives clicks, key presses and waits. The asserts read prefs, active objects, static
 * records such as LoadingNew1.LevelToLoad, FBMainMenu.SharesAsked, GoogleIAB.Requested and
 * gameConfigs.PagesRun, and Application.loadedLevelName. Several tests load a second scene on the
 * same host, so prefs set earlier carry into the next load. Unset int prefs read as 0, which some
 * tests rely on to mean nothing owned or no energy. Waits come between an action and the asserts
 * that check its later effects.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The game's screens, played as a player would through the host.
public class ScreenTests
{
	[Fact]
	public void Mode1LevelSelectionPicksALevelAndGoesToGunSelection()
	{
		var host = new Host();
		// FirstTimeCameToLevelSelection is set here. The next test leaves it unset, and there
		// NextBtn skips GunSelection and goes straight to loading, with energy spent.
		Scene.Prefs("CurrentlyPlayingMode1", 1, "NoOfLevelsFinishedInMode1", 1, "Gun1Buyed", 1, "FirstTimeCameToLevelSelection", 1, "SelectedGunNumeberIs", 1);
		host.Load("Mode1LevelSelection");
		host.Wait(0.1f);
		var screen = host.Script<Mode1LevelSelection>();
		// With one level finished, only the first lock is hidden, so the second level stays
		// locked.
		Assert.False(screen.LockLevelsInMode1[0].activeSelf);
		Assert.True(screen.LockLevelsInMode1[1].activeSelf);
		// Clicking region 0 stores 0 as SelectedLevelNo and shows only that level's animal list.
		host.Click("Level1ImgRegion0");
		Assert.Equal(0, PlayerPrefs.GetInt("SelectedLevelNo"));
		Assert.True(screen.Mode1AnimalsTokill[0].activeSelf);
		Assert.False(screen.Mode1AnimalsTokill[1].activeSelf);
		host.Click("NextBtn");
		host.Wait(0.5f);
		Assert.Equal("GunSelection", Application.loadedLevelName);
	}

	[Fact]
	public void Mode1LevelSelectionFirstVisitSpendsEnergyOnTheFirstLevel()
	{
		var host = new Host();
		// Energy 5 becomes 4 after NextBtn, one unit per start. The zone name is passed through
		// the static LoadingNew1.LevelToLoad, which the loading scene reads.
		Scene.Prefs("CurrentlyPlayingMode1", 1, "Energy", 5);
		host.Load("Mode1LevelSelection");
		host.Click("Level1ImgRegion0");
		host.Click("NextBtn");
		host.Wait(0.5f);
		Assert.Equal(4, PlayerPrefs.GetInt("Energy"));
		Assert.Equal("Mode1", LoadingNew1.LevelToLoad);
		Assert.Equal("Loading 1", Application.loadedLevelName);
	}

	[Fact]
	public void Mode1LevelSelectionPopupsAfterLevelsTwoAndFour()
	{
		var host = new Host();
		// Two finished levels show the rate popup in place of the animal list. Four finished
		// levels show the share popup instead.
		Scene.Prefs("CurrentlyPlayingMode1", 1, "NoOfLevelsFinishedInMode1", 2, "Gun1Buyed", 1);
		host.Load("Mode1LevelSelection");
		host.Wait(0.1f);
		var screen = host.Script<Mode1LevelSelection>();
		Assert.True(screen.RateitObj.activeSelf);
		Assert.False(screen.AnimalsObj.activeSelf);
		host.Click("Rateit");
		// Last() picks the most recent opened URL, which is the one the Rateit button opened.
		Assert.Equal("market://details?id=com.daldalor.hunt3d", Application.openedURLs.Last());
		host.Click("Closeit");
		// Closeit hides the popup only after a wait, so the asserts come after it.
		host.Wait(0.5f);
		Assert.False(screen.RateitObj.activeSelf);
		Assert.True(screen.AnimalsObj.activeSelf);

		// The second load on the same host reads the updated count of 4, so the share popup
		// replaces the rate popup.
		PlayerPrefs.SetInt("NoOfLevelsFinishedInMode1", 4);
		host.Load("Mode1LevelSelection");
		host.Wait(0.1f);
		Assert.True(host.Script<Mode1LevelSelection>().ShareitObj.activeSelf);
		host.Click("Sharebtn");
		host.Wait(0.5f);
		// SharesAsked is exactly 1 after a single click on Sharebtn.
		Assert.Equal(1, FBMainMenu.SharesAsked);
		Assert.False(host.Script<Mode1LevelSelection>().ShareitObj.activeSelf);
	}

	[Fact]
	public void Mode1LevelSelectionHeaderAndWayOut()
	{
		var host = new Host();
		// TotalBadges goes from 3 to 7 after EnergyVideo, so the video reward is 4 badges. The
		// cash store test gets the same 4 from an unset count.
		Scene.Prefs("CurrentlyPlayingMode1", 1, "TotalBadges", 3);
		host.Load("Mode1LevelSelection");
		var screen = host.Script<Mode1LevelSelection>();
		screen.BalckBgTex.transform.parent = screen.Blackbg.transform;
		// EnergyBg opens the energy panel. Inside it, EnergyVideo grants badges and ADBtn asks for
		// one interstitial.
		host.Click("EnergyBg");
		Assert.True(screen.energyObj.activeSelf);
		host.Click("EnergyVideo");
		Assert.Equal(7, PlayerPrefs.GetInt("TotalBadges"));
		host.Click("ADBtn");
		Assert.Equal(1, GoogleMobileAdsDemoScript.InterstitialsAsked);
		// Escape is layered: the first press closes the open energy panel, and the second leaves
		// for MenuNew. Swapping the order of these asserts would make them fail.
		host.Key(KeyCode.Escape);
		Assert.False(screen.energyObj.activeSelf);
		host.Key(KeyCode.Escape);
		Assert.Equal("MenuNew", Application.loadedLevelName);

		host.Load("Mode1LevelSelection");
		host.Script<Mode1LevelSelection>().BalckBgTex.enabled = false;
		// Leaving for the cash store stores the origin in the string pref FromMode1LevelSel, which
		// the cash store reads on its way back.
		host.Click("Cashbg");
		Assert.Equal("CashStore", Application.loadedLevelName);
		Assert.Equal("MovedToCashStoreFrmMode1LevelSel", PlayerPrefs.GetString("FromMode1LevelSel"));

		host.Load("Mode1LevelSelection");
		// NewWeaponReqBtn leads to the gun shop scene, GunChange, after a wait.
		host.Click("NewWeaponReqBtn");
		host.Wait(0.5f);
		Assert.Equal("GunChange", Application.loadedLevelName);
	}

	[Fact]
	public void GunSelectionSpendsEnergyAndLoadsTheZone()
	{
		var host = new Host();
		// Starting from GunSelection spends one energy, 5 to 4, and goes through the loading scene
		// towards Mode1.
		Scene.Prefs("SelectedGunNumeberIs", 1, "CurrentlyPlayingMode1", 1, "Energy", 5);
		host.Load("GunSelection");
		host.Wait(0.1f);
		// SelectedGunNumeberIs is 1-based here: gun 1 shows the object at index 0 and hides index
		// 1.
		Assert.True(host.Script<GunSelection>().GunForVisiblity[0].activeSelf);
		Assert.False(host.Script<GunSelection>().GunForVisiblity[1].activeSelf);
		host.Click("NextBtn");
		host.Wait(0.5f);
		Assert.Equal(4, PlayerPrefs.GetInt("Energy"));
		Assert.Equal("Mode1", LoadingNew1.LevelToLoad);
		Assert.Equal("Loading 1", Application.loadedLevelName);
	}

	[Fact]
	public void GunSelectionWithNoEnergyOpensTheEnergyPanel()
	{
		var host = new Host();
		// Energy is unset and reads 0, so NextBtn opens the energy panel and the scene stays
		// GunSelection. GetMoreEnergy then moves to EnergyStore.
		Scene.Prefs("SelectedGunNumeberIs", 1, "CurrentlyPlayingMode1", 1);
		host.Load("GunSelection");
		host.Click("NextBtn");
		host.Wait(0.5f);
		Assert.True(host.Script<GunSelection>().EnergyObj.activeSelf);
		Assert.Equal("GunSelection", Application.loadedLevelName);
		host.Click("GetMoreEnergy");
		host.Wait(0.5f);
		Assert.Equal("EnergyStore", Application.loadedLevelName);
	}

	[Fact]
	public void GunSelectionAsksForTheUpgradeFirstAtSetProgress()
	{
		var host = new Host();
		// Four finished levels with level 4 selected show the upgrade prompt. NextBtn then opens
		// the continue panel without spending energy, which stays 5. Only ContinueBtn spends it, 5
		// to 4.
		Scene.Prefs("SelectedGunNumeberIs", 1, "CurrentlyPlayingMode1", 1, "Energy", 5, "NoOfLevelsFinishedInMode1", 4, "SelectedLevelNo", 4);
		host.Load("GunSelection");
		host.Wait(0.1f);
		var screen = host.Script<GunSelection>();
		Assert.True(screen.gunUpgradeObj.activeSelf);
		host.Click("NextBtn");
		host.Wait(0.5f);
		Assert.True(screen.ContinueObj.activeSelf);
		Assert.Equal(5, PlayerPrefs.GetInt("Energy"));
		// MissionHardCancel only hides the continue panel, and ContinueBtn still works after it.
		host.Click("MissionHardCancel");
		Assert.False(screen.ContinueObj.activeSelf);
		host.Click("ContinueBtn");
		host.Wait(0.5f);
		Assert.Equal("Loading 1", Application.loadedLevelName);
		Assert.Equal(4, PlayerPrefs.GetInt("Energy"));

		// On a fresh load, UpgradeBtn goes to the GunUpgrade scene instead.
		host.Load("GunSelection");
		host.Click("UpgradeBtn");
		host.Wait(0.5f);
		Assert.Equal("GunUpgrade", Application.loadedLevelName);
	}

	[Fact]
	public void GunSelectionFreeGiftIsClaimedForCash()
	{
		var host = new Host();
		// CallFreeGift 1 shows the gift and hides the normal buttons. Claiming adds 100 cash (50
		// to 150), clears the flag and resets the gift timer to 600.
		Scene.Prefs("SelectedGunNumeberIs", 1, "CallFreeGift", 1, "TotalScore", 50);
		host.Load("GunSelection");
		host.Wait(0.1f);
		var screen = host.Script<GunSelection>();
		Assert.True(screen.FreeGiftObj.activeSelf);
		Assert.False(screen.ButtonsObj.activeSelf);
		host.Click("FreeGiftClaim");
		// The one second wait lets the claim finish before the totals are read.
		host.Wait(1);
		Assert.Equal(150, PlayerPrefs.GetInt("TotalScore"));
		Assert.Equal(0, PlayerPrefs.GetInt("CallFreeGift"));
		Assert.Equal(600, host.Script<FreeGiftScript>().TimeToCallTheFreeGift);
		Assert.True(host.Script<FreeGiftScript>().TempBool);
		Assert.False(screen.FreeGiftObj.activeSelf);
	}

	[Fact]
	public void GunSelectionBackReturnsToTheLevelScreenAndOpensTheNextZone()
	{
		var host = new Host();
		Scene.Prefs("SelectedGunNumeberIs", 1, "NoOfLevelsFinishedInMode1", 3);
		// The static ToWhichStatePlayerMovedFrmLvlSel tells GunSelection it was reached from the
		// level screen, so BackBtn returns there.
		Mode1LevelSelection.ToWhichStatePlayerMovedFrmLvlSel = "CameToGunSelFromLevelsel";
		host.Load("GunSelection");
		host.Click("BackBtn");
		host.Wait(0.5f);
		Assert.Equal("Mode1LevelSelection", Application.loadedLevelName);

		// With five Mode1 levels finished and zone 1 playing, Escape sets Mode2 to 1, moves Mode1
		// to 2 and goes to LevelSelection, as LevelFail does below.
		Scene.Prefs("NoOfLevelsFinishedInMode1", 5, "CurrentlyPlayingMode1", 1);
		host.Load("GunSelection");
		host.Key(KeyCode.Escape);
		Assert.Equal("LevelSelection", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentlyPlayingMode2"));
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentlyPlayingMode1"));
	}

	[Fact]
	public void GunShopRefusesWithoutCashOrUpgrades()
	{
		var host = new Host();
		// The next gun purchase is checked twice. With 4499 cash and gun 1 upgraded twice, the no
		// money panel shows. With 5000 cash and one upgrade, the upgrade popup shows and the cash
		// is kept. Neither attempt buys gun 2.
		Scene.Prefs("Gun1Buyed", 1, "NoOfTimesGun1Upgrades", 2, "TotalScore", 4499, "FirstTimePurchasing", 1);
		host.Load("GunChange");
		host.Click("PurchaseBtn");
		host.Wait(0.5f);
		var shop = host.Script<GunChange>();
		Assert.True(shop.NoMoneyObj.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("Gun2Buyed"));

		// The shop is not reloaded here, so this click sees the changed prefs only because the
		// shop reads them when clicked.
		Scene.Prefs("TotalScore", 5000, "NoOfTimesGun1Upgrades", 1);
		host.Click("PurchaseBtn");
		host.Wait(0.5f);
		Assert.True(shop.UpgPopup.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("Gun2Buyed"));
		Assert.Equal(5000, PlayerPrefs.GetInt("TotalScore"));

		// With guns 1 to 7 owned and gun 7 upgraded twice, the purchase buys gun 8 and takes all
		// 11500, leaving 0.
		Scene.Prefs("Gun2Buyed", 1, "Gun3Buyed", 1, "Gun4Buyed", 1, "Gun5Buyed", 1, "Gun6Buyed", 1, "Gun7Buyed", 1, "NoOfTimesGun7Upgrades", 2, "TotalScore", 11500);
		host.Load("GunChange");
		host.Click("PurchaseBtn");
		host.Wait(0.5f);
		Assert.Equal(1, PlayerPrefs.GetInt("Gun8Buyed"));
		Assert.Equal(0, PlayerPrefs.GetInt("TotalScore"));
	}

	[Fact]
	public void GunShopFirstPurchaseShowsTheHelpAndBuysGunOne()
	{
		var host = new Host();
		// With no gun owned, the first visit shows the black background and the purchase help.
		// Buying gun 1 costs 100 (300 to 200), then shows the equip help and the equip button.
		Scene.Prefs("TotalScore", 300);
		host.Load("GunChange");
		host.Wait(0.1f);
		var shop = host.Script<GunChange>();
		Assert.True(shop.BlackBgObj.activeSelf);
		Assert.True(shop.FirstTimePurchaseHelp.enabled);
		host.Click("PurchaseBtn");
		host.Wait(0.5f);
		Assert.Equal(1, PlayerPrefs.GetInt("Gun1Buyed"));
		Assert.Equal(200, PlayerPrefs.GetInt("TotalScore"));
		Assert.True(shop.FirstTimeEquipHelp.enabled);
		Assert.True(shop.EquipBtn.activeSelf);
	}

	[Fact]
	public void GunShopShowsAnotherGunAndEquipsIt()
	{
		var host = new Host();
		// The shop opens showing Guns[2]. GunBtn1 switches the display to Guns[1], and EquipBtn
		// then changes SelectedGunNumeberIs from 1 to 2.
		Scene.Prefs("Gun1Buyed", 1, "Gun2Buyed", 1, "SelectedGunNumeberIs", 1, "FirstTimePurchasing", 1);
		host.Load("GunChange");
		host.Wait(0.1f);
		var shop = host.Script<GunChange>();
		Assert.True(shop.Guns[2].activeSelf);
		host.Click("GunBtn1");
		Assert.True(shop.Guns[1].activeSelf);
		Assert.False(shop.Guns[2].activeSelf);
		host.Click("EquipBtn");
		host.Wait(0.5f);
		Assert.Equal(2, PlayerPrefs.GetInt("SelectedGunNumeberIs"));
	}

	[Fact]
	public void GunUpgradeUpgradesTheGunThenGoesToTheHunt()
	{
		var host = new Host();
		// Taking gun 1 from upgrade 1 to 2 costs 2400 (3000 to 600). With FirstTimeUpgrading set,
		// the screen then spends one energy, 3 to 2, and goes straight to Mode1 without the
		// loading scene.
		Scene.Prefs("Gun1Buyed", 1, "SelectedGunNumeberIs", 1, "NoOfTimesGun1Upgrades", 1, "TotalScore", 3000, "CurrentlyPlayingMode1", 1, "Energy", 3, "FirstTimeUpgrading", 1);
		host.Load("GunUpgrade");
		host.Click("PurchaseBtnUpg");
		// The two second wait covers both the upgrade and the scene change that follows it.
		host.Wait(2);
		Assert.Equal(2, PlayerPrefs.GetInt("NoOfTimesGun1Upgrades"));
		Assert.Equal(600, PlayerPrefs.GetInt("TotalScore"));
		Assert.Equal(2, PlayerPrefs.GetInt("Energy"));
		Assert.Equal("Mode1", Application.loadedLevelName);
	}

	[Fact]
	public void GunUpgradeStepsAndTheNoMoneyPanel()
	{
		var host = new Host();
		// Starting from an unset count, the first step goes to 1, leaves the 2849 cash untouched
		// and keeps the scene.
		Scene.Prefs("Gun1Buyed", 1, "SelectedGunNumeberIs", 1, "TotalScore", 2849, "CurrentlyPlayingMode1", 1, "Energy", 3, "FirstTimeUpgrading", 1);
		host.Load("GunUpgrade");
		host.Click("PurchaseBtnUpg");
		host.Wait(1.5f);
		Assert.Equal(1, PlayerPrefs.GetInt("NoOfTimesGun1Upgrades"));
		Assert.Equal(2849, PlayerPrefs.GetInt("TotalScore"));
		Assert.Equal("GunUpgrade", Application.loadedLevelName);

		// From upgrade 2, the next step costs 2850. With 2849 the no money panel shows and the
		// price hides. With 2850 the gun reaches 3 and the cash drops to 0.
		PlayerPrefs.SetInt("NoOfTimesGun1Upgrades", 2);
		host.Click("PurchaseBtnUpg");
		host.Wait(0.5f);
		var upgrade = host.Script<GunUpgrade>();
		Assert.True(upgrade.NoMoneyObj.activeSelf);
		Assert.False(upgrade.PriceObj.activeSelf);
		Assert.Equal(2, PlayerPrefs.GetInt("NoOfTimesGun1Upgrades"));

		PlayerPrefs.SetInt("TotalScore", 2850);
		host.Click("PurchaseBtnUpg");
		host.Wait(0.5f);
		Assert.Equal(3, PlayerPrefs.GetInt("NoOfTimesGun1Upgrades"));
		Assert.Equal(0, PlayerPrefs.GetInt("TotalScore"));

		// Gun 5 at upgrade 2 needs more than 8000, so the cash stays and the no money panel shows.
		Scene.Prefs("TotalScore", 8000, "SelectedGunNumeberIs", 5, "Gun5Buyed", 1, "NoOfTimesGun5Upgrades", 2);
		host.Load("GunUpgrade");
		host.Click("PurchaseBtnUpg");
		host.Wait(0.5f);
		Assert.Equal(8000, PlayerPrefs.GetInt("TotalScore"));
		Assert.True(host.Script<GunUpgrade>().NoMoneyObj.activeSelf);

		host.Load("GunUpgrade");
		// BackBtn on GunUpgrade returns to GunSelection at once, with no wait.
		host.Click("BackBtn");
		Assert.Equal("GunSelection", Application.loadedLevelName);
	}

	[Fact]
	public void CashStoreAsksBillingAndStaysUnpaid()
	{
		var host = new Host();
		Scene.Prefs("TotalScore", 10);
		// This origin pref makes BackBtn return to Mode1LevelSelection and reset the pref to None.
		PlayerPrefs.SetString("FromMode1LevelSel", "MovedToCashStoreFrmMode1LevelSel");
		host.Load("CashStore");
		host.Click("CashBuy1");
		// CashBuy1 only records a billing request for cash_pack_1. The cash stays 10 because no
		// purchase completes.
		Assert.Equal(new[] { "cash_pack_1" }, GoogleIAB.Requested);
		Assert.Equal(10, PlayerPrefs.GetInt("TotalScore"));
		host.Click("EnergyVideo");
		// The video reward adds 4 badges to an unset count, and the badge label shows the new
		// total.
		Assert.Equal(4, PlayerPrefs.GetInt("TotalBadges"));
		Assert.Equal("4", host.Script<CashStore>().TotalNoOfBadges.text);
		host.Click("BackBtn");
		host.Wait(0.5f);
		Assert.Equal("Mode1LevelSelection", Application.loadedLevelName);
		Assert.Equal("None", PlayerPrefs.GetString("FromMode1LevelSel"));
	}

	[Fact]
	public void BadgeStoreAsksBillingAndStaysUnpaid()
	{
		var host = new Host();
		// The store label shows the string kept in prefs under the pack id.
		PlayerPrefs.SetString("badges_pack_1", "$1.99");
		host.Load("StoreBadge");
		host.Wait(0.1f);
		Assert.Equal("$1.99", host.Script<StoreBadge>().BuyPrices[0].text);
		host.Click("CashBuy1");
		Assert.Equal(new[] { "badges_pack_1" }, GoogleIAB.Requested);
		Assert.Equal(0, PlayerPrefs.GetInt("TotalBadges"));
		host.Click("Cashbg");
		Assert.Equal("CashStore", Application.loadedLevelName);
		// Like the level screen, the badge store stores its origin in FromBadgeStore before
		// opening the cash store.
		Assert.Equal("MovedToCashStoreBadgeStore", PlayerPrefs.GetString("FromBadgeStore"));
	}

	[Fact]
	public void StoresReturnToTheScreenThatOpenedThem()
	{
		var host = new Host();
		// FromCashStore makes the badge store's second Escape go back to CashStore and reset the
		// pref to None. The first Escape only closes the energy panel.
		PlayerPrefs.SetString("FromCashStore", "MovedToBadgeStoreFromCash");
		host.Load("StoreBadge");
		host.Click("EnergyBg");
		host.Key(KeyCode.Escape);
		Assert.Equal("StoreBadge", Application.loadedLevelName);
		Assert.False(host.Script<StoreBadge>().energyObj.activeSelf);
		host.Key(KeyCode.Escape);
		Assert.Equal("CashStore", Application.loadedLevelName);
		Assert.Equal("None", PlayerPrefs.GetString("FromCashStore"));

		// On the cash store, FromGunUpg holding this value sends the second Escape to GunUpgrade.
		PlayerPrefs.SetString("FromGunUpg", "MovedToCashStoreFrmMode1LevelSel");
		host.Click("EnergyBg");
		host.Key(KeyCode.Escape);
		Assert.Equal("CashStore", Application.loadedLevelName);
		host.Key(KeyCode.Escape);
		Assert.Equal("GunUpgrade", Application.loadedLevelName);
	}

	[Fact]
	public void MissionBriefingShowsTheTaskThenHuntStartsTheLevel()
	{
		var host = new Host();
		// With these prefs the briefing fills in the task and a reward of 240 within 0.3 seconds.
		// HuntBtn then hides the task and activates the level instance.
		Scene.Prefs("TextDisplayCount", 2, "CanShowTheHuntFactor", 1);
		host.Load("HuntFactors");
		host.Wait(0.3f);
		var briefing = host.Script<HuntFactors>();
		Assert.Equal("Kill 1 Hyena.", briefing.TaskText.text);
		Assert.Equal("240", briefing.CashToEarnText.text);
		Assert.False(briefing.levelInst.activeSelf);
		host.Click("HuntBtn");
		Assert.True(briefing.levelInst.activeSelf);
		Assert.False(briefing.TaskObj.activeSelf);
	}

	[Fact]
	public void LevelSetUpInFreeModeShowsOneOfTheFirstFour()
	{
		var host = new Host();
		Scene.Prefs("SelectedFreeMode", 1);
		host.Load("LevelInstiatianterMode1");
		var levels = host.Script<LevelInstiatianterMode1>().Levels;
		// Every level is switched off before the wait, so the count afterwards reflects only what
		// the script turned on.
		foreach (var level in levels) level.SetActive(false);
		host.Wait(0.1f);
		Assert.Equal(1, levels.Count(l => l.activeSelf));
		Assert.Contains(levels.Take(4), l => l.activeSelf);

		// Outside free mode, 3 finished levels make index 3 the only active one among the first
		// ten.
		Scene.Prefs("SelectedFreeMode", 0, "NoOfLevelsFinishedInMode1", 3);
		host.Load("LevelInstantiater");
		host.Wait(0.1f);
		levels = host.Script<LevelInstantiater>().Levels;
		Assert.Equal(new[] { 3 }, Enumerable.Range(0, 10).Where(i => levels[i].activeSelf));
	}

	[Fact]
	public void LevelCompletePopupCheersShowsTheAdAndContinues()
	{
		var host = new Host();
		Scene.Prefs("IntroLevelIsDone", 1);
		host.Load("LevelCompleteBefore");
		// The popup text is still hidden after one second and is shown after two.
		host.Wait(1);
		var popup = host.Script<LevelCompleteBefore>();
		Assert.False(popup.PopupText.enabled);
		host.Wait(1);
		Assert.True(popup.PopupText.enabled);
		// This checks that the shown text is one of the three cheers.
		Assert.Contains(popup.PopUpText1.text, new[] { "Great Job!", "Bravo!", "Great Kill!" });
		Assert.Equal(1, PlayerPrefs.GetInt("FirstTimeCameToLevelSelection"));
		Assert.Equal(new[] { "LevelComplete" }, gameConfigs.PagesRun);
		host.Click("ContinueBtn");
		Assert.Equal("LevelComplete", Application.loadedLevelName);
	}

	[Fact]
	public void LevelFailOpensTheNextZoneAndGoesBack()
	{
		var host = new Host();
		Scene.Prefs("NoOfLevelsFinishedInMode1", 5);
		host.Load("LevelFail");
		// Five finished Mode1 levels set Mode2 to 1 and Mode1 to 2 while the screen starts.
		host.Wait(1);
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentlyPlayingMode2"));
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentlyPlayingMode1"));
		// The expected opening of the message depends on RandomNumberForText: 0 means the mission
		// text, and any other value means the miss text.
		Assert.StartsWith(host.Script<LevelFail>().RandomNumberForText == 0 ? "Complete the mission" : "You Missed!", host.Script<LevelFail>().PopupText.text);
		Assert.Equal(new[] { "LevelFail" }, gameConfigs.PagesRun);
		host.Click("NextBtn");
		host.Wait(0.5f);
		Assert.Equal("LevelSelection", Application.loadedLevelName);

		// With only four finished, NextBtn returns to Mode1LevelSelection instead of
		// LevelSelection.
		Scene.Prefs("NoOfLevelsFinishedInMode1", 4);
		host.Load("LevelFail");
		host.Click("NextBtn");
		host.Wait(0.5f);
		Assert.Equal("Mode1LevelSelection", Application.loadedLevelName);
	}

	[Fact]
	public void LevelFailOpensEachZoneWhenTheOneBeforeIsFinished()
	{
		var host = new Host();
		// These counts give Mode2 3, jeep 2, water zone 1 and angry wolves 1, while the frozen
		// zone stays 0.
		Scene.Prefs("NoOfLevelsFinishedInMode2", 7, "NoOfLevelsFinishedInJeepMode", 10, "NoOfLevelsFinishedInLifeSaver", 10);
		host.Load("LevelFail");
		host.Wait(0.1f);
		Assert.Equal(3, PlayerPrefs.GetInt("CurrentlyPlayingMode2"));
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentlyPlayingJeepMode"));
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentlyPlayingWaterZone"));
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs"));
		Assert.Equal(0, PlayerPrefs.GetInt("CurrentlyPlayingFrozenZone"));
	}

	[Fact]
	public void BonusLevelRunsAnimalsUntilTimeIsUp()
	{
		var host = new Host();
		host.Load("BonusLevelManager", "MakeBonusLevelComplete");
		var bonus = host.Script<BonusLevelManager>();
		// Each animal gets a NavMeshAgent before the scene runs, so every Instantiate copy, named
		// with the (Clone) suffix, carries one for the destination check.
		foreach (var animal in bonus.Animals) animal.AddComponent<NavMeshAgent>();
		bonus.FinalPosToMove.transform.position = new Vector3(5, 0, 5);
		host.Wait(2);
		// Before Continue, the level is paused with timeScale 0 and the clock shows its full 30
		// seconds.
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal("00:30", bonus.TimeText.text);
		host.Click("ContinueBtn");
		Assert.Equal(1, PlayerPrefs.GetInt("CanStartBonusLevel"));
		Assert.False(bonus.InstructionPopup.enabled);
		// Continue spawns one runner headed for FinalPosToMove. After 7.5 more seconds there are 3
		// runners and the clock reads 00:23.
		var runners = Engine.All.Where(o => o.name.EndsWith("(Clone)")).ToList();
		Assert.Single(runners);
		Assert.Equal(new Vector3(5, 0, 5), runners[0].GetComponent<NavMeshAgent>().destination);
		host.Wait(7.5f);
		Assert.Equal(3, Engine.All.Count(o => o.name.EndsWith("(Clone)")));
		Assert.Equal("00:23", bonus.TimeText.text);
		PlayerPrefs.SetInt("NoOfAnimalsKilledInBonusLevel", 2);
		// The label picks up the kill count pref after a short wait. The remaining 23 seconds then
		// end the level on LevelComplete.
		host.Wait(0.1f);
		Assert.Equal("No of animals killed : 2", bonus.NoOfanimals.text);
		host.Wait(23);
		Assert.Equal("LevelComplete", Application.loadedLevelName);
	}

	[Fact]
	public void LoadingLoadsTheLevelAskedForWithTheWheel()
	{
		var host = new Host();
		LoadingNew1.LevelToLoad = "Mode1";
		host.Load("LoadingNew1", "AsyncLevelLoadingAnim");
		var wheel = host.Script<AsyncLevelLoadingAnim>().wheel;
		// The wheel is switched off first, so the asserts show the loader turning it on. Five
		// seconds after the level loads, it is off again.
		wheel.SetActive(false);
		host.Wait(0.1f);
		Assert.Equal("Mode1", Application.loadedLevelName);
		Assert.True(wheel.activeSelf);
		host.Wait(5);
		Assert.False(wheel.activeSelf);
	}
}
