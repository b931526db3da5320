/*
 * Runs one step-by-step decorating scene in Unity as a chain of coroutines. Each coroutine plays a
 * click, switches off the button or collider that leads into it, animates the next prop with
 * iTween, and most end by enabling the next trigger or showing a hand sprite. The steps run off,
 * cream, cr, stones, handl and then flower, which is pressed twice. buttoncre shares progress with
 * Update through 32 boolean flags on GameManager.Instance: it raises them one at a time on a
 * timer, and each frame Update grows the matching UI Image fill, then clears the flag, shows a
 * numbered sprite and empties the Image. Start must run first because it resets those flags, the
 * fill rate and the static press counter.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The Inspector supplies h1–h3 and the 32 Images. Every other object is looked up by name with
/// GameObject.Find when it is needed, so renaming a scene object makes that lookup return null and
/// the GetComponent call after it throw.
/// </summary>
public class scene2e : MonoBehaviour
{
	/// <summary>
	/// h1, h2 and h3 each bounce forever between their starting local position and a fixed local
	/// target set in Start.
	/// </summary>
	public GameObject h1;

	public GameObject h2;

	public GameObject h3;

	/// <summary>
	/// I1–I16 are filled by the sixteen creamfil flags, but not in index order. creamfil drives I2,
	/// creamfil1 drives I1, creamfil4 drives I6 and creamfil5 drives I5. Every other creamfilN
	/// drives I(N+1), so creamfil15 drives I16.
	/// </summary>
	public Image I1;

	public Image I2;

	public Image I3;

	public Image I4;

	public Image I5;

	public Image I6;

	public Image I7;

	public Image I8;

	public Image I9;

	public Image I10;

	public Image I11;

	public Image I12;

	public Image I13;

	public Image I14;

	public Image I15;

	public Image I16;

	/// <summary>
	/// d1–d16 are filled in plain order: creamf drives d1 and each creamfN drives d(N+1), so
	/// creamf15 drives d16.
	/// </summary>
	public Image d1;

	public Image d2;

	public Image d3;

	public Image d4;

	public Image d5;

	public Image d6;

	public Image d7;

	public Image d8;

	public Image d9;

	public Image d10;

	public Image d11;

	public Image d12;

	public Image d13;

	public Image d14;

	public Image d15;

	public Image d16;

	/// <summary>
	/// Counts presses handled by flowe. Because it is static, it is shared by every scene2e
	/// instance and keeps its value across scene loads, which is why Start sets it back to 0.
	/// </summary>
	private static int count;

	/// <summary>
	/// Runs once before this component's first Update, so the flag reset below happens before
	/// Update can read values left on the shared GameManager.Instance.
	/// </summary>
	private void Start()
	{
		scene2e.count = 0;
		// Switches the tk2d camera's current resolution override to stretch-to-fit scaling. If no
		// object is named tk2dCamera, Find returns null and this line throws.
		GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().CurrentResolutionOverride.autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.None);
		// Each of the three tweens moves its object to the given local x and y in 1.5 s at
		// constant speed. With pingPong it then moves back, so one full cycle takes 3 s and
		// repeats until stopped.
		iTween.MoveTo(this.h1.gameObject, iTween.Hash(new object[]
		{
			"x",
			3.18f,
			"y",
			2.66f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear,
			"time",
			1.5f,
			"looptype",
			iTween.LoopType.pingPong
		}));
		iTween.MoveTo(this.h2.gameObject, iTween.Hash(new object[]
		{
			"x",
			1.9f,
			"y",
			1.72f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear,
			"time",
			1.5f,
			"looptype",
			iTween.LoopType.pingPong
		}));
		iTween.MoveTo(this.h3.gameObject, iTween.Hash(new object[]
		{
			"x",
			1.86f,
			"y",
			2.02f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear,
			"time",
			1.5f,
			"looptype",
			iTween.LoopType.pingPong
		}));
		// Fill rate read by Update, in fill units per second. At 1 each Image goes from empty to
		// full in about one second; at 0.5 it would take two.
		GameManager.Instance.time = 1f;
		// Clearing every fill flag means no Image starts filling until buttoncre raises the flags
		// one by one.
		GameManager.Instance.creamfil = false;
		GameManager.Instance.creamfil1 = false;
		GameManager.Instance.creamfil2 = false;
		GameManager.Instance.creamfil3 = false;
		GameManager.Instance.creamfil4 = false;
		GameManager.Instance.creamfil5 = false;
		GameManager.Instance.creamfil6 = false;
		GameManager.Instance.creamfil7 = false;
		GameManager.Instance.creamfil8 = false;
		GameManager.Instance.creamfil9 = false;
		GameManager.Instance.creamfil10 = false;
		GameManager.Instance.creamfil11 = false;
		GameManager.Instance.creamfil12 = false;
		GameManager.Instance.creamfil13 = false;
		GameManager.Instance.creamfil14 = false;
		GameManager.Instance.creamfil15 = false;
		GameManager.Instance.creamfil16 = false;
		GameManager.Instance.creamf = false;
		GameManager.Instance.creamf1 = false;
		GameManager.Instance.creamf2 = false;
		GameManager.Instance.creamf3 = false;
		GameManager.Instance.creamf4 = false;
		GameManager.Instance.creamf5 = false;
		GameManager.Instance.creamf6 = false;
		GameManager.Instance.creamf7 = false;
		GameManager.Instance.creamf8 = false;
		GameManager.Instance.creamf9 = false;
		GameManager.Instance.creamf10 = false;
		GameManager.Instance.creamf11 = false;
		GameManager.Instance.creamf12 = false;
		GameManager.Instance.creamf13 = false;
		GameManager.Instance.creamf14 = false;
		GameManager.Instance.creamf15 = false;
		GameManager.Instance.creamf16 = false;
		// Sets the opening prompt state: hand0 is visible and the off button accepts presses. offn
		// hides both again.
		GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("off").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// First step. It disables the off button and hides the hand and off sprites, then slides tray1
	/// and line-copy into place over 2 s. After 2.5 s it makes cream pressable and pulsing, and
	/// finally shows the off sprite again with its button still disabled.
	/// </summary>
	private IEnumerator offn()
	{
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		GameObject.Find("off").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("off").GetComponent<SpriteRenderer>().enabled = false;
		// The short wait pushes the tweens to a later frame, after the click sound and the
		// disabled button have taken effect.
		yield return new WaitForSeconds(0.01f);
		iTween.MoveTo(GameObject.Find("tray1"), iTween.Hash(new object[]
		{
			"x",
			2.25f,
			"y",
			0.3f,
			"time",
			2f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		iTween.MoveTo(GameObject.Find("line-copy"), iTween.Hash(new object[]
		{
			"x",
			3.66f,
			"y",
			0.69f,
			"time",
			2f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		// A 2.5 s wait leaves 0.5 s after the 2 s tray and line tweens end before cream becomes
		// pressable.
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("cream").GetComponent<tk2dButton>().enabled = true;
		// Pulses cream between its current scale and 1.2, taking 2 s each way, until creabtn calls
		// iTween.Stop on it.
		iTween.ScaleTo(GameObject.Find("cream"), iTween.Hash(new object[]
		{
			"x",
			1.2f,
			"y",
			1.2f,
			"time",
			2f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear,
			"looptype",
			iTween.LoopType.pingPong
		}));
		GameObject.Find("off").GetComponent<SpriteRenderer>().enabled = true;
	}

	/// <summary>
	/// Second step. It stops cream's button and pulse, then slides cr1 to its work position over 2
	/// s; the handa2 hint appears only after that move has finished.
	/// </summary>
	private IEnumerator creabtn()
	{
		GameObject.Find("cream").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		// Stopping the looping scale tween is required because pingPong would otherwise run
		// forever. cream keeps whatever scale it had at that moment.
		iTween.Stop(GameObject.Find("cream"));
		yield return new WaitForSeconds(0.01f);
		iTween.MoveTo(GameObject.Find("cr1"), iTween.Hash(new object[]
		{
			"x",
			-0.62f,
			"y",
			0.37f,
			"time",
			2f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(2f);
		GameObject.Find("handa2").GetComponent<SpriteRenderer>().enabled = true;
	}

	/// <summary>
	/// Third and longest step. It starts the cr Animator, the dropcream sound and the fp particles,
	/// then raises the sixteen creamfil flags and the sixteen creamf flags one at a time so Update
	/// fills the Images in a staggered order.
	/// </summary>
	private IEnumerator buttoncre()
	{
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		GameObject.Find("handa2").GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds(0.01f);
		// cr's button and cr1's collider are switched off first, so neither can trigger again
		// while this coroutine is still running.
		GameObject.Find("cr").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("cr1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("cr").GetComponent<Animator>().enabled = true;
		GameObject.Find("dropcream").GetComponent<AudioSource>().Play();
		GameObject.Find("fp").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.01f);
		// The gaps that follow are 0.3, 1.5, 1.5, 1.5, 0.7, 1.5, 1.5, 1.5, 0.8, 1.5, 1.2, 1.5,
		// 0.8, 1.5 and 1 s, 18.3 s in all. With time at 1 each fill lasts about 1 s. After a 1.5 s
		// gap the previous Image has finished; after a 0.3, 0.7 or 0.8 s gap two Images fill
		// together for a short while.
		GameManager.Instance.creamfil = true;
		yield return new WaitForSeconds(0.3f);
		GameManager.Instance.creamfil1 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamfil2 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamfil3 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamfil4 = true;
		yield return new WaitForSeconds(0.7f);
		GameManager.Instance.creamfil5 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamfil6 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamfil7 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamfil8 = true;
		yield return new WaitForSeconds(0.8f);
		GameManager.Instance.creamfil9 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamfil10 = true;
		yield return new WaitForSeconds(1.2f);
		GameManager.Instance.creamfil11 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamfil12 = true;
		yield return new WaitForSeconds(0.8f);
		GameManager.Instance.creamfil13 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamfil14 = true;
		yield return new WaitForSeconds(1f);
		GameManager.Instance.creamfil15 = true;
		// Two seconds after creamfil15 is raised, its roughly one-second fill is done, so the
		// creamf set begins only after the first set is complete. It repeats the same gap pattern.
		yield return new WaitForSeconds(2f);
		GameManager.Instance.creamf = true;
		yield return new WaitForSeconds(0.3f);
		GameManager.Instance.creamf1 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamf2 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamf3 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamf4 = true;
		yield return new WaitForSeconds(0.7f);
		GameManager.Instance.creamf5 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamf6 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamf7 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamf8 = true;
		yield return new WaitForSeconds(0.8f);
		GameManager.Instance.creamf9 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamf10 = true;
		yield return new WaitForSeconds(1.2f);
		GameManager.Instance.creamf11 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamf12 = true;
		yield return new WaitForSeconds(0.8f);
		GameManager.Instance.creamf13 = true;
		yield return new WaitForSeconds(1.5f);
		GameManager.Instance.creamf14 = true;
		yield return new WaitForSeconds(1f);
		GameManager.Instance.creamf15 = true;
		// The 2.6 s wait covers creamf15's one-second fill plus a margin before the sound, the
		// animation and the particles stop.
		yield return new WaitForSeconds(2.6f);
		GameObject.Find("dropcream").GetComponent<AudioSource>().Stop();
		GameObject.Find("cr").GetComponent<Animator>().enabled = false;
		// Sends cr to local (-5.05, 0.37) over 2 s, the same point stonemach is sent to at the end
		// of stonemachm.
		iTween.MoveTo(GameObject.Find("cr"), iTween.Hash(new object[]
		{
			"x",
			-5.05f,
			"y",
			0.37f,
			"time",
			2f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		GameObject.Find("fp").GetComponent<ParticleSystem>().Stop();
		// stones becomes pressable and starts pulsing while g1 and gisund play for 1 s. If stone
		// runs within that second, it stops them early.
		GameObject.Find("stones").GetComponent<tk2dButton>().enabled = true;
		iTween.ScaleTo(GameObject.Find("stones"), iTween.Hash(new object[]
		{
			"x",
			1.2f,
			"y",
			1.2f,
			"time",
			2f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear,
			"looptype",
			iTween.LoopType.pingPong
		}));
		GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("gisund").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
		GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
	}

	/// <summary>
	/// Fourth step. It stops the stones button and pulse, slides stonemach1 in over 2 s and enables
	/// the stonemach collider. handa1 is shown only once the slide is over.
	/// </summary>
	private IEnumerator stone()
	{
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		// buttoncre stops gisund and g1 one second after starting them. Stopping them here as well
		// covers a press that arrives inside that second.
		GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
		GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("stones").GetComponent<tk2dButton>().enabled = false;
		iTween.Stop(GameObject.Find("stones"));
		yield return new WaitForSeconds(0.01f);
		iTween.MoveTo(GameObject.Find("stonemach1"), iTween.Hash(new object[]
		{
			"x",
			-1.13f,
			"y",
			0.27f,
			"time",
			2f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		GameObject.Find("stonemach").GetComponent<BoxCollider>().enabled = true;
		yield return new WaitForSeconds(2f);
		GameObject.Find("handa1").GetComponent<SpriteRenderer>().enabled = true;
	}

	/// <summary>
	/// Fifth step. It turns handl to 45° about z, then carries stonemach through a fixed list of
	/// local positions. At each position it reveals one stone sprite and plays the place sound, 18
	/// sprites in total, before flower is offered.
	/// </summary>
	private IEnumerator stonemachm()
	{
		// handl's collider and button and stonemach1's collider are switched off first, so this
		// sequence cannot be triggered again while it runs.
		GameObject.Find("handl").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		GameObject.Find("handl").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("handa1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("stonemach1").GetComponent<BoxCollider>().enabled = false;
		yield return new WaitForSeconds(0.01f);
		// The 2 s rotation overlaps the first placement, which starts 0.5 s later.
		iTween.RotateTo(GameObject.Find("handl"), iTween.Hash(new object[]
		{
			"z",
			45f,
			"time",
			2f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		// Every placement follows one rhythm: reveal a sprite and play place at the current spot,
		// wait 0.5 s, tween stonemach to the next point in 1 s, then wait 1.5 s, which is the move
		// plus a 0.5 s pause. ss3 is revealed before stonemach has left its starting position.
		GameObject.Find("ss3").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		// The targets fall into four rows by y, about 2.14, 1.7, 0.97 and 0.57. Along each row x
		// rises, then jumps back left to start the next row; this row has three points, and the
		// others have five, four and five.
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			2.488f,
			"y",
			2.14f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("ss2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			3.083f,
			"y",
			2.14f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("ss1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			3.74f,
			"y",
			2.14f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("ss").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			1.794f,
			"y",
			1.702f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("sss1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			2.265f,
			"y",
			1.66f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("ssss").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			2.707f,
			"y",
			1.664f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("sss").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			3.28f,
			"y",
			1.706f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("ssss1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			3.93f,
			"y",
			1.706f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("sss2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			1.852f,
			"y",
			0.976f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("se4").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			2.415f,
			"y",
			0.986f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("se3").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			3.092f,
			"y",
			0.957f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("se1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			3.903f,
			"y",
			0.957f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("se2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		// The jump to the last row takes 2 s instead of 1, so the wait after it grows to 2.5 s to
		// keep the same 0.5 s pause before sq1 appears.
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			1.471f,
			"y",
			0.566f,
			"time",
			2f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("sq1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			2.205f,
			"y",
			0.509f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("sr2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			2.777f,
			"y",
			0.576f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("sq3").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			3.54f,
			"y",
			0.566f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("sr1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			4.122f,
			"y",
			0.652f,
			"time",
			1f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("sq2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("place").GetComponent<AudioSource>().Play();
		// sq2 is the last stone; a 2 s pause follows before the flower button is enabled.
		yield return new WaitForSeconds(2f);
		GameObject.Find("flower").GetComponent<tk2dButton>().enabled = true;
		iTween.ScaleTo(GameObject.Find("flower"), iTween.Hash(new object[]
		{
			"x",
			1.2f,
			"y",
			1.2f,
			"time",
			2f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear,
			"looptype",
			iTween.LoopType.pingPong
		}));
		GameObject.Find("gisund").GetComponent<AudioSource>().Play();
		GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
		// stonemach leaves for the same local point cr was sent to while g1 and gisund run for 1
		// s. flowe stops them early if it runs sooner.
		iTween.MoveTo(GameObject.Find("stonemach"), iTween.Hash(new object[]
		{
			"x",
			-5.05f,
			"y",
			0.37f,
			"time",
			2f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(1f);
		GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
		GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
	}

	/// <summary>
	/// Sixth step, run once per flower press, with the static count deciding what happens. Press 1
	/// brings in flower4 and press 2 brings in flower3. Any later press only plays the click and
	/// stops g1 and gisund.
	/// </summary>
	private IEnumerator flowe()
	{
		GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
		GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		// count is incremented before the checks and never reset here, so the first press gives 1
		// and the second gives 2; only Start sets it back to 0.
		scene2e.count++;
		if (scene2e.count == 1)
		{
			yield return new WaitForSeconds(0.01f);
			GameObject.Find("flower").GetComponent<tk2dButton>().enabled = false;
			iTween.Stop(GameObject.Find("flower"));
			// flower1's collider is enabled at once, but flower4's own collider is enabled only
			// after its 2 s move and the 1 s that follows the hand01 hint, 3 s in all.
			GameObject.Find("flower1").GetComponent<BoxCollider>().enabled = true;
			iTween.MoveTo(GameObject.Find("flower4"), iTween.Hash(new object[]
			{
				"x",
				-1.06f,
				"y",
				0.29f,
				"time",
				2f,
				"islocal",
				true,
				"easetype",
				iTween.EaseType.linear
			}));
			yield return new WaitForSeconds(2f);
			GameObject.Find("hand01").GetComponent<SpriteRenderer>().enabled = true;
			yield return new WaitForSeconds(1f);
			GameObject.Find("flower4").GetComponent<BoxCollider>().enabled = true;
		}
		// Both ifs are tested on every pass, but count cannot equal 1 and 2 at once, so at most
		// one branch runs per press.
		if (scene2e.count == 2)
		{
			yield return new WaitForSeconds(0.01f);
			// The flower4 collider enabled at the end of the first branch is switched off here.
			// The same pattern then repeats with flower2's collider, flower3's move and the hand02
			// hint.
			GameObject.Find("flower4").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("flower").GetComponent<tk2dButton>().enabled = false;
			iTween.Stop(GameObject.Find("flower"));
			GameObject.Find("flower2").GetComponent<BoxCollider>().enabled = true;
			iTween.MoveTo(GameObject.Find("flower3"), iTween.Hash(new object[]
			{
				"x",
				-1.06f,
				"y",
				0.29f,
				"time",
				2f,
				"islocal",
				true,
				"easetype",
				iTween.EaseType.linear
			}));
			yield return new WaitForSeconds(2f);
			GameObject.Find("hand02").GetComponent<SpriteRenderer>().enabled = true;
			yield return new WaitForSeconds(1f);
			GameObject.Find("flower3").GetComponent<BoxCollider>().enabled = true;
		}
	}

	/// <summary>
	/// Leaves the scene. It loads build index 14 when GameManager.Instance.cwr1 equals exactly 3;
	/// any other value, including 0, loads index 10.
	/// </summary>
	public void nextphase()
	{
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		if (GameManager.Instance.cwr1 == 3)
		{
			Application.LoadLevel(14);
		}
		else
		{
			Application.LoadLevel(10);
		}
		// The log runs after the load request, within the same call.
		Debug.Log(GameManager.Instance.cwr1);
	}

	/// <summary>
	/// Runs every frame and advances each raised flag's Image independently, so several Images can
	/// fill in one frame. Every block follows one pattern. While fillAmount is below 1, it grows by
	/// GameManager.Instance.time × Time.deltaTime. Once it reaches 1, the flag is cleared, a sprite
	/// named by a number is shown and the fill drops back to 0, leaving the sprite in its place.
	/// </summary>
	private void Update()
	{
		if (GameManager.Instance.creamfil)
		{
			if (this.I2.fillAmount < 1f)
			{
				// At 60 frames per second deltaTime is about 0.0167, so with time at 1 the fill
				// needs about 60 frames to reach 1. The reveal happens on the following frame,
				// when the else branch runs, because Image keeps fillAmount within 0 to 1.
				this.I2.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I2.fillAmount >= 1f)
			{
				// Clearing the flag is what stops this block. It stays false until buttoncre
				// raises it again or Start clears it.
				GameManager.Instance.creamfil = false;
				GameObject.Find("12").GetComponent<SpriteRenderer>().enabled = true;
				// Resetting the fill to 0 empties the Image now that the revealed sprite has
				// replaced it.
				this.I2.fillAmount = 0f;
			}
		}
		// creamfil1 drives I1 while creamfil above drives I2; the pairing comes from these blocks,
		// not from the field numbers.
		if (GameManager.Instance.creamfil1)
		{
			if (this.I1.fillAmount < 1f)
			{
				this.I1.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I1.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil1 = false;
				GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
				this.I1.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamfil2)
		{
			if (this.I3.fillAmount < 1f)
			{
				this.I3.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I3.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil2 = false;
				GameObject.Find("13").GetComponent<SpriteRenderer>().enabled = true;
				this.I3.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamfil3)
		{
			if (this.I4.fillAmount < 1f)
			{
				this.I4.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I4.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil3 = false;
				GameObject.Find("14").GetComponent<SpriteRenderer>().enabled = true;
				this.I4.fillAmount = 0f;
			}
		}
		// creamfil4 drives I6 and creamfil5 below drives I5, the second swap in this set.
		if (GameManager.Instance.creamfil4)
		{
			if (this.I6.fillAmount < 1f)
			{
				this.I6.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I6.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil4 = false;
				GameObject.Find("21").GetComponent<SpriteRenderer>().enabled = true;
				this.I6.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamfil5)
		{
			if (this.I5.fillAmount < 1f)
			{
				this.I5.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I5.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil5 = false;
				GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
				this.I5.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamfil6)
		{
			if (this.I7.fillAmount < 1f)
			{
				this.I7.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I7.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil6 = false;
				GameObject.Find("22").GetComponent<SpriteRenderer>().enabled = true;
				this.I7.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamfil7)
		{
			if (this.I8.fillAmount < 1f)
			{
				this.I8.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I8.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil7 = false;
				GameObject.Find("23").GetComponent<SpriteRenderer>().enabled = true;
				this.I8.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamfil8)
		{
			if (this.I9.fillAmount < 1f)
			{
				this.I9.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I9.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil8 = false;
				GameObject.Find("31").GetComponent<SpriteRenderer>().enabled = true;
				this.I9.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamfil9)
		{
			if (this.I10.fillAmount < 1f)
			{
				this.I10.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I10.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil9 = false;
				GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
				this.I10.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamfil10)
		{
			if (this.I11.fillAmount < 1f)
			{
				this.I11.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I11.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil10 = false;
				GameObject.Find("32").GetComponent<SpriteRenderer>().enabled = true;
				this.I11.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamfil11)
		{
			if (this.I12.fillAmount < 1f)
			{
				this.I12.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I12.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil11 = false;
				GameObject.Find("33").GetComponent<SpriteRenderer>().enabled = true;
				this.I12.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamfil12)
		{
			if (this.I13.fillAmount < 1f)
			{
				this.I13.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I13.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil12 = false;
				GameObject.Find("41").GetComponent<SpriteRenderer>().enabled = true;
				this.I13.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamfil13)
		{
			if (this.I14.fillAmount < 1f)
			{
				this.I14.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I14.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil13 = false;
				GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
				this.I14.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamfil14)
		{
			if (this.I15.fillAmount < 1f)
			{
				this.I15.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I15.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil14 = false;
				GameObject.Find("42").GetComponent<SpriteRenderer>().enabled = true;
				this.I15.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamfil15)
		{
			if (this.I16.fillAmount < 1f)
			{
				this.I16.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.I16.fillAmount >= 1f)
			{
				GameManager.Instance.creamfil15 = false;
				GameObject.Find("43").GetComponent<SpriteRenderer>().enabled = true;
				this.I16.fillAmount = 0f;
			}
		}
		// The creamf set runs in plain order, creamf through creamf15 driving d1 through d16, and
		// each block reveals its own numbered sprite.
		if (GameManager.Instance.creamf)
		{
			if (this.d1.fillAmount < 1f)
			{
				this.d1.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d1.fillAmount >= 1f)
			{
				GameManager.Instance.creamf = false;
				GameObject.Find("81").GetComponent<SpriteRenderer>().enabled = true;
				this.d1.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf1)
		{
			if (this.d2.fillAmount < 1f)
			{
				this.d2.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d2.fillAmount >= 1f)
			{
				GameManager.Instance.creamf1 = false;
				GameObject.Find("8").GetComponent<SpriteRenderer>().enabled = true;
				this.d2.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf2)
		{
			if (this.d3.fillAmount < 1f)
			{
				this.d3.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d3.fillAmount >= 1f)
			{
				GameManager.Instance.creamf2 = false;
				GameObject.Find("82").GetComponent<SpriteRenderer>().enabled = true;
				this.d3.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf3)
		{
			if (this.d4.fillAmount < 1f)
			{
				this.d4.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d4.fillAmount >= 1f)
			{
				GameManager.Instance.creamf3 = false;
				GameObject.Find("83").GetComponent<SpriteRenderer>().enabled = true;
				this.d4.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf4)
		{
			if (this.d5.fillAmount < 1f)
			{
				this.d5.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d5.fillAmount >= 1f)
			{
				GameManager.Instance.creamf4 = false;
				GameObject.Find("71").GetComponent<SpriteRenderer>().enabled = true;
				this.d5.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf5)
		{
			if (this.d6.fillAmount < 1f)
			{
				this.d6.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d6.fillAmount >= 1f)
			{
				GameManager.Instance.creamf5 = false;
				GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = true;
				this.d6.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf6)
		{
			if (this.d7.fillAmount < 1f)
			{
				this.d7.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d7.fillAmount >= 1f)
			{
				GameManager.Instance.creamf6 = false;
				GameObject.Find("72").GetComponent<SpriteRenderer>().enabled = true;
				this.d7.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf7)
		{
			if (this.d8.fillAmount < 1f)
			{
				this.d8.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d8.fillAmount >= 1f)
			{
				GameManager.Instance.creamf7 = false;
				GameObject.Find("73").GetComponent<SpriteRenderer>().enabled = true;
				this.d8.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf8)
		{
			if (this.d9.fillAmount < 1f)
			{
				this.d9.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d9.fillAmount >= 1f)
			{
				GameManager.Instance.creamf8 = false;
				GameObject.Find("61").GetComponent<SpriteRenderer>().enabled = true;
				this.d9.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf9)
		{
			if (this.d10.fillAmount < 1f)
			{
				this.d10.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d10.fillAmount >= 1f)
			{
				GameManager.Instance.creamf9 = false;
				GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
				this.d10.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf10)
		{
			if (this.d11.fillAmount < 1f)
			{
				this.d11.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d11.fillAmount >= 1f)
			{
				GameManager.Instance.creamf10 = false;
				GameObject.Find("62").GetComponent<SpriteRenderer>().enabled = true;
				this.d11.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf11)
		{
			if (this.d12.fillAmount < 1f)
			{
				this.d12.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d12.fillAmount >= 1f)
			{
				GameManager.Instance.creamf11 = false;
				GameObject.Find("63").GetComponent<SpriteRenderer>().enabled = true;
				this.d12.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf12)
		{
			if (this.d13.fillAmount < 1f)
			{
				this.d13.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d13.fillAmount >= 1f)
			{
				GameManager.Instance.creamf12 = false;
				GameObject.Find("51").GetComponent<SpriteRenderer>().enabled = true;
				this.d13.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf13)
		{
			if (this.d14.fillAmount < 1f)
			{
				this.d14.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d14.fillAmount >= 1f)
			{
				GameManager.Instance.creamf13 = false;
				GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
				this.d14.fillAmount = 0f;
			}
		}
		if (GameManager.Instance.creamf14)
		{
			if (this.d15.fillAmount < 1f)
			{
				this.d15.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d15.fillAmount >= 1f)
			{
				GameManager.Instance.creamf14 = false;
				GameObject.Find("52").GetComponent<SpriteRenderer>().enabled = true;
				this.d15.fillAmount = 0f;
			}
		}
		// creamf15 is the last flag buttoncre raises. Its sprite 53 appears about one second
		// later, well within the 2.6 s that buttoncre waits before stopping the pour.
		if (GameManager.Instance.creamf15)
		{
			if (this.d16.fillAmount < 1f)
			{
				this.d16.fillAmount += GameManager.Instance.time * Time.deltaTime;
			}
			else if (this.d16.fillAmount >= 1f)
			{
				GameManager.Instance.creamf15 = false;
				GameObject.Find("53").GetComponent<SpriteRenderer>().enabled = true;
				this.d16.fillAmount = 0f;
			}
		}
	}
}
