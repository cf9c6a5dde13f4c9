/*
 * Runs a fixed drag-and-place sequence: each target slot named "fN_copy" waits for the piece named
 * "fN" to collide with it. On a match it plays the "pick" sound, shows the slot's own sprite,
 * hides the piece and, 0.6 seconds later, brings the next piece forward with a pulsing scale, a
 * move to a fixed local spot and a new Drag component. It then enables the next slot's
 * BoxCollider, so the pieces go in order f1 to f23 and then front0. The last step also plays the
 * particle system on "Gud". Some objects are reached through inspector fields and others by name,
 * so those names must stay unique and active in the scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class sidebars_collider : MonoBehaviour {
	/// <summary>
	/// Inspector-assigned pieces; f2 to f23 and front0 are each scaled, moved and given Drag when
	/// the slot before them is filled, so each must reference the object whose name matches the
	/// branch that uses it.
	/// </summary>
	public GameObject f1, f2, f3, f4, f5, f6, f7, f8, f9, f10, f11, f12, f13, f14, f15, f16, f17, f18, f19, f20, f21, f22, f23,front0;
	
	// Use this for initialization
	void Start () {

		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Returns IEnumerator so Unity runs this collision message as a coroutine, which lets each
	/// branch pause with WaitForSeconds before revealing the next piece. Each branch needs one
	/// exact value of transform.name, so at most one branch runs per collision. A collision with
	/// any other object matches nothing and the coroutine ends without effect.
	/// </summary>
	IEnumerator OnCollisionEnter(Collision col)
	{ 
		
		// Both names must match, so a slot reacts only to its own piece: f1 touching f2_copy, or
		// f2 touching f1_copy, changes nothing.
		if(transform.name == "f1_copy" && col.transform.name == "f1")
		{
			// "pick" is looked up by name on every match; GameObject.Find returns only active
			// objects, so it must be active and carry an AudioSource or this line throws.
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			// Sets the piece's target scale to 1 over 1 second with no loop, ending the 1 to 1.3
			// pulse that the earlier step would have given a piece.
			iTween.ScaleTo(GameObject.Find("f1") , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  

			// Turning off this slot's collider keeps a second contact from replaying the sound and
			// re-running the next-piece step.
			gameObject.GetComponent<BoxCollider>().enabled = false;
			// The slot's sprite now stands in for the placed piece, since the piece itself is
			// hidden on the next line.
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			// Once inactive, "f1" can no longer be found through GameObject.Find, which only
			// returns active objects.
			GameObject.Find ("f1").SetActive (false);
		
		
		// Everything after this yield runs 0.6 seconds later; if this GameObject or component is
		// disabled before then, Unity stops the coroutine and the next piece is never brought
		// forward.
		yield return new WaitForSeconds (0.6f);

			// Pulses the next piece between scale 1 and 1.3: each 0.4 second cycle grows to 1.3
			// and, with LoopType.loop, jumps back to the start and repeats until another scale
			// tween replaces it.
			iTween.ScaleTo(f2 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			// islocal makes (-0.03, -2.61) a localPosition relative to the piece's parent; z is
			// not given, so it keeps its current value. Every branch sends its next piece to this
			// same spot.
			iTween.MoveTo(f2 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));
			

			// AddComponent creates a new Drag instance each time this line runs, so the next piece
			// gains Drag only once its turn comes.
			f2.AddComponent<Drag>();
 			// Enabling the next slot's collider is what lets the f2 branch fire; until then, f2
 			// touching f2_copy raises no collision message on this component.
 			GameObject.Find ("f2_copy").GetComponent<BoxCollider>().enabled = true;


		}

		// Second step; identical to the first except that it reaches the piece through the f2
		// field and not through GameObject.Find.
		if(transform.name == "f2_copy" && col.transform.name == "f2")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f2 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			// Deactivates f2 by name; the f2 field used on the line above refers to the same
			// object only if the inspector wired it that way.
			GameObject.Find ("f2").SetActive (false);

			yield return new WaitForSeconds (0.6f);


			iTween.ScaleTo(f3 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f3 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f3.AddComponent<Drag>();
			GameObject.Find ("f3_copy").GetComponent<BoxCollider>().enabled = true;


			
		}
		// Third step: filling f3_copy sends f4 to the shared spot and opens f4_copy.
		if(transform.name == "f3_copy" && col.transform.name == "f3")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f3 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f3").SetActive (false);
			// Same 0.6 second pause; during this time the next piece is still idle and its slot
			// collider is still off.
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f4 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f4 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f4.AddComponent<Drag>();
			GameObject.Find ("f4_copy").GetComponent<BoxCollider>().enabled = true;


			
		}
		// Fourth step: f4 into f4_copy brings f5 forward and enables f5_copy.
		if(transform.name == "f4_copy" && col.transform.name == "f4")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f4 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  

			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f4").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f5 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f5 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f5.AddComponent<Drag>();
			GameObject.Find ("f5_copy").GetComponent<BoxCollider>().enabled = true;
		}

		// Fifth step: f5 into f5_copy brings f6 forward and enables f6_copy.
		if(transform.name == "f5_copy" && col.transform.name == "f5")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f5 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  

			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f5").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f6 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f6 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f6.AddComponent<Drag>();
			GameObject.Find ("f6_copy").GetComponent<BoxCollider>().enabled = true;


			
		}
		// Sixth step: f6 into f6_copy brings f7 forward and enables f7_copy.
		if(transform.name == "f6_copy" && col.transform.name == "f6")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();

			iTween.ScaleTo(f6 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  

			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f6").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f7 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f7 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f7.AddComponent<Drag>();
			GameObject.Find ("f7_copy").GetComponent<BoxCollider>().enabled = true;


		}

		// Seventh step: for example, dropping f7 onto f7_copy hides f7, then after 0.6 seconds
		// pulses f8, moves it to (-0.03, -2.61) and enables f8_copy.
		if(transform.name == "f7_copy" && col.transform.name == "f7")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f7 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  

			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f7").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f8 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f8 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f8.AddComponent<Drag>();
			GameObject.Find ("f8_copy").GetComponent<BoxCollider>().enabled = true;


			
		}
		// Eighth step: f8 into f8_copy brings f9 forward and enables f9_copy.
		if(transform.name == "f8_copy" && col.transform.name == "f8")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f8 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f8").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f9 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f9 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f9.AddComponent<Drag>();
			GameObject.Find ("f9_copy").GetComponent<BoxCollider>().enabled = true;


		}
		// Ninth step: f9 into f9_copy brings f10 forward and enables f10_copy.
		if(transform.name == "f9_copy" && col.transform.name == "f9")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f9 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f9").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f10 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f10 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));
			

			f10.AddComponent<Drag>();
			GameObject.Find ("f10_copy").GetComponent<BoxCollider>().enabled = true;


		}
		// Tenth step: f10 into f10_copy brings f11 forward and enables f11_copy.
		if(transform.name == "f10_copy" && col.transform.name == "f10")
		{
			

			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f10 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f10").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f11 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f11 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f11.AddComponent<Drag>();
			GameObject.Find ("f11_copy").GetComponent<BoxCollider>().enabled = true;
		}
		// Eleventh step: f11 into f11_copy brings f12 forward and enables f12_copy.
		if(transform.name == "f11_copy" && col.transform.name == "f11")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f11 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f11").SetActive (false);

			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f12 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f12 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));
	

			f12.AddComponent<Drag>();
			GameObject.Find ("f12_copy").GetComponent<BoxCollider>().enabled = true;
		}
		// Twelfth step: f12 into f12_copy brings f13 forward and enables f13_copy.
		if(transform.name == "f12_copy" && col.transform.name == "f12")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f12 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f12").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f13 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f13 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f13.AddComponent<Drag>();
			GameObject.Find ("f13_copy").GetComponent<BoxCollider>().enabled = true;
		}
		// Thirteenth step: f13 into f13_copy brings f14 forward and enables f14_copy.
		if(transform.name == "f13_copy" && col.transform.name == "f13")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f13 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  

			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f13").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f14 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f14 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f14.AddComponent<Drag>();
			GameObject.Find ("f14_copy").GetComponent<BoxCollider>().enabled = true;
		}
		// Fourteenth step: f14 into f14_copy brings f15 forward and enables f15_copy.
		if(transform.name == "f14_copy" && col.transform.name == "f14")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f14 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f14").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f15 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			// From here through the f19 step the move to the shared spot takes 1 second instead of
			// 0.5, so f15 to f19 travel there at half the speed over the same distance.
			iTween.MoveTo(f15 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 1f , "islocal" , true ,"easetype",iTween.EaseType.linear));


			f15.AddComponent<Drag>();
			GameObject.Find ("f15_copy").GetComponent<BoxCollider>().enabled = true;


			
		}

		// Fifteenth step: f15 into f15_copy brings f16 forward with the 1 second move and enables
		// f16_copy.
		if(transform.name == "f15_copy" && col.transform.name == "f15")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f15 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f15").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f16 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f16 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 1f , "islocal" , true ,"easetype",iTween.EaseType.linear));


			f16.AddComponent<Drag>();
			GameObject.Find ("f16_copy").GetComponent<BoxCollider>().enabled = true;
		}

		// Sixteenth step: f16 into f16_copy brings f17 forward and enables f17_copy.
		if(transform.name == "f16_copy" && col.transform.name == "f16")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f16 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f16").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f17 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f17 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 1f , "islocal" , true ,"easetype",iTween.EaseType.linear));
			
			f17.AddComponent<Drag>();
			GameObject.Find ("f17_copy").GetComponent<BoxCollider>().enabled = true;


			
		}

		// Seventeenth step: f17 into f17_copy brings f18 forward and enables f18_copy.
		if(transform.name == "f17_copy" && col.transform.name == "f17")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f17 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f17").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f18 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f18 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 1f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f18.AddComponent<Drag>();
			GameObject.Find ("f18_copy").GetComponent<BoxCollider>().enabled = true;
	

		}
		// Eighteenth step: f18 into f18_copy brings f19 forward and enables f19_copy.
		if(transform.name == "f18_copy" && col.transform.name == "f18")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f18 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f18").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f19 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f19 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 1f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f19.AddComponent<Drag>();
			GameObject.Find ("f19_copy").GetComponent<BoxCollider>().enabled = true;

			
		}
		// Nineteenth step: f19 into f19_copy brings f20 forward, still using the 1 second move,
		// and enables f20_copy.
		if(transform.name == "f19_copy" && col.transform.name == "f19")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f19 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f19").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f20 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f20 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 1f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f20.AddComponent<Drag>();
			GameObject.Find ("f20_copy").GetComponent<BoxCollider>().enabled = true;


			
		}
		// Twentieth step: f20 into f20_copy brings f21 forward and enables f21_copy.
		if(transform.name == "f20_copy" && col.transform.name == "f20")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f20 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  

			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f20").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f21 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			// The move time returns to 0.5 seconds for f21, f22, f23 and front0.
			iTween.MoveTo(f21 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f21.AddComponent<Drag>();
			GameObject.Find ("f21_copy").GetComponent<BoxCollider>().enabled = true;



			
		}
		// Twenty-first step: f21 into f21_copy brings f22 forward and enables f22_copy.
		if(transform.name == "f21_copy" && col.transform.name == "f21")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f21 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f21").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f22 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f22 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f22.AddComponent<Drag>();
			GameObject.Find ("f22_copy").GetComponent<BoxCollider>().enabled = true;


			
		}
		// Twenty-second step: f22 into f22_copy brings f23 forward and enables f23_copy.
		if(transform.name == "f22_copy" && col.transform.name == "f22")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f22 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f22").SetActive (false);
			yield return new WaitForSeconds (0.6f);
			iTween.ScaleTo(f23 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(f23 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));

			f23.AddComponent<Drag>();
			GameObject.Find ("f23_copy").GetComponent<BoxCollider>().enabled = true;

			
		}
		// Last step of the chain: f23 into f23_copy brings front0 forward instead of another
		// numbered piece.
		if(transform.name == "f23_copy" && col.transform.name == "f23")
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			iTween.ScaleTo(f23 , iTween.Hash("x",1f , "y",1f,"time",1f,"easetype",iTween.EaseType.linear ,"looptype",iTween.LoopType.none));  
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("f23").SetActive (false);

			yield return new WaitForSeconds (0.6f);
			// front0 gets the same 1 to 1.3 pulse and shared target spot as the numbered pieces.
			iTween.ScaleTo(front0 , iTween.Hash("x",1.3f , "y",1.3f,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo(front0 , iTween.Hash("x" , -0.03f, "y" , -2.61f , "time" , 0.5f , "islocal" , true ,"easetype",iTween.EaseType.linear));
			

			front0.AddComponent<Drag>();
			// No branch in this method tests for "front0_copy", so anything that happens when
			// front0 reaches its slot is outside this method.
			GameObject.Find ("front0_copy").GetComponent<BoxCollider>().enabled = true;



			// Runs only after the 0.6 second pause of the final branch, so the particle effect
			// starts once front0 has been sent forward; "Gud" must be active and carry a
			// ParticleSystem for GameObject.Find and GetComponent to reach it.
			GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play();

		}





	}
	



}
