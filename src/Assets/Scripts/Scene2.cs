/*
 * Runs a step-by-step animated assembly scene in which the player turns three wheels (flour,
 * cheese, eggs) and a stage control between them, all driven by coroutines that find scene objects
 * by name and toggle their sprites, buttons, particles and sounds. Static counters record how
 * often each coroutine has run, and each coroutine picks its behaviour from that count: the first
 * run of a wheel starts its pour, the second stops it and hands control back to the "on" button.
 * The stage coroutine of() advances through four stages, shifting "back" and "line-copy" right
 * each time and unlocking the next wheel, and the fourth stage reveals the "next" button.
 * nextphase() then sets the loading target and switches to the loading scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;


	/// <summary>
	/// Every object is located with GameObject.Find by its exact scene name, which returns null for
	/// a missing or inactive object, so renaming or deactivating any of these objects makes the
	/// following GetComponent call throw.
	/// </summary>
	public class Scene2 : MonoBehaviour {

	/// <summary>
	/// Counts runs of flour(); 1 starts the pour, 2 stops it. Static, so it is shared by all
	/// instances and outlives a scene load.
	/// </summary>
	static private int count=0;
	/// <summary>
	/// Counts runs of cheese(), with the same 1 = start, 2 = stop meaning as count.
	/// </summary>
	static private int count1=0;
	/// <summary>
	/// Counts runs of eggs(), with the same 1 = start, 2 = stop meaning as count.
	/// </summary>
	static private int count2=0;
	/// <summary>
	/// Stage counter for of(); values 1 to 4 each select one stage, higher values do nothing but
	/// stop the cue and click.
	/// </summary>
	static private int of1=0;
	static private int on1=0;
	/// <summary>
	/// Grows by 2 on each fourth-stage run of of(), and its value chooses the branch that follows
	/// there.
	/// </summary>
	static private int w1=0;


	/// <summary>
	/// Puts the scene into its opening state: everything idle, only the "on" button usable and its
	/// hint hand pulsing.
	/// </summary>
	void Start () {
		// The counters are static and keep their values when the scene is loaded again, so they
		// must be zeroed here or the branches would resume from the previous visit.
		count=0;
		count1=0;
		count2=0;
		of1=0;
		on1=0;
		w1=0;
			// Stretches the tk2d camera output to fill the screen regardless of aspect ratio.
			GameObject.Find ("tk2dCamera").GetComponent<tk2dCamera>().CurrentResolutionOverride.autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;
			// Shows a banner ad anchored at the bottom centre for the whole scene.
			DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.BOTTOM_CENTER);

			// The pour particle systems are stopped so that none of them is emitting before its
			// wheel is turned.
			GameObject.Find ("fp").GetComponent< ParticleSystem >().Stop ();
			GameObject.Find ("cp").GetComponent< ParticleSystem >().Stop ();
			GameObject.Find ("cg").GetComponent< ParticleSystem >().Stop ();

			// At the start, "on" is the only button this method enables, so the first action
			// available is the stage control.
			GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = true;

			// The ping-pong loop keeps scaling between the current size and 1.2 every 2 s; later
			// code only toggles the renderer and never stops this tween, so hiding the hand does
			// not end its animation.
			GameObject.Find ("handc4").GetComponent<SpriteRenderer> ().enabled = true;
			iTween.ScaleTo (GameObject.Find ("handc4"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
	
	/// <summary>
	/// Follow-up to stage 1 of of(): shows the flour hint, enables the flour wheel, shows "off" and
	/// locks "on" so the stage cannot advance until the flour step is finished.
	/// </summary>
	IEnumerator time(){



			// WaitForSeconds resumes no earlier than the next frame, so the changes below land at
			// least one frame after the caller's.
			yield return new WaitForSeconds (0.01f);

			GameObject.Find ("handc0").GetComponent<SpriteRenderer> ().enabled = true;
			iTween.ScaleTo (GameObject.Find ("handc0"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find ("fwheel").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = false;


	}

	/// <summary>
	/// Flour wheel handler: the first run pours flour and grows the pile, the second stops the pour
	/// and returns control to "on".
	/// </summary>
	IEnumerator flour(){
			GameObject.Find ("clicksound").GetComponent< AudioSource >().Play ();

			// The wheel is disabled for the whole sequence so repeated presses cannot start
			// overlapping runs; only the first branch re-enables it, so after the second run it
			// stays off.
			GameObject.Find ("fwheel").GetComponent<tk2dButton> ().enabled = false;
		
		// The incremented value selects the branch; on a third or later run neither branch matches
		// and only the click sound and the disabled wheel remain.
		count ++;

		if (count==1) {

				GameObject.Find ("handc0").GetComponent<SpriteRenderer> ().enabled = false;

			// Turns the wheel to 40 degrees about its local z axis over 1 s, marking it as open.
			iTween.RotateTo (GameObject.Find ("fwheel"), iTween.Hash ("z",40f, "time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));


				yield return new WaitForSeconds (0.01f);

				GameObject.Find ("fp").GetComponent< ParticleSystem >().Play ();

				GameObject.Find ("saltsound").GetComponent< AudioSource >().Play ();

			// Timeline from the start of this branch: the flour sprite appears at about 1.01 s,
			// grows to 0.4 from 2.01 s, 0.6 from 3.51 s, 0.8 from 5.51 s and 1.0 from 8.01 s, and
			// the hint returns at about 11.01 s.
			yield return new WaitForSeconds (1f);


				GameObject.Find ("flour").GetComponent<SpriteRenderer> ().enabled = true;

			yield return new WaitForSeconds (1f);

				iTween.ScaleTo (GameObject.Find ("flour"), iTween.Hash ("x", 0.4f, "y", 0.4f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));


			yield return new WaitForSeconds (1.5f);

				iTween.ScaleTo (GameObject.Find ("flour"), iTween.Hash ("x", 0.6f, "y", 0.6f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));

				yield return new WaitForSeconds (2f);

				iTween.ScaleTo (GameObject.Find ("flour"), iTween.Hash ("x", 0.8f, "y", 0.8f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));

				yield return new WaitForSeconds (2.5f);

				iTween.ScaleTo (GameObject.Find ("flour"), iTween.Hash ("x", 1f, "y", 1f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));

				yield return new WaitForSeconds (3f);

				// Bringing back the hint and the wheel is what allows the second press that ends
				// the pour.
				GameObject.Find ("handc0").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("handc0"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find ("fwheel").GetComponent<tk2dButton> ().enabled = true;
		}
		// Second run: ends the pour, turns the wheel back and passes control to the stage button.
		if (count==2) {
				GameObject.Find ("fp").GetComponent< ParticleSystem >().Stop ();
				GameObject.Find ("saltsound").GetComponent< AudioSource >().Stop ();

				yield return new WaitForSeconds (1f);

				GameObject.Find ("handc0").GetComponent<SpriteRenderer> ().enabled = false;

			// Rotates the wheel back to 0 degrees over 1 s, the reverse of the opening turn.
			iTween.RotateTo (GameObject.Find ("fwheel"), iTween.Hash ("z",0f, "time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));


				// Hiding "off" and re-enabling "on" with its hint hands control back to of(),
				// which needs it to reach its next stage.
				GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = true;

				GameObject.Find ("handc4").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("handc4"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		
				// The "gisund" sound and "g1" particles act as a 1 s completion cue; eggs() and
				// of() stop both on entry in case they are started again before that second has
				// passed.
				GameObject.Find ("gisund").GetComponent< AudioSource > ().Play ();
				GameObject.Find ("g1").GetComponent< ParticleSystem > ().Play ();

				yield return new WaitForSeconds (1f);
		
				GameObject.Find ("gisund").GetComponent< AudioSource > ().Stop ();
				GameObject.Find ("g1").GetComponent< ParticleSystem > ().Stop ();

			}



	
	}


	/// <summary>
	/// Cheese wheel handler with the same two-run structure as flour(), but it slides four cheese
	/// sprites into place instead of scaling one.
	/// </summary>
	IEnumerator cheese(){
		GameObject.Find ("clicksound").GetComponent< AudioSource >().Play ();

		GameObject.Find ("cwheel").GetComponent<tk2dButton> ().enabled = false;
		
		// Same role as count in flour(): the value after incrementing chooses the start or stop
		// branch.
		count1 ++;


		if (count1 == 1) {
				GameObject.Find ("handc1").GetComponent<SpriteRenderer> ().enabled = false;


			iTween.RotateTo (GameObject.Find ("cwheel"), iTween.Hash ("z",40f, "time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds (0.01f);


				GameObject.Find ("cp").GetComponent< ParticleSystem >().Play ();

				GameObject.Find ("cheesesound").GetComponent< AudioSource >().Play ();

			// Timeline from the start of this branch: "chees" appears at about 1.51 s, "chees1" at
			// 4.01 s, "chees2" at 7.51 s, "chees3" at 12.01 s, and the hint and wheel return at
			// about 16.01 s.
			yield return new WaitForSeconds (1.5f);


				GameObject.Find ("chees").GetComponent<SpriteRenderer> ().enabled = true;
				// MoveTo with islocal targets the sprite's local position, reaching these
				// coordinates linearly over 2 s.
				iTween.MoveTo (GameObject.Find ("chees"), iTween.Hash ("x",0.229f, "y",0.389f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds (2.5f);

				GameObject.Find ("chees1").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.MoveTo (GameObject.Find ("chees1"), iTween.Hash ("x",0.090f, "y",-0.010f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds (3.5f);

				GameObject.Find ("chees2").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.MoveTo (GameObject.Find ("chees2"), iTween.Hash ("x",-0.42f, "y",0.200f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds (4.5f);

				GameObject.Find ("chees3").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.MoveTo (GameObject.Find ("chees3"), iTween.Hash ("x",-0.80f, "y",0.37f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds (4f);

				GameObject.Find ("handc1").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("handc1"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find ("cwheel").GetComponent<tk2dButton> ().enabled = true;
		}
		// Second run: stops the cheese effect, resets the wheel and returns control to "on"
		// exactly as flour() does.
		if (count1==2) {
				GameObject.Find ("cp").GetComponent< ParticleSystem >().Stop ();

				GameObject.Find ("cheesesound").GetComponent< AudioSource >().Stop ();

				yield return new WaitForSeconds (1f);

				GameObject.Find ("handc1").GetComponent<SpriteRenderer> ().enabled = false;


			iTween.RotateTo (GameObject.Find ("cwheel"), iTween.Hash ("z",0f, "time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));




				GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = true;

				GameObject.Find ("handc4").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("handc4"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		
				GameObject.Find ("gisund").GetComponent< AudioSource > ().Play ();
				GameObject.Find ("g1").GetComponent< ParticleSystem > ().Play ();

				yield return new WaitForSeconds (1f);
		
				GameObject.Find ("gisund").GetComponent< AudioSource > ().Stop ();
				GameObject.Find ("g1").GetComponent< ParticleSystem > ().Stop ();
			}
	}

	/// <summary>
	/// Eggs wheel handler, following the same pattern with three yolk sprites and the "cg"
	/// particles.
	/// </summary>
	IEnumerator eggs(){

			// Stops the completion cue first, since the previous wheel's second run may have
			// started it less than 1 s earlier.
			GameObject.Find ("gisund").GetComponent< AudioSource > ().Stop ();
			GameObject.Find ("g1").GetComponent< ParticleSystem > ().Stop ();

			GameObject.Find ("clicksound").GetComponent< AudioSource >().Play ();


			GameObject.Find ("gwheel").GetComponent<tk2dButton> ().enabled = false;
		
		// The incremented count2 chooses the branch; values above 2 match neither.
		count2 ++;

		if (count2==1) {

				GameObject.Find ("handc2").GetComponent<SpriteRenderer> ().enabled = false;

			iTween.RotateTo (GameObject.Find ("gwheel"), iTween.Hash ("z",40f, "time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));


			yield return new WaitForSeconds (0.01f);

				GameObject.Find ("cg").GetComponent< ParticleSystem >().Play ();

				GameObject.Find ("eggdrop").GetComponent< AudioSource >().Play ();



			// Timeline from the start of this branch: "egg-yalk" appears at about 1.71 s,
			// "egg-yalk1" at 4.21 s, "egg-yalk2" at 7.71 s, and the hint and wheel return at about
			// 11.41 s.
			yield return new WaitForSeconds (1.7f);




				GameObject.Find ("egg-yalk").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.MoveTo (GameObject.Find ("egg-yalk"), iTween.Hash ("x",0.73f, "y",0.09f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds (2.5f);
			
				GameObject.Find ("egg-yalk1").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.MoveTo (GameObject.Find ("egg-yalk1"), iTween.Hash ("x",-0.78f, "y",-0.1f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds (3.5f);

				GameObject.Find ("egg-yalk2").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.MoveTo (GameObject.Find ("egg-yalk2"), iTween.Hash ("x",-0.18f, "y",0.590f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));


				yield return new WaitForSeconds (3.7f);

				GameObject.Find ("handc2").GetComponent<SpriteRenderer> ().enabled = true;
				// This hint pulses to 1.1 rather than the 1.2 used by the other hands.
				iTween.ScaleTo (GameObject.Find ("handc2"), iTween.Hash ("x", 1.1f, "y", 1.1f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));

			GameObject.Find ("gwheel").GetComponent<tk2dButton> ().enabled = true;
		}

		// Second run: stops the eggs effect and hands control back to "on".
		if (count2==2) {
				GameObject.Find ("cg").GetComponent< ParticleSystem >().Stop ();

				GameObject.Find ("eggdrop").GetComponent< AudioSource >().Stop ();


				yield return new WaitForSeconds (1f);

				GameObject.Find ("handc2").GetComponent<SpriteRenderer> ().enabled = false;

			iTween.RotateTo (GameObject.Find ("gwheel"), iTween.Hash ("z",0f, "time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));



				GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = true;

				GameObject.Find ("handc4").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("handc4"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		
				GameObject.Find ("gisund").GetComponent< AudioSource > ().Play ();
				GameObject.Find ("g1").GetComponent< ParticleSystem > ().Play ();

				yield return new WaitForSeconds (1f);
		
				GameObject.Find ("gisund").GetComponent< AudioSource > ().Stop ();
				GameObject.Find ("g1").GetComponent< ParticleSystem > ().Stop ();

			}

	
	}

	/// <summary>
	/// Stage sequencer: each run moves "back" and "line-copy" one step right and unlocks the next
	/// wheel. Across stages the x values go -2.95, -0.05, 3.36, 8.97 for "back" and 1.45, 3.66,
	/// 7.24, 9.24 for "line-copy", with y held fixed.
	/// </summary>
	IEnumerator of(){

			// Stops any completion cue left over from the wheel that just finished.
			GameObject.Find ("gisund").GetComponent< AudioSource > ().Stop ();
			GameObject.Find ("g1").GetComponent< ParticleSystem > ().Stop ();

			GameObject.Find ("clicksound").GetComponent< AudioSource >().Play ();

		
		// of1 is the stage number after incrementing; stage 1 unlocks flour, 2 cheese, 3 eggs and
		// 4 the finish.
		of1 ++;

		// Locking "on" and hiding its hint first keeps the stage from advancing again while the
		// move runs.
		if (of1 == 1) {


				GameObject.Find ("handc4").GetComponent<SpriteRenderer> ().enabled = false;

				GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = false;


			yield return new WaitForSeconds (0.01f);


				iTween.MoveTo (GameObject.Find ("back"), iTween.Hash ("x",-2.95f, "y",-2.15f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));
				iTween.MoveTo (GameObject.Find ("line-copy"), iTween.Hash ("x",1.45f, "y",0.7f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));

				// The 2.5 s wait covers the 2 s move with a margin before the wheel becomes
				// usable.
				yield return new WaitForSeconds (2.5f);

				GameObject.Find ("handc0").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("handc0"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find ("fwheel").GetComponent<tk2dButton> ().enabled = true;
				// Starting by string name is not checked by the compiler, so renaming time()
				// breaks this call; time() enables the wheel again and adds the "off" sprite and
				// the lock on "on".
				StartCoroutine ("time");

		}

		// Stage 2 slides the pieces right and unlocks the cheese wheel with its hint.
		if (of1 == 2) {

				GameObject.Find ("handc4").GetComponent<SpriteRenderer> ().enabled = false;

				GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = false;


			yield return new WaitForSeconds (0.01f);




				iTween.MoveTo (GameObject.Find ("back"), iTween.Hash ("x",-0.05f, "y",-2.15f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));
				iTween.MoveTo (GameObject.Find ("line-copy"), iTween.Hash ("x",3.66f, "y",0.7f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));




				yield return new WaitForSeconds (2.5f);


				GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;

				GameObject.Find ("handc1").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("handc1"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
				GameObject.Find ("cwheel").GetComponent<tk2dButton> ().enabled = true;
		}




		// Stage 3 slides further and unlocks the eggs wheel.
		if (of1 == 3) {

				GameObject.Find ("handc4").GetComponent<SpriteRenderer> ().enabled = false;

				GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = false;



			yield return new WaitForSeconds (0.01f);



				iTween.MoveTo (GameObject.Find ("back"), iTween.Hash ("x",3.36f, "y",-2.15f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));
				iTween.MoveTo (GameObject.Find ("line-copy"), iTween.Hash ("x",7.24f, "y",0.7f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));





				yield return new WaitForSeconds (2.5f);




				GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;

				GameObject.Find ("handc2").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("handc2"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find ("gwheel").GetComponent<tk2dButton> ().enabled = true;


			GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = false;

			}

		// Stage 4 locks "on" and starts both moves at once, with no initial wait.
		if (of1 == 4) {

				GameObject.Find ("handc4").GetComponent<SpriteRenderer> ().enabled = false;

				GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = false;

				iTween.MoveTo (GameObject.Find ("back"), iTween.Hash ("x",8.97f, "y",-2.15f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));
				iTween.MoveTo (GameObject.Find ("line-copy"), iTween.Hash ("x",9.24f, "y",0.7f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));


			// Start resets w1 to 0, so the first pass here makes it 2 and takes the branch that
			// shows the "next" button.
			w1 += 2;
			if (w1==1) {

				yield return new WaitForSeconds (2f);

					GameObject.Find ("back").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("egg-yalk").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("front").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("flour").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("chees").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("chees1").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("chees2").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("egg-yalk1").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("chees3").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("egg-yalk2").GetComponent<SpriteRenderer> ().enabled = false;
				iTween.MoveTo (GameObject.Find ("back"), iTween.Hash ("x",-13.41f, "y",-2.15f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));

				yield return new WaitForSeconds (2f);



					GameObject.Find ("back").GetComponent<SpriteRenderer> ().enabled = true;
					GameObject.Find ("front").GetComponent<SpriteRenderer> ().enabled = true;

					GameObject.Find ("handc4").GetComponent<SpriteRenderer> ().enabled = true;
					iTween.ScaleTo (GameObject.Find ("handc4"), iTween.Hash ("x", 1.1f, "y", 1.1f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;
					GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = true;

					iTween.ScaleTo (GameObject.Find ("flour"), iTween.Hash ("x", 0.2f, "y", 0.2f, "time", 2f,  "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("egg-yalk"), iTween.Hash ("x",0.03f, "y",0.31f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("egg-yalk1"), iTween.Hash ("x",0.03f, "y",0.31f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("egg-yalk2"), iTween.Hash ("x",0.03f, "y",0.31f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));

			iTween.MoveTo (GameObject.Find ("chees"), iTween.Hash ("x",0.03f, "y",0.31f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("chees1"), iTween.Hash ("x",0.03f, "y",0.31f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("chees2"), iTween.Hash ("x",0.03f, "y",0.31f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("chees3"), iTween.Hash ("x",0.03f, "y",0.31f, "time", 2f,"islocal", true, "easetype", iTween.EaseType.linear));
			}
			// Reveals and enables the "next" button with a bouncing ping-pong pulse, then plays
			// the 1 s completion cue.
			if (w1==2) {

				GameObject.Find ("next").GetComponent<SpriteRenderer> ().enabled = true;
				// easeOutBounce combined with a ping-pong loop makes the button bounce on every
				// swing between its size and 1.2.
				iTween.ScaleTo (GameObject.Find ("next"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
				GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;
					
					GameObject.Find ("gisund").GetComponent< AudioSource > ().Play ();
					GameObject.Find ("g1").GetComponent< ParticleSystem > ().Play ();

					yield return new WaitForSeconds (1f);
					
					GameObject.Find ("gisund").GetComponent< AudioSource > ().Stop ();
					GameObject.Find ("g1").GetComponent< ParticleSystem > ().Stop ();

			}

		}


	}

	/// <summary>
	/// Leaves the scene: sets LoadingScene.SceneNumber to 4 and loads "LoadingScene" by name. The
	/// static value survives the load, while this class's counters are zeroed again by Start when
	/// this scene is next opened.
	/// </summary>
	public void nextphase(){
			GameObject.Find ("clicksound").GetComponent< AudioSource >().Play ();
				LoadingScene.SceneNumber = 4;
				SceneManager.LoadScene ("LoadingScene");

	}
	
	void Update () {

	}
}
