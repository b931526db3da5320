/*
 * Runs a step-by-step tutorial scene through four coroutines, on, offm, onh and offh. Each one
 * counts its own calls in a static counter and picks a branch by that count. Each branch hides the
 * pulsing pointer it answers to and disables its own button. It then plays tweens, sounds and
 * particles with timed waits, and finally shows the next pointer and enables the next button, so
 * the enabled buttons fix the order of calls: on, offm twice (start, then stop), on, onh, offh,
 * on. The mixing and heating branches set flags on GameManager.Instance, which Update reads each
 * frame to fade ingredient sprites out or baked sprites in. nextphase stops the effects and loads
 * another scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class scene2b : MonoBehaviour
{
    /// <summary>
    /// The counters are static, so every instance shares them and they keep their values across
    /// scene loads; Start zeroes them so each visit begins at the first step. countw counts offm
    /// calls, countw1 on calls, countw2 onh calls and countw3 offh calls.
    /// </summary>
    static int countw =0;
	static int countw1 =0;
    /// <summary>
    /// Changed only by on's third step, which adds 2; since Start zeroes it, that step sees w2
    /// equal to 2.
    /// </summary>
    static int w2=0;
	static int countw2 =0;
	static int countw3 =0;
	// Use this for initialization
	void Start () {
		countw=0;
		countw1 =0;
        w2 = 0;
		countw2 =0;
		countw3 =0;
		
		// Sets the tk2d camera's active resolution override to stretch the view to fill the screen
		// before anything is animated.
		GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().CurrentResolutionOverride.autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;
		// Asks DorbeVan to show its banner at the bottom-centre position.
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BOTTOM_CENTER);
        GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=true;
        // The pointer pulses between its current scale and 1.2, taking 2 seconds each way and
        // looping back and forth until it is hidden.
        iTween.ScaleTo(GameObject.Find("hand0"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("on").GetComponent<tk2dButton>().enabled=true;
		// Clearing these flags keeps Update's fades idle until the offm and onh branches set them
		// again.
		GameManager.Instance.flour=false;
		GameManager.Instance.cake=false;
		GameManager.Instance.cake1=false;
	}
    /// <summary>
    /// Handles the on button, which is pressed three times in the sequence; each press raises
    /// countw1 and runs only the branch that matches the new value.
    /// </summary>
    IEnumerator on()
    {
        // Logs the count from before this call's increment, so the first call logs 0.
        Debug.Log(countw1);
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        // Values 1 to 3 select a branch; a fourth or later call only plays the click sound and
        // logs.
        countw1++;
        if (countw1 == 1)
        {
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("on").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("on").GetComponent<SpriteRenderer>().enabled = false;
            // Hides the button and pointer first, then waits one short step before starting the
            // tweens.
            yield return new WaitForSeconds(0.01f);
            // back and line-copy slide together over 2 seconds; the 2.5-second wait below lets
            // this tween finish before mixst starts moving.
            iTween.MoveTo(GameObject.Find("back"), iTween.Hash("x", -0.90f, "y", 0.3487401f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x",3.66f, "y",0.69f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.5f);
			 iTween.MoveTo(GameObject.Find("mixst"), iTween.Hash("x", -0.12f, "y",-0.690f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
              // mixst is stretched to a y scale of 1.216859 here; offm's stop branch later shrinks
              // it back to 0.52.
              iTween.ScaleTo(GameObject.Find("mixst"), iTween.Hash("x", 1.0f, "y", 1.216859f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(3f);

			// Only the on sprite is shown again; its button stays disabled until offm's stop
			// branch re-enables it, so the next on press must follow a full mixer start and stop.
			GameObject.Find("on").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("offm").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo(GameObject.Find("hand1"), iTween.Hash("x", 1.2f, "y", 1.2f, "time",2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        }
		// Second step, reached after offm's stop branch has re-enabled the on button.
		if(countw1==2){
			
				GameObject.Find("on").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("on").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=false;
			// Cuts short the one-second s1 burst that offm's stop branch starts, if it is still
			// running when on is pressed.
			GameObject.Find("s1").GetComponent<ParticleSystem>().Stop();
            GameObject.Find("s1soun").GetComponent<AudioSource>().Stop();
			// back and line-copy move further right to x 4.5 and 7.24; the 2-second wait below
			// matches the tween time before hand2 and onh appear.
			iTween.MoveTo(GameObject.Find("back"), iTween.Hash("x",4.5f, "y",0.46f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x",7.24f, "y",0.69f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
            yield return new WaitForSeconds(2f);
			GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo(GameObject.Find("hand2"), iTween.Hash("x", 1.2f, "y", 1.2f, "time",2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));

			// Enabling onh hands control to the heating step; on stays disabled until offh's
			// branch turns it back on.
			GameObject.Find("onh").GetComponent<tk2dButton>().enabled = true;
          
       
        }
		// Third step, reached after offh has re-enabled the on button; it moves back and line-copy
		// to their final positions at x 9.02 and 9.24.
		if(countw1==3){
					
				GameObject.Find("on").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("on").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("s1").GetComponent<ParticleSystem>().Stop();
            GameObject.Find("s1soun").GetComponent<AudioSource>().Stop();
			iTween.MoveTo(GameObject.Find("back"), iTween.Hash("x",9.02f, "y",0.3487401f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x", 9.24f, "y", 0.69f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));

            yield return new WaitForSeconds(2f);
			// The sprite is shown but the button stays disabled, so a further on press cannot
			// happen through this path.
			GameObject.Find("on").GetComponent<SpriteRenderer>().enabled = true;

			// Worked value: w2 goes from 0 to 2, so the w2 == 2 branch below runs on this call.
			w2+=2;
            if (w2 == 1)
            {
                yield return new WaitForSeconds(1f);

                GameObject.Find("mixture").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("after-bake").GetComponent<SpriteRenderer>().enabled =false;

                GameObject.Find("back").GetComponent<SpriteRenderer>().enabled =false;
                GameObject.Find("egg-yalk").GetComponent<SpriteRenderer>().enabled =false;
                GameObject.Find("front").GetComponent<SpriteRenderer>().enabled =false;
                GameObject.Find("flour").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("chees").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("chees1").GetComponent<SpriteRenderer>().enabled =false;
                GameObject.Find("chees2").GetComponent<SpriteRenderer>().enabled =false;
                GameObject.Find("egg-yalk1").GetComponent<SpriteRenderer>().enabled =false;
                GameObject.Find("chees3").GetComponent<SpriteRenderer>().enabled =false;
                GameObject.Find("egg-yalk2").GetComponent<SpriteRenderer>().enabled =false;

                iTween.MoveTo(GameObject.Find("back"), iTween.Hash("x", -5.10f, "y", 0.3487401f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
			    iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x",-0.08f, "y",0.69f, "time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			   
                yield return new WaitForSeconds(3);
			    GameObject.Find("back").GetComponent<SpriteRenderer>().enabled =true;
                GameObject.Find("egg-yalk11").GetComponent<SpriteRenderer>().enabled =true;
                GameObject.Find("front").GetComponent<SpriteRenderer>().enabled =true;
                GameObject.Find("flour1").GetComponent<SpriteRenderer>().enabled =true;
                GameObject.Find("chees11").GetComponent<SpriteRenderer>().enabled =true;
                GameObject.Find("chees14").GetComponent<SpriteRenderer>().enabled =true;
                GameObject.Find("chees12").GetComponent<SpriteRenderer>().enabled =true;
                GameObject.Find("egg-yalk12").GetComponent<SpriteRenderer>().enabled =true;
                GameObject.Find("chees13").GetComponent<SpriteRenderer>().enabled =true;
                GameObject.Find("egg-yalk13").GetComponent<SpriteRenderer>().enabled =true;
  GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo(GameObject.Find("hand0"), iTween.Hash("x", 1.1f, "y", 1.1f, "time",2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find("on").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("flour").GetComponent<SpriteRenderer>().color = new Color(255f,255f,255f,255f);
                GameObject.Find("egg-yalk").GetComponent<SpriteRenderer>().color = new Color(255f,255f,255f,255f);
                GameObject.Find("chees").GetComponent<SpriteRenderer>().color = new Color(255f,255f,255f,255f);
                GameObject.Find("chees1").GetComponent<SpriteRenderer>().color = new Color(255f,255f,255f,255f);
                GameObject.Find("chees2").GetComponent<SpriteRenderer>().color = new Color(255f,255f,255f,255f);
                GameObject.Find("egg-yalk1").GetComponent<SpriteRenderer>().color = new Color(255f,255f,255f,255f);
                GameObject.Find("chees3").GetComponent<SpriteRenderer>().color = new Color(255f,255f,255f,255f);
                GameObject.Find("egg-yalk2").GetComponent<SpriteRenderer>().color = new Color(255f,255f,255f,255f);
            }
            // Reveals the next button and starts its pulse, then plays a one-second s1 particle
            // and sound burst.
            if (w2 == 2)
            {
                GameObject.Find("next").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("s1").GetComponent<ParticleSystem>().Play();
                GameObject.Find("s1soun").GetComponent<AudioSource>().Play();
                // Unlike the pointers, next pulses with a bounce easing, still 2 seconds each way.
                iTween.ScaleTo(GameObject.Find("next"), iTween.Hash("x", 1.2f, "y", 1.2f, "time",2f, "islocal", true, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
                yield return new WaitForSeconds(1f);
                GameObject.Find("s1soun").GetComponent<AudioSource>().Stop();
                GameObject.Find("s1").GetComponent<ParticleSystem>().Stop();
            }
         
       
        }
    }

    /// <summary>
    /// Handles the mixer button: odd counts 1 and 3 start mixing, and even counts 2 and 4 stop it.
    /// </summary>
    IEnumerator offm()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        // Switched off at once on every call; the start branches turn it back on after their
        // 5-second wait, while the stop branches leave it off and enable on instead.
        GameObject.Find("offm").GetComponent<tk2dButton>().enabled = false;
        countw++;
        // First start: the wheel animation runs and flour and mixture rock about z 3 once per
        // second.
        if (countw == 1)
        {
			GameObject.Find("wheel-position_22").GetComponent<Animator>().enabled=true;
			yield return new WaitForSeconds(0.01f);
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("offm").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("offm").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("wheel-position_22").GetComponent<Animator>().enabled=true;
			iTween.RotateTo(GameObject.Find("flour"), iTween.Hash("z",3f, "time",1f, "islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
             GameObject.Find("mistur").GetComponent<AudioSource>().Play();
            GameObject.Find("mixture").GetComponent<SpriteRenderer>().enabled = true;
            iTween.RotateTo(GameObject.Find("mixture"), iTween.Hash("z",3f, "time",1f, "islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			// Setting flour makes Update fade the first set of ingredient sprites out, one alpha
			// step per frame.
			GameManager.Instance.flour=true;
			// Keeps the offm button off for 5 seconds of mixing before hand1 and the button come
			// back for the stop press.
			yield return new WaitForSeconds(5f);
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo(GameObject.Find("hand1"), iTween.Hash("x", 1.2f, "y", 1.2f, "time",2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find("offm").GetComponent<tk2dButton>().enabled = true;
        }
		// Second start, the same as the first except that it sets flour1, which fades the second
		// ingredient set in Update.
		if(countw==3){
			yield return new WaitForSeconds(0.01f);
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("offm").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("offm").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("wheel-position_22").GetComponent<Animator>().enabled=true;
			iTween.RotateTo(GameObject.Find("flour"), iTween.Hash("z",3f, "time",1f, "islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			GameObject.Find("mixture").GetComponent<SpriteRenderer>().enabled = true;
            iTween.RotateTo(GameObject.Find("mixture"), iTween.Hash("z",3f, "time",1f, "islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			 GameObject.Find("mistur").GetComponent<AudioSource>().Play();
			GameManager.Instance.flour1=true;
			yield return new WaitForSeconds(5f);
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo(GameObject.Find("hand1"), iTween.Hash("x", 1.2f, "y", 1.2f, "time",2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find("offm").GetComponent<tk2dButton>().enabled = true;
        }
         // Stop branch: it silences the mixer, halts the wheel animation and shows the offm sprite
         // again.
         if (countw == 2 || countw == 4)
        {
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
			 GameObject.Find("mistur").GetComponent<AudioSource>().Stop();
			GameObject.Find("offm").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("wheel-position_22").GetComponent<Animator>().enabled=false;
			// Turns the mixture back toward a z rotation of 0.
			iTween.RotateTo(GameObject.Find("mixture"), iTween.Hash("z",0f, "time",1f, "islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
            yield return new WaitForSeconds(1f);
			// Moves mixst up to y 0.05 and shrinks its y scale to 0.52 over 2 seconds; the
			// 2.5-second wait lets this finish.
			iTween.MoveTo(GameObject.Find("mixst"), iTween.Hash("x", -0.12f, "y", 0.05f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.ScaleTo(GameObject.Find("mixst"), iTween.Hash("x", 1.0f, "y", 0.52f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(2.5f);

			GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo(GameObject.Find("hand0"), iTween.Hash("x", 1.2f, "y", 1.2f, "time",2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			// Re-enabling on lets the sequence continue with on's next step.
			GameObject.Find("on").GetComponent<tk2dButton>().enabled = true;
			// Plays s1 and its sound for one second as a short burst, then stops both.
			GameObject.Find("s1").GetComponent<ParticleSystem>().Play();
            GameObject.Find("s1soun").GetComponent<AudioSource>().Play();
            yield return new WaitForSeconds(1f);
			GameObject.Find("s1soun").GetComponent<AudioSource>().Stop();
			GameObject.Find("s1").GetComponent<ParticleSystem>().Stop();
        }
    }
	/// <summary>
	/// Handles the heat-on button: the first call sets cake and the second sets cake1, which make
	/// Update fade in after-bake or after-bake1.
	/// </summary>
	IEnumerator onh()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        countw2++;
        if (countw2 == 1)
        {

			// Starts all three steam emitters together; offh stops the same three.
			GameObject.Find("Steam").GetComponent<ParticleSystem>().Play();
			GameObject.Find("Steam (1)").GetComponent<ParticleSystem>().Play();
			GameObject.Find("Steam (2)").GetComponent<ParticleSystem>().Play();
			GameObject.Find("on").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
			// Disabled before the wait so the branch is not started again while it runs; offh is
			// enabled only after the 6-second heating wait.
			GameObject.Find("onh").GetComponent<tk2dButton>().enabled = false;
            yield return new WaitForSeconds(0.01f);
			GameObject.Find("heat").GetComponent<SpriteRenderer>().enabled = true;
			 GameObject.Find("heatsound").GetComponent<AudioSource>().Play();
			// From here Update raises after-bake's alpha each frame until it reaches 1.
			GameManager.Instance.cake=true;
            yield return new WaitForSeconds(6f);
			GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo(GameObject.Find("hand3"), iTween.Hash("x", 1.2f, "y", 1.2f, "time",2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find("offh").GetComponent<tk2dButton>().enabled = true;
        }
		 if (countw2 == 2)
        {
			GameObject.Find("on").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("Steam").GetComponent<ParticleSystem>().Play();
			GameObject.Find("Steam (1)").GetComponent<ParticleSystem>().Play();
			GameObject.Find("Steam (2)").GetComponent<ParticleSystem>().Play();
			GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("onh").GetComponent<tk2dButton>().enabled = false;
            yield return new WaitForSeconds(0.01f);
			GameObject.Find("heat").GetComponent<SpriteRenderer>().enabled = true;
			 GameObject.Find("heatsound").GetComponent<AudioSource>().Play();
			// Same as the first call, but fades in after-bake1.
			GameManager.Instance.cake1=true;
            yield return new WaitForSeconds(6f);
			GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo(GameObject.Find("hand3"), iTween.Hash("x", 1.2f, "y", 1.2f, "time",2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find("offh").GetComponent<tk2dButton>().enabled = true;
        }
    }
	/// <summary>
	/// Handles the heat-off button: each matching call stops the steam, heat sound and heat sprite,
	/// then hands control back to the on button.
	/// </summary>
	IEnumerator offh()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        countw3++;
        if (countw3 == 1)
        {
						// Stops the three steam emitters that onh started.
						GameObject.Find("Steam").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("Steam (1)").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("Steam (2)").GetComponent<ParticleSystem>().Stop();
			 GameObject.Find("heatsound").GetComponent<AudioSource>().Stop();
			GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("offh").GetComponent<tk2dButton>().enabled = false;
            yield return new WaitForSeconds(0.01f);
			GameObject.Find("heat").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo(GameObject.Find("hand0"), iTween.Hash("x", 1.2f, "y", 1.2f, "time",2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			// Re-enabling on lets on's next step run, which at this point is the third one.
			GameObject.Find("on").GetComponent<tk2dButton>().enabled = true;
			
			// Plays the same one-second s1 burst as offm's stop branch.
			GameObject.Find("s1").GetComponent<ParticleSystem>().Play();
            GameObject.Find("s1soun").GetComponent<AudioSource>().Play();
            yield return new WaitForSeconds(1f);
			GameObject.Find("s1soun").GetComponent<AudioSource>().Stop();
			GameObject.Find("s1").GetComponent<ParticleSystem>().Stop();
		}
		 if (countw3 == 2)
        {
						GameObject.Find("Steam").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("Steam (1)").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("Steam (2)").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=false;
			 GameObject.Find("heatsound").GetComponent<AudioSource>().Stop();
			GameObject.Find("offh").GetComponent<tk2dButton>().enabled = false;
            yield return new WaitForSeconds(0.01f);
			GameObject.Find("heat").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo(GameObject.Find("hand0"), iTween.Hash("x", 1.2f, "y", 1.2f, "time",2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			GameObject.Find("on").GetComponent<tk2dButton>().enabled = true;
			
			GameObject.Find("s1").GetComponent<ParticleSystem>().Play();
            GameObject.Find("s1soun").GetComponent<AudioSource>().Play();
            yield return new WaitForSeconds(1f);
			GameObject.Find("s1soun").GetComponent<AudioSource>().Stop();
			GameObject.Find("s1").GetComponent<ParticleSystem>().Stop();
        }
    }
    /// <summary>
    /// Stops the s1 burst and sound before leaving so they do not keep playing through the scene
    /// change.
    /// </summary>
    public void nextphase()
    {
        GameObject.Find("s1").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("s1soun").GetComponent<AudioSource>().Stop();
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
  // Loads the scene with build index 7; the static counters keep their values, but Start zeroes
  // them if this scene loads again.
  Application.LoadLevel(7);
    }
	// Update is called once per frame
	void Update () {
		// Fades each flagged sprite group by 0.003 alpha per frame, so the speed depends on frame
		// rate. Worked value: from alpha 1, 334 frames bring flour to 1 minus 1.002, or below 0,
		// which is about 5.6 seconds at 60 frames per second.
		if(GameManager.Instance.flour){
			// The new Color sets RGB to white each frame and changes only alpha; Color does not
			// clamp, so alpha can go slightly below 0.
			GameObject.Find("flour").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("flour").GetComponent<SpriteRenderer>().color.a - 0.003f);
		// Only flour's alpha ends the fade; the other sprites in the group lose the same 0.003
		// each frame, so they stop together with it.
		if(GameObject.Find("flour").GetComponent<SpriteRenderer>().color.a <= 0f)
		{GameManager.Instance.flour=false;}
		GameObject.Find("egg-yalk").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("egg-yalk").GetComponent<SpriteRenderer>().color.a - 0.003f);
		GameObject.Find("chees2").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("chees2").GetComponent<SpriteRenderer>().color.a - 0.003f);
		GameObject.Find("chees").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("chees").GetComponent<SpriteRenderer>().color.a - 0.003f);
		GameObject.Find("chees1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("chees1").GetComponent<SpriteRenderer>().color.a - 0.003f);
		GameObject.Find("chees3").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("chees3").GetComponent<SpriteRenderer>().color.a - 0.003f);
		GameObject.Find("egg-yalk2").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("egg-yalk2").GetComponent<SpriteRenderer>().color.a - 0.003f);
		GameObject.Find("egg-yalk1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("egg-yalk1").GetComponent<SpriteRenderer>().color.a - 0.003f);
		}
		
		// Same fade for the second ingredient set, driven by flour1, which offm's second start
		// sets; flour1 alone decides when it ends.
		if(GameManager.Instance.flour1){
			GameObject.Find("flour1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("flour1").GetComponent<SpriteRenderer>().color.a - 0.003f);
		if(GameObject.Find("flour1").GetComponent<SpriteRenderer>().color.a <= 0f)
		{GameManager.Instance.flour1=false;}
		GameObject.Find("egg-yalk11").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("egg-yalk11").GetComponent<SpriteRenderer>().color.a - 0.003f);
		GameObject.Find("chees12").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("chees12").GetComponent<SpriteRenderer>().color.a - 0.003f);
		GameObject.Find("chees11").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("chees11").GetComponent<SpriteRenderer>().color.a - 0.003f);
		GameObject.Find("chees13").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("chees13").GetComponent<SpriteRenderer>().color.a - 0.003f);
		GameObject.Find("chees14").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("chees14").GetComponent<SpriteRenderer>().color.a - 0.003f);
		GameObject.Find("egg-yalk12").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("egg-yalk12").GetComponent<SpriteRenderer>().color.a - 0.003f);
		GameObject.Find("egg-yalk13").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("egg-yalk13").GetComponent<SpriteRenderer>().color.a - 0.003f);
		}
		// Fades after-bake in by 0.003 per frame until alpha is 1 or more; starting from 0, that
		// also takes 334 frames.
		if(GameManager.Instance.cake){
			GameObject.Find("after-bake").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("after-bake").GetComponent<SpriteRenderer>().color.a + 0.003f);
		if(GameObject.Find("after-bake").GetComponent<SpriteRenderer>().color.a >= 1.0f)
		{GameManager.Instance.cake=false;}
		}
		// Same fade-in for after-bake1, driven by the cake1 flag that onh's second call sets.
		if(GameManager.Instance.cake1){
			GameObject.Find("after-bake1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("after-bake1").GetComponent<SpriteRenderer>().color.a + 0.003f);
		if(GameObject.Find("after-bake1").GetComponent<SpriteRenderer>().color.a >= 1.0f)
		{GameManager.Instance.cake1=false;}
			
		}
	}
}
