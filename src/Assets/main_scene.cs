/*
 * Runs the title screen. At start it asks TeldetixAli for a top banner, sets the tk2d camera to
 * stretch to fit, starts looping iTween pulses and sways on the menu objects, and launches two
 * coroutines: a one-pass intro animation and an endless blink of eye1. play resets GameManager
 * fields before it loads scene 2.
 */
using UnityEngine;
using System.Collections;

public class main_scene : MonoBehaviour {

	/// <summary>
	/// Must reference an object, because eyes calls SetActive on it every half second.
	/// </summary>
	public GameObject eye1;
	// Use this for initialization
	void Start () {
		TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.AdPosition_Top);

		GameObject.Find ("tk2dCamera").GetComponent<tk2dCamera> ().CurrentResolutionOverride.autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;

		iTween.RotateTo (GameObject.Find ("hand-with-burger"), iTween.Hash ("z", -3f,"time", 2f,"islocal", true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		iTween.ScaleTo (GameObject.Find ("play"), iTween.Hash ("x", 1.2f,"y", 1.2f,"time", 2f,"islocal", true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		iTween.ScaleTo (GameObject.Find ("rateuss"), iTween.Hash ("x", 1.3f,"y", 1.3f,"time", 2f,"islocal", true,"easetype",iTween.EaseType.easeOutBounce,"looptype",iTween.LoopType.pingPong));
		iTween.ScaleTo (GameObject.Find ("more.game"), iTween.Hash ("x", 1.6f,"y", 1.6f,"time", 2f,"islocal", true,"easetype",iTween.EaseType.easeInBounce,"looptype",iTween.LoopType.pingPong));
		iTween.ScaleTo (GameObject.Find ("title"), iTween.Hash ("x", 1.1f,"y", 1.1f,"time", 2f,"islocal", true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		StartCoroutine ("eyes");
		StartCoroutine ("box");

	}

	/// <summary>
	/// Timeline from start: at 0.01 s twos moves down to y -1.25 over 2 s; at 2.01 s machfir moves
	/// over 4 s; at 5.01 s twos returns up to y -0.88 while box grows to scale 1; at 7.01 s box
	/// moves. machfir is still moving when the step at 5.01 s begins.
	/// </summary>
	IEnumerator box()
	{
		
		yield return new WaitForSeconds (.01f);
		iTween.MoveTo (GameObject.Find ("twos"), iTween.Hash ("x", -.30f, "y", -1.25f, "time", 2f,"islocal", true,"easetype",iTween.EaseType.linear));
		
		yield return new WaitForSeconds (2f);
		
		iTween.MoveTo (GameObject.Find ("machfir"), iTween.Hash ("x", -4.14f, "y", -1.073333f, "time", 4f,"islocal", true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (3f);
		
		iTween.MoveTo (GameObject.Find ("twos"), iTween.Hash ("x", -.30f, "y", -.88f, "time", 2f,"islocal", true,"easetype",iTween.EaseType.linear));
		
		iTween.ScaleTo (GameObject.Find ("box"), iTween.Hash ("x", 1f,"y", 1f,"time", 2f,"islocal", true,"easetype",iTween.EaseType.linear));
		
		yield return new WaitForSeconds (2f);
		
		iTween.MoveTo (GameObject.Find ("box"), iTween.Hash ("x", -.56f, "y", -1.56f, "time", 2f,"islocal", true,"easetype",iTween.EaseType.linear));
		
		
		
		
		
		
		
		
	}

	/// <summary>
	/// Each pass shows eye1 for 0.5 s after a 0.5 s wait, so it blinks once a second. Each pass
	/// then starts a new copy of itself instead of looping, and this only stops when the object is
	/// destroyed.
	/// </summary>
	IEnumerator eyes()
	{
		
		yield return new WaitForSeconds (.5f);
		
		eye1.SetActive (true);
		yield return new WaitForSeconds (.5f);
		eye1.SetActive (false);
		
		StartCoroutine ("eyes");
	}
	public void play()
	{
		
		// Clears the GameManager counter and flags before the next scene loads.
		GameManager.Instance.cwr1=0;
		GameManager.Instance.use1 = false;
		GameManager.Instance.use2 = false;
		GameManager.Instance.use3 = false;
		// Loads the scene at build index 2 in the build settings.
		Application.LoadLevel (2);
	}
	public	void Rateus()
	{
		// Application.OpenURL passes the address to the platform, which opens it outside the game.
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
	}

	public void moregame()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=examplestudio");
	}
	// Update is called once per frame
	void Update () {
	
	}
}
