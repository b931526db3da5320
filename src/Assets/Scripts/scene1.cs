/*
 * Runs a timed, tap-driven cooking sequence on named scene objects, finding each one with
 * GameObject.Find at the moment it is used. Start resets the step counters, stops the salt and
 * flour particles, and starts come, which slides the plate, meat and line-copy into place and then
 * enables the meat collider. The coroutines of, onn, butt and btn1 each run one stage. Each stage
 * ends by enabling the button and hint hand for the next stage, which sets the order of play. The
 * count and count1 counters let the same button run two different steps. nexts hands control to
 * LoadingScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class scene1 : MonoBehaviour
{
/// <summary>
/// Assigned in the Inspector and only used by Start for its looping tween, so leaving it empty
/// throws there.
/// </summary>
public GameObject h1;
/// <summary>
/// These counters are static, so they are shared by every instance and survive scene loads. Start
/// zeroes them so that a replay begins again at the first press.
/// </summary>
static int count=0;
static int count1=0;
	void Start ()
	
	{
		// Started by its string name, so StopCoroutine("come") could stop it.
		StartCoroutine("come");
	// GameObject.Find returns null when no object has this name, so a renamed camera throws here
	// and the rest of Start never runs.
	GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().CurrentResolutionOverride.autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;

		
TeldetixAli.ShowAddBanner (TeldetixAli.TeldetixAdPostion.BottomRight);
// No "islocal" is given, so the target is in world space. h1 goes from its start to (-3.18, 1.65)
// in 1.5 s and back again, without end.
iTween.MoveTo(h1.gameObject,iTween.Hash("x",-3.18f,"y",1.65f,"easetype",iTween.EaseType.linear,"time",1.5f,"looptype",iTween.LoopType.pingPong));

count = 0;
count1=0;
// Both particle systems are stopped here so they emit nothing until butt and btn1 start them on
// their first press.
GameObject.Find("salt").GetComponent<ParticleSystem>().Stop();
GameObject.Find("flour").GetComponent<ParticleSystem>().Stop();


	}


	IEnumerator come()
	{
		yield return new WaitForSeconds(0.01f);
		iTween.MoveTo(GameObject.Find("plate"),iTween.Hash("x",-0.71f,"y",-1.42f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("meat"),iTween.Hash("x",-3.29f,"y",-1.62f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(GameObject.Find("line-copy"),iTween.Hash("x",3.66f,"y",-1.68f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		// The 3 s wait outlasts the 2 s tweens, so the hint hand and the meat collider come on
		// only after everything has arrived. Taps on the meat do nothing while it is still moving.
		yield return new WaitForSeconds(3f);
		GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("meat").GetComponent<BoxCollider>().enabled = true;
	}
                                                                                  
	/// <summary>
	/// Plays the grinder in four rounds of roughly 5.2 s each, about 20.8 s of waiting in all. In
	/// each round, umeat's y scale shrinks while qeema1 and qeema2 animate for 5 s and cutlets
	/// grow. Traced, umeat goes 0.8, 0.4, 0.2, 0 and cutlets go 0.4, 0.6, 0.8, 1.
	/// </summary>
	IEnumerator of()
	{GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds(0.01f);
		GameObject.Find("machinesound").GetComponent<AudioSource>().Play();
		// The off button is disabled at once, so a second tap cannot start a second run of this
		// coroutine over the first.
		GameObject.Find("off").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("on").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("qeema1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("qeema2").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		iTween.ScaleTo(GameObject.Find("umeat"),iTween.Hash("x",1f,"y",0.8f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("qeema1").GetComponent<Animator>().enabled=true;
		GameObject.Find("qeema2").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds(5f);

		// Turning the Animator off freezes the streams on their current frame, and hiding the
		// sprites removes them between rounds. They are shown again before the next round starts.
		GameObject.Find("qeema1").GetComponent<Animator>().enabled=false;
		GameObject.Find("qeema2").GetComponent<Animator>().enabled=false;
		GameObject.Find("qeema1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("qeema2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("cutlets").GetComponent<SpriteRenderer>().enabled=true;
		iTween.ScaleTo(GameObject.Find("cutlets"),iTween.Hash("x",1f,"y",0.4f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("qeema1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("qeema2").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		
		iTween.ScaleTo(GameObject.Find("umeat"),iTween.Hash("x",1f,"y",0.4f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("qeema1").GetComponent<Animator>().enabled=true;
		GameObject.Find("qeema2").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds(5f);
		GameObject.Find("qeema1").GetComponent<Animator>().enabled=false;
		GameObject.Find("qeema2").GetComponent<Animator>().enabled=false;
		GameObject.Find("qeema1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("qeema2").GetComponent<SpriteRenderer>().enabled=false;
		// Once shown, shape stays visible; onn, butt and btn1 later move it along the line.
		GameObject.Find("shape").GetComponent<SpriteRenderer>().enabled=true;
		iTween.ScaleTo(GameObject.Find("cutlets"),iTween.Hash("x",1f,"y",0.6f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("qeema1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("qeema2").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		
		iTween.ScaleTo(GameObject.Find("umeat"),iTween.Hash("x",1f,"y",0.2f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("qeema1").GetComponent<Animator>().enabled=true;
		GameObject.Find("qeema2").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds(5f);
		GameObject.Find("qeema1").GetComponent<Animator>().enabled=false;
		GameObject.Find("qeema2").GetComponent<Animator>().enabled=false;
		GameObject.Find("qeema1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("qeema2").GetComponent<SpriteRenderer>().enabled=false;
		iTween.ScaleTo(GameObject.Find("cutlets"),iTween.Hash("x",1f,"y",0.8f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("qeema1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("qeema2").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		
		iTween.ScaleTo(GameObject.Find("umeat"),iTween.Hash("x",1f,"y",0f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("umeat").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("qeema1").GetComponent<Animator>().enabled=true;
		GameObject.Find("qeema2").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds(5f);
		GameObject.Find("qeema1").GetComponent<Animator>().enabled=false;
		GameObject.Find("qeema2").GetComponent<Animator>().enabled=false;
		GameObject.Find("qeema1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("qeema2").GetComponent<SpriteRenderer>().enabled=false;
		iTween.ScaleTo(GameObject.Find("cutlets"),iTween.Hash("x",1f,"y",1f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		
		// The finish re-enables the on button and hand1 and starts the g1 effect with its sound,
		// inviting onn to run next.
		GameObject.Find("plate").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("on").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("gisund").GetComponent<AudioSource>().Play();
	}

/// <summary>
/// Stops the grinder sound and the g1 effect, then moves shape to x 0.65 and line-copy to x 7.24.
/// It waits 2.5 s, which covers the 2 s move, before it shows hand2 and enables btnm for butt.
/// </summary>
IEnumerator onn()
	{GameObject.Find("machinesound").GetComponent<AudioSource>().Stop();
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
		GameObject.Find("on").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("on").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("shape"), iTween.Hash("x",0.65f,"y",-1.41f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x",7.24f,"y",-1.68f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("btnm").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Shared by both presses of btnm, with count picking the step. Press 1 starts salt and tilts
	/// btnm to -18 degrees, then re-enables it after 3 s. Press 2 stops the salt, tilts btnm back
	/// to 0 and moves shape from 0.65 to 3.97, with line-copy going from 7.24 to 9.24.
	/// </summary>
	IEnumerator butt()
	{
		GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		// After a second press count reaches 2, and the branch below leaves btnm disabled. A later
		// call, if any, would match neither branch and would only stop g1 and play the click.
		count++;
		if(count==1)
		{
GameObject.Find("saltsound").GetComponent<AudioSource>().Play();
		GameObject.Find("btnm").GetComponent<tk2dButton>().enabled = false;
		// The 0.01 s yield waits one frame or slightly longer before the hint hand is hidden.
		yield return new WaitForSeconds(0.01f);
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
		iTween.RotateTo(GameObject.Find("btnm"),iTween.Hash("z",-18f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));

		GameObject.Find("salt").GetComponent<ParticleSystem>().Play();
		
		// Salt pours for 3 s before the button takes its second press.
		yield return new WaitForSeconds(3f);
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("btnm").GetComponent<tk2dButton>().enabled = true;
		}
if(count==2)
		{

			//shape
	GameObject.Find("saltsound").GetComponent<AudioSource>().Stop();
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("btnm").GetComponent<tk2dButton>().enabled = false;
		iTween.RotateTo(GameObject.Find("btnm"),iTween.Hash("z",0f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));

		GameObject.Find("salt").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
			iTween.MoveTo(GameObject.Find("shape"), iTween.Hash("x",3.97f,"y",-1.41f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x",9.24f,"y",-1.68f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(3f);
		GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("gisund").GetComponent<AudioSource>().Play();

		}
	}
/// <summary>
/// Does for btn and flour what butt does for btnm and salt. Press 1 starts flour and tilts btn.
/// Press 2 stops it and moves shape from 3.97 to 7.57, with line-copy going from 9.24 to 11.16.
/// After a 1.5 s wait it shows the next button.
/// </summary>
IEnumerator btn1()
	{
		GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		count1++;
		if(count1==1)
		{
GameObject.Find("saltsound").GetComponent<AudioSource>().Play();
		GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("btn").GetComponent<tk2dButton>().enabled = false;
			iTween.RotateTo(GameObject.Find("btn"),iTween.Hash("z",-18f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));

			GameObject.Find("flour").GetComponent<ParticleSystem>().Play();

			// The same saltsound source is started at the top of this branch. Calling Play again
			// restarts the clip from its beginning.
			GameObject.Find("saltsound").GetComponent<AudioSource>().Play();
			
			yield return new WaitForSeconds(3f);
		GameObject.Find("btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
		}

		// This branch also disables btn and never enables it again, so the counter stops at 2 in
		// normal play.
		if(count1==2)
		{

		GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("btn").GetComponent<tk2dButton>().enabled = false;
			iTween.RotateTo(GameObject.Find("btn"),iTween.Hash("z",0f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));

			GameObject.Find("flour").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("saltsound").GetComponent<AudioSource>().Stop();

			yield return new WaitForSeconds(2f);
			iTween.MoveTo(GameObject.Find("shape"), iTween.Hash("x",7.57f,"y",-1.41f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash("x",11.16f,"y",-1.68f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));

		yield return new WaitForSeconds(1.5f);
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("next").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("s1").GetComponent<ParticleSystem>().Play();

		GameObject.Find("s1soun").GetComponent<AudioSource>().Play();
		// "next" pulses between its current scale and 1.2 in a bounce, without end, until the
		// scene changes.
		iTween.ScaleTo(GameObject.Find("next"),iTween.Hash("x",1.2f,"y",1.2f,"time",2f,"islocal",true,"easetype",iTween.EaseType.easeOutBounce,"looptype",iTween.LoopType.pingPong));

		// The s1 burst and its sound run for 1 s only.
		yield return new WaitForSeconds(1f);
		GameObject.Find("s1soun").GetComponent<AudioSource>().Stop();
		GameObject.Find("s1").GetComponent<ParticleSystem>().Stop();
		}
	}

	/// <summary>
	/// Sets the static scene number first and then loads the scene named LoadingScene. A static
	/// field outlives the objects of this scene when it unloads.
	/// </summary>
	public void nexts()
	{
		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene ("LoadingScene");
		
	}
	
	void Update ()
	{
	
	}
}
