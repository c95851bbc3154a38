/*
 * Each test builds a fresh Host, seeds PlayerPrefs (often through Scene.Prefs as name and value
 * pairs), loads one or more scripts, advances simulated time with Wait and then checks objects,
 * prefs or recorded calls. Kills, Aim and Drag are shared helpers: Kills returns the kill count
 * after one 100-damage hit, Aim loads the touch aiming scene, and Drag sends a began touch and
 * then a moved one. Static values outlive a single test, so Gun.TempboolMove is set false before
 * and after the tests that use it, and Prime31.PlayGameServices.Asked is cleared mid-test before
 * the next calls are checked.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Hunting, the timers and the screen helpers, played as Unity would through the host.
public class HuntingTests
{
	[Fact]
	public void AnimalHitCountsTheKillForTheZoneBeingPlayed()
	{
		var host = new Host();
		// Mode1 is the zone being played, with two levels finished and level 2 selected, so this
		// kill is expected to count.
		Scene.Prefs("CurrentlyPlayingMode1", 1, "NoOfLevelsFinishedInMode1", 2, "SelectedLevelNo", 2);
		var status = Scene.Animal(host);
		// The collider is added so the test can see the death switch it off.
		var collider = status.gameObject.AddComponent<BoxCollider>();
		var player = host.Script<GameManagerMode1>();
		// The first 60-damage hit leaves 40 hp by the assertion; the animal lives, so no kill is
		// counted yet.
		status.ApplyDamage(60, Vector3.zero, 0);
		Assert.Equal(40, status.hp);
		Assert.True(collider.enabled);
		Assert.Equal(0, player.NoOFAnimalsDead);
		// A second 60 goes past the remaining 40, which is expected to disable the collider, mark
		// the animal dead and add one kill.
		status.ApplyDamage(60, Vector3.zero, 0);
		Assert.False(collider.enabled);
		Assert.True(status.AnimalisDead);
		Assert.Equal(1, player.NoOFAnimalsDead);

		// Setting ForSoundBultHitAnim and running a frame is expected to put the hit sound on the
		// animal's AudioSource and play it.
		PlayerPrefs.SetInt("ForSoundBultHitAnim", 1);
		host.Wait(0.1f);
		var audio = status.GetComponent<AudioSource>();
		Assert.Same(status.hitsound, audio.clip);
		Assert.True(audio.isPlaying);

		// Both hierarchies have a child named Leg; the assertions expect the copy's root and its
		// Leg to take the source's world positions.
		var source = new GameObject("Deer");
		new GameObject("Leg").transform.parent = source.transform;
		source.transform.position = new Vector3(1, 2, 3);
		source.transform.Find("Leg").position = new Vector3(4, 5, 6);
		var copy = new GameObject("Ragdoll");
		new GameObject("Leg").transform.parent = copy.transform;
		status.CopyTransformsRecurse(source.transform, copy);
		Assert.Equal(new Vector3(1, 2, 3), copy.transform.position);
		Assert.Equal(new Vector3(4, 5, 6), copy.transform.Find("Leg").position);
	}

	/// <summary>
	/// Builds a fresh host, applies the given prefs, adds an AS_BulletHiter to the animal and deals
	/// 100 damage; it returns the count GameManagerMode1 holds afterwards, so 0 means the kill was
	/// not counted.
	/// </summary>
	static int Kills(params object[] prefs)
	{
		var host = new Host();
		Scene.Prefs(prefs);
		var status = Scene.Animal(host);
		status.gameObject.AddComponent<AS_BulletHiter>();
		status.ApplyDamage(100, Vector3.zero, 0);
		return host.Script<GameManagerMode1>().NoOFAnimalsDead;
	}

	[Fact]
	public void KillsWaitForTheUpgradeWhereTheZoneNeedsIt()
	{
		// Mode1 at level 4 counts only with one Gun1 upgrade, while Mode2 at level 2 needs two
		// Gun1 upgrades, one is not enough.
		Assert.Equal(0, Kills("CurrentlyPlayingMode1", 1, "NoOfLevelsFinishedInMode1", 4, "SelectedLevelNo", 4));
		Assert.Equal(1, Kills("CurrentlyPlayingMode1", 1, "NoOfLevelsFinishedInMode1", 4, "SelectedLevelNo", 4, "NoOfTimesGun1Upgrades", 1));
		Assert.Equal(0, Kills("CurrentlyPlayingMode2", 1, "NoOfLevelsFinishedInMode2", 2, "SelectedLevelNo", 2, "NoOfTimesGun1Upgrades", 1));
		Assert.Equal(1, Kills("CurrentlyPlayingMode2", 1, "NoOfLevelsFinishedInMode2", 2, "SelectedLevelNo", 2, "NoOfTimesGun1Upgrades", 2));
		// JeepMode at level 3 with no upgrade counts nothing; at level 6 one Gun2 upgrade still
		// counts nothing and two do.
		Assert.Equal(0, Kills("CurrentlyPlayingJeepMode", 1, "NoOfLevelsFinishedInJeepMode", 3, "SelectedLevelNo", 3));
		Assert.Equal(0, Kills("CurrentlyPlayingJeepMode", 1, "NoOfLevelsFinishedInJeepMode", 6, "SelectedLevelNo", 6, "NoOfTimesGun2Upgrades", 1));
		Assert.Equal(1, Kills("CurrentlyPlayingJeepMode", 1, "NoOfLevelsFinishedInJeepMode", 6, "SelectedLevelNo", 6, "NoOfTimesGun2Upgrades", 2));
		// AngryWolfs counts with one Gun8 upgrade at selected level 3, TigerZone counts with no
		// other prefs, and with no zone flag set at all nothing is counted.
		Assert.Equal(1, Kills("CurrentlyPlayingAngryWolfs", 1, "NoOfLevelsFinishedInAngryWolfs", 4, "SelectedLevelNo", 3, "NoOfTimesGun8Upgrades", 1));
		Assert.Equal(1, Kills("CurrentlyPlayingTigerZone", 1));
		Assert.Equal(0, Kills());
	}

	[Fact]
	public void FreeModeAlwaysCountsAndBonusKillsAreCountedApart()
	{
		// SelectedFreeMode makes the same Mode1 level-4 kill count without any upgrade, unlike the
		// first case above.
		Assert.Equal(1, Kills("SelectedFreeMode", 1, "CurrentlyPlayingMode1", 1, "NoOfLevelsFinishedInMode1", 4, "SelectedLevelNo", 4));

		var host = new Host();
		var status = Scene.Animal(host);
		// A bonus-level kill goes to the NoOfAnimalsKilledInBonusLevel pref (2 becomes 3) and to
		// Status.NoanimalsinBonus, and not to the zone's kill count.
		status.IsBonusLevel = true;
		// Agent and animator are added so the test can see the death stop navigation and set the
		// Dead parameter to 1.
		var agent = status.gameObject.AddComponent<NavMeshAgent>();
		var animator = status.gameObject.AddComponent<Animator>();
		Scene.Prefs("CurrentlyPlayingMode1", 1, "NoOfAnimalsKilledInBonusLevel", 2);
		status.ApplyDamage(100, Vector3.zero, 0);
		Assert.Equal(3, PlayerPrefs.GetInt("NoOfAnimalsKilledInBonusLevel"));
		Assert.Equal(1, Status.NoanimalsinBonus);
		Assert.False(agent.enabled);
		Assert.Equal(1, animator.GetInteger("Dead"));
		Assert.Equal(0, host.Script<GameManagerMode1>().NoOFAnimalsDead);
	}

	[Fact]
	public void WolfTouchingThePlayerFailsTheLevel()
	{
		var host = new Host();
		host.Load("CollisionDetectionWithWolf");
		var player = host.Find("CollisionDetectionWithWolf");
		var wolf = new GameObject("Wolf") { tag = "Enemy" }.AddComponent<BoxCollider>();
		// With CanlevelFail at 1 neither the Enemy-tagged wolf nor the untagged tree changes the
		// loaded level.
		PlayerPrefs.SetInt("CanlevelFail", 1);
		player.SendMessage("OnTriggerEnter", wolf);
		player.SendMessage("OnTriggerEnter", new GameObject("Tree").AddComponent<BoxCollider>());
		host.Wait(0.1f);
		Assert.Equal("CollisionDetectionWithWolf", Application.loadedLevelName);
		// Once CanlevelFail is 0 the same Enemy contact loads LevelFail after a frame.
		PlayerPrefs.SetInt("CanlevelFail", 0);
		player.SendMessage("OnTriggerEnter", wolf);
		host.Wait(0.1f);
		Assert.Equal("LevelFail", Application.loadedLevelName);
	}

	/// <summary>
	/// Loads the aiming and slider scripts, renames the slider object to SliderObj before the first
	/// frame runs, runs that frame and returns the TouchController.
	/// </summary>
	static TouchController Aim(Host host)
	{
		host.Load("TouchController", "ColorScript");
		host.Find("ColorScript").name = "SliderObj";
		host.Wait(0.1f);
		return host.Script<TouchController>();
	}

	/// <summary>
	/// Sends a Began touch at (640, 400), runs a frame, then a Moved touch dx pixels to the side
	/// with any resting touches after it, and runs another frame; Prepend keeps the moving touch
	/// first in the array.
	/// </summary>
	static void Drag(Host host, float dx, params Touch[] resting)
	{
		Input.SetTouches(new Touch { phase = TouchPhase.Began, position = new Vector2(640, 400) });
		host.Wait(0.1f);
		Input.SetTouches(resting.Prepend(new Touch { phase = TouchPhase.Moved, position = new Vector2(640 + dx, 400) }).ToArray());
		host.Wait(0.1f);
	}

	[Fact]
	public void DraggingMovesTheAimAndTheScopeFollowsTheSlider()
	{
		// The flag is static, so it is cleared here in case an earlier test left it set.
		Gun.TempboolMove = false;
		var host = new Host();
		var touch = Aim(host);
		// A 128-pixel drag right puts the aim at x 0.4, dragging back 128 leaves it at 0.2 rather
		// than 0, and a drag with a stationary second touch still moves it, to 0.5.
		Drag(host, 128);
		Assert.Equal(0.4f, touch.mainAim.transform.position.x, 3);
		Drag(host, -128);
		Assert.Equal(0.2f, touch.mainAim.transform.position.x, 3);
		Drag(host, 128, new Touch { phase = TouchPhase.Stationary, position = new Vector2(100, 100) });
		Assert.Equal(0.5f, touch.mainAim.transform.position.x, 3);

		// With slider output 20 and TempboolMove on, the test expects sensitivities of 4.4 and 2.2
		// and the aim moving by itself over the next half second.
		host.Script<ColorScript>().outputValue = 20;
		Gun.TempboolMove = true;
		host.Wait(0.3f);
		Assert.Equal(4.4f, touch.TouchSensitivityX, 3);
		Assert.Equal(2.2f, touch.TouchSensitivityY, 3);
		Assert.True(touch.Moving);
		var before = touch.mainAim.transform.localPosition;
		host.Wait(0.5f);
		Assert.NotEqual(before, touch.mainAim.transform.localPosition);
		// Reset so later tests start with the flag off.
		Gun.TempboolMove = false;
	}

	[Fact]
	public void AimStopsAtTheLeftAndRightLimits()
	{
		Gun.TempboolMove = false;
		var host = new Host();
		var touch = Aim(host);
		// At 120 degrees of yaw a rightward drag leaves the aim at the origin while a leftward one
		// moves it; at 200 degrees it is the other way round.
		touch.transform.localRotation = Quaternion.Euler(0, 120, 0);
		Drag(host, 128);
		Assert.Equal(Vector3.zero, touch.mainAim.transform.position);
		Drag(host, -128);
		Assert.NotEqual(Vector3.zero, touch.mainAim.transform.position);

		// Aim is called again so a fresh TouchController starts from its own first frame on the
		// same host.
		touch = Aim(host);
		touch.transform.localRotation = Quaternion.Euler(0, 200, 0);
		Drag(host, -128);
		Assert.Equal(Vector3.zero, touch.mainAim.transform.position);
		Drag(host, 128);
		Assert.NotEqual(Vector3.zero, touch.mainAim.transform.position);
	}

	[Fact]
	public void OnlyTheEquippedGunIsShown()
	{
		var host = new Host();
		// Gun number 3 is expected to show only Guns[2], so the pref counts from 1 while the array
		// counts from 0; the intro gun stays hidden.
		Scene.Prefs("SelectedGunNumeberIs", 3);
		host.Load("WhichGunToVisible");
		host.Wait(0.1f);
		var guns = host.Script<WhichGunToVisible>();
		Assert.Equal(new[] { 2 }, Enumerable.Range(0, 10).Where(i => guns.Guns[i].activeSelf));
		Assert.False(guns.Introgun.activeSelf);
	}

	[Fact]
	public void GunSoundsFollowTheShot()
	{
		var host = new Host();
		host.Load("AudioScriptForGun");
		host.Wait(0.1f);
		var gun = host.Script<AudioScriptForGun>();
		// The pre-bullet clip plays first; the NofBulletsHiTTotally pref switches to the
		// post-bullet clip and ForSoundBultGngToHitAnim stops playback.
		Assert.Same(gun.PreBulletSound, gun.Audio.clip);
		Assert.True(gun.Audio.isPlaying);
		PlayerPrefs.SetInt("NofBulletsHiTTotally", 1);
		host.Wait(0.1f);
		Assert.Same(gun.PostBulletSound, gun.Audio.clip);
		PlayerPrefs.SetInt("ForSoundBultGngToHitAnim", 1);
		host.Wait(0.1f);
		Assert.False(gun.Audio.isPlaying);
	}

	[Fact]
	public void AchievementsUnlockByLevelAndShowAfterSigningIn()
	{
		var host = new Host();
		host.Load("GSConfig");
		host.Wait(0.1f);
		// Loading GSConfig with nothing saved is expected to create an objCollectedCount array of
		// 18 entries.
		Assert.Equal(18, PlayerPrefsX.GetIntArray("objCollectedCount").Length);
		// Level 13 is expected to unlock achievements 1, 2, 3, 6, 7 and 8, recorded in that order.
		PlayerPrefs.SetInt("Level", 13);
		GSConfig.checkAchievments();
		Assert.Equal(new[] { 1, 2, 3, 6, 7, 8 }.Select(i => "achievement YOUR_ACHIEVEMENT_" + i + "_ID"), Prime31.PlayGameServices.Asked);
		Prime31.PlayGameServices.Asked.Clear();
		// The final record expects sign-in then leaderboard, the leaderboard again, and after
		// SignedIn is forced false a new sign-in before the achievements; both ShowOnSignIn flags
		// end false.
		GSConfig.ShowLeaderBoard();
		Assert.False(GameConfigs2015.ShowLeaderBoardsOnSignIn);
		GSConfig.ShowLeaderBoard();
		Prime31.PlayGameServices.SignedIn = false;
		GSConfig.ShowAchievements();
		Assert.False(GameConfigs2015.ShowAchievementsOnSignIn);
		Assert.Equal(new[] { "sign-in", "leaderboard YOUR_LEADERBOARD_ID", "leaderboard YOUR_LEADERBOARD_ID", "sign-in", "achievements" }, Prime31.PlayGameServices.Asked);

		// An array saved before loading is kept on the next load and exposed as objCollectList,
		// not replaced by 18 entries.
		PlayerPrefsX.SetIntArray("objCollectedCount", new[] { 4, 5 });
		host.Load("GSConfig");
		host.Wait(0.1f);
		Assert.Equal(new[] { 4, 5 }, GSConfig.objCollectList);
	}

	[Fact]
	public void EnergyRefillsOneAMinuteUpToTen()
	{
		var host = new Host();
		// Starting from 8: after 30 seconds the label reads 0:31, and at 61 seconds one unit is
		// added and the timer restarts at 1:00.
		Scene.Prefs("Energy", 8);
		host.Load("CashStore");
		host.Wait(30);
		Assert.Equal("0:31", host.Script<CashStore>().TimeForNextEnergy.text);
		host.Wait(31);
		Assert.Equal(9, PlayerPrefs.GetInt("Energy"));
		Assert.Equal("1:00", EnergyCalculator.CountDownTimer);
		// Another minute reaches 10, after which the countdown string is empty and further time
		// adds nothing.
		host.Wait(60);
		Assert.Equal(10, PlayerPrefs.GetInt("Energy"));
		Assert.Equal("", EnergyCalculator.CountDownTimer);
		host.Wait(61);
		Assert.Equal(10, PlayerPrefs.GetInt("Energy"));
	}

	[Fact]
	public void FreeGiftIsCalledWhenItsSecondsRunOut()
	{
		var host = new Host();
		var gift = host.Script<FreeGiftScript>();
		// With 3 seconds set the pref is still 0 at exactly 3 seconds and becomes 1 within the
		// next second, with TempBool then false.
		gift.TimeToCallTheFreeGift = 3;
		host.Wait(3);
		Assert.Equal(0, PlayerPrefs.GetInt("CallFreeGift"));
		host.Wait(1);
		Assert.Equal(1, PlayerPrefs.GetInt("CallFreeGift"));
		Assert.False(gift.TempBool);
	}

	[Fact]
	public void SlidersSetTheirOutputFromTheThumb()
	{
		var host = new Host();
		host.Load("hSliderRam");
		var h = host.Script<hSliderRam>();
		h.maxLimit = 100;
		host.Wait(0.1f);
		Rect bg = h.SliderBG.GetScreenRect(), thumb = h.SliderThumb.GetScreenRect();
		// The drag offset is computed from the track and thumb rects; with maxLimit 100 the test
		// expects an output of 50 and the label to show that value.
		host.Drag("SliderThumb", bg.xMin + (bg.width - thumb.width) / 2 - thumb.center.x, 0);
		Assert.Equal(50f, h.outputValue, 3);
		Assert.Equal("OutPut : " + h.outputValue, h.output.text);

		host.Load("ColorScript");
		var v = host.Script<ColorScript>();
		v.maxLimit = 60;
		host.Wait(0.1f);
		bg = v.SliderBG.GetScreenRect();
		thumb = v.SliderThumb.GetScreenRect();
		// The vertical slider moves only in y: the thumb keeps its x, half travel gives 30 of 60,
		// and a 500-pixel drag stops with the thumb's yMax at the track's and the full 60.
		host.Drag("SliderThumb", 0, (bg.yMin + bg.yMax - thumb.height) / 2 - thumb.center.y);
		Assert.Equal(30f, v.outputValue, 3);
		Assert.Equal("OutPut : 30", v.output.text);
		Assert.Equal(thumb.x, v.SliderThumb.GetScreenRect().x);
		host.Drag("SliderThumb", 0, 500);
		Assert.Equal(bg.yMax, v.SliderThumb.GetScreenRect().yMax, 3);
		Assert.Equal(60f, v.outputValue, 3);
	}

	[Fact]
	public void PinchZoomsTheCameraWithinItsLimits()
	{
		var host = new Host();
		host.Load("CameraZoom");
		var camera = host.Find("CameraZoom").AddComponent<Camera>();
		camera.orthographic = true;
		// Touches 100 pixels apart each moving outward by 1 pixel are expected to set the
		// orthographic size to 4; moving inward by 50 each raises it to 6.4.
		Input.SetTouches(new Touch { position = new Vector2(100, 100), deltaPosition = new Vector2(-1, 0) }, new Touch { position = new Vector2(200, 100), deltaPosition = new Vector2(1, 0) });
		host.Wait(0.1f);
		Assert.Equal(4f, camera.orthographicSize, 3);
		Input.SetTouches(new Touch { position = new Vector2(100, 100), deltaPosition = new Vector2(50, 0) }, new Touch { position = new Vector2(200, 100), deltaPosition = new Vector2(-50, 0) });
		host.Wait(0.1f);
		Assert.Equal(6.4f, camera.orthographicSize, 3);
	}

	[Fact]
	public void SpritesAndButtonsFitTheScreen()
	{
		var host = new Host();
		host.Load("ButtonsPoscal", "SpriteSize", "SpriteSizex", "SpriteButtonLeftPos", "SpriteButtonLeftPos1", "Camsize");
		// Each sizing script gets a 200 by 100 sprite at 100 pixels per unit, which is 2 by 1
		// world units.
		foreach (var name in new[] { "ButtonsPoscal", "SpriteSize", "SpriteSizex" })
			host.Find(name).AddComponent<SpriteRenderer>().sprite = Sprite.Create(new Texture2D(200, 100), new Rect(0, 0, 200, 100), new Vector2(0.5f, 0.5f), 100);
		host.Script<SpriteButtonLeftPos>().ValueToMove = 10;
		host.Script<SpriteButtonLeftPos1>().ValueToMovel = 1;
		// After one frame the scales and x positions are compared with what the screen-fit scripts
		// produce, and Camsize is expected to give the main camera an orthographic size of 640.
		host.Wait(0.1f);
		Assert.Equal(new Vector3(8, 1, 1), host.Find("ButtonsPoscal").transform.localScale);
		Assert.Equal(new Vector3(8, 10, 1), host.Find("SpriteSize").transform.localScale);
		Assert.Equal(new Vector3(8, 10, 1), host.Find("SpriteSizex").transform.localScale);
		Assert.Equal(120f, host.Find("SpriteButtonLeftPos").transform.position.x, 3);
		Assert.Equal(7f, host.Find("SpriteButtonLeftPos1").transform.position.x, 3);
		Assert.Equal(640f, host.Script<Camsize>().maincamera.orthographicSize);
	}

	[Fact]
	public void PhotoTexturesBecomeSprites()
	{
		var host = new Host();
		host.Load("SpriteInst1");
		// The level name is set before the first frame so SpriteInst1 runs under LevelComplete.
		Application.loadedLevelName = "LevelComplete";
		var inst = host.Script<SpriteInst1>();
		// A 256 by 128 texture becomes a sprite 2.56 by 1.28 units, at 100 pixels per unit; a
		// frame later the sprite shown before is expected to be destroyed, which Unity's null
		// comparison reports as true.
		inst.ImgObj1.AddComponent<Renderer>().material.mainTexture = new Texture2D(256, 128);
		host.Wait(0.1f);
		Assert.Equal(new Vector3(2.56f, 1.28f, 0), inst.SpriteObj.sprite.bounds.size);
		var shown = inst.SpriteObj.sprite;
		host.Wait(0.1f);
		Assert.True(shown == null);

		host.Load("SpriteInstantiater");
		Application.loadedLevelName = "EditPhotoScene";
		var photo = host.Script<SpriteInstantiater>();
		var material = photo.ImgObj.AddComponent<Renderer>().material;
		// Standard error is captured for two frames while the material has no texture, to check
		// that no exception is logged.
		var log = new StringWriter();
		var stderr = Console.Error;
		Console.SetError(log);
		host.Wait(0.2f);
		Console.SetError(stderr);
		Assert.DoesNotContain("Exception", log.ToString());
		material.mainTexture = new Texture2D(300, 100);
		host.Wait(0.1f);
		Assert.Equal(new Vector3(3, 1, 0), photo.SpriteObj.sprite.bounds.size);
		// After 2.1 more seconds a square texture is set, yet the sprite is expected to keep the 3
		// by 1 size of the first one.
		host.Wait(2.1f);
		material.mainTexture = new Texture2D(100, 100);
		host.Wait(0.1f);
		Assert.Equal(new Vector3(3, 1, 0), photo.SpriteObj.sprite.bounds.size);
	}

	[Fact]
	public void WaterScrolls()
	{
		var host = new Host();
		host.Load("WaterMove");
		var renderer = host.Find("WaterMove").AddComponent<Renderer>();
		// One second of scrolling is expected to leave the texture's x offset at 0.982.
		host.Wait(1);
		Assert.Equal(0.982f, renderer.material.mainTextureOffset.x, 3);
	}

	[Fact]
	public void EffectsRemoveThemselvesWhenDone()
	{
		var host = new Host();
		host.Load("CFX_AutoDestructShuriken");
		// The effect still exists at 4.5 seconds and is gone a second later; with OnlyDeactivate
		// set it is kept but made inactive.
		host.Wait(4.5f);
		Assert.NotNull(host.Find("CFX_AutoDestructShuriken"));
		host.Wait(1);
		Assert.Null(host.Find("CFX_AutoDestructShuriken"));

		host.Load("CFX_AutoDestructShuriken");
		host.Script<CFX_AutoDestructShuriken>().OnlyDeactivate = true;
		host.Wait(6);
		Assert.False(host.Find("CFX_AutoDestructShuriken").activeSelf);
	}

	[Fact]
	public void LevelSelectAnimalPlaysItsAnimationsInTurn()
	{
		var host = new Host();
		host.Load("CharAnimainLevelSel");
		var animator = host.Script<CharAnimainLevelSel>().AnimalAnimator;
		// PresentAnim is 0 after the first frame, 1 two seconds later and 2 after four more.
		host.Wait(0.1f);
		Assert.Equal(0, animator.GetInteger("PresentAnim"));
		host.Wait(2);
		Assert.Equal(1, animator.GetInteger("PresentAnim"));
		host.Wait(4);
		Assert.Equal(2, animator.GetInteger("PresentAnim"));
	}

	[Fact]
	public void PlayButtonIsPunched()
	{
		var host = new Host();
		host.Load("Test");
		// Clicking another object punches nothing; clicking PLAY records exactly that object in
		// iTween.Punched, which PunchScale fills in call order.
		host.Click("Other");
		Assert.Empty(iTween.Punched);
		host.Click("PLAY");
		Assert.Equal(new[] { host.Find("PLAY") }, iTween.Punched);
	}
}
