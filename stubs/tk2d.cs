// Stand-in for the 2D Toolkit plug-in (tk2dButton, tk2dCamera, tk2dCameraResolutionOverride,
// tk2dSpriteCollectionData): only what the scripts use. Nothing is drawn; a button sends its message.
using UnityEngine;

public class tk2dButton : MonoBehaviour {
	public GameObject targetObject;
	public string messageName = "";
	public object messageArgument;

	// A player's click: nothing happens unless the button is enabled and its object active.
	public void Click () {
		if (!enabled || !gameObject.activeSelf)
			return;
		if (messageArgument == null)
			targetObject.SendMessage (messageName);
		else
			targetObject.SendMessage (messageName, messageArgument);
	}
}

public class tk2dCamera : MonoBehaviour {
	readonly tk2dCameraResolutionOverride resolutionOverride = new tk2dCameraResolutionOverride ();

	public tk2dCameraResolutionOverride CurrentResolutionOverride { get { return resolutionOverride; } }
}

public class tk2dCameraResolutionOverride {
	public enum AutoScaleMode { StretchToFit }

	public AutoScaleMode autoScaleMode;
}

public class tk2dSpriteCollectionData : MonoBehaviour {
}
