/*
 * Runs a fixed, button-driven sequence in which a plate ("plate", later "plate1") and "line-copy"
 * advance in steps, and a pulsing hand sprite points at the next control to press. off1 advances
 * the sequence: each run raises the static counter ccr and picks one of six stages. Most stages
 * enable one tool button (cream wheel, heat-on or chocolate wheel) and disable the off button.
 * Each tool coroutine has its own counter: its first run shows the effect, and its second run (or
 * heatoff) hands control back to the off button. heaton sets GameManager flags that Update reads
 * each frame to fade sprites in. The sixth off stage shows the "next" button, and nextphase leaves
 * for LoadingScene.
 */
#region

using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

#endregion

public class Scene3 : MonoBehaviour {
    /// <summary>
    /// Counts runs of off1; only values 1 to 6 have a branch, so any later run only plays the
    /// click, stops the "gisund"/"g1" effects and changes nothing else.
    /// </summary>
    private static int ccr;
    /// <summary>
    /// Counts runs of crewheel; 1 starts the cream effect and 2 resets the wheel and re-arms the
    /// off button.
    /// </summary>
    private static int cc0;
    /// <summary>
    /// Counts runs of heaton; 1 fades in "creamchoco" through creambis and 2 fades in "heatchoco"
    /// through chocobis, matching the two heating stages ccr 2 and 5.
    /// </summary>
    private static int cch;
    /// <summary>
    /// Counts runs of heatoff; both values 1 and 2 do the same teardown.
    /// </summary>
    private static int cch1;
    /// <summary>
    /// Counts runs of chocowheel, with the same two-step pattern as cc0.
    /// </summary>
    private static int cc1;

    /// <summary>
    /// Static fields outlive the scene object, so all five counters are zeroed here; without this,
    /// reloading the scene would resume the stage numbers where the last visit stopped.
    /// </summary>
    private void Start() {
        ccr = 0;
        cc0 = 0;
        cch = 0;
        cch1 = 0;
        cc1 = 0;
        // Makes the tk2d camera stretch to fill the screen instead of keeping the authored aspect.
        GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().CurrentResolutionOverride.autoScaleMode =
            tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;

        // Shows a banner through DorbeVan at its center position as soon as the scene starts.
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.center);
        // The first hint points at the off button, the only control enabled at the start.
        GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = true;
        iTween.ScaleTo(GameObject.Find("hand0"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
            "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = true;
        // "fp" is stopped here so its particles play only while crewheel's first stage runs.
        GameObject.Find("fp").GetComponent<ParticleSystem>().Stop();
        // Both fade flags start false so Update leaves "creamchoco" and "heatchoco" at their scene
        // alpha until heaton sets one of them.
        GameManager.Instance.creambis = false;
        GameManager.Instance.chocobis = false;
    }

    /// <summary>
    /// The stop of "gisund" and "g1" and the click sound run on every call, before the stage is
    /// chosen, so the short reward burst started by the tool coroutines is cut off if the player
    /// presses early.
    /// </summary>
    private IEnumerator off1() // p1 off button
    {
        GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
        GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        ccr++;

        if (ccr == 1) {
            // Only this first stage waits briefly before hiding the hint; the later stages hide it
            // at once.
            yield return new WaitForSeconds(0.01f);
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
            // The off button is hidden and its tk2dButton disabled at the start of each stage, so
            // it cannot be pressed again while the plate is moving.
            GameObject.Find("offbtn").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = false;

            // Both moves take 2 s and the wait below is also 2 s, so the next hint appears just as
            // the plate and line arrive at their new position.
            iTween.MoveTo(GameObject.Find("plate"), iTween.Hash("x", -0.026f, "y", -1.76f, "time", 2, "islocal",
                true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x", 3.66f, "y", 0.69f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(2f);

            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("hand1"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            GameObject.Find("creamwheel").GetComponent<tk2dButton>().enabled = true;
            // The off button's sprite comes back here while its tk2dButton stays disabled; only
            // crewheel's second stage enables it again, so the player must finish the cream wheel
            // first.
            GameObject.Find("offbtn").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (ccr == 2) {
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("offbtn").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = false;
            // Stage 2 moves the same plate on to x 3.02, with the line to 5.1.
            iTween.MoveTo(GameObject.Find("plate"), iTween.Hash("x", 3.02f, "y", -1.76f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear));
            iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x", 5.1f, "y", 0.69f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear));
            // 2.5 s is half a second longer than the 2 s move, so the heat-on hint appears after
            // the plate has settled.
            yield return new WaitForSeconds(2.5f);

            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("hand2"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            GameObject.Find("heaton").GetComponent<tk2dButton>().enabled = true;
            // The off sprite reappears 2 s after heat-on is enabled, but its button stays off
            // until heatoff enables it.
            yield return new WaitForSeconds(2f);
            GameObject.Find("offbtn").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (ccr == 3) {
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("offbtn").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = false;

            iTween.MoveTo(GameObject.Find("plate"), iTween.Hash("x", 9.83f, "y", -1.76f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear));
            iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x", 6.1f, "y", 0.69f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(2f);
            GameObject.Find("offbtn").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("hand0"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = true;
        }

        else if (ccr == 4) {
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("offbtn").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = false;

            // From stage 4 the second plate, "plate1", is moved; "plate" stays where stage 3 left
            // it at x 9.83.
            iTween.MoveTo(GameObject.Find("plate1"), iTween.Hash("x", -2f, "y", -1.76f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear));
            iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x", 7.24f, "y", 0.69f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(2f);

            GameObject.Find("hand11").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("hand11"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            // Stage 4 leads to the chocolate wheel instead of the cream wheel, with "hand11" as
            // its hint.
            GameObject.Find("chocowheel").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("offbtn").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (ccr == 5) {
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("offbtn").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = false;
            // Stage 5 repeats stage 2's timing with "plate1", so heaton runs a second time and
            // takes its cch == 2 branch.
            iTween.MoveTo(GameObject.Find("plate1"), iTween.Hash("x", 3.02f, "y", -1.76f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear));
            iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x", 8.24f, "y", 0.69f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(2.5f);

            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("hand2"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            GameObject.Find("heaton").GetComponent<tk2dButton>().enabled = true;
            yield return new WaitForSeconds(2f);
            GameObject.Find("offbtn").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (ccr == 6) {
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("offbtn").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = false;
            // Final stage: "plate1" moves to x 9.83, the same end point as "plate" in stage 3, and
            // the off button is not re-enabled, which ends the off-button sequence.
            iTween.MoveTo(GameObject.Find("plate1"), iTween.Hash("x", 9.83f, "y", -1.76f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear));
            iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x", 9.24f, "y", 0.69f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(2f);

            // The "next" button is both shown and enabled, so nextphase can now be reached.
            GameObject.Find("next").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("s1soun").GetComponent<AudioSource>().Play();
            GameObject.Find("s1").GetComponent<ParticleSystem>().Play();
            // The bounce ease with ping-pong looping keeps the "next" button pulsing until the
            // scene changes.
            iTween.ScaleTo(GameObject.Find("next"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.easeOutBounce,
                "looptype", iTween.LoopType.pingPong));

            // The celebration sound and particles run for 1 s and are then stopped.
            yield return new WaitForSeconds(1f);

            GameObject.Find("s1soun").GetComponent<AudioSource>().Stop();
            GameObject.Find("s1").GetComponent<ParticleSystem>().Stop();
        }
    }

    /// <summary>
    /// This coroutine plays "saltsound" on every call before the counter check, and the second
    /// stage stops it again at once.
    /// </summary>
    private IEnumerator chocowheel() {
        GameObject.Find("saltsound").GetComponent<AudioSource>().Play();
        cc1++;
        if (cc1 == 1) {
            yield return new WaitForSeconds(0.01f);
            GameObject.Find("hand11").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("chocowheel").GetComponent<tk2dButton>().enabled = false;
            // RotateTo sets an absolute angle, so 45 here and 0 in the second stage turn the wheel
            // out and back, whatever its starting rotation is.
            iTween.RotateTo(GameObject.Find("chocowheel"),
                iTween.Hash("z", 45f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));
            GameObject.Find("fp1").GetComponent<ParticleSystem>().Play();
            GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
            // The 2 s wait matches the 2 s rotation, so the chocolate layer shows only once the
            // wheel has finished turning.
            yield return new WaitForSeconds(2f);
            GameObject.Find("chocolayer").GetComponent<SpriteRenderer>().enabled = true;

            // The layer grows in four 2 s steps to scale 0.4, 0.6, 0.8 and 1. Each wait equals the
            // tween time, so the steps run back to back: 2 + 2 + 2 + 2 s of growth, then a 3 s
            // pause, 11 s after the wheel stops.
            iTween.ScaleTo(GameObject.Find("chocolayer"),
                iTween.Hash("x", 0.4f, "y", 0.4f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(2f);
            iTween.ScaleTo(GameObject.Find("chocolayer"),
                iTween.Hash("x", 0.6f, "y", 0.6f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(2f);
            iTween.ScaleTo(GameObject.Find("chocolayer"),
                iTween.Hash("x", 0.8f, "y", 0.8f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(2f);
            iTween.ScaleTo(GameObject.Find("chocolayer"),
                iTween.Hash("x", 1f, "y", 1f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));
            // The last wait is 3 s, one second longer than the final 2 s tween, before the wheel
            // is offered again for its second press.
            yield return new WaitForSeconds(3);

            GameObject.Find("hand11").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("hand11"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            // Enabling the wheel again lets the player make the second press, which takes the cc1
            // == 2 branch.
            GameObject.Find("chocowheel").GetComponent<tk2dButton>().enabled = true;
        }
        else if (cc1 == 2) {
            // The second press stops the salt sound and the "fp1" particles started by the first
            // press and turns the wheel back to 0.
            GameObject.Find("saltsound").GetComponent<AudioSource>().Stop();
            GameObject.Find("hand11").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("chocowheel").GetComponent<tk2dButton>().enabled = false;
            iTween.RotateTo(GameObject.Find("chocowheel"),
                iTween.Hash("z", 0f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));
            GameObject.Find("fp1").GetComponent<ParticleSystem>().Stop();
            // After 2.5 s, half a second more than the 2 s return rotation, control goes back to
            // the off button.
            yield return new WaitForSeconds(2.5f);
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("hand0"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = true;
            // The 1 s "gisund"/"g1" burst marks the step as done; off1 stops it early if pressed
            // within that second.
            GameObject.Find("gisund").GetComponent<AudioSource>().Play();
            GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(1f);
            GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
            GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
        }
    }

    /// <summary>
    /// Same two-press pattern as chocowheel, but for the cream wheel. Here the click plays on every
    /// call, and "saltsound" starts only in the first stage.
    /// </summary>
    private IEnumerator crewheel() {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        cc0++;
        if (cc0 == 1) {
            yield return new WaitForSeconds(0.01f);
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("creamwheel").GetComponent<tk2dButton>().enabled = false;
            iTween.RotateTo(GameObject.Find("creamwheel"),
                iTween.Hash("z", 45f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));
            // "fp", stopped in Start, plays only from here until the second press.
            GameObject.Find("fp").GetComponent<ParticleSystem>().Play();
            GameObject.Find("saltsound").GetComponent<AudioSource>().Play();
            yield return new WaitForSeconds(2f);
            GameObject.Find("creamlayer").GetComponent<SpriteRenderer>().enabled = true;

            iTween.ScaleTo(GameObject.Find("creamlayer"),
                iTween.Hash("x", 0.4f, "y", 0.4f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(2f);
            iTween.ScaleTo(GameObject.Find("creamlayer"),
                iTween.Hash("x", 0.6f, "y", 0.6f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(2f);
            // The last cream step scales x and y unequally (0.85 by 0.98), unlike the chocolate
            // layer, which ends at uniform 1; the 3 s wait after it is again one second longer
            // than the tween.
            iTween.ScaleTo(GameObject.Find("creamlayer"),
                iTween.Hash("x", 0.85f, "y", 0.98f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(3);
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("hand1"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            GameObject.Find("creamwheel").GetComponent<tk2dButton>().enabled = true;
        }
        else if (cc0 == 2) {
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("creamwheel").GetComponent<tk2dButton>().enabled = false;
            iTween.RotateTo(GameObject.Find("creamwheel"),
                iTween.Hash("z", 0f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));
            GameObject.Find("fp").GetComponent<ParticleSystem>().Stop();
            GameObject.Find("saltsound").GetComponent<AudioSource>().Stop();
            yield return new WaitForSeconds(2.5f);
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("hand0"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("gisund").GetComponent<AudioSource>().Play();
            GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(1f);
            GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
            GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
        }
    }

    /// <summary>
    /// Both branches turn on the heat sprites and moving lights; they differ only in which
    /// GameManager flag they set, so cch 1 fades in "creamchoco" and cch 2 fades in "heatchoco".
    /// </summary>
    private IEnumerator heaton() {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        cch++;
        if (cch == 1) {
            // The hint and the heat-on button are turned off before the 0.1 s wait, so the button
            // is already off during it.
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("heaton").GetComponent<tk2dButton>().enabled = false;
            yield return new WaitForSeconds(.1f);
            GameObject.Find("heat").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("light1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("light2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("heatsound").GetComponent<AudioSource>().Play();

            // The two lights move with a 1 s ping-pong loop that runs until heatoff stops it with
            // iTween.Stop.
            iTween.MoveTo(GameObject.Find("light2"), iTween.Hash("x", 0f, "y", -3.77f, "time", 1, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            iTween.MoveTo(GameObject.Find("light1"), iTween.Hash("x", -0.05f, "y", -0.89f, "time", 1, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));


            // Starts Update's per-frame fade of "creamchoco". The 5 s wait below is roughly the
            // fade length at 60 frames per second (about 334 frames from alpha 0).
            GameManager.Instance.creambis = true;
            yield return new WaitForSeconds(5f);

            GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("hand3"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            // Heat-off is offered only after the 5 s wait, so the heat shows for at least that
            // long.
            GameObject.Find("heatoff").GetComponent<tk2dButton>().enabled = true;
        }

        else if (cch == 2) {
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("heaton").GetComponent<tk2dButton>().enabled = false;
            yield return new WaitForSeconds(.1f);

            GameObject.Find("heatsound").GetComponent<AudioSource>().Play();
            GameObject.Find("heat").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("light1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("light2").GetComponent<SpriteRenderer>().enabled = true;


            iTween.MoveTo(GameObject.Find("light2"), iTween.Hash("x", 0f, "y", -3.77f, "time", 1, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            iTween.MoveTo(GameObject.Find("light1"), iTween.Hash("x", -0.05f, "y", -0.89f, "time", 1, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));

            // The second heating run sets chocobis instead, so only "heatchoco" fades here.
            GameManager.Instance.chocobis = true;
            yield return new WaitForSeconds(5f);

            GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("hand3"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            GameObject.Find("heatoff").GetComponent<tk2dButton>().enabled = true;
        }
    }

    /// <summary>
    /// Both counter values run identical teardown, so the second heating stage ends exactly like
    /// the first.
    /// </summary>
    private IEnumerator heatoff() {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        cch1++;
        if (cch1 == 1) {
            yield return new WaitForSeconds(.01f);
            GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("heatoff").GetComponent<tk2dButton>().enabled = false;
            // The heat and light sprites are hidden and the sound stopped; the fade flag is left
            // set, so an unfinished fade in Update goes on after the heat is turned off.
            GameObject.Find("heat").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("light1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("light2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("heatsound").GetComponent<AudioSource>().Stop();
            // Stopping the tweens ends the endless ping-pong loops that heaton started, so the
            // hidden lights stop moving.
            iTween.Stop(GameObject.Find("light1"));
            iTween.Stop(GameObject.Find("light2"));
            yield return new WaitForSeconds(.1f);
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("hand0"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            // Re-arming the off button here lets off1 move on to stage 3 (after cch1 1) or stage 6
            // (after cch1 2).
            GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("gisund").GetComponent<AudioSource>().Play();
            GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(1f);
            GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
            GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
        }
        else if (cch1 == 2) {
            yield return new WaitForSeconds(.01f);
            GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("heatoff").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("heat").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("light1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("light2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("heatsound").GetComponent<AudioSource>().Stop();
            iTween.Stop(GameObject.Find("light1"));
            iTween.Stop(GameObject.Find("light2"));
            yield return new WaitForSeconds(.1f);
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("hand0"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true,
                "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("gisund").GetComponent<AudioSource>().Play();
            GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(1f);
            GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
            GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
        }
    }

    /// <summary>
    /// Public entry for the "next" button that stage 6 enables.
    /// </summary>
    public void nextphase() {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        // The target scene number is stored before the load call, so the value is already set when
        // the loading scene opens.
        LoadingScene.SceneNumber = 10;
        SceneManager.LoadScene("LoadingScene");
    }


    // Update is called once per frame
    private void Update()
    {
        // Each frame the flag is set, alpha rises by 0.003 from its current value while RGB is
        // forced to white. From alpha 0 it reaches 1 after about 334 frames, so the fade time
        // depends on the frame rate.
        if (GameManager.Instance.creambis) {
            GameObject.Find("creamchoco").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f,
                GameObject.Find("creamchoco").GetComponent<SpriteRenderer>().color.a + 0.003f);
            // Clearing the flag at alpha 1 or above ends the fade; the last step can leave alpha
            // slightly above 1.
            if (GameObject.Find("creamchoco").GetComponent<SpriteRenderer>().color.a >= 1f)
                GameManager.Instance.creambis = false;
        }

        // Same fade for "heatchoco", driven by chocobis, which heaton sets on its second run.
        if (GameManager.Instance.chocobis) {
            GameObject.Find("heatchoco").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f,
                GameObject.Find("heatchoco").GetComponent<SpriteRenderer>().color.a + 0.003f);
            if (GameObject.Find("heatchoco").GetComponent<SpriteRenderer>().color.a >= 1f)
                GameManager.Instance.chocobis = false;
        }
    }
}
