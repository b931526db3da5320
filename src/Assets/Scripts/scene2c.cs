/*
 * Runs a tap-by-tap scene in which three buttons take turns. Each press plays a click, disables
 * the pressed tk2dButton, runs iTween moves, rotations, particles and sounds, then enables the
 * next button and shows a pulsing hand sprite over it. Start resets three static step counters and
 * four GameManager flags and arms the off button. off, creamwh and ribbon each advance their own
 * counter and pick a branch by its new value, while the flags they set make Update fade sprites
 * in. Every object is looked up by name with GameObject.Find on each use, so renaming one in the
 * scene breaks every call that names it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class scene2c : MonoBehaviour
{
	/// <summary>
	/// Step counters for off, creamwh and ribbon, in that order. Each handler increments its own
	/// before branching, so the first press sees 1; being static, they are shared by all instances
	/// and keep their values after this component is gone.
	/// </summary>
	static int rw = 0;
	static int rw1 = 0;
	static int rw2 = 0;


			// Use this for initialization
			void Start () {
		
				// The reset is needed because static values keep the last count from an earlier
				// visit to the scene. For example, a stale rw of 6 would make the next off press
				// reach 7, which matches no branch.
				rw = 0; 
				rw1 = 0;
				rw2 = 0;
		
				// Switches the scale mode of the tk2dCamera's current resolution override to
				// StretchToFit.
				GameObject.Find ("tk2dCamera").GetComponent<tk2dCamera> ().CurrentResolutionOverride.autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;  
				TeldetixAli.ShowAddBanner (TeldetixAli.TeldetixAdPostion.TOP_CENTER); // to show addmob || admob position.
		
				// hand0 is the hint over the off button. The ScaleTo below grows it to 1.2 over 2
				// seconds and pingPong makes it swing back and forth; later code only toggles its
				// SpriteRenderer.
				GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("hand0"), iTween.Hash 
			                ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
				// off is the one button Start enables; creamwheel and wheel1 are enabled only
				// inside off's branches.
				GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true;
				// fp is the effect creamwh plays while the cream wheel is on; stopping it here
				// keeps it idle until then.
				GameObject.Find ("fp").GetComponent<ParticleSystem> ().Stop ();
				// Clearing the four fade flags keeps Update from fading any sprite in before a
				// wheel step sets its flag.
				GameManager.Instance.creamlay = false;
				GameManager.Instance.cribbon = false;
				GameManager.Instance.creamlay1 = false;
				GameManager.Instance.cribbon1 = false;
				
			
		
			}
		
	
		
		
	
			/// <summary>
			/// Moves the tray one stop per call. Counts 1 to 3 send tray to x 0.26, 3.3 and 10.58,
			/// and counts 4 to 6 send tray1 to x -0.07, 3.25 and 10.58. line-copy goes to 3.66,
			/// 7.24 and 9.24 in both rounds. A count above 6 matches no branch, so the call only
			/// clicks and leaves off disabled.
			/// </summary>
			IEnumerator off ()
			{
		
				// Disabling off first means a second tap during the waits below cannot bump rw
				// again. Each branch ends by enabling a different button; only the wheel handlers
				// re-enable off.
				GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = false;
		
				GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
				rw++;
				// First stop: hides the hint and the off sprite and slides tray and line-copy for
				// 2 seconds. After 3 seconds it hands control to creamwheel through the hand1
				// hint.
				if (rw == 1) {
					yield return new WaitForSeconds (0.01f);
					GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
					iTween.MoveTo (GameObject.Find ("tray"), iTween.Hash 
					("x", 0.26f, "y", 0.3487401f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					iTween.MoveTo (GameObject.Find ("line-copy"), iTween.Hash 
					("x", 3.66f, "y", 0.69f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					// The 3-second wait outlasts the 2-second move, so the tween has finished
					// before the off sprite and the next hint reappear.
					yield return new WaitForSeconds (3f);
					// Only the off sprite comes back here. Its tk2dButton stays disabled until
					// creamwh or ribbon finishes an even-numbered step.
					GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;
					GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = true;
					iTween.ScaleTo (GameObject.Find ("hand1"), iTween.Hash 
					("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("creamwheel").GetComponent<tk2dButton> ().enabled = true;
					
				}
		
				// Second stop: also stops g1 and gisund, which the wheel's off step plays for one
				// second. It then hands control to wheel1 through hand2.
				if (rw == 2) {
					yield return new WaitForSeconds (0.01f);
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Stop ();
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Stop ();
					GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
					iTween.MoveTo (GameObject.Find ("tray"), iTween.Hash 
					("x", 3.3f, "y", 0.3487401f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					iTween.MoveTo (GameObject.Find ("line-copy"), iTween.Hash 
					("x", 7.24f, "y", 0.69f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;
					GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = true;
					iTween.ScaleTo (GameObject.Find ("hand2"), iTween.Hash 
					("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("wheel1").GetComponent<tk2dButton> ().enabled = true;
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Stop ();
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Stop ();
					
				}
				// Third stop closes the round and enables no wheel. Instead, next is shown,
				// enabled and pulsed with easeOutBounce, while s1 and s1soun play for one second.
				if (rw == 3) {
					yield return new WaitForSeconds (0.01f);
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Stop ();
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Stop ();
					GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
					iTween.MoveTo (GameObject.Find ("tray"), iTween.Hash 
					("x", 10.58f, "y", 0.3487401f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					iTween.MoveTo (GameObject.Find ("line-copy"), iTween.Hash 
					("x", 9.24f, "y", 0.69f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f);
				
					GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;
					GameObject.Find ("next").GetComponent<SpriteRenderer> ().enabled = true;
					GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
					GameObject.Find ("s1").GetComponent<ParticleSystem> ().Play ();
					GameObject.Find ("s1soun").GetComponent<AudioSource> ().Play ();
					iTween.ScaleTo (GameObject.Find ("next"), iTween.Hash 
					("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
					yield return new WaitForSeconds (1f);
					GameObject.Find ("s1soun").GetComponent<AudioSource> ().Stop ();
					GameObject.Find ("s1").GetComponent<ParticleSystem> ().Stop ();
				}
				// Counts 4 to 6 repeat the first round with tray1 in place of tray. line-copy gets
				// the same targets as before.
				if (rw == 4) {
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Stop ();
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Stop ();
					yield return new WaitForSeconds (0.01f);
					GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
					iTween.MoveTo (GameObject.Find ("tray1"), iTween.Hash 
					("x", -0.07f, "y", 0.3487401f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					iTween.MoveTo (GameObject.Find ("line-copy"), iTween.Hash 
					("x", 3.66f, "y", 0.69f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;
					GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = true;
					iTween.ScaleTo (GameObject.Find ("hand1"), iTween.Hash 
					("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("creamwheel").GetComponent<tk2dButton> ().enabled = true;
					
				}
		
				if (rw == 5) {
					yield return new WaitForSeconds (0.01f);
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Stop ();
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Stop ();
					GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
					iTween.MoveTo (GameObject.Find ("tray1"), iTween.Hash 
					("x", 3.25f, "y", 0.3487401f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					iTween.MoveTo (GameObject.Find ("line-copy"), iTween.Hash 
					("x", 7.24f, "y", 0.69f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;
					GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = true;
					iTween.ScaleTo (GameObject.Find ("hand2"), iTween.Hash 
					("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("wheel1").GetComponent<tk2dButton> ().enabled = true;
					
				}
				// Mirrors count 3 with tray1 and ends the second round by showing next.
				if (rw == 6) {
					yield return new WaitForSeconds (0.01f);
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Stop ();
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Stop ();
					GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
					iTween.MoveTo (GameObject.Find ("tray1"), iTween.Hash 
					("x", 10.58f, "y", 0.3487401f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					iTween.MoveTo (GameObject.Find ("line-copy"), iTween.Hash 
					("x", 9.24f, "y", 0.69f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f);
				
					GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;
					GameObject.Find ("next").GetComponent<SpriteRenderer> ().enabled = true;
					GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
					GameObject.Find ("s1").GetComponent<ParticleSystem> ().Play ();
					GameObject.Find ("s1soun").GetComponent<AudioSource> ().Play ();
					iTween.ScaleTo (GameObject.Find ("next"), iTween.Hash 
					("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
					yield return new WaitForSeconds (1f);
					GameObject.Find ("s1soun").GetComponent<AudioSource> ().Stop ();
					GameObject.Find ("s1").GetComponent<ParticleSystem> ().Stop ();
				}
		
			
		
			}
		
			/// <summary>
			/// Toggles the cream wheel. Odd counts rotate it to 45 degrees, play fp, set a creamlay
			/// flag and reveal an upper cake layer. Even counts rotate it back to 0 and hand
			/// control back to off. Counts 1 and 2 use the first cake and counts 3 and 4 the
			/// second; above 4 the call only clicks and leaves creamwheel disabled.
			/// </summary>
			IEnumerator creamwh ()
			{
		
				GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("creamwheel").GetComponent<tk2dButton> ().enabled = false;
				rw1++;
		
				if (rw1 == 1) {
					yield return new WaitForSeconds (0.01f);
					iTween.RotateTo (GameObject.Find ("creamwheel"), iTween.Hash 
			              ("z", 45f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
					GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("fp").GetComponent<ParticleSystem> ().Play ();
					GameObject.Find ("saltsound").GetComponent<AudioSource> ().Play ();
					// Setting creamlay makes Update fade cake-with-cream in at 0.003 alpha per
					// frame. From alpha 0 that takes 334 frames, about 5.6 seconds at 60 fps,
					// close to the 6-second wait that follows.
					GameManager.Instance.creamlay = true;
					yield return new WaitForSeconds (6f);
					GameObject.Find ("cake-upr-layer").GetComponent<SpriteRenderer> ().enabled = true;
					yield return new WaitForSeconds (2f);
					// creamwheel is re-enabled only after 8 seconds in all (6 plus 2), so the next
					// tap cannot arrive while the upper layer is still being revealed.
					GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = true;
					iTween.ScaleTo (GameObject.Find ("hand1"), iTween.Hash 
			            ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("creamwheel").GetComponent<tk2dButton> ().enabled = true;
				}
				// Even count: rotates the wheel back, stops fp and saltsound, and after 1 second
				// re-arms off and flashes g1 with gisund for one second.
				if (rw1 == 2) {
					GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
					iTween.RotateTo (GameObject.Find ("creamwheel"), iTween.Hash 
			              ("z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
					GameObject.Find ("fp").GetComponent<ParticleSystem> ().Stop ();
					GameObject.Find ("saltsound").GetComponent<AudioSource> ().Stop ();
					yield return new WaitForSeconds (1f);
					GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled = true;
					iTween.ScaleTo (GameObject.Find ("hand0"), iTween.Hash 
			            ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true;
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Play ();
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Play ();
					yield return new WaitForSeconds (1f);
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Stop ();
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Stop ();
				}
				if (rw1 == 3) {
					iTween.RotateTo (GameObject.Find ("creamwheel"), iTween.Hash 
			              ("z", 45f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
					GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("creamwheel").GetComponent<tk2dButton> ().enabled = false;
					GameObject.Find ("fp").GetComponent<ParticleSystem> ().Play ();
					// creamlay1 drives the fade of cake-with-cream1 in Update, the second-round
					// counterpart of creamlay. This branch waits 4 seconds instead of 2 before
					// re-enabling the wheel.
					GameManager.Instance.creamlay1 = true;
					yield return new WaitForSeconds (6f);
					GameObject.Find ("cake-upr-layer1").GetComponent<SpriteRenderer> ().enabled = true;
					yield return new WaitForSeconds (4f);
					GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = true;
					iTween.ScaleTo (GameObject.Find ("hand1"), iTween.Hash 
			            ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("creamwheel").GetComponent<tk2dButton> ().enabled = true;
				}
				// Same off step as count 2, ending the cream part of the second round by handing
				// control back to off.
				if (rw1 == 4) {
					GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
					iTween.RotateTo (GameObject.Find ("creamwheel"), iTween.Hash 
			              ("z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
					GameObject.Find ("fp").GetComponent<ParticleSystem> ().Stop ();
					GameObject.Find ("saltsound").GetComponent<AudioSource> ().Stop ();
					yield return new WaitForSeconds (1f);
					GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled = true;
					iTween.ScaleTo (GameObject.Find ("hand0"), iTween.Hash 
			            ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true;
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Play ();
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Play ();
					yield return new WaitForSeconds (1f);
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Stop ();
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Stop ();
				}
			}
		
			/// <summary>
			/// Same on/off pattern as creamwh, applied to wheel1. Odd counts rotate it to 45
			/// degrees and swing eh2; even counts rotate it back, send eh2 to 90 degrees and re-arm
			/// off. Counts 1 and 2 use cribbon, counts 3 and 4 use cribbon1, and higher counts only
			/// click.
			/// </summary>
			IEnumerator ribbon ()
			{
				GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("wheel1").GetComponent<tk2dButton> ().enabled = false;	
				rw2++;
				if (rw2 == 1) {
					GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = false;
					yield return new WaitForSeconds (0.01f);
					iTween.RotateTo (GameObject.Find ("wheel1"), iTween.Hash 
			              ("z", 45f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f);
					// eh2 first turns to 10 degrees over 2 seconds. The 2.5-second wait lets that
					// finish before the looping swing toward -40 starts, at one second per leg
					// with pingPong.
					iTween.RotateTo (GameObject.Find ("eh2"), iTween.Hash 
			              ("z", 10f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (2.5f);
					GameObject.Find ("ribbonsound").GetComponent<AudioSource> ().Play ();
					iTween.RotateTo (GameObject.Find ("eh2"), iTween.Hash 
			              ("z", -40f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					// cribbon makes Update fade look in. The 7-second wait before wheel1 is
					// re-enabled covers that fade when it starts from alpha 0 at 60 fps, about 5.6
					// seconds.
					GameManager.Instance.cribbon = true;
					yield return new WaitForSeconds (7f);
					GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = true;
					iTween.ScaleTo (GameObject.Find ("hand2"), iTween.Hash 
			            ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("wheel1").GetComponent<tk2dButton> ().enabled = true;
					
				}
				if (rw2 == 2) {
					GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = false;
					// Stops the ribbonsound started by the odd count before wheel1 is turned back.
					GameObject.Find ("ribbonsound").GetComponent<AudioSource> ().Stop ();
					yield return new WaitForSeconds (0.01f);
					iTween.RotateTo (GameObject.Find ("wheel1"), iTween.Hash 
			              ("z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f);
					// hand0 and off are re-armed right after this 2-second rotation starts,
					// without waiting for it to end.
					iTween.RotateTo (GameObject.Find ("eh2"), iTween.Hash 
			              ("z", 90f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled = true;
					iTween.ScaleTo (GameObject.Find ("hand0"), iTween.Hash 
			            ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true;
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Play ();
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Play ();
					yield return new WaitForSeconds (1f);
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Stop ();
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Stop ();
				}
				if (rw2 == 3) {
					GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = false;
					yield return new WaitForSeconds (0.01f);
					iTween.RotateTo (GameObject.Find ("wheel1"), iTween.Hash 
			              ("z", 45f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f);
					iTween.RotateTo (GameObject.Find ("eh2"), iTween.Hash 
			              ("z", 10f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (2.5f);
					iTween.RotateTo (GameObject.Find ("eh2"), iTween.Hash 
			              ("z", -40f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("ribbonsound").GetComponent<AudioSource> ().Play ();
					// cribbon1 makes Update fade look1 in, the second-round counterpart of
					// cribbon.
					GameManager.Instance.cribbon1 = true;
					yield return new WaitForSeconds (7f);
					GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = true;
					iTween.ScaleTo (GameObject.Find ("hand2"), iTween.Hash 
			            ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("wheel1").GetComponent<tk2dButton> ().enabled = true;
					
				}
				// Same off step as count 2 for the second round; after this only off can advance
				// the scene.
				if (rw2 == 4) {
					GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("ribbonsound").GetComponent<AudioSource> ().Stop ();
					yield return new WaitForSeconds (0.01f);
					iTween.RotateTo (GameObject.Find ("wheel1"), iTween.Hash 
			              ("z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f);
					iTween.RotateTo (GameObject.Find ("eh2"), iTween.Hash 
			              ("z", 90f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
					GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled = true;
					iTween.ScaleTo (GameObject.Find ("hand0"), iTween.Hash 
			            ("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true;
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Play ();
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Play ();
					yield return new WaitForSeconds (1f);
					GameObject.Find ("gisund").GetComponent<AudioSource> ().Stop ();
					GameObject.Find ("g1").GetComponent<ParticleSystem> ().Stop ();
				}	
			}
		
	
		
	
			/// <summary>
			/// Plays the click, then loads the scene at build index 8, so that index must exist in
			/// the build settings for the load to work.
			/// </summary>
			public void nextphase ()
			{
				GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
		
				Application.LoadLevel (8);
			}
			// Update is called once per frame
			void Update ()
			{
		
				// Each flag block here fades one sprite in: alpha rises by 0.003 per frame, RGB is
				// forced to white, and the flag is cleared once alpha reaches 1. The pairs are
				// creamlay with cake-with-cream, cribbon with look, creamlay1 with
				// cake-with-cream1, and cribbon1 with look1.
				if (GameManager.Instance.creamlay) {
					GameObject.Find ("cake-with-cream").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 
			                                                                     GameObject.Find ("cake-with-cream").GetComponent<SpriteRenderer> ().color.a + 0.003f);
					// The check runs after the increment, so the last step can leave alpha
					// slightly above 1; for example, 0.999 becomes 1.002. Clearing the flag stops
					// further growth.
					if (GameObject.Find ("cake-with-cream").GetComponent<SpriteRenderer> ().color.a >= 1f) {
						GameManager.Instance.creamlay = false;
					}
				
				}
		
				// Fade for look, started by ribbon's first count.
				if (GameManager.Instance.cribbon) {
					GameObject.Find ("look").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 
			                                                                      GameObject.Find ("look").GetComponent<SpriteRenderer> ().color.a + 0.003f);
					if (GameObject.Find ("look").GetComponent<SpriteRenderer> ().color.a >= 1f) {
						GameManager.Instance.cribbon = false;
					}
				}
		
				// Fade for cake-with-cream1, started by creamwh's third count.
				if (GameManager.Instance.creamlay1) {
					GameObject.Find ("cake-with-cream1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 
			                                                                      GameObject.Find ("cake-with-cream1").GetComponent<SpriteRenderer> ().color.a + 0.003f);
					if (GameObject.Find ("cake-with-cream1").GetComponent<SpriteRenderer> ().color.a >= 1f) {
						GameManager.Instance.creamlay1 = false;
					}
				
				}
		
				// Fade for look1, started by ribbon's third count. Like the other fades, it stops
				// on the first frame its alpha reaches 1.
				if (GameManager.Instance.cribbon1) {
					GameObject.Find ("look1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 
			                                                                       GameObject.Find ("look1").GetComponent<SpriteRenderer> ().color.a + 0.003f);
					if (GameObject.Find ("look1").GetComponent<SpriteRenderer> ().color.a >= 1f) {
						GameManager.Instance.cribbon1 = false;
					}
				}
		
			}
		
	
}
