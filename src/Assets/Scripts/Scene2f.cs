/*
 * Runs a timed, button-driven animation sequence in which objects are moved, shown and hidden with
 * iTween tweens and sprite toggles. The coroutines work as a chain. Each one turns off the tk2d
 * button that led to it and later turns on the next button and its hint sprite: the first offn
 * pass, then onmach, then offmach, then the second offn pass, then the next button. The static
 * counter x is shared by both offn passes and chooses which one runs. nextphase then counts
 * finished rounds on GameManager and picks the next scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Scene2f : MonoBehaviour {

	/// <summary>
	/// Static, so it keeps its value across scene loads; Start resets it so each visit begins at
	/// the first pass.
	/// </summary>
	static int x = 0;

    void Start()
    {
        x = 0;


        // Makes the camera stretch the view to fit the screen, whatever the aspect ratio.
        GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().CurrentResolutionOverride.autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;

        TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.BottomCenter);

        GameObject.Find("off").GetComponent<tk2dButton>().enabled = true;

        GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = true;
    }

    /// <summary>
    /// Plays the click sound on every call; a third or later call only plays the sound because x no
    /// longer matches 1 or 2.
    /// </summary>
    IEnumerator offn()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        x++;
    
        if(x == 1)
        {
            GameObject.Find("off").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("off").GetComponent<SpriteRenderer>().enabled = false;

            // On each pass the button and its hint are disabled before this short wait, which
            // blocks repeat clicks while the tweens run.
            yield return new WaitForSeconds(0.01f);

            iTween.MoveTo(GameObject.Find("cake-with-cream"), iTween.Hash("x", 2.17f, "y", 0.78f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x", 3.66f, "y", 0.69f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));

            // Waits 2.5 s, longer than the 2 s tweens, so the next button appears only after the
            // motion ends.
            yield return new WaitForSeconds(2.5f);

            GameObject.Find("on1").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("off").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
        }

        if(x == 2)
        {
            GameObject.Find("off").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("off").GetComponent<SpriteRenderer>().enabled = false;

            yield return new WaitForSeconds(0.01f);

            // Because offmach makes cake-with-cream a child of cake, the cream moves here together
            // with cake.
            iTween.MoveTo(GameObject.Find("cake"), iTween.Hash("x", 11.05f, "y", 0.78f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x", 7.24f, "y", 0.69f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));

            GameObject.Find("off").GetComponent<SpriteRenderer>().enabled = true;

            yield return new WaitForSeconds(2.5f);

            GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("next").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("s1soun").GetComponent<AudioSource>().Play();
            GameObject.Find("s1").GetComponent<ParticleSystem>().Play();

            // The pingPong loop keeps the next button pulsing until the scene changes.
            iTween.ScaleTo(GameObject.Find("next"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 2, "islocal", true, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));

            // The sound and particles stop after 1 s, but the scale loop keeps going.
            yield return new WaitForSeconds(1f);

            GameObject.Find("s1soun").GetComponent<AudioSource>().Stop();
            GameObject.Find("s1").GetComponent<ParticleSystem>().Stop();
        }
    }

    IEnumerator onmach()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();

        yield return new WaitForSeconds(0.01f);

        GameObject.Find("on1").GetComponent<tk2dButton>().enabled = false;

        GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;

        iTween.MoveTo(GameObject.Find("movingmach"), iTween.Hash("x", 2.09f, "y", 0.90f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));

        // This wait matches the 2 s tween, so the cakes appear once the machine has arrived.
        yield return new WaitForSeconds(2f);

        GameObject.Find("packingsound").GetComponent<AudioSource>().Play();

        GameObject.Find("cake").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cake3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cake2").GetComponent<SpriteRenderer>().enabled = true;

        yield return new WaitForSeconds(4f);

        GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("off1").GetComponent<tk2dButton>().enabled = true;
    }

    IEnumerator offmach()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();

        // Waits 1 s before stopping the packing sound and raising the machine back to y 4.42.
        yield return new WaitForSeconds(1f);

        GameObject.Find("packingsound").GetComponent<AudioSource>().Stop();

        GameObject.Find("off1").GetComponent<tk2dButton>().enabled = false;

        GameObject.Find("off").GetComponent<tk2dButton>().enabled = true;

        GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;

        iTween.MoveTo(GameObject.Find("movingmach"), iTween.Hash("x", 2.09f, "y", 4.42f, "time", 2, "islocal", true, "easetype", iTween.EaseType.linear));

        // Reparenting must happen before the second offn pass, which moves only cake.
        GameObject.Find("cake-with-cream").transform.parent = GameObject.Find("cake").transform;

        GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = true;
    }

    public void nextphase()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        // Counts completed rounds. When the counter reaches 3 the game goes to build index 14; for
        // example, values 1 and 2 take the else branch.
        GameManager.Instance.cwr1++;
        if (GameManager.Instance.cwr1 == 3)
        {
            Application.LoadLevel(14);
        }
        else
        {
            GameManager.Instance.use2 = true;
            // Stores 12 as the target scene number before switching to the scene named
            // LoadingScene.
            LoadingScene.SceneNumber = 12;
            SceneManager.LoadScene("LoadingScene");




        }
        Debug.Log(GameManager.Instance.cwr1);
    }
	// Update is called once per frame
	void Update () {
		
	}
}
