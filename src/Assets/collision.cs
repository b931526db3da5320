/*
 * Switches which sprite is shown when matching pieces of a cooking scene touch. Whenever this
 * object's trigger meets another collider, the two object names pick at most one branch. Each
 * branch hides this object's sprite and turns its collider on, and shows the other object's sprite
 * and turns its collider off. Each branch then changes other scene objects: it swaps hint sprites,
 * enables tk2d buttons, plays iTween animations, sounds or particles, or starts a named coroutine
 * on the scene1b component of the object called first1. Every other object is looked up by name
 * with GameObject.Find.
 */
using UnityEngine;
using UnityEngine.UI;

public class collision : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	

	}

	/// <summary>
	/// Unity calls this when another collider enters this trigger, and only if at least one of the
	/// two objects has a Rigidbody. No two branches test the same name for this object, so one
	/// contact runs at most one branch.
	/// </summary>
	void OnTriggerEnter( Collider other)
	{

		if (this.gameObject.transform.name == "meat" && other.gameObject.name == "umeat")
		{	
			// With its collider off, the other object stops causing trigger contacts, so this pair
			// cannot match again.
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			// GameObject.Find only returns active objects, so hand0, off and hand1 must be active,
			// even with their sprites hidden, or the chained GetComponent call throws a
			// NullReferenceException.
			GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("off").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("hand1").GetComponent<SpriteRenderer>().enabled = true;
			// Moves hand1 in a straight line to local (-3.23, 0.19) over 0.5 s and back, repeating
			// for as long as the tween runs.
			iTween.MoveTo (GameObject.Find ("hand1"), iTween.Hash ("x", -3.23f, "y", .19f, "time", .5f,"islocal", true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		}

		// The cake, biscuit and burger branches below differ only in the pair of tag sprites they
		// swap: they hide tag20, tag5 or tag10 and show tag201, tag51 or tag101.
		if (this.gameObject.transform.name == "cakelast" && other.gameObject.name == "cake1")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find("tag20").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("tag201").GetComponent<SpriteRenderer>().enabled = true;
		}
		if (this.gameObject.transform.name == "biscuitlast" && other.gameObject.name == "biscuit1")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find("tag5").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("tag51").GetComponent<SpriteRenderer>().enabled = true;
		}

		if (this.gameObject.transform.name == "burgerlatst" && other.gameObject.name == "burger1")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find("tag10").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("tag101").GetComponent<SpriteRenderer>().enabled = true;
		}
		// Unlike most branches, this one turns the other object's collider back on and enables its
		// tk2dButton, so oil2 can still be pressed after the match.
		if (this.gameObject.transform.name == "oil" && other.gameObject.name == "oil2")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			other.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find("handb1").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("oil2").GetComponent<tk2dButton>().enabled = true;
			// Stops the tweens running on handb0 before its sprite is hidden.
			iTween.Stop (GameObject.Find ("handb0"));
			GameObject.Find("handb0").GetComponent<SpriteRenderer>().enabled = false;
		}
			if (this.gameObject.transform.name == "plate" && other.gameObject.name == "plate1")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find("cutlets").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("cutlets2").GetComponent<SpriteRenderer>().enabled = true;
			// Deactivates handb5, so later GameObject.Find calls for it return null.
			GameObject.Find ("handb5").SetActive(false);

         // StartCoroutine with a string runs the method called move on that scene1b instance. The
         // name must match exactly, because it is not checked when the code is compiled.
         GameObject.Find ("first1").GetComponent<scene1b>().StartCoroutine("move");
		}
		// leaf2 and leaf3 both start the same leaf coroutine. They differ only in the hint sprite
		// they hide: handb2 here, handb4 in the next branch.
		if (this.gameObject.transform.name == "leaf2" && other.gameObject.name == "leaf")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find("handb2").GetComponent<SpriteRenderer>().enabled = false;
                   GameObject.Find ("first1").GetComponent<scene1b>().StartCoroutine("leaf");
		}
		if (this.gameObject.transform.name == "leaf3" && other.gameObject.name == "leaf1")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find("handb4").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("first1").GetComponent<scene1b>().StartCoroutine("leaf");
		}

		// These objects are named "2" and "3", and the test compares those exact names.
		if (this.gameObject.transform.name == "2" && other.gameObject.name == "3")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			// The coroutine starts before handb55 is deactivated. The coroutine only runs up to
			// its first yield at this point.
			GameObject.Find ("first1").GetComponent<scene1b>().StartCoroutine("bugb");
			GameObject.Find("handb55").SetActive(false);

		
		}
		if (this.gameObject.transform.name == "after-fry1" && other.gameObject.name == "after-fry")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find("handb6").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("first1").GetComponent<scene1b>().StartCoroutine("pack");
		}
		// Hides the separate ingredient sprites and shows their copies with the 11, 111 and 222
		// suffixes, then starts pack1.
		if (this.gameObject.transform.name == "bugback" && other.gameObject.name == "p3")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find("handb7").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("after-fry").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("katchup").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("pattie").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("leaf").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("leaf1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("butter1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("after-fry11").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("katchup11").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("pattie11").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("leaf111").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("leaf222").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("butter111").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("first1").GetComponent<scene1b>().StartCoroutine("pack1");
			
		}
		// Hides the same handb2 hint sprite as the leaf2 branch.
		if (this.gameObject.transform.name == "butter" && other.gameObject.name == "butter1")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find("handb2").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("first1").GetComponent<scene1b>().StartCoroutine("cheese");
		}
		if (this.gameObject.transform.name == "pattie1" && other.gameObject.name == "pattie")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find("handb6").GetComponent<SpriteRenderer>().enabled = false;
			// The fry sound is stopped as soon as the pattie match happens.
			GameObject.Find("frysound").GetComponent<AudioSource>().Stop();
			// Moves this object, pattie1, to local (-7.63, -1.39) over 2 s. No loop type is given,
			// so the move runs once.
			iTween.MoveTo (GameObject.Find ("pattie1"), iTween.Hash ("x", -7.63f, "y", -1.39f, "time", 2f,"islocal", true,"easetype",iTween.EaseType.linear));

			GameObject.Find ("first1").GetComponent<scene1b>().StartCoroutine("brown");

		
		}
		if (this.gameObject.transform.name == "flower4" && other.gameObject.name == "flower1")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("flower").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("hand01").GetComponent<SpriteRenderer>().enabled = false;
			// Makes flower grow to 1.4 scale over 2 s and shrink back, repeating, while its button
			// is enabled.
			iTween.ScaleTo (GameObject.Find ("flower"), iTween.Hash ("x", 1.4f, "y", 1.4f,"time", 2f,"islocal", true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));

		
		}
		if (this.gameObject.transform.name == "flower3" && other.gameObject.name == "flower2")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find("hand02").GetComponent<SpriteRenderer>().enabled = false;
			// Turns on both the next button and its sprite, so the button can be seen and pressed.
			GameObject.Find ("next").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("next").GetComponent<SpriteRenderer>().enabled = true;	
			GameObject.Find("s1soun").GetComponent<AudioSource>().Play();

			// Plays the particle system on s1 together with the s1soun sound above.
			GameObject.Find("s1").GetComponent<ParticleSystem>().Play();


		}
		if (this.gameObject.transform.name == "cr1" && other.gameObject.name == "cr")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			// The other object's collider is turned back on so the cr button can keep taking
			// input.
			other.gameObject.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("cr").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("handa3").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("handa2").GetComponent<SpriteRenderer>().enabled = true;


		}
		if (this.gameObject.transform.name == "stonemach1" && other.gameObject.name == "stonemach")
		{	
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			other.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
			other.gameObject.GetComponent<BoxCollider> ().enabled = true;
			// Hides the handl1 hint, turns on the handl sprite and button, and shows handa1.
			GameObject.Find("handl1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("handl").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("handl").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("handa1").GetComponent<SpriteRenderer>().enabled = true;	
			GameObject.Find("handa3").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("stonemach").GetComponent<BoxCollider>().enabled = false;


		}

	}}
