// The start: does the Unity player's part for the game's scripts (the build list, frames and a
// player's input) and no more. Scene 0 is loaded, then commands are read from standard input.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	/// <summary>
	/// Printed for any line that matches no command, including a drag without exactly two names or
	/// a wait whose number does not parse.
	/// </summary>
	const string Help = "commands: click NAME, drag NAME ONTO, wait SECONDS, look NAME, quit";

	// The build list: scene, its script, its buttons (object>message[:argument], * = starts enabled),
	// its draggables (they carry collision) and the colliders that start disabled.
	static readonly object[][] buildList = {
		new object[] { "main_scene", typeof (main_scene), "play>play* rateuss>Rateus* more.game>moregame*", "", "" },
		new object[] { "LoadingScene", typeof (LoadingScene), "", "", "" },
		new object[] { "selection", typeof (selection), "burgr>brger* cake>cake* biscuit>biscuit*", "", "" },
		new object[] { "scene1", typeof (scene1), "off>of on>onn btnm>butt btn>btn1 next>nexts", "meat", "meat" },
		new object[] { "scene1b", typeof (scene1b),
			"bugb>bugb* bugs>leaf cheese>cheese patie>paties oil2>oil tomato>tomato katchup1>layer next>nextphase",
			"oil plate leaf2 leaf3 2 after-fry1 bugback butter pattie1", "3 after-fry1 bugback pattie1" },
		new object[] { "Scene2", typeof (Scene2), "on>of fwheel>flour cwheel>cheese gwheel>eggs next>nextphase", "", "" },
		new object[] { "scene2b", typeof (scene2b), "on>on offm>offm onh>onh offh>offh next>nextphase", "", "" },
		new object[] { "scene2c", typeof (scene2c), "off>off creamwheel>creamwh wheel1>ribbon next>nextphase", "", "" },
		new object[] { "scene2d", typeof (scene2d), "off>on onh>onh offh>offh next>nextphase", "", "" },
		new object[] { "scene2e", typeof (scene2e),
			"off>offn cream>creabtn cr>buttoncre stones>stone handl>stonemachm flower>flowe next>nextphase",
			"cr1 stonemach1 flower4 flower3", "stonemach flower1 flower2 flower3 flower4" },
		new object[] { "Scene2f", typeof (Scene2f), "off>offn on1>onmach off1>offmach next>nextphase", "", "" },
		new object[] { "Scene3", typeof (Scene3),
			"offbtn>off1 creamwheel>crewheel chocowheel>chocowheel heaton>heaton heatoff>heatoff next>nextphase", "", "" },
		new object[] { "Scene3a", typeof (Scene3a), "offbtn1>off2 creambtn>cream chocobtn>chocobtn buntybtn>buntyfun next>nextphase", "", "" },
		new object[] { "Scene3b", typeof (Scene3b), "off>offn on1>onmach off1>offmach next>nextphase", "", "" },
		new object[] { "Scene4", typeof (Scene4),
			"of>offn sanner>scan 1>twofun:1 2>twofun:2 3>twofun:3 4>twofun:4 5>twofun:5 6>twofun:6 7>twofun:7 8>twofun:8 " +
			"9>twofun:9 0>twofun:10 clear-btn>cler_btn +>sum =>equal cash3>cash1 cash5>cash next>nextphase",
			"cakelast biscuitlast burgerlatst", "cakelast biscuitlast burgerlatst cake1 biscuit1 burger1" },
	};

	static void Main () {
		Start ();
		string line;
		// Stops at end of input, where ReadLine gives null, or when Command returns false for
		// quit; the condition does all the work, so the body stays empty.
		while ((line = Console.ReadLine ()) != null && Command (line)) {
		}
	}

	// Loads scene 0 afresh.
	public static void Start () {
		// Names go in build-list order, so a load by name, which looks the name up in this array,
		// reaches the same index that Fill then reads from buildList.
		PlayerLoop.scenes = Array.ConvertAll (buildList, scene => (string)scene[0]);
		PlayerLoop.fill = Fill;
		PlayerLoop.Boot ();
	}

	// Carries out one command; false for quit.
	public static bool Command (string line) {
		line = line.Trim ();
		// Splitting on single spaces keeps empty words, so a drag with a doubled space has more
		// than three words and gets the help text; an empty line still yields one empty word, so
		// words[0] always exists.
		string[] words = line.Split (' ');
		string rest = line.Substring (words[0].Length).Trim ();
		float seconds;
		if (line.Length == 0 || line.StartsWith ("#"))
			return true;
		if (words[0] == "click") {
			GameObject target = GameObject.Find (rest);
			if (target != null)
				foreach (tk2dButton button in target.GetComponents<tk2dButton> ())
					button.Click ();
			PlayerLoop.Frame ();
		} else if (words[0] == "drag" && words.Length == 3) {
			GameObject dragged = GameObject.Find (words[1]), onto = GameObject.Find (words[2]);
			if (dragged != null && onto != null)
				PlayerLoop.Drop (dragged, onto);
			PlayerLoop.Frame ();
		} else if (words[0] == "wait" && float.TryParse (rest, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
			// Frames run at 60 per second, matching the fixed deltaTime: wait 1.5 gives 90 frames,
			// wait 0.005 rounds to 0, and a negative time runs none.
			for (int frames = (int)Math.Round (seconds * 60); frames > 0; frames--)
				PlayerLoop.Frame ();
		} else if (words[0] == "look" && rest.Length > 0) {
			// The object list is searched first because it also holds inactive objects, which
			// GameObject.Find skips; the Find fallback makes a placeholder for an unknown name, so
			// Look never receives null.
			Console.WriteLine (Look (PlayerLoop.objects.Find (o => o.name == rest) ?? GameObject.Find (rest)));
		} else if (line == "quit") {
			return false;
		} else {
			Console.WriteLine (Help);
		}
		return true;
	}

	/// <summary>
	/// Called on each scene load with the build-list index; builds the holder with the scene
	/// script, then buttons, draggables and disabled colliders, and wires the script's fields last.
	/// </summary>
	static void Fill (int index) {
		object[] scene = buildList[index];
		string name = (string)scene[0];
		Type script = (Type)scene[1];
		// scene1b's object is named first1: collision.cs finds it so
		GameObject holder = new GameObject (name == "scene1b" ? "first1" : name);
		Component main = holder.AddComponent (script);
		foreach (string entry in Words (scene[2])) {
			// An entry like 1>twofun:1 loses its star and splits into button 1, message twofun and
			// argument 1; =>equal gives button = and message equal.
			string[] parts = entry.TrimEnd ('*').Split ('>');
			string[] message = parts[1].Split (':');
			// The load has already destroyed every object not kept, so Find here usually makes a
			// new object named after the button.
			tk2dButton button = GameObject.Find (parts[0]).AddComponent<tk2dButton> ();
			button.targetObject = holder;
			button.messageName = message[0];
			if (message.Length > 1)
				button.messageArgument = int.Parse (message[1]);
			// The star is tested on the untrimmed entry, so only starred buttons start enabled.
			button.enabled = entry.EndsWith ("*");
		}
		foreach (string draggable in Words (scene[3]))
			GameObject.Find (draggable).AddComponent<collision> ();
		// GetComponent adds a BoxCollider where the object has none; a name can be in both lists,
		// as pattie1 is in scene1b, giving a draggable whose collider starts off.
		foreach (string off in Words (scene[4]))
			GameObject.Find (off).GetComponent<BoxCollider> ().enabled = false;
		// Runs after the buttons and draggables exist, so a field named like one of them gets that
		// same object; fields of other types are left alone.
		foreach (FieldInfo field in script.GetFields (BindingFlags.Instance | BindingFlags.Public))
			if (field.FieldType == typeof (GameObject))
				field.SetValue (main, GameObject.Find (field.Name));
			else if (field.FieldType.IsSubclassOf (typeof (Component)))
				field.SetValue (main, GameObject.Find (field.Name).GetComponent (field.FieldType));
	}

	/// <summary>
	/// Removing empty entries makes an empty column mean none.
	/// </summary>
	static string[] Words (object list) {
		return ((string)list).Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
	}

	static string Look (GameObject o) {
		Transform t = o.transform;
		string line = o.name + ": active=" + Flag (o.activeSelf) + " pos=" + Vector (t.position) + " scale=" + Vector (t.localScale) +
			" angle=" + Number (t.localEulerAngles.z);
		foreach (Component c in o.GetComponents<Component> ()) {
			if (c is SpriteRenderer sprite)
				line += " sprite=" + Flag (sprite.enabled) + " alpha=" + Number (sprite.color.a);
			else if (c is tk2dButton button)
				line += " button=" + Flag (button.enabled);
			else if (c is Collider collider)
				line += " collider=" + Flag (collider.enabled);
			else if (c is AudioSource audio)
				line += " playing=" + Flag (audio.isPlaying);
			else if (c is ParticleSystem particles)
				line += " playing=" + Flag (particles.isPlaying);
			else if (c is Image image)
				line += " fill=" + Number (image.fillAmount);
			else if (c is Text text)
				line += " text=\"" + text.text + "\"";
		}
		return line;
	}

	static string Flag (bool value) { return value ? "true" : "false"; }
	static string Vector (Vector3 v) { return "(" + Number (v.x) + "," + Number (v.y) + "," + Number (v.z) + ")"; }
	/// <summary>
	/// Adding 0.0 turns a negative zero, such as -0.001 rounded to two places, into 0, so it prints
	/// 0 and not -0; 0.333 prints 0.33.
	/// </summary>
	static string Number (float value) { return (Math.Round (value, 2) + 0.0).ToString ("0.##", CultureInfo.InvariantCulture); }
}
