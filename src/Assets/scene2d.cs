/*
 * Runs a scripted, click-driven cooking sequence in a 2D scene by moving scene objects with iTween
 * and toggling which tk2dButton and hint hand are active. The three step coroutines on, onh and
 * offh each keep their own static click counter, and each click advances that counter and runs the
 * step it now matches. The steps hand control to each other by enabling the next button and its
 * pulsing hand sprite once their animation ends, giving the order on, on, onh, offh, on, onh,
 * offh, on. The final on step reveals the "next" button, whose nextphase handler loads another
 * level.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class scene2d : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The counters are static, so they would otherwise keep their values when the scene is
		// loaded again; resetting them here starts the sequence from the first step each time.
		count = 0;
		// Sets the tk2dCamera's current resolution override to StretchToFit, so it relies on an
		// object named "tk2dCamera" being in the scene.
		GameObject.Find ("tk2dCamera").GetComponent<tk2dCamera>().CurrentResolutionOverride.autoScaleMode=tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;
		TeldetixAli.ShowAddBanner (TeldetixAli.TeldetixAdPostion.BottomRight);
		count1 = 0;
		count2 = 0;
			 // Only the "off" button starts out clickable, so the first click always goes to on();
			 // hand0 is shown and pulsed between scale 1 and 1.2 every 2 seconds as the hint.
			 GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true; 
			GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled =true;
			iTween.ScaleTo (GameObject.Find ("hand0"),iTween.Hash("x",1.2f,"y",1.2f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
	}
	/// <summary>
	/// Counts clicks handled by on(); values 1 to 4 each pick one step, and any later click only
	/// plays the click sound.
	/// </summary>
	static int count=0;
	/// <summary>
	/// Each step first hides the "off" sprite and disables its button so a second click can't start
	/// an overlapping step while the tweens run.
	/// </summary>
	IEnumerator on()
	{ 
		GameObject.Find ("clicksound").GetComponent<AudioSource>().Play ();
	
		
		count = count + 1;
		if (count == 1) {
			 GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
			 GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = false; 
			GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled =false;

					
			iTween.MoveTo(GameObject.Find ("tray1"),iTween.Hash("x",4.2f,"y",0.3f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find ("line-copy"),iTween.Hash("x",3.66f,"y",0.69f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			// The 2.3 second wait is slightly longer than the 2 second tweens, so the button comes
			// back only after tray1 and line-copy have stopped moving.
			yield return new WaitForSeconds(2.3f);
			GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;
			 GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true; 
			GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled =true;
			iTween.ScaleTo (GameObject.Find ("hand0"),iTween.Hash("x",1.2f,"y",1.2f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		}
		// Unlike step 1, this step turns the "off" sprite back on but leaves its button disabled,
		// and it enables "onh" with hand1 instead. The next click must therefore go to onh(), and
		// "off" stays unclickable until offh() enables it again.
		if (count == 2) {
			 GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
			 GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = false; 
			GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled =false;

			iTween.MoveTo (GameObject.Find ("pan"),iTween.Hash("x",1.15f,"y",0.37f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("line-copy"),iTween.Hash("x",7.24f,"y",0.69f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.3f);
			 GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true; 
			 GameObject.Find ("onh").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled =true;
			iTween.ScaleTo (GameObject.Find ("hand1"),iTween.Hash("x",1.2f,"y",1.2f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		}
		// Moves pan1 rather than pan and waits 3.3 seconds, then hands control to onh() the same
		// way step 2 does.
		if (count == 3) {
			 GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
			 GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = false; 
			GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled =false;

			iTween.MoveTo (GameObject.Find ("pan1"),iTween.Hash("x",1.15f,"y",0.3487401f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("line-copy"),iTween.Hash("x",10.3f,"y",0.69f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(3.3f);
			 GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;
			 GameObject.Find ("onh").GetComponent<tk2dButton> ().enabled = true;
			 GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled =true;
			iTween.ScaleTo (GameObject.Find ("hand1"),iTween.Hash("x",1.2f,"y",1.2f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		}
		// Final step: tray1 moves on to x 9.79, "next" appears with a bouncing pulse, and the s1
		// particle effect and sound play for 1 second before stopping.
		if (count == 4) {
			 GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = false;
			 GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = false; 
			GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled =false;

			iTween.MoveTo (GameObject.Find ("tray1"),iTween.Hash("x",9.79f,"y",0.3f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("line-copy"),iTween.Hash("x",3.66f,"y",0.69f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2f);
			GameObject.Find ("next").GetComponent<SpriteRenderer> ().enabled = true;
			 GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
			 GameObject.Find ("s1soun").GetComponent<AudioSource>().Play ();
		GameObject.Find("s1").GetComponent<ParticleSystem>().Play();
			iTween.ScaleTo (GameObject.Find ("next"),iTween.Hash("x",1.2f,"y",1.2f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.easeOutBounce,"looptype",iTween.LoopType.pingPong));
			yield return new WaitForSeconds(1f);
			GameObject.Find ("s1soun").GetComponent<AudioSource>().Stop();
			GameObject.Find("s1").GetComponent<ParticleSystem>().Stop();
		}
		
	}
	/// <summary>
	/// Counts clicks handled by onh(); only 1 and 2 do anything.
	/// </summary>
	static int count1=0;
	IEnumerator onh()
	{ 
		GameObject.Find ("clicksound").GetComponent<AudioSource>().Play ();
		
		
		count1 = count1 + 1;
		// The tiny wait defers the button changes by one short delay after the click. The pin then
		// goes down, picks up the cake and comes back up while heatmach moves in.
		if (count1 == 1) {
			yield return new WaitForSeconds(0.01f);
			 GameObject.Find ("onh").GetComponent<tk2dButton> ().enabled = false;
			 GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled =false;
			GameObject.Find ("dragsound").GetComponent<AudioSource>().Play ();
					
			iTween.MoveTo(GameObject.Find ("pin"),iTween.Hash("x",0.06f,"y",-1.6f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2f);
			// Setting transform.parent keeps the cake's world position, so from here it rides
			// along with the pin's following moves until it is re-parented to tray1.
			GameObject.Find("cake-with-cream").transform.parent=GameObject.Find("pin").transform;
			yield return new WaitForSeconds(3f);
			
			iTween.MoveTo(GameObject.Find ("pin"),iTween.Hash("x",0.06f,"y",-0.92f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(3f);
			iTween.MoveTo(GameObject.Find ("heatmach"),iTween.Hash("x",3.92f,"y",4.04f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(3f);
			
			iTween.MoveTo(GameObject.Find ("pin"),iTween.Hash("x",0.18f,"y",-1.52f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(3f);
			// Giving the cake back to tray1 keeps it in place and makes it move with the tray in
			// on() step 4.
			GameObject.Find("cake-with-cream").transform.parent=GameObject.Find("tray1").transform;
			 GameObject.Find ("offh").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled =true;
			iTween.ScaleTo (GameObject.Find ("hand2"),iTween.Hash("x",1.2f,"y",1.2f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			// Sends pan off to x -8.36 once the cake is taken, and enables offh with hand2, so the
			// next click must go to offh().
			iTween.MoveTo(GameObject.Find ("pan"),iTween.Hash("x",-8.36f,"y",0.37f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		
		}
		// Second pass, matching the first but for cake-with-cream1 and pan1, with longer waits
		// before it hands over. It first stops any s1 effect and sound that may still be playing.
		if (count1 == 2) {
			yield return new WaitForSeconds(0.01f);
			GameObject.Find ("s1").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find ("s1soun").GetComponent<AudioSource>().Stop();
			 GameObject.Find ("onh").GetComponent<tk2dButton> ().enabled = false;
			 GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled =false;
			GameObject.Find ("dragsound").GetComponent<AudioSource>().Play ();
			
			iTween.MoveTo(GameObject.Find ("pin"),iTween.Hash("x",0.18f,"y",-1.74f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2f);
			GameObject.Find("cake-with-cream1").transform.parent=GameObject.Find("pin").transform;
			yield return new WaitForSeconds(3f);
			iTween.MoveTo(GameObject.Find ("pin"),iTween.Hash("x",0.26f,"y",-0.3f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(3.5f);
			iTween.MoveTo(GameObject.Find ("heatmach"),iTween.Hash("x",3.92f,"y",4.04f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(4f);
			
			GameObject.Find("cake-with-cream1").transform.parent=GameObject.Find("tray1").transform;
			 GameObject.Find ("offh").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled =true;
			iTween.ScaleTo (GameObject.Find ("hand2"),iTween.Hash("x",1.2f,"y",1.2f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			iTween.MoveTo(GameObject.Find ("pan1"),iTween.Hash("x",-8.36f,"y",0.37f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Counts clicks handled by offh(); only 1 and 2 do anything.
	/// </summary>
	static int count2=0;
	IEnumerator offh()
	{ 
			GameObject.Find ("clicksound").GetComponent<AudioSource>().Play ();
		
			count2 = count2 + 1;
		// Stops the drag sound started in onh(), moves the pin and then heatmach back to x 0.96,
		// and re-enables the "off" button and hand0 so the next click returns to on().
		if (count2 == 1) {
	
			GameObject.Find ("dragsound").GetComponent<AudioSource>().Stop();
			 GameObject.Find ("offh").GetComponent<tk2dButton> ().enabled = false;
			 GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled =false;
			iTween.MoveTo(GameObject.Find ("pin"),iTween.Hash("x",0.18f,"y",-0.92f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(3f);
			iTween.MoveTo(GameObject.Find ("heatmach"),iTween.Hash("x",0.96f,"y",4.04f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(3.5f);
			 GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;
			 GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true; 
			GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled =true;
			iTween.ScaleTo (GameObject.Find ("hand0"),iTween.Hash("x",1.2f,"y",1.2f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			// The 1 second s1 particle and sound burst plays after control has already returned to
			// "off", so a quick click on on() can overlap it.
			GameObject.Find ("s1").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("s1soun").GetComponent<AudioSource>().Play();
			yield return new WaitForSeconds(1f);
			GameObject.Find ("s1soun").GetComponent<AudioSource>().Stop();
			GameObject.Find ("s1").GetComponent<ParticleSystem> ().Stop ();
		}
		if (count2 == 2) {
	
			GameObject.Find ("dragsound").GetComponent<AudioSource>().Stop();
			 GameObject.Find ("offh").GetComponent<tk2dButton> ().enabled = false;
			 GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled =false;
			// heatmach and pin now move at the same time, so a single 3.5 second wait covers both
			// instead of the two waits used in the first pass.
			iTween.MoveTo(GameObject.Find ("heatmach"),iTween.Hash("x",0.96f,"y",4.04f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find ("pin"),iTween.Hash("x",0.07f,"y",-1.12f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(3.5f);
			 GameObject.Find ("off").GetComponent<SpriteRenderer> ().enabled = true;
			 GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true; 
			GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled =true;
			iTween.ScaleTo (GameObject.Find ("hand0"),iTween.Hash("x",1.2f,"y",1.2f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			GameObject.Find ("s1").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("s1soun").GetComponent<AudioSource>().Play();
			yield return new WaitForSeconds(1f);
			GameObject.Find ("s1soun").GetComponent<AudioSource>().Stop();
			GameObject.Find ("s1").GetComponent<ParticleSystem> ().Stop ();
		}
	}
	/// <summary>
	/// Public handler for the "next" button, which on() step 4 enables.
	/// </summary>
	public void nextphase(){
		GameObject.Find ("clicksound").GetComponent<AudioSource>().Play ();
		// Loads the scene at build index 9 through the older Application.LoadLevel API.
		Application.LoadLevel (9);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
