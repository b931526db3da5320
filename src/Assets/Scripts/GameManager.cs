/*
 * Keeps a single component, made on first use of Instance on its own object that is marked to
 * survive scene loads; scripts read and write its public fields through Instance.
 */
using UnityEngine;

// The game's progress and the scenes' flags and counters, kept across scene loads.
public class GameManager : MonoBehaviour {

	static GameManager instance;

	public static GameManager Instance {
		get {
			// A destroyed object compares equal to null, so once the holder has been destroyed a
			// new one is made here.
			if (instance == null) {
				GameObject holder = new GameObject ("GameManager");
				DontDestroyOnLoad (holder);
				instance = holder.AddComponent<GameManager> ();
			}
			return instance;
		}
	}

	public int cwr1, gcount, icount, timer, value;
	public float time;
	public bool use1, use2, use3;
	public bool cake, cake1, flour, flour1, chocobis, creambis, creamlay, creamlay1, cribbon, cribbon1;
	public bool creamf, creamf1, creamf2, creamf3, creamf4, creamf5, creamf6, creamf7, creamf8;
	public bool creamf9, creamf10, creamf11, creamf12, creamf13, creamf14, creamf15, creamf16;
	public bool creamfil, creamfil1, creamfil2, creamfil3, creamfil4, creamfil5, creamfil6, creamfil7, creamfil8;
	public bool creamfil9, creamfil10, creamfil11, creamfil12, creamfil13, creamfil14, creamfil15, creamfil16;
}
