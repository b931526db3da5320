using UnityEngine;
using UnityEngine.SceneManagement;

// The loading scene: goes on to the step its caller means by SceneNumber.
public class LoadingScene : MonoBehaviour {

	public static int SceneNumber;

	void Start () {
		switch (SceneNumber) {
		case 2:
			SceneManager.LoadScene ("scene1b");
			break;
		case 4:
			SceneManager.LoadScene ("scene2b");
			break;
		case 10:
			SceneManager.LoadScene ("Scene3a");
			break;
		case 12:
			SceneManager.LoadScene ("selection");
			break;
		case 100:
			SceneManager.LoadScene ("main_scene");
			break;
		}
	}
}
