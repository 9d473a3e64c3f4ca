// The start. It does Unity's part and no more: takes the menu's choice, lays out the game scene
// as a scene file would, with blank placeholder objects, and runs the frames with the engine
// stand-in in stubs/. Usage: dotnet run --project examples/Play -- <episode> <level>
using System;
using System.Linq;
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
using Heyzap;
using StartApp;

Scene scene = Scene.Build(int.Parse(args[0]), int.Parse(args[1]));
// The first 0.01 s frame runs every behaviour's Start; the tests expect the level's objects and
// the screen settings to be in place after it.
Engine.Step(Scene.Frame);
Console.WriteLine($"screen {Screen.width}x{Screen.height}, full screen {Screen.fullScreen}");
Console.WriteLine($"background {Array.FindIndex(scene.game.Backgrounds, b => b.activeSelf)} on");
// Placed keeps only names ending in (Clone), which Instantiate adds, so the markers and prefabs
// are left out.
GameObject[] placed = scene.Placed();
foreach (GameObject o in placed)
	Console.WriteLine($"placed {o.name} at {o.transform.position}");

// A level outside 1 to 10 places nothing, so the shot is skipped.
if (placed.Length > 0)
{
	GameObject target = placed[0];
	// The bullet starts 3 units before the target on z, and the tests check it flies along z at
	// about 85 units a second, so it reaches the target's box within a few frames; the first
	// placed object need not be a bottle.
	GameObject bullet = GameObject.Instantiate(scene.bullet, target.transform.position + new Vector3(0f, 0f, -3f), Quaternion.identity);
	for (int i = 0; i < 100; i++)
		Engine.Step(Scene.Frame);
	Console.WriteLine($"bullet shot at {target.name}: {target.name} {(target ? "still there" : "broken")}, bullet {(bullet ? "flew on" : "gone")}, score {scene.score.score}");
}

// In the tests an aim of 1 to the right targets 15 degrees and each frame closes a third of the
// gap, so five frames turn 15 × (1 − (2/3)^5), about 13 degrees.
scene.camera.Aim(new Vector2(1f, 0f));
for (int i = 0; i < 5; i++)
	Engine.Step(Scene.Frame);
scene.camera.Aim(new Vector2(0f, 0f));
Console.WriteLine($"camera forward after aiming right for 5 frames: {scene.camera.FPSmain.transform.forward}");

// GetComponent gives null where there is no Drone, and Object's bool conversion drops those
// objects.
GameObject[] drones = placed.Where(o => o.GetComponent<Drone>()).ToArray();
// The drones appeared in the first frame at 0.01 s, so stepping until 6.01 s prints them 6 s
// later; with no drones the loop is skipped.
while (drones.Length > 0 && Time.time < Scene.Frame + 6f)
	Engine.Step(Scene.Frame);
foreach (GameObject drone in drones)
	Console.WriteLine($"{drone.name} 6 s after it appeared: at {drone.transform.position}, sound playing {drone.GetComponent<AudioSource>().isPlaying}");

scene.ads.AdmobInter();
Console.WriteLine($"AdmobInter: AdMob interstitials shown {Admob.Instance().shown}");
scene.ads.Unity();
Console.WriteLine($"Unity: Unity Ads shown {Advertisement.shown}");
scene.ads.Heyzap();
Console.WriteLine($"Heyzap: Heyzap interstitials shown {HZInterstitialAd.shown}");
// StartApp's showAd counts only when an ad is loaded and then clears the flag, which bears on the
// Escape loop below.
scene.ads.StartApp();
Console.WriteLine($"StartApp: StartApp ads shown {StartAppWrapper.shown}");
scene.ads.Applovin();
Console.WriteLine($"Applovin: AppLovin interstitials shown {AppLovin.shown}");

bool quit = false;
// Quit only raises this event, so the handler must be attached before the Escape frames, and the
// program carries on after it.
Application.quitting += () => quit = true;
for (int i = 0; i < 2; i++)
{
	int shown = StartAppWrapper.shown;
	// Press queues the key; GetKeyUp sees it only during the next Step.
	Engine.Press(KeyCode.Escape);
	Engine.Step(Scene.Frame);
	Console.WriteLine($"Escape: {(StartAppWrapper.shown > shown ? "back ad shown" : "no ad")}, {(quit ? "game quit" : "game goes on")}");
}

/// <summary>
/// The game scene, as its scene file would lay it out.
/// </summary>
public class Scene
{
	/// <summary>
	/// Seconds per Step; 100 steps make one second of Time.time, give or take float rounding.
	/// </summary>
	public const float Frame = 0.01f;

	public GameScene game;
	public GameObject bullet;
	public FPSController camera;
	public AdsScript ads;
	public ScoreManager score;

	/// <summary>
	/// Counts markers across all Markers calls so each one gets its own grid slot; Build uses 255
	/// in all.
	/// </summary>
	int markers;

	/// <summary>
	/// Reset must come first because every GameObject constructor adds to the engine's static
	/// scene; the menu's calls set static state before any frame runs.
	/// </summary>
	public static Scene Build(int episode, int level)
	{
		Engine.Reset();
		MENU menu = new GameObject("MENU").AddComponent<MENU>();
		menu.Episode(episode);
		menu.Level(level);

		Scene scene = new Scene();
		GameScene game = scene.game = new GameObject("GameScene").AddComponent<GameScene>();
		// Slots go in call order: Drone 0–1, WoodStand 2–6, WoodStand2 7–10, Barrels 11–29, then
		// 75 each for episodes two to four (30–104, 105–179, 180–254).
		game.Drone = scene.Markers(2);
		game.WoodStand = scene.Markers(5);
		game.WoodStand2 = scene.Markers(4);
		game.Barrels = scene.Markers(19);
		game.Etwo_Levels = scene.Markers(75);
		game.Ethree_Levels = scene.Markers(75);
		game.Efour_Levels = scene.Markers(75);
		game.Backgrounds = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			game.Backgrounds[i] = new GameObject("Background" + i);
			game.Backgrounds[i].SetActive(false);
		}

		// Slots 0–5 hold bottles, then Barrel, Stand, Table and Drone; the episode tests expect
		// placed props to cycle over slots k % 6.
		game.OBJECTS = new GameObject[10];
		for (int i = 0; i < 6; i++)
		{
			GameObject bottle = game.OBJECTS[i] = Prop("Bottle" + i);
			bottle.tag = "BOTTLE";
			bottle.AddComponent<AudioSource>();
			for (int p = 0; p < 2; p++)
			{
				GameObject piece = Prop("Piece");
				piece.GetComponent<BoxCollider>().isTrigger = true;
				// p = 0 puts a piece at y −0.25 and p = 1 at 0.25; Copy keeps each child's offset
				// from the root, so a clone's pieces sit that far below and above it.
				piece.transform.position = new Vector3(0f, p * 0.5f - 0.25f, 0f);
				piece.transform.localScale = Vector3.one * 0.5f;
				// Parenting comes before Prefab so its recursion takes the pieces out of the scene
				// too.
				piece.transform.SetParent(bottle.transform);
			}
			// The constructor put the bottle in the scene; Prefab takes it out so only its clones
			// start, update or collide.
			Engine.Prefab(bottle);
		}
		game.OBJECTS[6] = Engine.Prefab(Prop("Barrel"));
		game.OBJECTS[7] = Engine.Prefab(Prop("Stand"));
		game.OBJECTS[8] = Engine.Prefab(Prop("Table"));
		// Components added after Prefab still reach the clones, since Copy copies the component
		// list when Instantiate runs.
		GameObject drone = game.OBJECTS[9] = Engine.Prefab(Prop("Drone"));
		drone.AddComponent<Drone>();
		drone.AddComponent<Animator>();
		drone.AddComponent<AudioSource>();

		scene.score = new GameObject("GM") { tag = "GM" }.AddComponent<ScoreManager>();
		new GameObject("Glass") { tag = "glass" }.AddComponent<AudioSource>();
		scene.camera = new GameObject("Camera").AddComponent<FPSController>();
		// FPSmain is the camera's own object, so its transform's forward is the aim the tests
		// read.
		scene.camera.FPSmain = scene.camera.gameObject;
		scene.ads = new GameObject("Ads").AddComponent<AdsScript>();
		scene.ads.gameObject.AddComponent<StartAppBackPlugin>();
		scene.bullet = Engine.Prefab(Prop("Bullet"));
		scene.bullet.transform.localScale = Vector3.one * 0.2f;
		// The engine reports only pairs with at least one trigger, so the bullet's box must be a
		// trigger to meet solid boxes such as a wall.
		scene.bullet.GetComponent<BoxCollider>().isTrigger = true;
		scene.bullet.AddComponent<Bullet>();
		return scene;
	}

	/// <summary>
	/// The objects GameScene placed.
	/// </summary>
	public GameObject[] Placed() => Engine.Objects.Where(o => o.name.EndsWith("(Clone)")).ToArray();

	// Markers stand 2 units apart on a grid ahead of the camera, each at its own position.
	GameObject[] Markers(int count)
	{
		GameObject[] array = new GameObject[count];
		for (int i = 0; i < count; i++, markers++)
		{
			array[i] = new GameObject("Marker" + markers);
			// Ten to a row: marker 0 is at (−9, 0, 10), marker 9 at (9, 0, 10), marker 10 at (−9,
			// 0, 12); markers / 10 is integer division, so marker 254 is at (−1, 0, 60).
			array[i].transform.position = new Vector3(markers % 10 * 2f - 9f, 0f, 10f + markers / 10 * 2f);
			array[i].transform.localScale = Vector3.one * 1.5f;
		}
		return array;
	}

	/// <summary>
	/// Every prop gets a BoxCollider whose box is its localScale, 1 unit unless changed.
	/// </summary>
	static GameObject Prop(string name)
	{
		GameObject prop = new GameObject(name);
		prop.AddComponent<BoxCollider>();
		return prop;
	}
}
