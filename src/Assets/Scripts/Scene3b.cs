/*
 * Drives a four-stage packing sequence in which the player alternates three on-screen buttons
 * while iTween moves sprites between fixed local positions. The "off" press is handled by offn,
 * the "on1" press by onmach and the "off1" press by offmach, and each handler counts its own
 * presses in a static field. Each stage ends by enabling only the next expected button and its
 * pulsing hand hint, which fixes the order: off, on1, off1, off, off, on1, off1, off. After the
 * fourth off stage the "next" button appears, and nextphase picks the following scene from a
 * GameManager counter.
 */
using UnityEngine;
using System.Collections;

public class Scene3b : MonoBehaviour {
	 /// <summary>
	 /// Press counters for offn, onmach and offmach. Because they are static they survive a scene
	 /// reload, so Start must zero them or a replay would skip stages.
	 /// </summary>
	 static int x=0;
static int x1=0;
static int x2=0;
	/// <summary>
	/// Stretches the tk2d camera to fit the screen, resets the counters and arms only the "off"
	/// button with its hand0 hint, which is the first step of the sequence.
	/// </summary>
	void Start () {
		GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().CurrentResolutionOverride.autoScaleMode =  tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;
		x = 0;
		x1 = 0;
		x2 = 0;
		 
		 

		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.Top);
		GameObject.Find ("off").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled=true;
		// Pingpong looping keeps the hint pulsing between its current scale and 1.2 until another
		// iTween call or a hidden renderer ends it.
		iTween.ScaleTo (GameObject.Find ("hand0"), iTween.Hash("x",1.2f, "y",1.2f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
	
	}
	/// <summary>
	/// Odd presses (1 and 3) move the next item, creamplate then heatchoco, into place and hand
	/// control to on1. Even presses (2 and 4) send the packed pack1 or pack2 off to x 11.05. Any
	/// press past 4 matches no branch and only plays the click.
	/// </summary>
	IEnumerator  offn()
	{
		// The button is switched off before the counter advances, and it stays off through the
		// waits below. Only a later stage turns it back on.
		GameObject.Find ("off").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
	x=x+1;
		if (x == 1) 
		{
		
			GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("off").GetComponent<SpriteRenderer>().enabled=false;
			yield return new WaitForSeconds(0.01f);
				iTween.MoveTo(GameObject.Find ("creamplate"),iTween.Hash("x",2.14f,"y",0.4517529f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear)); 
			// line-copy steps right once per stage, to 3.66, 5.66, 7.24 and then 9.24 in local x.
			iTween.MoveTo(GameObject.Find ("line-copy"),iTween.Hash("x",3.66f,"y",0.69f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear)); 
			// The 2.5 s wait outlasts the 2 s tweens, so the next button is enabled only after the
			// motion has finished.
			yield return new WaitForSeconds(2.5f);
			GameObject.Find ("on1").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find ("off").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find ("hand1").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("hand1"), iTween.Hash("x",1.2f, "y",1.2f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));

		}
		if (x == 2) 
		{
			GameObject.Find ("off").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("off").GetComponent<SpriteRenderer>().enabled=false;
			yield return new WaitForSeconds(0.01f);
			// creamplate was reparented to pack1 in offmach, so this move carries the plate with
			// the pack.
			iTween.MoveTo(GameObject.Find ("pack1"),iTween.Hash("x",11.05f,"y",0.78f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear)); 
			iTween.MoveTo(GameObject.Find ("line-copy"),iTween.Hash("x",5.66f,"y",0.69f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear)); 
			GameObject.Find ("off").GetComponent<SpriteRenderer>().enabled=true;
			yield return new WaitForSeconds(2.5f);
			GameObject.Find ("off").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("hand0"), iTween.Hash("x",1.2f, "y",1.2f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));

		}
		if (x == 3)
		{	GameObject.Find ("off").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("off").GetComponent<SpriteRenderer>().enabled=false;
			yield return new WaitForSeconds(0.01f);
				iTween.MoveTo(GameObject.Find ("heatchoco"),iTween.Hash("x",2.14f,"y",0.4517529f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear)); 
			iTween.MoveTo(GameObject.Find ("line-copy"),iTween.Hash("x",7.24f,"y",0.69f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear)); 
			yield return new WaitForSeconds(2.5f);
			GameObject.Find ("on1").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find ("off").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find ("hand1").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("hand1"), iTween.Hash("x",1.2f, "y",1.2f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));

		}
		// This is the final stage: after the pack leaves, "next" is revealed and the celebration
		// sound and particles run for about one second.
		if (x == 4) 
		{
			GameObject.Find ("off").GetComponent<tk2dButton>().enabled=false;
						GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled=false;
						GameObject.Find ("off").GetComponent<SpriteRenderer>().enabled=false;
						yield return new WaitForSeconds(0.01f);		
			iTween.MoveTo(GameObject.Find ("pack2"),iTween.Hash("x",11.05f,"y",0.78f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear)); 
			iTween.MoveTo(GameObject.Find ("line-copy"),iTween.Hash("x",9.24f,"y",0.69f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear)); 
			GameObject.Find ("off").GetComponent<SpriteRenderer>().enabled=true;
			yield return new WaitForSeconds(2.5f);
			GameObject.Find ("next").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find ("next").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("gisund").GetComponent<AudioSource>().Play();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
			iTween.ScaleTo (GameObject.Find ("next"), iTween.Hash("x",1.2f, "y",1.2f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.easeOutBounce,"looptype",iTween.LoopType.pingPong));
			yield return new WaitForSeconds(1f);
			GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
		}
	}
	/// <summary>
	/// Brings movingmach down over the item, plays the packing sound and shows pack1 on the first
	/// press or pack2 on the second. The off1 button and the hand2 hint are enabled only after
	/// roughly 6 s of waits.
	/// </summary>
	IEnumerator  onmach()
	{
		GameObject.Find ("on1").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		x1=x1+1;
		if (x1 == 1) 
		{
			// The Animator runs only while the machine is working and is disabled again after the
			// 4 s wait.
			GameObject.Find ("movingmach").GetComponent<Animator>().enabled=true;
			yield return new WaitForSeconds(0.01f);
			GameObject.Find ("hand1").GetComponent<SpriteRenderer>().enabled=false;
				iTween.MoveTo(GameObject.Find ("movingmach"),iTween.Hash("x",2.09f,"y",0.48f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear)); 
			// This wait matches the 2 s descent, so the pack appears once the machine has arrived.
			yield return new WaitForSeconds(2f);
			GameObject.Find("packingsound").GetComponent<AudioSource>().Play();
			GameObject.Find ("pack1").GetComponent<SpriteRenderer>().enabled=true;
			yield return new WaitForSeconds(4f);
			GameObject.Find ("movingmach").GetComponent<Animator>().enabled=false;
			GameObject.Find ("hand2").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("hand2"), iTween.Hash("x",1.2f, "y",1.2f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));

			GameObject.Find ("off1").GetComponent<tk2dButton>().enabled=true;
		}
	if (x1 == 2) 
		{
			GameObject.Find ("movingmach").GetComponent<Animator>().enabled=true;
			yield return new WaitForSeconds(0.01f);
			GameObject.Find ("on1").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find ("hand1").GetComponent<SpriteRenderer>().enabled=false;
				iTween.MoveTo(GameObject.Find ("movingmach"),iTween.Hash("x",2.09f,"y",0.48f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear)); 
			yield return new WaitForSeconds(2f);
			GameObject.Find("packingsound").GetComponent<AudioSource>().Play();
			GameObject.Find ("pack2").GetComponent<SpriteRenderer>().enabled=true;
			yield return new WaitForSeconds(4f);
			GameObject.Find ("movingmach").GetComponent<Animator>().enabled=false;
			GameObject.Find ("hand2").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("hand2"), iTween.Hash("x",1.2f, "y",1.2f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));

			GameObject.Find ("off1").GetComponent<tk2dButton>().enabled=true;
		}
	}

	/// <summary>
	/// Stops the packing sound, raises movingmach back to y 3.37 and attaches the item to its pack.
	/// It then re-arms "off" with the hand0 hint for the pack's exit stage.
	/// </summary>
	IEnumerator  offmach()
	{
		GameObject.Find ("off1").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		x2=x2+1;
		if (x2 == 1)
		{
			yield return new WaitForSeconds(1f);
			GameObject.Find("packingsound").GetComponent<AudioSource>().Stop();
			GameObject.Find ("off").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find ("hand2").GetComponent<SpriteRenderer>().enabled=false;
				iTween.MoveTo(GameObject.Find ("movingmach"),iTween.Hash("x",2.09f,"y",3.37f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear)); 
			// Parenting creamplate under pack1 makes later moves of pack1 carry the plate, because
			// child transforms follow their parent.
			GameObject.Find ("creamplate").transform.parent=GameObject.Find ("pack1").transform;
			GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("hand0"), iTween.Hash("x",1.2f, "y",1.2f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));

		}
		if (x2 == 2) 
		{
			yield return new WaitForSeconds(1f);
			GameObject.Find("packingsound").GetComponent<AudioSource>().Stop();
			GameObject.Find ("off1").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find ("off").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find ("hand2").GetComponent<SpriteRenderer>().enabled=false;
				iTween.MoveTo(GameObject.Find ("movingmach"),iTween.Hash("x",2.09f,"y",3.37f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear)); 
			// This is the same attachment for the second item, so heatchoco leaves with pack2 at
			// offn stage 4.
			GameObject.Find ("heatchoco").transform.parent=GameObject.Find ("pack2").transform;
			GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo (GameObject.Find ("hand0"), iTween.Hash("x",1.2f, "y",1.2f, "time", 2f, "islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));

		}
		
	}
	/// <summary>
	/// Counts completed runs in GameManager.Instance.cwr1. If the count is already 2, the increment
	/// makes it 3 and level 14 loads. From 0 it becomes 1, and the game goes to LoadingScene with
	/// SceneNumber 12 and use3 set. Values past 3 also take that second path.
	/// </summary>
	public void nextphase()
	{GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		GameManager.Instance.cwr1++;
		if (GameManager.Instance.cwr1 == 3)		{	
			Application.LoadLevel(14);

		}else{	
			GameManager.Instance.use3=true;
			// SceneNumber is set before LoadingScene is requested, presumably so the loading scene
			// knows which scene to open next.
			LoadingScene.SceneNumber = 12;
			UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
		}
		// Scene loads in Unity take effect later in the frame rather than at the call, so this log
		// still runs and prints the new count.
		Debug.Log (GameManager.Instance.cwr1);
	}
	void Update () {
		 
	}
}
