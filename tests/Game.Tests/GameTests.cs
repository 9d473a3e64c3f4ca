using System;
using System.Linq;
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
using Heyzap;
using StartApp;
using Xunit;

// The tests share the engine stand-in's static scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	/// <summary>
	/// Steps until Time.time reaches now plus seconds; float sums of 0.01 can make that one step
	/// more or fewer than seconds / 0.01.
	/// </summary>
	static void Run(float seconds)
	{
		float end = Time.time + seconds;
		while (Time.time < end)
			Engine.Step(Scene.Frame);
	}

	/// <summary>
	/// The clone is named Bullet(Clone), so later Placed calls list bullets too.
	/// </summary>
	static GameObject Shoot(Scene scene, Vector3 from) => GameObject.Instantiate(scene.bullet, from, Quaternion.identity);

	[Fact]
	public void MenuPicksEpisodeOneLevelTenAndGameScenePlacesItsProps()
	{
		Scene scene = Scene.Build(1, 10);
		GameScene game = scene.game;
		Engine.Step(Scene.Frame);

		(GameObject prefab, GameObject marker)[] expected = { (game.OBJECTS[9], game.Drone[1]), (game.OBJECTS[6], game.Barrels[18]), (game.OBJECTS[8], game.WoodStand2[3]), (game.OBJECTS[7], game.WoodStand[4]) };
		Assert.Equal(expected.Select(e => (e.prefab.name + "(Clone)", e.marker.transform.position, e.marker.transform.localScale)),
			scene.Placed().Select(o => (o.name, o.transform.position, o.transform.localScale)));
		Assert.True(game.Backgrounds[0].activeSelf);
		// Build's reset sets 0 × 0 windowed, so these values come from the first frame.
		Assert.Equal((1280, 720, true), (Screen.width, Screen.height, Screen.fullScreen));
	}

	[Fact]
	public void LevelOutsideOneToTenShowsTheBackgroundAndPlacesNothing()
	{
		Scene scene = Scene.Build(1, 11);
		Engine.Step(Scene.Frame);

		Assert.True(scene.game.Backgrounds[0].activeSelf);
		Assert.Empty(scene.Placed());
	}

	public static TheoryData<int, int> EpisodesTwoToFour()
	{
		TheoryData<int, int> data = new TheoryData<int, int>();
		for (int episode = 2; episode <= 4; episode++)
			for (int level = 1; level <= 10; level++)
				data.Add(episode, level);
		return data;
	}

	[Theory]
	[MemberData(nameof(EpisodesTwoToFour))]
	public void EpisodesTwoToFourCyclePrefabsOverTheLevelsMarkers(int episode, int level)
	{
		Scene scene = Scene.Build(episode, level);
		Engine.Step(Scene.Frame);

		GameObject[] markers = new[] { scene.game.Etwo_Levels, scene.game.Ethree_Levels, scene.game.Efour_Levels }[episode - 2];
		// Level L places L + 2 props, so its markers start after 3 + 4 + … + (L + 1) = (L − 1)(L +
		// 4) / 2; level 3 starts at 7, and level 10 uses 63 to 74, the last of 75.
		int first = (level - 1) * (level + 4) / 2;
		Assert.Equal(Enumerable.Range(0, level + 2).Select(k => (scene.game.OBJECTS[k % 6].name + "(Clone)", markers[first + k].transform.position)),
			scene.Placed().Select(o => (o.name, o.transform.position)));
		Assert.Equal(Enumerable.Range(0, 4).Select(i => i == episode - 1), scene.game.Backgrounds.Select(b => b.activeSelf));
	}

	[Fact]
	public void BulletIntoABottleBreaksItAndScores()
	{
		// By the formula above, episode 2 level 1 places three bottles, so the first placed object
		// is a bottle.
		Scene scene = Scene.Build(2, 1);
		Engine.Step(Scene.Frame);
		GameObject bottle = scene.Placed()[0];
		GameObject bullet = Shoot(scene, bottle.transform.position + new Vector3(0f, 0f, -3f));
		while (!bottle.GetComponent<AudioSource>().isPlaying && Time.time < 1f)
			Engine.Step(Scene.Frame);

		Assert.True(GameObject.FindGameObjectWithTag("glass").GetComponent<AudioSource>().isPlaying);
		Assert.False(bottle.transform.GetChild(0).GetComponent<BoxCollider>().isTrigger);
		Assert.False(bottle.transform.GetChild(1).GetComponent<BoxCollider>().isTrigger);
		Assert.False(bullet);
		Assert.Equal(1, GameObject.FindGameObjectWithTag("GM").GetComponent<ScoreManager>().score);
		// A second bullet into the breaking bottle scores nothing more.
		Shoot(scene, bottle.transform.position + new Vector3(0f, 0f, -3f));
		// The broken bottle is still there 0.2 s later and gone by 0.26 s, so its delayed Destroy
		// falls due in between.
		Run(0.2f);
		Assert.Equal(1, scene.score.score);
		Assert.True(bottle);
		Run(0.06f);
		Assert.False(bottle);
	}

	[Fact]
	public void BulletFliesOnThroughAnythingElseAndIsGoneAfterFiveSeconds()
	{
		// Level 11 places nothing, so the only boxes are the solid wall at z 3 and the trigger
		// bullet.
		Scene scene = Scene.Build(2, 11);
		GameObject wall = new GameObject("Wall");
		wall.AddComponent<BoxCollider>();
		wall.transform.position = new Vector3(0f, 0f, 3f);
		GameObject bullet = Shoot(scene, new Vector3(0f, 0f, 0f));

		Run(1f);
		// Starting at z 0 at time 0, the bullet is expected at 85 units a second, within 0.1.
		Assert.Equal(85.0 * Time.time, bullet.transform.position.z, 0.1);
		Assert.True(wall);
		Assert.Equal(0, scene.score.score);
		// At about 4.9 s the bullet still exists and by 5.1 s it is gone.
		Run(3.9f);
		Assert.True(bullet);
		Run(0.2f);
		Assert.False(bullet);
	}

	[Fact]
	public void AimClosesAThirdOfTheGapEachFrameAndHoldsPitchWithinLimits()
	{
		Scene scene = Scene.Build(2, 11);
		scene.camera.Aim(new Vector2(1f, 0f));
		Engine.Step(Scene.Frame);

		// The target is 15 degrees right; the first frame turns a third of that.
		Assert.Equal(Math.Sin(5 * Math.PI / 180), scene.camera.FPSmain.transform.forward.x, 4);
		// After a second of full upward aim the pitch holds at 60 degrees, so forward.y is about
		// 0.866.
		scene.camera.Aim(new Vector2(0f, 1f));
		Run(1f);
		Assert.Equal(Math.Sin(60 * Math.PI / 180), scene.camera.FPSmain.transform.forward.y, 3);
	}

	[Fact]
	public void DroneWaitsFourSecondsThenFliesAlongXWithItsSound()
	{
		Scene scene = Scene.Build(1, 9);
		Engine.Step(Scene.Frame);
		GameObject drone = scene.Placed().Single(o => o.GetComponent<Drone>());
		Vector3 start = drone.transform.position;

		// It starts in the next frame, at 0.02 s, and moves from 4.02 s.
		Run(3.95f);
		Assert.Equal(start, drone.transform.position);
		Assert.False(drone.GetComponent<AudioSource>().isPlaying);
		Assert.Equal(0.25f, drone.GetComponent<Animator>().speed);
		Run(1.06f);
		// About one second into its flight the drone is 2.5 units further along x, within 0.05.
		Assert.Equal(start.x + 2.5, drone.transform.position.x, 0.05);
		Assert.True(drone.GetComponent<AudioSource>().isPlaying);
	}

	static int[] Shown() => new[] { Admob.Instance().shown, Advertisement.shown, HZInterstitialAd.shown, StartAppWrapper.shown, AppLovin.shown };

	[Fact]
	public void AdsStartThenEachButtonShowsItsNetworksAd()
	{
		Scene scene = Scene.Build(2, 11);
		// These values survive earlier tests, so they are cleared to show this scene's first frame
		// sets them again.
		Admob.Instance().interstitialId = Advertisement.gameId = HeyzapAds.publisherId = null;
		StartAppWrapper.started = StartAppWrapper.loaded = false;
		// Counters are cumulative across tests, so the check below compares against these.
		int admobLoaded = Admob.Instance().loaded, heyzapFetched = HZInterstitialAd.fetched;
		Engine.Step(Scene.Frame);

		Assert.NotNull(Admob.Instance().interstitialId);
		Assert.NotNull(Advertisement.gameId);
		Assert.NotNull(HeyzapAds.publisherId);
		Assert.True(StartAppWrapper.started && StartAppWrapper.loaded);
		Assert.Equal((admobLoaded + 1, heyzapFetched + 1), (Admob.Instance().loaded, HZInterstitialAd.fetched));

		int[] before = Shown();
		scene.ads.AdmobInter();
		scene.ads.Unity();
		scene.ads.Heyzap();
		scene.ads.StartApp();
		scene.ads.Applovin();
		// Each button adds exactly one to its own network's counter; StartApp's counts only
		// because the first frame loaded an ad.
		Assert.Equal(before.Select(n => n + 1), Shown());
	}

	[Fact]
	public void EscapeShowsTheLoadedBackAdThenQuits()
	{
		Scene scene = Scene.Build(2, 11);
		bool quit = false;
		Action onQuit = () => quit = true;
		Application.quitting += onQuit;
		Engine.Step(Scene.Frame);
		int shown = StartAppWrapper.shown;

		Engine.Press(KeyCode.Escape);
		Engine.Step(Scene.Frame);
		// The first Escape shows the loaded back ad and keeps playing.
		Assert.Equal((shown + 1, false), (StartAppWrapper.shown, quit));
		Engine.Press(KeyCode.Escape);
		Engine.Step(Scene.Frame);
		// The count stays put because showAd cleared the loaded flag, and this Escape quits.
		Assert.Equal((shown + 1, true), (StartAppWrapper.shown, quit));
		Application.quitting -= onQuit;
	}
}
