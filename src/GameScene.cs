/*
 * Builds the playfield for a scene once it starts. It first sets a fixed fullscreen resolution,
 * then reads the static flags E1 to E4 on MENU and runs the matching builder for each flag that is
 * true. Each builder turns on one entry of Backgrounds. It then uses the static levelNumber to
 * pick a set of prefabs from OBJECTS and clones each one at the world position and rotation of a
 * marker object in the scene. E_ONE picks its markers from four arrays by hand-chosen indices and
 * copies each marker's scale, while E_TWO, E_THREE and E_FOUR share one regular layout over a
 * 75-entry marker array each. The spawned objects are not kept in any field, and Update does
 * nothing.
 */
using UnityEngine;

/// <summary>
/// Public fields on a MonoBehaviour are serialized by Unity, so every array below gets its contents
/// from the scene, not from this class. The code only reads the transforms of their entries and
/// never resizes or writes the arrays.
/// </summary>
public class GameScene : MonoBehaviour {

	/// <summary>
	/// Markers for the OBJECTS[9] prefab. E_ONE reads entry 0 for level 9 and entry 1 for level 10,
	/// so this array needs at least two entries when E_ONE can run with those levels.
	/// </summary>
	public GameObject[] Drone;

	/// <summary>
	/// Markers for the OBJECTS[7] prefab. E_ONE uses entries 0 to 4, one each for levels 2, 4, 6, 7
	/// and 10, so five entries are needed to cover every level.
	/// </summary>
	public GameObject[] WoodStand;

	/// <summary>
	/// Markers for the OBJECTS[8] prefab. E_ONE uses entries 0 to 3 for levels 6, 7, 8 and 10, one
	/// marker per level.
	/// </summary>
	public GameObject[] WoodStand2;

	/// <summary>
	/// Markers for the OBJECTS[6] prefab. E_ONE uses them in order across levels: 0 and 1 for level
	/// 1, 2 to 4 for level 3, 5 for level 4, 6 to 9 for level 5, 10 for level 7, 11 to 13 for level
	/// 8, 14 to 17 for level 9 and 18 for level 10. That makes 19 entries in all.
	/// </summary>
	public GameObject[] Barrels;

	/// <summary>
	/// One background per builder: E_ONE activates entry 0, E_TWO entry 1, E_THREE entry 2 and
	/// E_FOUR entry 3. Nothing here turns any of them off again.
	/// </summary>
	public GameObject[] Backgrounds;

	/// <summary>
	/// Shared prefab table. E_TWO, E_THREE and E_FOUR only use indices 0 to 5. E_ONE only uses 6 to
	/// 9, so this array needs at least ten entries if E_ONE can run.
	/// </summary>
	public GameObject[] OBJECTS;

	public Transform[] WoodStandShelves;

	/// <summary>
	/// Spawn markers for E_TWO. Level n uses n + 2 consecutive entries starting at (n - 1)(n + 4) /
	/// 2. For example, level 4 starts at 3 * 8 / 2 = 12 and uses entries 12 to 17, and level 10
	/// starts at 63 and ends at 74. Every level therefore needs 75 entries in total.
	/// </summary>
	public GameObject[] Etwo_Levels;

	/// <summary>
	/// Spawn markers for E_THREE, laid out exactly like Etwo_Levels: level n begins at (n - 1)(n +
	/// 4) / 2, and there are 75 entries in all.
	/// </summary>
	public GameObject[] Ethree_Levels;

	/// <summary>
	/// Spawn markers for E_FOUR, laid out the same way as the two arrays above, so its marker index
	/// ranges per level match theirs one for one.
	/// </summary>
	public GameObject[] Efour_Levels;

	/// <summary>
	/// Selects which layout the builders spawn. Being static, it is shared by every GameScene
	/// instance and is not assigned anywhere in this class. Its default is 0, and with 0 or any
	/// value outside 1 to 10 a builder only activates its background and spawns nothing.
	/// </summary>
	public static int levelNumber;
	 
	 /// <summary>
	 /// Unity calls this once, before the first Update, so the level is built a single time when
	 /// the component first becomes active.
	 /// </summary>
	 void Start ()
	{
		// Runs before any spawning, so the requested 1280 by 720 fullscreen mode is set no matter
		// which builder follows.
		Screen.SetResolution (1280, 720, true);

		// The four checks are separate ifs, not else-if, and run in the order E1 to E4. If more
		// than one flag is true, every matching builder runs, and their backgrounds and objects
		// pile up in the same scene. If none is true, nothing is activated or spawned. An
		// out-of-range array index inside a builder throws, which ends Start, so later builders
		// are skipped.
		if (MENU.E1) {
			E_ONE ();
		}
		if (MENU.E2) {
			E_TWO ();
		}
		if (MENU.E3) {
			E_THREE ();
		}
		if (MENU.E4) {
			E_FOUR ();
		}
	}

	 /// <summary>
	 /// Left empty: all scene work happens once in Start, and nothing here reacts to frames.
	 /// </summary>
	 void Update () {
	
	}

	/// <summary>
	/// Builds the level set that uses E_ONE's own prefabs (OBJECTS 6 to 9). Each of them is placed
	/// on a marker from Barrels, WoodStand, WoodStand2 or Drone, picked by fixed indices per level.
	/// Unlike the other builders, every clone here is kept in a local only long enough to copy its
	/// marker's scale.
	/// </summary>
	void E_ONE ()
	{
		// Activated before the level checks, so the background appears even when levelNumber
		// matches none of the ten cases.
		Backgrounds [0].SetActive (true);

		// The ten level checks test for equality with distinct values, so at most one block runs
		// for any levelNumber.
		if (levelNumber == 1) {

			// Instantiate with a position and rotation takes the marker's world position and
			// rotation, but the clone keeps the prefab's own scale. That is why the next line
			// copies the scale over. The clone has no parent, so the copied local scale becomes
			// its world scale; it is the marker's scale relative to the marker's own parent.
			GameObject RedBarrel1 = Instantiate (OBJECTS [6], Barrels [0].transform.position, Barrels [0].transform.rotation); 
			RedBarrel1.transform.localScale = Barrels [0].transform.localScale;

			// The second barrel uses the next marker, index 1. Level 3 then continues from index
			// 2, so the barrel markers are consumed in order across levels.
			GameObject RedBarrel2 = Instantiate (OBJECTS [6], Barrels [1].transform.position, Barrels [1].transform.rotation); 
			RedBarrel2.transform.localScale = Barrels [1].transform.localScale;
		}

		// Level 2 spawns a single OBJECTS[7] instance and no barrels, so Barrels entries are
		// skipped for this level.
		if (levelNumber == 2) {
			GameObject WoodStand1 = Instantiate (OBJECTS [7], WoodStand [0].transform.position, WoodStand [0].transform.rotation); 
			WoodStand1.transform.localScale = WoodStand [0].transform.localScale;

		}

		// Level 3 uses barrel markers 2, 3 and 4, continuing right after the two that level 1
		// used.
		if (levelNumber == 3) {
			GameObject RedBarrel1 = Instantiate (OBJECTS [6], Barrels [2].transform.position, Barrels [2].transform.rotation); 
			RedBarrel1.transform.localScale = Barrels [2].transform.localScale;

			GameObject RedBarrel2 = Instantiate (OBJECTS [6], Barrels [3].transform.position, Barrels [3].transform.rotation); 
			RedBarrel2.transform.localScale = Barrels [3].transform.localScale;

			GameObject RedBarrel3 = Instantiate (OBJECTS [6], Barrels [4].transform.position, Barrels [4].transform.rotation); 
			RedBarrel3.transform.localScale = Barrels [4].transform.localScale;
		}

		// Level 4 combines the second WoodStand marker (index 1) with barrel marker 5. Both clones
		// take their marker's scale in the same way.
		if (levelNumber == 4) {
			GameObject WoodStand1 = Instantiate (OBJECTS [7], WoodStand [1].transform.position, WoodStand [1].transform.rotation); 
			WoodStand1.transform.localScale = WoodStand [1].transform.localScale;

			GameObject RedBarrel1 = Instantiate (OBJECTS [6], Barrels [5].transform.position, Barrels [5].transform.rotation); 
			RedBarrel1.transform.localScale = Barrels [5].transform.localScale;
		}

		// Level 5 spawns four barrels on markers 6 to 9, the largest barrel group before level 9.
		if (levelNumber == 5) {
			GameObject RedBarrel1 = Instantiate (OBJECTS [6], Barrels [6].transform.position, Barrels [6].transform.rotation); 
			RedBarrel1.transform.localScale = Barrels [6].transform.localScale;

			GameObject RedBarrel2 = Instantiate (OBJECTS [6], Barrels [7].transform.position, Barrels [7].transform.rotation); 
			RedBarrel2.transform.localScale = Barrels [7].transform.localScale;

			GameObject RedBarrel3 = Instantiate (OBJECTS [6], Barrels [8].transform.position, Barrels [8].transform.rotation); 
			RedBarrel3.transform.localScale = Barrels [8].transform.localScale;

			GameObject RedBarrel4 = Instantiate (OBJECTS [6], Barrels [9].transform.position, Barrels [9].transform.rotation); 
			RedBarrel4.transform.localScale = Barrels [9].transform.localScale;

		}

		// First level to use OBJECTS[8]. It is placed on WoodStand2 entry 0, next to an OBJECTS[7]
		// on WoodStand entry 2.
		if (levelNumber == 6) {
			GameObject WoodStand3 = Instantiate (OBJECTS [7], WoodStand [2].transform.position, WoodStand [2].transform.rotation); 
			WoodStand3.transform.localScale = WoodStand [2].transform.localScale;

			GameObject WoodStandTable = Instantiate (OBJECTS [8], WoodStand2 [0].transform.position, WoodStand2 [0].transform.rotation); 
			WoodStandTable.transform.localScale = WoodStand2 [0].transform.localScale;
		}

		// Level 7 takes the next marker from each of three arrays: WoodStand 3, WoodStand2 1 and
		// Barrels 10.
		if (levelNumber == 7) {
			GameObject WoodStand3 = Instantiate (OBJECTS [7], WoodStand [3].transform.position, WoodStand [3].transform.rotation); 
			WoodStand3.transform.localScale = WoodStand [3].transform.localScale;

			GameObject WoodStandTable1 = Instantiate (OBJECTS [8], WoodStand2 [1].transform.position, WoodStand2 [1].transform.rotation); 
			WoodStandTable1.transform.localScale = WoodStand2 [1].transform.localScale;

			GameObject RedBarrel1 = Instantiate (OBJECTS [6], Barrels [10].transform.position, Barrels [10].transform.rotation); 
			RedBarrel1.transform.localScale = Barrels [10].transform.localScale;
		}

		// Level 8 has no OBJECTS[7] instance. It places OBJECTS[8] on WoodStand2 entry 2 and three
		// barrels on markers 11 to 13.
		if (levelNumber == 8) {
			GameObject WoodStandTable2 = Instantiate (OBJECTS [8], WoodStand2 [2].transform.position, WoodStand2 [2].transform.rotation); 
			WoodStandTable2.transform.localScale = WoodStand2 [2].transform.localScale;

			GameObject RedBarrel1 = Instantiate (OBJECTS [6], Barrels [11].transform.position, Barrels [11].transform.rotation); 
			RedBarrel1.transform.localScale = Barrels [11].transform.localScale;

			GameObject RedBarrel2 = Instantiate (OBJECTS [6], Barrels [12].transform.position, Barrels [12].transform.rotation); 
			RedBarrel2.transform.localScale = Barrels [12].transform.localScale;

			GameObject RedBarrel3 = Instantiate (OBJECTS [6], Barrels [13].transform.position, Barrels [13].transform.rotation); 
			RedBarrel3.transform.localScale = Barrels [13].transform.localScale;

		}

		// First level to use OBJECTS[9], which is placed on Drone entry 0. Four barrels follow on
		// markers 14 to 17.
		if (levelNumber == 9) {
			GameObject Quad1 = Instantiate (OBJECTS [9], Drone [0].transform.position, Drone [0].transform.rotation); 
			Quad1.transform.localScale = Drone [0].transform.localScale;

			GameObject RedBarrel1 = Instantiate (OBJECTS [6], Barrels [14].transform.position, Barrels [14].transform.rotation); 
			RedBarrel1.transform.localScale = Barrels [14].transform.localScale;

			GameObject RedBarrel2 = Instantiate (OBJECTS [6], Barrels [15].transform.position, Barrels [15].transform.rotation); 
			RedBarrel2.transform.localScale = Barrels [15].transform.localScale;

			GameObject RedBarrel3 = Instantiate (OBJECTS [6], Barrels [16].transform.position, Barrels [16].transform.rotation); 
			RedBarrel3.transform.localScale = Barrels [16].transform.localScale;

			GameObject RedBarrel4 = Instantiate (OBJECTS [6], Barrels [17].transform.position, Barrels [17].transform.rotation); 
			RedBarrel4.transform.localScale = Barrels [17].transform.localScale;
		}

		// The final E_ONE level takes the last marker each array needs: Drone 1, Barrels 18,
		// WoodStand2 3 and WoodStand 4. Because of that, these are the minimum lengths for those
		// arrays.
		if (levelNumber == 10) {
			GameObject Quad1 = Instantiate (OBJECTS [9], Drone [1].transform.position, Drone [1].transform.rotation); 
			Quad1.transform.localScale = Drone [1].transform.localScale;

			GameObject RedBarrel1 = Instantiate (OBJECTS [6], Barrels [18].transform.position, Barrels [18].transform.rotation); 
			RedBarrel1.transform.localScale = Barrels [18].transform.localScale;

			GameObject WoodStandTable2 = Instantiate (OBJECTS [8], WoodStand2 [3].transform.position, WoodStand2 [3].transform.rotation); 
			WoodStandTable2.transform.localScale = WoodStand2 [3].transform.localScale;

			GameObject WoodStand4 = Instantiate (OBJECTS [7], WoodStand [4].transform.position, WoodStand [4].transform.rotation); 
			WoodStand4.transform.localScale = WoodStand [4].transform.localScale;
	
		}

	}

	/// <summary>
	/// Builds one of ten levels from Etwo_Levels. Level n spawns n + 2 objects. The prefab index
	/// cycles 0 to 5 and then starts again at 0, and the markers are a contiguous slice of the
	/// array. The clones keep the prefab's scale, because no marker scale is copied here, and the
	/// returned objects are discarded.
	/// </summary>
	void E_TWO ()
	{
		// Turned on even when levelNumber is outside 1 to 10, in which case no objects follow.
		Backgrounds [1].SetActive (true);

		// Level 1 uses markers 0 to 2 with prefabs 0, 1 and 2. Its slice starts at (1 - 1)(1 + 4)
		// / 2 = 0.
		if (levelNumber == 1) {

			Instantiate (OBJECTS [0], Etwo_Levels[0].transform.position, Etwo_Levels[0].transform.rotation); 
			Instantiate (OBJECTS [1], Etwo_Levels[1].transform.position, Etwo_Levels[1].transform.rotation); 
			Instantiate (OBJECTS [2], Etwo_Levels[2].transform.position, Etwo_Levels[2].transform.rotation); 

		}

		// Level 2 starts at marker 3, right after level 1's three, and adds prefab 3 as its fourth
		// object.
		if (levelNumber == 2) {
			
			Instantiate (OBJECTS [0], Etwo_Levels[3].transform.position, Etwo_Levels[3].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[4].transform.position, Etwo_Levels[4].transform.rotation); 
			Instantiate(OBJECTS[2], Etwo_Levels[5].transform.position, Etwo_Levels[5].transform.rotation); 
			Instantiate(OBJECTS[3], Etwo_Levels[6].transform.position, Etwo_Levels[6].transform.rotation); 


		}

		// Level 3 uses markers 7 to 11, five objects with prefabs 0 through 4.
		if (levelNumber == 3) {
			
			Instantiate(OBJECTS[0], Etwo_Levels[7].transform.position, Etwo_Levels[7].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[8].transform.position, Etwo_Levels[8].transform.rotation); 
			Instantiate(OBJECTS[2], Etwo_Levels[9].transform.position, Etwo_Levels[9].transform.rotation); 
			Instantiate(OBJECTS[3], Etwo_Levels[10].transform.position, Etwo_Levels[10].transform.rotation); 
			Instantiate(OBJECTS[4], Etwo_Levels[11].transform.position, Etwo_Levels[11].transform.rotation); 
			
		}

		// Level 4 is the first to use all six prefabs once, on markers 12 to 17.
		if (levelNumber == 4) {

			Instantiate(OBJECTS[0], Etwo_Levels[12].transform.position, Etwo_Levels[12].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[13].transform.position, Etwo_Levels[13].transform.rotation); 
			Instantiate(OBJECTS[2], Etwo_Levels[14].transform.position, Etwo_Levels[14].transform.rotation); 
			Instantiate(OBJECTS[3], Etwo_Levels[15].transform.position, Etwo_Levels[15].transform.rotation); 
			Instantiate(OBJECTS[4], Etwo_Levels[16].transform.position, Etwo_Levels[16].transform.rotation); 
			Instantiate(OBJECTS[5], Etwo_Levels[17].transform.position, Etwo_Levels[17].transform.rotation); 

		}

		// From level 5 onward the prefab index wraps back to 0 after 5. Here the seventh object,
		// on marker 24, is another OBJECTS[0].
		if (levelNumber == 5) {
			
			Instantiate(OBJECTS[0], Etwo_Levels[18].transform.position, Etwo_Levels[18].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[19].transform.position, Etwo_Levels[19].transform.rotation); 
			Instantiate(OBJECTS[2], Etwo_Levels[20].transform.position, Etwo_Levels[20].transform.rotation); 
			Instantiate(OBJECTS[3], Etwo_Levels[21].transform.position, Etwo_Levels[21].transform.rotation); 
			Instantiate(OBJECTS[4], Etwo_Levels[22].transform.position, Etwo_Levels[22].transform.rotation); 
			Instantiate(OBJECTS[5], Etwo_Levels[23].transform.position, Etwo_Levels[23].transform.rotation); 
			Instantiate(OBJECTS[0], Etwo_Levels[24].transform.position, Etwo_Levels[24].transform.rotation); 


		}

		// Level 6 uses markers 25 to 32. After the full 0 to 5 run, prefabs 0 and 1 repeat on
		// markers 31 and 32.
		if (levelNumber == 6) {
		
			Instantiate(OBJECTS[0], Etwo_Levels[25].transform.position, Etwo_Levels[25].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[26].transform.position, Etwo_Levels[26].transform.rotation); 
			Instantiate(OBJECTS[2], Etwo_Levels[27].transform.position, Etwo_Levels[27].transform.rotation); 
			Instantiate(OBJECTS[3], Etwo_Levels[28].transform.position, Etwo_Levels[28].transform.rotation); 
			Instantiate(OBJECTS[4], Etwo_Levels[29].transform.position, Etwo_Levels[29].transform.rotation); 
			Instantiate(OBJECTS[5], Etwo_Levels[30].transform.position, Etwo_Levels[30].transform.rotation); 
			Instantiate(OBJECTS[0], Etwo_Levels[31].transform.position, Etwo_Levels[31].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[32].transform.position, Etwo_Levels[32].transform.rotation); 

		}

		// Level 7 uses markers 33 to 41, nine objects. The wrapped run covers prefabs 0, 1 and 2.
		if (levelNumber == 7) {

			Instantiate(OBJECTS[0], Etwo_Levels[33].transform.position, Etwo_Levels[33].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[34].transform.position, Etwo_Levels[34].transform.rotation); 
			Instantiate(OBJECTS[2], Etwo_Levels[35].transform.position, Etwo_Levels[35].transform.rotation); 
			Instantiate(OBJECTS[3], Etwo_Levels[36].transform.position, Etwo_Levels[36].transform.rotation); 
			Instantiate(OBJECTS[4], Etwo_Levels[37].transform.position, Etwo_Levels[37].transform.rotation); 
			Instantiate(OBJECTS[5], Etwo_Levels[38].transform.position, Etwo_Levels[38].transform.rotation); 
			Instantiate(OBJECTS[0], Etwo_Levels[39].transform.position, Etwo_Levels[39].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[40].transform.position, Etwo_Levels[40].transform.rotation); 
			Instantiate(OBJECTS[2], Etwo_Levels[41].transform.position, Etwo_Levels[41].transform.rotation); 

		}

		// Level 8 starts at (8 - 1)(8 + 4) / 2 = 42 and spawns ten objects, ending at marker 51
		// with prefab 3.
		if (levelNumber == 8) {
			
			Instantiate(OBJECTS[0], Etwo_Levels[42].transform.position, Etwo_Levels[42].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[43].transform.position, Etwo_Levels[43].transform.rotation); 
			Instantiate(OBJECTS[2], Etwo_Levels[44].transform.position, Etwo_Levels[44].transform.rotation); 
			Instantiate(OBJECTS[3], Etwo_Levels[45].transform.position, Etwo_Levels[45].transform.rotation); 
			Instantiate(OBJECTS[4], Etwo_Levels[46].transform.position, Etwo_Levels[46].transform.rotation); 
			Instantiate(OBJECTS[5], Etwo_Levels[47].transform.position, Etwo_Levels[47].transform.rotation); 
			Instantiate(OBJECTS[0], Etwo_Levels[48].transform.position, Etwo_Levels[48].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[49].transform.position, Etwo_Levels[49].transform.rotation); 
			Instantiate(OBJECTS[2], Etwo_Levels[50].transform.position, Etwo_Levels[50].transform.rotation); 
			Instantiate(OBJECTS[3], Etwo_Levels[51].transform.position, Etwo_Levels[51].transform.rotation); 

		}

		// Level 9 uses markers 52 to 62, eleven objects. The second prefab run stops at prefab 4.
		if (levelNumber == 9) {
			
			Instantiate(OBJECTS[0], Etwo_Levels[52].transform.position, Etwo_Levels[52].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[53].transform.position, Etwo_Levels[53].transform.rotation); 
			Instantiate(OBJECTS[2], Etwo_Levels[54].transform.position, Etwo_Levels[54].transform.rotation); 
			Instantiate(OBJECTS[3], Etwo_Levels[55].transform.position, Etwo_Levels[55].transform.rotation); 
			Instantiate(OBJECTS[4], Etwo_Levels[56].transform.position, Etwo_Levels[56].transform.rotation); 
			Instantiate(OBJECTS[5], Etwo_Levels[57].transform.position, Etwo_Levels[57].transform.rotation); 
			Instantiate(OBJECTS[0], Etwo_Levels[58].transform.position, Etwo_Levels[58].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[59].transform.position, Etwo_Levels[59].transform.rotation); 
			Instantiate(OBJECTS[2], Etwo_Levels[60].transform.position, Etwo_Levels[60].transform.rotation); 
			Instantiate(OBJECTS[3], Etwo_Levels[61].transform.position, Etwo_Levels[61].transform.rotation); 
			Instantiate(OBJECTS[4], Etwo_Levels[62].transform.position, Etwo_Levels[62].transform.rotation); 

		}

		// Level 10 spawns twelve objects on markers 63 to 74, two full runs of prefabs 0 to 5.
		// Marker 74 is the highest index this builder reads.
		if (levelNumber == 10) {


			Instantiate(OBJECTS[0], Etwo_Levels[63].transform.position, Etwo_Levels[63].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[64].transform.position, Etwo_Levels[64].transform.rotation); 
			Instantiate(OBJECTS[2], Etwo_Levels[65].transform.position, Etwo_Levels[65].transform.rotation); 
			Instantiate(OBJECTS[3], Etwo_Levels[66].transform.position, Etwo_Levels[66].transform.rotation); 
			Instantiate(OBJECTS[4], Etwo_Levels[67].transform.position, Etwo_Levels[67].transform.rotation); 
			Instantiate(OBJECTS[5], Etwo_Levels[68].transform.position, Etwo_Levels[68].transform.rotation); 
			Instantiate(OBJECTS[0], Etwo_Levels[69].transform.position, Etwo_Levels[69].transform.rotation); 
			Instantiate(OBJECTS[1], Etwo_Levels[70].transform.position, Etwo_Levels[70].transform.rotation); 
			Instantiate(OBJECTS[2], Etwo_Levels[71].transform.position, Etwo_Levels[71].transform.rotation); 
			Instantiate(OBJECTS[3], Etwo_Levels[72].transform.position, Etwo_Levels[72].transform.rotation); 
			Instantiate(OBJECTS[4], Etwo_Levels[73].transform.position, Etwo_Levels[73].transform.rotation); 
			// This is the last read of Etwo_Levels, so an array shorter than 75 entries throws
			// here for level 10.
			Instantiate(OBJECTS[5], Etwo_Levels[74].transform.position, Etwo_Levels[74].transform.rotation); 




		}

	}

	/// <summary>
	/// Same pattern as E_TWO, but with the third background and markers from Ethree_Levels. The
	/// prefab sequence and marker indices for each level are identical, so only the scene positions
	/// differ.
	/// </summary>
	void E_THREE ()
	{
		// Activated ahead of the level checks, so an unmatched levelNumber still leaves this
		// background visible.
		Backgrounds [2].SetActive (true);

		// Level 1 uses markers 0 to 2, the same slice E_TWO uses in its own array.
		if (levelNumber == 1) {
			
			Instantiate (OBJECTS [0], Ethree_Levels [0].transform.position, Ethree_Levels [0].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [1].transform.position, Ethree_Levels [1].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [2].transform.position, Ethree_Levels [2].transform.rotation); 

		}

		// Level 2 spans markers 3 to 6, one object more than level 1.
		if (levelNumber == 2) {
			
			Instantiate (OBJECTS [0], Ethree_Levels [3].transform.position, Ethree_Levels [3].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [4].transform.position, Ethree_Levels [4].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [5].transform.position, Ethree_Levels [5].transform.rotation); 
			Instantiate (OBJECTS [3], Ethree_Levels [6].transform.position, Ethree_Levels [6].transform.rotation); 


		}

		// Level 3 spans markers 7 to 11 with prefabs 0 through 4.
		if (levelNumber == 3) {
			
			Instantiate (OBJECTS [0], Ethree_Levels [7].transform.position, Ethree_Levels [7].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [8].transform.position, Ethree_Levels [8].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [9].transform.position, Ethree_Levels [9].transform.rotation); 
			Instantiate (OBJECTS [3], Ethree_Levels [10].transform.position, Ethree_Levels [10].transform.rotation); 
			Instantiate (OBJECTS [4], Ethree_Levels [11].transform.position, Ethree_Levels [11].transform.rotation); 

		}

		// Level 4 places each of prefabs 0 to 5 once, on markers 12 to 17.
		if (levelNumber == 4) {

			Instantiate (OBJECTS [0], Ethree_Levels [12].transform.position, Ethree_Levels [12].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [13].transform.position, Ethree_Levels [13].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [14].transform.position, Ethree_Levels [14].transform.rotation); 
			Instantiate (OBJECTS [3], Ethree_Levels [15].transform.position, Ethree_Levels [15].transform.rotation); 
			Instantiate (OBJECTS [4], Ethree_Levels [16].transform.position, Ethree_Levels [16].transform.rotation); 
			Instantiate (OBJECTS [5], Ethree_Levels [17].transform.position, Ethree_Levels [17].transform.rotation); 

		}

		// Seven objects on markers 18 to 24. The last one wraps back to prefab 0.
		if (levelNumber == 5) {
			
			Instantiate (OBJECTS [0], Ethree_Levels [18].transform.position, Ethree_Levels [18].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [19].transform.position, Ethree_Levels [19].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [20].transform.position, Ethree_Levels [20].transform.rotation); 
			Instantiate (OBJECTS [3], Ethree_Levels [21].transform.position, Ethree_Levels [21].transform.rotation); 
			Instantiate (OBJECTS [4], Ethree_Levels [22].transform.position, Ethree_Levels [22].transform.rotation); 
			Instantiate (OBJECTS [5], Ethree_Levels [23].transform.position, Ethree_Levels [23].transform.rotation); 
			Instantiate (OBJECTS [0], Ethree_Levels [24].transform.position, Ethree_Levels [24].transform.rotation); 


		}

		// Eight objects on markers 25 to 32, with prefabs 0 and 1 repeated at the end.
		if (levelNumber == 6) {
			
			Instantiate (OBJECTS [0], Ethree_Levels [25].transform.position, Ethree_Levels [25].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [26].transform.position, Ethree_Levels [26].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [27].transform.position, Ethree_Levels [27].transform.rotation); 
			Instantiate (OBJECTS [3], Ethree_Levels [28].transform.position, Ethree_Levels [28].transform.rotation); 
			Instantiate (OBJECTS [4], Ethree_Levels [29].transform.position, Ethree_Levels [29].transform.rotation); 
			Instantiate (OBJECTS [5], Ethree_Levels [30].transform.position, Ethree_Levels [30].transform.rotation); 
			Instantiate (OBJECTS [0], Ethree_Levels [31].transform.position, Ethree_Levels [31].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [32].transform.position, Ethree_Levels [32].transform.rotation); 


		}

		// Nine objects on markers 33 to 41. The second run reaches prefab 2.
		if (levelNumber == 7) {
			
			Instantiate (OBJECTS [0], Ethree_Levels [33].transform.position, Ethree_Levels [33].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [34].transform.position, Ethree_Levels [34].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [35].transform.position, Ethree_Levels [35].transform.rotation); 
			Instantiate (OBJECTS [3], Ethree_Levels [36].transform.position, Ethree_Levels [36].transform.rotation); 
			Instantiate (OBJECTS [4], Ethree_Levels [37].transform.position, Ethree_Levels [37].transform.rotation); 
			Instantiate (OBJECTS [5], Ethree_Levels [38].transform.position, Ethree_Levels [38].transform.rotation); 
			Instantiate (OBJECTS [0], Ethree_Levels [39].transform.position, Ethree_Levels [39].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [40].transform.position, Ethree_Levels [40].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [41].transform.position, Ethree_Levels [41].transform.rotation); 

		}

		// Ten objects on markers 42 to 51. The second run reaches prefab 3.
		if (levelNumber == 8) {
			
			Instantiate (OBJECTS [0], Ethree_Levels [42].transform.position, Ethree_Levels [42].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [43].transform.position, Ethree_Levels [43].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [44].transform.position, Ethree_Levels [44].transform.rotation); 
			Instantiate (OBJECTS [3], Ethree_Levels [45].transform.position, Ethree_Levels [45].transform.rotation); 
			Instantiate (OBJECTS [4], Ethree_Levels [46].transform.position, Ethree_Levels [46].transform.rotation); 
			Instantiate (OBJECTS [5], Ethree_Levels [47].transform.position, Ethree_Levels [47].transform.rotation); 
			Instantiate (OBJECTS [0], Ethree_Levels [48].transform.position, Ethree_Levels [48].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [49].transform.position, Ethree_Levels [49].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [50].transform.position, Ethree_Levels [50].transform.rotation); 
			Instantiate (OBJECTS [3], Ethree_Levels [51].transform.position, Ethree_Levels [51].transform.rotation); 

		}

		// Eleven objects on markers 52 to 62. The second run reaches prefab 4.
		if (levelNumber == 9) {
			
			Instantiate (OBJECTS [0], Ethree_Levels [52].transform.position, Ethree_Levels [52].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [53].transform.position, Ethree_Levels [53].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [54].transform.position, Ethree_Levels [54].transform.rotation); 
			Instantiate (OBJECTS [3], Ethree_Levels [55].transform.position, Ethree_Levels [55].transform.rotation); 
			Instantiate (OBJECTS [4], Ethree_Levels [56].transform.position, Ethree_Levels [56].transform.rotation); 
			Instantiate (OBJECTS [5], Ethree_Levels [57].transform.position, Ethree_Levels [57].transform.rotation); 
			Instantiate (OBJECTS [0], Ethree_Levels [58].transform.position, Ethree_Levels [58].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [59].transform.position, Ethree_Levels [59].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [60].transform.position, Ethree_Levels [60].transform.rotation); 
			Instantiate (OBJECTS [3], Ethree_Levels [61].transform.position, Ethree_Levels [61].transform.rotation); 
			Instantiate (OBJECTS [4], Ethree_Levels [62].transform.position, Ethree_Levels [62].transform.rotation); 

		}

		// Twelve objects on markers 63 to 74, two complete runs of prefabs 0 to 5. Ethree_Levels
		// therefore needs 75 entries for this level to build.
		if (levelNumber == 10) {
			
			Instantiate (OBJECTS [0], Ethree_Levels [63].transform.position, Ethree_Levels [63].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [64].transform.position, Ethree_Levels [64].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [65].transform.position, Ethree_Levels [65].transform.rotation); 
			Instantiate (OBJECTS [3], Ethree_Levels [66].transform.position, Ethree_Levels [66].transform.rotation); 
			Instantiate (OBJECTS [4], Ethree_Levels [67].transform.position, Ethree_Levels [67].transform.rotation); 
			Instantiate (OBJECTS [5], Ethree_Levels [68].transform.position, Ethree_Levels [68].transform.rotation); 
			Instantiate (OBJECTS [0], Ethree_Levels [69].transform.position, Ethree_Levels [69].transform.rotation); 
			Instantiate (OBJECTS [1], Ethree_Levels [70].transform.position, Ethree_Levels [70].transform.rotation); 
			Instantiate (OBJECTS [2], Ethree_Levels [71].transform.position, Ethree_Levels [71].transform.rotation); 
			Instantiate (OBJECTS [3], Ethree_Levels [72].transform.position, Ethree_Levels [72].transform.rotation); 
			Instantiate (OBJECTS [4], Ethree_Levels [73].transform.position, Ethree_Levels [73].transform.rotation); 
			Instantiate (OBJECTS [5], Ethree_Levels [74].transform.position, Ethree_Levels [74].transform.rotation); 

		}

	}

	/// <summary>
	/// Same pattern again, with the fourth background and markers from Efour_Levels. Level n places
	/// n + 2 clones of prefabs 0 to 5 in a repeating order on the slice that starts at (n - 1)(n +
	/// 4) / 2, without copying any scale.
	/// </summary>
	void E_FOUR ()
	{
		// The background is enabled first, whatever levelNumber holds.
		Backgrounds [3].SetActive (true);

		// Level 1 uses markers 0 to 2.
		if (levelNumber == 1) {
			
			Instantiate (OBJECTS [0], Efour_Levels [0].transform.position, Efour_Levels [0].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [1].transform.position, Efour_Levels [1].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [2].transform.position, Efour_Levels [2].transform.rotation); 

		}

		// Level 2 uses markers 3 to 6, where prefab 3 first appears.
		if (levelNumber == 2) {
			
			Instantiate (OBJECTS [0], Efour_Levels [3].transform.position, Efour_Levels [3].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [4].transform.position, Efour_Levels [4].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [5].transform.position, Efour_Levels [5].transform.rotation); 
			Instantiate (OBJECTS [3], Efour_Levels [6].transform.position, Efour_Levels [6].transform.rotation); 


		}

		// Level 3 uses markers 7 to 11, five objects.
		if (levelNumber == 3) {
			
			Instantiate (OBJECTS [0], Efour_Levels [7].transform.position, Efour_Levels [7].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [8].transform.position, Efour_Levels [8].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [9].transform.position, Efour_Levels [9].transform.rotation); 
			Instantiate (OBJECTS [3], Efour_Levels [10].transform.position, Efour_Levels [10].transform.rotation); 
			Instantiate (OBJECTS [4], Efour_Levels [11].transform.position, Efour_Levels [11].transform.rotation); 

		}

		// Level 4 uses markers 12 to 17, one of each prefab 0 to 5.
		if (levelNumber == 4) {

			Instantiate (OBJECTS [0], Efour_Levels [12].transform.position, Efour_Levels [12].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [13].transform.position, Efour_Levels [13].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [14].transform.position, Efour_Levels [14].transform.rotation); 
			Instantiate (OBJECTS [3], Efour_Levels [15].transform.position, Efour_Levels [15].transform.rotation); 
			Instantiate (OBJECTS [4], Efour_Levels [16].transform.position, Efour_Levels [16].transform.rotation); 
			Instantiate (OBJECTS [5], Efour_Levels [17].transform.position, Efour_Levels [17].transform.rotation); 

		}

		// Level 5 starts at (5 - 1)(5 + 4) / 2 = 18 and ends at 24. The seventh object wraps to
		// prefab 0.
		if (levelNumber == 5) {
			
			Instantiate (OBJECTS [0], Efour_Levels [18].transform.position, Efour_Levels [18].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [19].transform.position, Efour_Levels [19].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [20].transform.position, Efour_Levels [20].transform.rotation); 
			Instantiate (OBJECTS [3], Efour_Levels [21].transform.position, Efour_Levels [21].transform.rotation); 
			Instantiate (OBJECTS [4], Efour_Levels [22].transform.position, Efour_Levels [22].transform.rotation); 
			Instantiate (OBJECTS [5], Efour_Levels [23].transform.position, Efour_Levels [23].transform.rotation); 
			Instantiate (OBJECTS [0], Efour_Levels [24].transform.position, Efour_Levels [24].transform.rotation); 


		}

		// Level 6 uses markers 25 to 32, eight objects.
		if (levelNumber == 6) {
			
			Instantiate (OBJECTS [0], Efour_Levels [25].transform.position, Efour_Levels [25].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [26].transform.position, Efour_Levels [26].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [27].transform.position, Efour_Levels [27].transform.rotation); 
			Instantiate (OBJECTS [3], Efour_Levels [28].transform.position, Efour_Levels [28].transform.rotation); 
			Instantiate (OBJECTS [4], Efour_Levels [29].transform.position, Efour_Levels [29].transform.rotation); 
			Instantiate (OBJECTS [5], Efour_Levels [30].transform.position, Efour_Levels [30].transform.rotation); 
			Instantiate (OBJECTS [0], Efour_Levels [31].transform.position, Efour_Levels [31].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [32].transform.position, Efour_Levels [32].transform.rotation); 


		}

		// Level 7 uses markers 33 to 41, nine objects.
		if (levelNumber == 7) {
			
			Instantiate (OBJECTS [0], Efour_Levels [33].transform.position, Efour_Levels [33].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [34].transform.position, Efour_Levels [34].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [35].transform.position, Efour_Levels [35].transform.rotation); 
			Instantiate (OBJECTS [3], Efour_Levels [36].transform.position, Efour_Levels [36].transform.rotation); 
			Instantiate (OBJECTS [4], Efour_Levels [37].transform.position, Efour_Levels [37].transform.rotation); 
			Instantiate (OBJECTS [5], Efour_Levels [38].transform.position, Efour_Levels [38].transform.rotation); 
			Instantiate (OBJECTS [0], Efour_Levels [39].transform.position, Efour_Levels [39].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [40].transform.position, Efour_Levels [40].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [41].transform.position, Efour_Levels [41].transform.rotation); 

		}

		// Level 8 uses markers 42 to 51, ten objects.
		if (levelNumber == 8) {
			
			Instantiate (OBJECTS [0], Efour_Levels [42].transform.position, Efour_Levels [42].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [43].transform.position, Efour_Levels [43].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [44].transform.position, Efour_Levels [44].transform.rotation); 
			Instantiate (OBJECTS [3], Efour_Levels [45].transform.position, Efour_Levels [45].transform.rotation); 
			Instantiate (OBJECTS [4], Efour_Levels [46].transform.position, Efour_Levels [46].transform.rotation); 
			Instantiate (OBJECTS [5], Efour_Levels [47].transform.position, Efour_Levels [47].transform.rotation); 
			Instantiate (OBJECTS [0], Efour_Levels [48].transform.position, Efour_Levels [48].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [49].transform.position, Efour_Levels [49].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [50].transform.position, Efour_Levels [50].transform.rotation); 
			Instantiate (OBJECTS [3], Efour_Levels [51].transform.position, Efour_Levels [51].transform.rotation); 

		}

		// Level 9 uses markers 52 to 62, eleven objects.
		if (levelNumber == 9) {
			
			Instantiate (OBJECTS [0], Efour_Levels [52].transform.position, Efour_Levels [52].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [53].transform.position, Efour_Levels [53].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [54].transform.position, Efour_Levels [54].transform.rotation); 
			Instantiate (OBJECTS [3], Efour_Levels [55].transform.position, Efour_Levels [55].transform.rotation); 
			Instantiate (OBJECTS [4], Efour_Levels [56].transform.position, Efour_Levels [56].transform.rotation); 
			Instantiate (OBJECTS [5], Efour_Levels [57].transform.position, Efour_Levels [57].transform.rotation); 
			Instantiate (OBJECTS [0], Efour_Levels [58].transform.position, Efour_Levels [58].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [59].transform.position, Efour_Levels [59].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [60].transform.position, Efour_Levels [60].transform.rotation); 
			Instantiate (OBJECTS [3], Efour_Levels [61].transform.position, Efour_Levels [61].transform.rotation); 
			Instantiate (OBJECTS [4], Efour_Levels [62].transform.position, Efour_Levels [62].transform.rotation); 

		}

		// Level 10 uses markers 63 to 74, twelve objects. This is the last and largest slice of
		// Efour_Levels, so that array needs 75 entries.
		if (levelNumber == 10) {
			
			Instantiate (OBJECTS [0], Efour_Levels [63].transform.position, Efour_Levels [63].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [64].transform.position, Efour_Levels [64].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [65].transform.position, Efour_Levels [65].transform.rotation); 
			Instantiate (OBJECTS [3], Efour_Levels [66].transform.position, Efour_Levels [66].transform.rotation); 
			Instantiate (OBJECTS [4], Efour_Levels [67].transform.position, Efour_Levels [67].transform.rotation); 
			Instantiate (OBJECTS [5], Efour_Levels [68].transform.position, Efour_Levels [68].transform.rotation); 
			Instantiate (OBJECTS [0], Efour_Levels [69].transform.position, Efour_Levels [69].transform.rotation); 
			Instantiate (OBJECTS [1], Efour_Levels [70].transform.position, Efour_Levels [70].transform.rotation); 
			Instantiate (OBJECTS [2], Efour_Levels [71].transform.position, Efour_Levels [71].transform.rotation); 
			Instantiate (OBJECTS [3], Efour_Levels [72].transform.position, Efour_Levels [72].transform.rotation); 
			Instantiate (OBJECTS [4], Efour_Levels [73].transform.position, Efour_Levels [73].transform.rotation); 
			// Last spawn of the builder. After it returns, Start has no other work, and nothing in
			// the class refers to the spawned objects again.
			Instantiate (OBJECTS [5], Efour_Levels [74].transform.position, Efour_Levels [74].transform.rotation); 


		}


	}
}
