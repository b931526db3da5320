/*
 * Food-choice screen: Awake disables the tk2dButton on "burgr", "cake" or "biscuit" when the
 * matching GameManager use flag is set, Start stretches the camera and starts effects, and each
 * public handler plays "clicksound" and then loads a scene by build index (3, 5 or 11).
 */
using UnityEngine;

public class selection : MonoBehaviour {

	void Awake(){
		
		if(GameManager.Instance.use1)
		{
			GameObject.Find("burgr").GetComponent<tk2dButton>().enabled=false;
		}
		if(GameManager.Instance.use2)
		{
			GameObject.Find("cake").GetComponent<tk2dButton>().enabled=false;
		}
		if(GameManager.Instance.use3)
		{
			GameObject.Find("biscuit").GetComponent<tk2dButton>().enabled=false;
		}
		
	}
	
	private static int a1=1;
	private static int a2=1;
	private static int a3=1;
	
	
	// Use this for initialization
	void Start () {
		GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().CurrentResolutionOverride. autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;

            DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BOTTOM);

		// Ping-pong looping scales "text" linearly to 1.1 over two seconds and back again,
		// repeating without end.
		iTween.ScaleTo(GameObject.Find("text"),iTween.Hash("x",1.1f,"y",1.1f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
	}
	
	public void brger () {
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		Application.LoadLevel(3);
	}
	
	public void cake () {
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		Application.LoadLevel(5);
	}
	public void biscuit () {
		GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
		Application.LoadLevel(11);
	}
	void Update () {
	
	}
}
