/*
 * Runs a step-by-step cooking sequence. Each coroutine handles one tap target: it plays feedback,
 * moves or reveals sprites with iTween, then enables and pulses the button or hint sprite for the
 * next step. Four static counters record how often the multi-step handlers have run, and each
 * counter value selects a different branch of its handler. Start zeroes the counters, stretches
 * the tk2d camera, shows a banner and sets the h1–h7 objects looping. nextphase counts completions
 * in GameManager and loads either build index 14 or the loading scene.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.SceneManagement;

public class scene1b : MonoBehaviour {
	/// <summary>
	/// Assigned in the Inspector. Start gives each one a looping world-space move, and h2, h4 and
	/// h7 all share the target (0.08, 0.51).
	/// </summary>
	public GameObject h2;
	public GameObject h1;
	public GameObject h3;
	public GameObject h4;
	public GameObject h5;
	public GameObject h6;

	public GameObject h7;
	
	// Use this for initialization
	 
	static int countr=0;
	 /// <summary>
	 /// Click counter for leaf, static like countr.
	 /// </summary>
	 static int countr1=0;
	/// <summary>
	/// Click counter for bugb, static like countr.
	/// </summary>
	static int countr2=0;
	/// <summary>
	/// Click counter for cheese, static like countr.
	/// </summary>
	static int countr3=0;
	/// <summary>
	/// Zeroing the counters matters because statics keep their last value when the scene loads
	/// again. For example, after a full run countr2 is 3, so a replay's first bugb call would raise
	/// it to 4 and match no branch.
	/// </summary>
	void Start () {
		countr = 0;
		countr1=0;
		countr2 = 0;
		countr3 = 0;

		// Each GameObject.Find here and below needs an active object with exactly that name.
		// Otherwise Find returns null and the chained GetComponent throws.
		GameObject.Find ("tk2dCamera").GetComponent<tk2dCamera> ().CurrentResolutionOverride.autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.top);
		// LoopType.loop restarts from the starting scale on each 1.7 s cycle instead of reversing,
		// unlike the pingPong pulses used later.
		iTween.ScaleTo (GameObject.Find ("bugb"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 1.7f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
		// These MoveTo calls omit islocal, so their x/y targets are world positions. The later
		// tweens pass islocal true and use local positions.
		iTween.MoveTo(h2.gameObject, iTween.Hash("x",0.08f,"y",0.51f,"easetype",iTween.EaseType.linear,"time",1.7f,"looptype", iTween.LoopType.loop));
		// The fire particles start stopped and run only while oil or bugb turn them on.
		GameObject.Find ("firebub").GetComponent<ParticleSystem> ().Stop ();
		iTween.MoveTo(h1.gameObject, iTween.Hash("x",-2.11f,"y",-1.31f,"easetype",iTween.EaseType.linear,"time",1.7f,"looptype", iTween.LoopType.loop));
		iTween.MoveTo(h3.gameObject, iTween.Hash("x",-1.87f,"y",-0.83f,"easetype",iTween.EaseType.linear,"time",1.7f,"looptype", iTween.LoopType.loop));
		iTween.MoveTo(h4.gameObject, iTween.Hash("x",0.08f,"y",0.51f,"easetype",iTween.EaseType.linear,"time",1.7f,"looptype", iTween.LoopType.loop));
		iTween.MoveTo(h5.gameObject, iTween.Hash("x",-1.16f,"y",-0.97f,"easetype",iTween.EaseType.linear,"time",1.7f,"looptype", iTween.LoopType.loop));
		iTween.MoveTo(h6.gameObject, iTween.Hash("x",-2.79f,"y",-0.08f,"easetype",iTween.EaseType.linear,"time",1.7f,"looptype", iTween.LoopType.loop));
		iTween.MoveTo(h7.gameObject, iTween.Hash("x",0.08f,"y",0.51f,"easetype",iTween.EaseType.linear,"time",1.7f,"looptype", iTween.LoopType.loop));
	}
	/// <summary>
	/// Three-stage handler keyed on countr2. Stage 1 slides bugback in and then activates the bugs
	/// button. Stage 2 starts the fire particles and moves object 2. Stage 3 moves object 2 again
	/// and reveals after-fry1. Calls past the third only play the click sound.
	/// </summary>
	IEnumerator bugb(){
		GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
		countr2++;
		if (countr2 == 1) {
			// The short wait makes the following changes happen on a later frame than the click
			// that started this coroutine.
			yield return new WaitForSeconds (0.01f);
			GameObject.Find ("bugb").GetComponent<tk2dButton> ().enabled= false;
			iTween.Stop(GameObject.Find ("bugb"));
			iTween.MoveTo (GameObject.Find ("bugback"), iTween.Hash ("x", -1.82f,"y", -2.21f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			// Waits the full 2 s of the bugback move, so bugs only becomes clickable after the
			// slide ends.
			yield return new WaitForSeconds (2f);
			iTween.ScaleTo (GameObject.Find ("bugs"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find ("bugs").GetComponent<tk2dButton> ().enabled = true;
			
		}

		// These are separate ifs rather than else-ifs. Because countr2 is incremented once before
		// any test, only one branch matches per call.
		if (countr2 == 2) {
			
			yield return new WaitForSeconds (0.01f);
			GameObject.Find ("bugb").GetComponent<tk2dButton> ().enabled= false;
			GameObject.Find ("firebub").GetComponent<ParticleSystem> ().Play ();
			iTween.Stop(GameObject.Find ("bugb"));
			iTween.MoveTo (GameObject.Find ("2"), iTween.Hash ("x", -3.7f,"y", -2.2f, "time",.5f,"islocal",true,"easetype",iTween.EaseType.linear));
			// Makes object 3 hit-testable and shows the pulsing handb55 sprite.
			GameObject.Find ("3").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("handb55").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("handb55"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		}
		if (countr2 == 3) {
			// The 2 s delay runs before object 2 moves and the fire stops, so the particles stay
			// visible for that time.
			yield return new WaitForSeconds (2f);
			iTween.MoveTo (GameObject.Find ("2"), iTween.Hash ("x", -7.63f,"y", -1.39f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));


			GameObject.Find ("firebub").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find ("after-fry1").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("after-fry1").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("bugback").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("3").GetComponent<SpriteRenderer> ().enabled = false;

			GameObject.Find ("handb6").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("handb6"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));

		}
	}
	/// <summary>
	/// Two-stage handler keyed on countr. Stage 1 shows oil on the pan with fire and sound, then
	/// re-enables oil2 after about 3.1 s. Stage 2 stops the sound, sends handb1, oil2 and oil to
	/// (-7.63, -1.39), and brings plate in.
	/// </summary>
	IEnumerator oil(){
		GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
		countr++;
		if (countr == 1) {
			yield return new WaitForSeconds (0.01f);
			// oil2 stays disabled for the whole stage-1 sequence, so a second tap cannot raise
			// countr to 2 before stage 1 finishes.
			GameObject.Find ("oil2").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("handb1").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("layer").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("oil-on-pan").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("firebub").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("dropcream").GetComponent<AudioSource>().Play ();
			yield return new WaitForSeconds (3f);

			GameObject.Find ("handb1").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("handb1"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find ("oil2").GetComponent<tk2dButton> ().enabled = true;
		}

		if (countr == 2) {
			GameObject.Find ("handb1").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("oil2").GetComponent<tk2dButton> ().enabled = false;
			// (-7.63, -1.39) is the same local target used for every item this class removes.
			iTween.MoveTo (GameObject.Find ("handb1"), iTween.Hash ("x", -7.63f,"y", -1.39f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			GameObject.Find ("dropcream").GetComponent<AudioSource>().Stop ();
			yield return new WaitForSeconds (.01f);
			GameObject.Find ("layer").GetComponent<SpriteRenderer> ().enabled = false;
			iTween.MoveTo (GameObject.Find ("oil2"), iTween.Hash ("x", -7.63f,"y", -1.39f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("oil"), iTween.Hash ("x", -7.63f,"y", -1.39f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("plate"), iTween.Hash ("x", -3.75f,"y", -2.2f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			// Waits for the 2 s moves to finish before showing the handb5 hint.
			yield return new WaitForSeconds (2f);

			GameObject.Find ("handb5").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("handb5"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		}



	}

	/// <summary>
	/// Has no counter, so every call replays the whole sequence. cutlets2 moves up; after 2 s it,
	/// plate and plate1 leave; cutlets1 shows for 3 s with the fry sound; then pattie1 becomes
	/// visible and hit-testable and the fire stops.
	/// </summary>
	IEnumerator move(){
		iTween.MoveTo (GameObject.Find ("cutlets2"), iTween.Hash ("x", 1.3f,"y", .8f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (2f);

		GameObject.Find ("cutlets2").GetComponent<SpriteRenderer> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("cutlets2"), iTween.Hash ("x", -7.63f,"y", -1.39f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("plate"), iTween.Hash ("x", -7.63f,"y", -1.39f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("plate1"), iTween.Hash ("x", -7.63f,"y", -1.39f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("cutlets1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("frysound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds (3f);
		GameObject.Find ("cutlets1").GetComponent<SpriteRenderer> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("cutlets1"), iTween.Hash ("x", -7.63f,"y", -1.39f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("cutlets1").GetComponent<SpriteRenderer> ().enabled = false;
		
	
		GameObject.Find ("pattie1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("firebub").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("pattie1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("handb6").GetComponent<SpriteRenderer>().enabled=true;
		iTween.ScaleTo (GameObject.Find ("handb6"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}

	/// <summary>
	/// Four-stage handler keyed on countr1. Stages 1 and 3 stop and disable bugs and bring leaf2 or
	/// leaf3 in. Stage 2 makes cheese pulse and clickable. Stage 4 sends leaf3 away and reactivates
	/// bugb with a larger 1.4 pulse.
	/// </summary>
	IEnumerator leaf(){
		GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
		countr1++;
		if (countr1 == 1) {
			// iTween.Stop ends the looping scale on bugs, which would otherwise keep pulsing after
			// its button is disabled.
			iTween.Stop(GameObject.Find ("bugs"));
			
			GameObject.Find ("bugs").GetComponent<tk2dButton> ().enabled= false;
			yield return new WaitForSeconds (0.01f);
			iTween.MoveTo (GameObject.Find ("leaf2"), iTween.Hash ("x", -3.79f,"y", -2.18f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (2f);
			GameObject.Find ("handb2").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("handb2"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		}
		// Stage 2 has no wait and does not touch bugs, so bugs keeps whatever state the previous
		// handler left it in.
		if (countr1 == 2) {
			iTween.ScaleTo (GameObject.Find ("cheese"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find ("cheese").GetComponent<tk2dButton> ().enabled = true;
		}

		if (countr1 == 3) {
			iTween.Stop(GameObject.Find ("bugs"));
			
			GameObject.Find ("bugs").GetComponent<tk2dButton> ().enabled= false;
			yield return new WaitForSeconds (0.01f);
			iTween.MoveTo (GameObject.Find ("leaf3"), iTween.Hash ("x", -3.79f,"y", -2.18f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (2f);
			GameObject.Find ("handb4").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("handb4"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		}

		if (countr1 == 4) {
			iTween.MoveTo (GameObject.Find ("leaf3"), iTween.Hash ("x", -7.63f,"y", -1.39f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.ScaleTo(GameObject.Find ("bugb"), iTween.Hash ("x",1.4f,"y", 1.4f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			GameObject.Find ("bugb").GetComponent<tk2dButton> ().enabled = true;
		}
	}
	/// <summary>
	/// Two-stage handler keyed on countr3. Stage 1 swaps leaf2 out for butter, disables cheese and
	/// stops its pulse. Stage 2 makes patie pulse and clickable.
	/// </summary>
	IEnumerator cheese(){
		GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
		countr3++;
		if (countr3 == 1) {
			yield return new WaitForSeconds (0.01f);
			iTween.MoveTo (GameObject.Find ("leaf2"), iTween.Hash ("x", -6.74f,"y", -2.18f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("butter"), iTween.Hash ("x", -3.79f,"y", -2.4f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			GameObject.Find ("cheese").GetComponent<tk2dButton> ().enabled = false;
			yield return new WaitForSeconds (2f);
			GameObject.Find ("handb2").GetComponent<SpriteRenderer>().enabled=true;
			// The cheese pulse is stopped only after the 2 s wait, so it keeps scaling while
			// butter moves in.
			iTween.Stop(GameObject.Find ("cheese"));
			iTween.ScaleTo (GameObject.Find ("handb2"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		
		}
		if (countr3 == 2) {
			iTween.ScaleTo (GameObject.Find ("patie"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find ("patie").GetComponent<tk2dButton> ().enabled = true;
		}
	}
	/// <summary>
	/// Runs in full on every call. It removes butter, brings oil to (-4.13, -1.39), disables patie
	/// and stops its pulse, then shows handb0 after 2.5 s.
	/// </summary>
	IEnumerator paties(){
		GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (0.01f);
		iTween.MoveTo (GameObject.Find ("butter"), iTween.Hash ("x", -6.74f,"y", -2.18f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("oil"), iTween.Hash ("x", -4.13f,"y", -1.39f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			GameObject.Find ("patie").GetComponent<tk2dButton> ().enabled = false;
		iTween.Stop(GameObject.Find ("patie"));
		yield return new WaitForSeconds (2.5f);
		GameObject.Find ("handb0").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("handb0"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
	/// <summary>
	/// Only enables and pulses the tomato button after a short wait.
	/// </summary>
	IEnumerator brown(){
		yield return new WaitForSeconds (0.01f);
		iTween.ScaleTo (GameObject.Find ("tomato"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		GameObject.Find ("tomato").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Brings katchup1 into place. Once the 2 s move ends, it makes katchup1 clickable and shows
	/// the handb3 hint.
	/// </summary>
	IEnumerator tomato(){
		GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();

		yield return new WaitForSeconds (0.01f);
		iTween.MoveTo (GameObject.Find ("katchup1"), iTween.Hash ("x", -3.07f,"y", -1.41f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.Stop(GameObject.Find ("tomato"));
		GameObject.Find ("tomato").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds (2f);
		GameObject.Find ("katchup1").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("handb3").GetComponent<SpriteRenderer>().enabled=true;
		iTween.ScaleTo (GameObject.Find ("handb3"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}

		/// <summary>
		/// Timeline from the call: particles and ketchupsound start at about 0.01 s, the katchup
		/// sprite appears at about 1 s, and the effects stop at about 3 s. At about 5 s, katchup1
		/// leaves and bugs pulses and becomes clickable again. Disabling katchup1 first blocks
		/// repeat taps during that run.
		/// </summary>
		IEnumerator layer(){
		GameObject.Find ("handb3").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("katchup1").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds (0.01f);
		
		GameObject.Find ("Particle System").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("ketchupsound").GetComponent<AudioSource>().Play ();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("katchup").GetComponent<SpriteRenderer> ().enabled = true;

		yield return new WaitForSeconds (2f);
			GameObject.Find ("ketchupsound").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("Particle System").GetComponent<ParticleSystem> ().Stop ();
		yield return new WaitForSeconds (2f);
		iTween.MoveTo (GameObject.Find ("katchup1"), iTween.Hash ("x", -6.68f,"y", -1.41f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (GameObject.Find ("bugs"), iTween.Hash ("x", 1.4f, "y", 1.4f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		GameObject.Find ("bugs").GetComponent<tk2dButton> ().enabled= true;
	}

	/// <summary>
	/// Hides five ingredient sprites. After 0.5 s it brings p1 in with a 0.5 s move and shows the
	/// handb7 hint.
	/// </summary>
	IEnumerator pack(){
		
		GameObject.Find ("bugs").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("bugb").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("patie").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("tomato").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("cheese").GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (.5f);
		iTween.MoveTo (GameObject.Find ("p1"), iTween.Hash ("x", -4.12f,"y", -1.69f, "time",.5f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("handb7").GetComponent<SpriteRenderer>().enabled=true;
		iTween.ScaleTo (GameObject.Find ("handb7"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}

	/// <summary>
	/// Does not wait for the p2 move. Next is shown and enabled right away, together with the
	/// sound, particles and a bouncing pulse.
	/// </summary>
	IEnumerator pack1(){
		yield return new WaitForSeconds (.5f);
		// Only y is given, so iTween leaves x at its current value.
		iTween.MoveTo (GameObject.Find ("p2"), iTween.Hash ("y", .95f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("next").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find ("next").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("gisund").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("g1").GetComponent<ParticleSystem> ().Play ();
		iTween.ScaleTo (GameObject.Find ("next"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.easeOutBounce
			, "looptype", iTween.LoopType.pingPong));

	}
	/// <summary>
	/// GameManager's cwr1 counts completions across scene loads. Starting from 0, the first and
	/// second calls reach 1 and 2 and go through LoadingScene with SceneNumber 12. The third
	/// reaches 3 and loads build index 14 directly. A fourth call would reach 4 and take the
	/// LoadingScene path again, because the test is equality.
	/// </summary>
	public void nextphase(){
		GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
		GameManager.Instance.cwr1++;
		if (GameManager.Instance.cwr1 == 3) {
			Application.LoadLevel (14);
		} else {
			// use1 and SceneNumber are set before the load call, so they already hold these values
			// when LoadingScene runs.
			GameManager.Instance.use1 = true;
			LoadingScene.SceneNumber=12;
			SceneManager.LoadScene("LoadingScene");
		}
		// Logs the counter after the increment, so the first call prints 1.
		Debug.Log (GameManager.Instance.cwr1);
	



	}

	// Update is called once per frame
	void Update () {
		
	}
}
