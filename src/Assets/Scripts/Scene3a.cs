/*
 * Runs a press-by-press sequence in one scene. The 'offbtn1' button advances a counter that moves
 * 'plate' through four stops on presses 1 to 4, then 'plate1' through the same stops on presses 5
 * to 8. At the first three stops of each plate it enables one of three topping buttons, whose
 * coroutines run a two-press routine and then hand control back to 'offbtn1'. Four static
 * counters, one per coroutine, pick which branch each press runs, and Start zeroes them. Ordering
 * comes from button enabling: each step disables its own tk2dButton while animating and enables
 * the next button when done. After the eighth off press the 'next' button appears, and nextphase
 * loads another scene.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every object is looked up by name with GameObject.Find on each use, and Find returns only active
/// objects, so cues and buttons are hidden through SpriteRenderer.enabled and tk2dButton.enabled
/// rather than deactivated. Renaming or deactivating any named object makes the matching
/// GetComponent call throw at runtime, and a throw inside a coroutine ends it, which can leave
/// every button disabled.
/// </summary>
public class Scene3a : MonoBehaviour {

	/// <summary>
	/// Counts off2 presses; only the values 1 to 8 select a branch. The field is static, so its
	/// value outlives this component, for example across a reload of the scene, which is why Start
	/// zeroes it.
	/// </summary>
	static int ccw=0;
	/// <summary>
	/// Counts cream presses: odd values start a pour and even values finish it, with 1 and 2 used
	/// for the first plate and 3 and 4 for the second.
	/// </summary>
	static int ccw1=0;
	/// <summary>
	/// Counts chocobtn presses, split the same way as the cream counter: 1 and 2 for 'plate', 3 and
	/// 4 for 'plate1'.
	/// </summary>
	static int ccw2=0;
	/// <summary>
	/// Counts buntyfun presses, with the same odd-starts and even-finishes split across the two
	/// plates.
	/// </summary>
	static int ccw3=0;
	/// <summary>
	/// Zeroing here means every entry into the scene restarts at stage 1, even though the static
	/// counters would otherwise keep the values from a previous visit.
	/// </summary>
	void Start () {
		ccw=0;
		ccw1=0;
		ccw2=0;
		ccw3=0;
		// Sets the auto-scale mode of the tk2dCamera's current resolution override to
		// StretchToFit, so the view is stretched to the screen.
		GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().CurrentResolutionOverride.autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;
		// Calls DorbeVan.ShowAddBanner with the bottom-centre position.
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
		// Only the 'hand0' cue and the 'offbtn1' button are switched on here; the topping buttons
		// are enabled later, by off2 stages 1 to 3 and 5 to 7.
		GameObject.Find ("hand0").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("offbtn1").GetComponent<tk2dButton> ().enabled = true;
		}

	/// <summary>
	/// Each call advances the shared counter and runs the branch for that count. Stages 1 to 4 move
	/// 'plate' and stages 5 to 8 move 'plate1', to local x 6.13, 8.12, 12.09 and 15.321 at a fixed
	/// y. Calls past the eighth match no branch, so only the click sound plays and the effect below
	/// is stopped.
	/// </summary>
	IEnumerator off2()
	{	GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
		// The topping coroutines play 'gisund' and 'g1' for one second when they hand control
		// back, so an off press within that second cuts the effect short.
		GameObject.Find ("gisund").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("g1").GetComponent<ParticleSystem> ().Stop ();
		ccw++;
		// Stage 1 waits 0.01 s before hiding the cue, while stages 2 to 4 hide it at once. The
		// plate then slides for 2 s, after which the cream button is enabled.
		if (ccw == 1) {
			yield return new WaitForSeconds (0.01f);
			GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("offbtn1").GetComponent<tk2dButton> ().enabled = false;
			// Across the eight presses, 'line-copy' moves to local x 3.66, 5.1, 6.1, 7.1, 8.1,
			// 8.4, 9.0 and 9.24, so its x grows on every press while y stays at 0.69.
			iTween.MoveTo(GameObject.Find("plate"),iTween.Hash("x",6.13f,"y",-0.09300017f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("line-copy"),iTween.Hash("x",3.66f,"y",0.69f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			// This wait matches the 2 s tween time, so the 'hand2' cue and the cream button appear
			// just as the plate arrives.
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("creambtn").GetComponent<tk2dButton> ().enabled = true;
			// The 'offbtn1' sprite is shown again, but its tk2dButton stays disabled until cream's
			// second press enables it.
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = true;
		}
		// Stage 2 waits 2.5 s before enabling the chocolate button. It then waits a further 2 s
		// before showing the 'offbtn1' sprite, so the sprite returns 4.5 s after the press.
		if (ccw == 2) {
			GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("offbtn1").GetComponent<tk2dButton> ().enabled = false;
			iTween.MoveTo(GameObject.Find("plate"),iTween.Hash("x",8.12f,"y",-0.09300017f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("line-copy"),iTween.Hash("x",5.1f,"y",0.69f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.5f);
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("chocobtn").GetComponent<tk2dButton> ().enabled = true;
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = true;
		}
		// Stage 3 enables the bunty button and its 'hand3' cue once the 2 s move has finished.
		if (ccw == 3)
		{
			GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("offbtn1").GetComponent<tk2dButton> ().enabled = false;
			iTween.MoveTo(GameObject.Find("plate"),iTween.Hash("x",12.09f,"y",-0.09300017f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("line-copy"),iTween.Hash("x",6.1f,"y",0.69f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("buntybtn").GetComponent<tk2dButton> ().enabled = true;
		
		}
		// Stage 4 offers no topping and re-enables 'offbtn1' itself once the 2 s move ends, so the
		// next press goes straight to stage 5 and the second plate.
		if (ccw == 4)
		{
			GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("offbtn1").GetComponent<tk2dButton> ().enabled = false;
			iTween.MoveTo(GameObject.Find("plate"),iTween.Hash("x",15.32100f,"y",-0.09300017f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("line-copy"),iTween.Hash("x",7.1f,"y",0.69f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.0f);
			GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("offbtn1").GetComponent<tk2dButton> ().enabled = true;
			
		}
		// Stages 5 to 7 repeat stages 1 to 3 with 'plate1' at the same x stops, and the topping
		// coroutines then run their third and fourth branches.
		if (ccw == 5) {
			yield return new WaitForSeconds (0.01f);
			GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("offbtn1").GetComponent<tk2dButton> ().enabled = false;
			iTween.MoveTo(GameObject.Find("plate1"),iTween.Hash("x",6.13f,"y",-0.09300017f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("line-copy"),iTween.Hash("x",8.1f,"y",0.69f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("creambtn").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = true;
		}
		// Same timing as stage 2: the chocolate button is enabled after 2.5 s and the 'offbtn1'
		// sprite after 4.5 s.
		if (ccw == 6) {
			GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("offbtn1").GetComponent<tk2dButton> ().enabled = false;
			iTween.MoveTo(GameObject.Find("plate1"),iTween.Hash("x",8.12f,"y",-0.09300017f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("line-copy"),iTween.Hash("x",8.4f,"y",0.69f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.5f);
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("chocobtn").GetComponent<tk2dButton> ().enabled = true;
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = true;
		}
		// Same as stage 3, acting on 'plate1'.
		if (ccw == 7)
		{
			GameObject.Find ("hand0").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("offbtn1").GetComponent<tk2dButton> ().enabled = false;
			iTween.MoveTo(GameObject.Find("plate1"),iTween.Hash("x",12.09f,"y",-0.09300017f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("line-copy"),iTween.Hash("x",9.0f,"y",0.69f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("buntybtn").GetComponent<tk2dButton> ().enabled = true;
			
		}
		// Final stage. The off button is shown but its tk2dButton is never re-enabled, so 'next'
		// becomes the only active button.
		if (ccw == 8)
		{
			GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("offbtn1").GetComponent<tk2dButton> ().enabled = false;
			iTween.MoveTo(GameObject.Find("plate1"),iTween.Hash("x",15.32100f,"y",-0.09300017f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("line-copy"),iTween.Hash("x",9.24f,"y",0.69f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("next").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("offbtn1").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("s1soun").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("s1").GetComponent<ParticleSystem> ().Play ();
			// With the pingPong loop type, 'next' keeps scaling between its current scale and 1.2
			// every 2 s for as long as the tween runs.
			iTween.ScaleTo (GameObject.Find ("next"), iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 2.0f, "islocal", true, "easetype", iTween.EaseType.easeOutBounce, "looptype",iTween.LoopType.pingPong));
			// The 's1soun' sound and the 's1' particles play for 1 s only, while the pulse
			// continues.
			yield return new WaitForSeconds (1.0f);
			GameObject.Find ("s1soun").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("s1").GetComponent<ParticleSystem> ().Stop ();
			
		}
	}
	/// <summary>
	/// Odd presses tilt the cream button and pour onto a plate; even presses stop the pour and pass
	/// control back to 'offbtn1'.
	/// </summary>
	IEnumerator cream()
	{
		GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
		ccw1++;
		if(ccw1==1){
			GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("creambtn").GetComponent<tk2dButton> ().enabled = false;
			// The button tilts to 45 degrees over 2 s; the pour particles and sound start 0.01 s
			// into that tilt.
			iTween.RotateTo(GameObject.Find("creambtn"),iTween.Hash("z",45f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			
			yield return new WaitForSeconds(0.01f);
			GameObject.Find ("creamparticle").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find("dropcream").GetComponent<AudioSource>().Play();
			
			// 'creamplate' appears 1.5 s after the press and grows in four steps.
			yield return new WaitForSeconds(1.5f);
			GameObject.Find("creamplate").GetComponent<SpriteRenderer>().enabled=true;
			// Scale targets 0.4, 0.6, 0.8 and 1.0 are issued 1 s apart, while each tween lasts 2
			// s, so each new target is set before the previous one has finished.
			iTween.ScaleTo(GameObject.Find("creamplate"),iTween.Hash("x",0.4f,"y",0.4f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.0f);
			iTween.ScaleTo(GameObject.Find("creamplate"),iTween.Hash("x",0.6f,"y",0.6f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.0f);
			iTween.ScaleTo(GameObject.Find("creamplate"),iTween.Hash("x",0.8f,"y",0.8f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.0f);
			iTween.ScaleTo(GameObject.Find("creamplate"),iTween.Hash("x",1.0f,"y",1.0f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.0f);
			// The cue and button return about 5.51 s after the press (0.01 + 1.5 + 4 × 1.0), ready
			// for the finishing press.
			GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find ("creambtn").GetComponent<tk2dButton> ().enabled = true;
		}
		// The finishing press stops the pour at once and rotates the button back to 0 over 2 s.
		// Only after that wait does 'offbtn1' accept presses again.
		if (ccw1 == 2) {
			GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("creambtn").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("creamparticle").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find("dropcream").GetComponent<AudioSource>().Stop();
			
			iTween.RotateTo(GameObject.Find("creambtn"),iTween.Hash("z",0.0f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("offbtn1").GetComponent<tk2dButton>().enabled=true;
			// A one-second 'gisund' and 'g1' effect marks the hand-back to the off button.
			GameObject.Find("gisund").GetComponent<AudioSource>().Play();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
			yield return new WaitForSeconds(1.0f);
			GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
		}
		// Same pour as the first branch, but it fills 'creamplate1' on the second plate.
		if (ccw1 == 3) {
			GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("creambtn").GetComponent<tk2dButton> ().enabled = false;
			iTween.RotateTo(GameObject.Find("creambtn"),iTween.Hash("z",45f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			
			yield return new WaitForSeconds(0.01f);
			GameObject.Find ("creamparticle").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find("dropcream").GetComponent<AudioSource>().Play();
			
			yield return new WaitForSeconds(1.5f);
			GameObject.Find("creamplate1").GetComponent<SpriteRenderer>().enabled=true;
			iTween.ScaleTo(GameObject.Find("creamplate1"),iTween.Hash("x",0.4f,"y",0.4f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.0f);
			iTween.ScaleTo(GameObject.Find("creamplate1"),iTween.Hash("x",0.6f,"y",0.6f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.0f);
			iTween.ScaleTo(GameObject.Find("creamplate1"),iTween.Hash("x",0.8f,"y",0.8f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.0f);
			iTween.ScaleTo(GameObject.Find("creamplate1"),iTween.Hash("x",1.0f,"y",1.0f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.0f);
			GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find ("creambtn").GetComponent<tk2dButton> ().enabled = true;
		}
		// Finishes the second pour the same way as the second branch.
		if (ccw1 == 4) {
			GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("creambtn").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("creamparticle").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find("dropcream").GetComponent<AudioSource>().Stop();
			
			iTween.RotateTo(GameObject.Find("creambtn"),iTween.Hash("z",0.0f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("offbtn1").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("gisund").GetComponent<AudioSource>().Play();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
			yield return new WaitForSeconds(1.0f);
			GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
		}

	}
	/// <summary>
	/// Follows the same odd-start, even-finish pattern as cream, but the pour reveals pairs of
	/// chocolate pieces instead of scaling a plate.
	/// </summary>
	IEnumerator chocobtn()
	{
		GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
		ccw2++;
	if(ccw2==1){
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("chocobtn").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("chocobtn"),iTween.Hash("z",45f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		// Unlike cream, the sound and particles start at the moment of the press, with no short
		// wait.
		GameObject.Find("dropcream").GetComponent<AudioSource>().Play();
		
		GameObject.Find("chocoparticle").GetComponent<ParticleSystem>().Play();
			yield return new WaitForSeconds(1.5f);
			GameObject.Find("choclate").GetComponent<SpriteRenderer>().enabled=true;
			// 'choclate' appears 1.5 s in and moves to (-0.54, 0.17); 'choclate1' follows 2 s
			// later to (0.522, 0.171).
			iTween.MoveTo(GameObject.Find("choclate"),iTween.Hash("x",-0.54f,"y",0.17f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("choclate1").GetComponent<SpriteRenderer>().enabled=true;
			iTween.MoveTo(GameObject.Find("choclate1"),iTween.Hash("x",0.522f,"y",0.171f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.0f);
			// The cue and button return 4.5 s after the press (1.5 + 2 + 1).
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find ("chocobtn").GetComponent<tk2dButton> ().enabled = true;
		}
		// Stops the particles and sound, rotates the button back over 2 s, then re-enables
		// 'offbtn1' with the one-second 'gisund' and 'g1' effect.
		if (ccw2 == 2) {
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("chocobtn").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("chocoparticle").GetComponent<ParticleSystem> ().Stop ();
			iTween.RotateTo(GameObject.Find("chocobtn"),iTween.Hash("z",0.0f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			GameObject.Find("dropcream").GetComponent<AudioSource>().Stop();
			
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("offbtn1").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("gisund").GetComponent<AudioSource>().Play();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
			yield return new WaitForSeconds(1.0f);
			GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
		}
		// Repeats the first branch with 'choclate2' and 'choclate3' for the second plate, using
		// the same target positions.
		if (ccw2 == 3) {
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("chocobtn").GetComponent<tk2dButton> ().enabled = false;
			iTween.RotateTo(GameObject.Find("chocobtn"),iTween.Hash("z",45f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			GameObject.Find("dropcream").GetComponent<AudioSource>().Play();
			
			GameObject.Find("chocoparticle").GetComponent<ParticleSystem>().Play();
			yield return new WaitForSeconds(1.5f);
			GameObject.Find("choclate2").GetComponent<SpriteRenderer>().enabled=true;
			iTween.MoveTo(GameObject.Find("choclate2"),iTween.Hash("x",-0.54f,"y",0.17f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("choclate3").GetComponent<SpriteRenderer>().enabled=true;
			iTween.MoveTo(GameObject.Find("choclate3"),iTween.Hash("x",0.522f,"y",0.171f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.0f);
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find ("chocobtn").GetComponent<tk2dButton> ().enabled = true;
		}
		// Same finish as the second branch; here the sound is stopped before the cue is hidden,
		// but the result is the same.
		if (ccw2 == 4) {
			GameObject.Find("dropcream").GetComponent<AudioSource>().Stop();
			
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("chocobtn").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("chocoparticle").GetComponent<ParticleSystem> ().Stop ();
			iTween.RotateTo(GameObject.Find("chocobtn"),iTween.Hash("z",0.0f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("offbtn1").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("gisund").GetComponent<AudioSource>().Play();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
			yield return new WaitForSeconds(1.0f);
			GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
		}
	}
	/// <summary>
	/// Odd presses rotate 'buntyhand' and drop four pieces with particle and sound effects; even
	/// presses rotate it back and return control to 'offbtn1'.
	/// </summary>
	IEnumerator buntyfun()
	{
		GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
		ccw3++;
	if(ccw3==1){
		GameObject.Find ("buntybtn").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=false;
		// This rotation goes to -45 degrees, the opposite direction to the +45 tilts used by the
		// cream and chocolate buttons.
		iTween.RotateTo(GameObject.Find("buntyhand"),iTween.Hash("z",-45f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("redbunty").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bluebunty").GetComponent<ParticleSystem>().Play();
		GameObject.Find("greenb").GetComponent<ParticleSystem>().Play();
		GameObject.Find("buntysound").GetComponent<AudioSource>().Play();
		// Pieces appear in a staggered order: 'b_4' at 1.2 s, 'b_2' at 2.4 s, 'b_3' at 3.8 s and
		// 'b_1' at 5.3 s after the press. Each one slides to its spot over 2 s.
		yield return new WaitForSeconds(1.2f);
		GameObject.Find("b_4").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("b_4"),iTween.Hash("x",0.250f,"y",0.344f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("yellowb").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1.2f);
		GameObject.Find("b_2").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("b_2"),iTween.Hash("x",-0.355f,"y",0.355f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1.4f);
		GameObject.Find("b_3").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("b_3"),iTween.Hash("x",-0.270f,"y",-0.0769999f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("b_1").GetComponent<SpriteRenderer>().enabled=true;
		// 'redbunty' stops when the last piece appears, while the other particle systems and the
		// sound run until the end.
		GameObject.Find("redbunty").GetComponent<ParticleSystem>().Stop();

			iTween.MoveTo(GameObject.Find("b_1"),iTween.Hash("x",0.3800001f,"y",-0.09699988f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.0f);
			// Re-enabled 6.3 s after the press (1.2 + 1.2 + 1.4 + 1.5 + 1.0), at which point all
			// bunty effects are stopped.
			GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find ("buntybtn").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("redbunty").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("bluebunty").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("greenb").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("yellowb").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("buntysound").GetComponent<AudioSource>().Stop();
		}
		// Rotates 'buntyhand' back to 0 over 2 s, then hands control to 'offbtn1' with the
		// one-second 'gisund' and 'g1' effect.
		if (ccw3 == 2) {
			GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("buntybtn").GetComponent<tk2dButton> ().enabled = false;
			iTween.RotateTo(GameObject.Find("buntyhand"),iTween.Hash("z",0.0f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("offbtn1").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("gisund").GetComponent<AudioSource>().Play();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
			yield return new WaitForSeconds(1.0f);
			GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
		}
		// Repeats the first branch with 'b_44', 'b_22', 'b_33' and 'b_11' for the second plate, at
		// the same positions and timings.
		if (ccw3 == 3) {
			GameObject.Find ("buntybtn").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=false;
			iTween.RotateTo(GameObject.Find("buntyhand"),iTween.Hash("z",-45f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			GameObject.Find("buntysound").GetComponent<AudioSource>().Play();
			GameObject.Find("redbunty").GetComponent<ParticleSystem>().Play();
			GameObject.Find("bluebunty").GetComponent<ParticleSystem>().Play();
			GameObject.Find("greenb").GetComponent<ParticleSystem>().Play();

			yield return new WaitForSeconds(1.2f);
			GameObject.Find("b_44").GetComponent<SpriteRenderer>().enabled=true;
			iTween.MoveTo(GameObject.Find("b_44"),iTween.Hash("x",0.250f,"y",0.344f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			GameObject.Find("yellowb").GetComponent<ParticleSystem>().Play();
			yield return new WaitForSeconds(1.2f);
			GameObject.Find("b_22").GetComponent<SpriteRenderer>().enabled=true;
			iTween.MoveTo(GameObject.Find("b_22"),iTween.Hash("x",-0.355f,"y",0.355f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.4f);
			GameObject.Find("b_33").GetComponent<SpriteRenderer>().enabled=true;
			iTween.MoveTo(GameObject.Find("b_33"),iTween.Hash("x",-0.270f,"y",-0.0769999f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.5f);
			GameObject.Find("b_11").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("redbunty").GetComponent<ParticleSystem>().Stop();
			iTween.MoveTo(GameObject.Find("b_11"),iTween.Hash("x",0.3800001f,"y",-0.09699988f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(1.0f);
			GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find ("buntybtn").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("redbunty").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("bluebunty").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("greenb").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("yellowb").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("buntysound").GetComponent<AudioSource>().Stop();
		}
		// Finishes the second bunty pass the same way as the second branch.
		if (ccw3== 4) {
			GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("buntybtn").GetComponent<tk2dButton> ().enabled = false;
			iTween.RotateTo(GameObject.Find("buntyhand"),iTween.Hash("z",0.0f,"time",2.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds(2.0f);
			GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("offbtn1").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("gisund").GetComponent<AudioSource>().Play();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Play();
			yield return new WaitForSeconds(1.0f);
			GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
			GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
		}
	}
	/// <summary>
	/// Public and synchronous. It plays the click sound and then loads the scene at build index 13
	/// of the build settings, replacing this scene.
	/// </summary>
	public void nextphase()
	{
		GameObject.Find ("clicksound").GetComponent<AudioSource> ().Play ();
		Application.LoadLevel (13);

	}
	// Update is called once per frame
	void Update () {

}
	}
