/*
 * Runs a fixed-order drag-and-drop placement sequence: each piece has a matching slot named with a
 * "_copy" suffix, and when the piece collides with its slot the slot shows its own sprite, the
 * piece is hidden, and after half a second the next piece is made draggable, pulsed, moved to a
 * pickup spot, and its slot's collider is switched on. Pieces run from "top1" through "top12" and
 * then "down1" through "down20". Only the slot whose collider is enabled can react, so enabling
 * one slot at a time enforces the order. After the last piece, the tray, hammer and nail are
 * animated. onnailClick then resets the nail scales and makes the hammer draggable.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The component only reacts when attached to an object whose name is one of the slot names tested
/// in OnCollisionEnter. Each slot needs its own copy of the component, with the same inspector
/// references filled in.
/// </summary>
public class top_colliders : MonoBehaviour {

	/// <summary>
	/// Inspector references to the first-row pieces. Each must be the same object that the code
	/// finds by the name "topN", because the scale tween uses the field while deactivation uses
	/// GameObject.Find. There is no field for top1; it is reached only by name.
	/// </summary>
	public GameObject top2;
	public GameObject top3;
	public GameObject top4;
	public GameObject top5;
	public GameObject top6;
	public GameObject top7;
	public GameObject top8;
	public GameObject top9;
	public GameObject top10;
	public GameObject top11;
	public GameObject top12;
	/// <summary>
	/// Second-row pieces. The same rule applies: each downN field must point at the object named
	/// "downN", and each piece's slot must be named "downN_copy".
	/// </summary>
	public GameObject down1;
	public GameObject down2;
	public GameObject down3;
	public GameObject down4;
	public GameObject down5;
	public GameObject down6;
	public GameObject down7;
	public GameObject down8;
	public GameObject down9;
	public GameObject down10;
	public GameObject down11;
	public GameObject down12;
	public GameObject down13;
	public GameObject down14;
	public GameObject down15;
	public GameObject down16;
	public GameObject down17;
	public GameObject down18;
	public GameObject down19;
	public GameObject down20;
	/// <summary>
	/// Only touched after down20 is placed: tray and hammer are slid into place, and onnailClick
	/// later adds Drag to the hammer.
	/// </summary>
	public GameObject hammer;
	public GameObject tray;
	/// <summary>
	/// nail is the pulsing object the player is meant to click. nail1 to nail12 are only scaled
	/// back to 1 in onnailClick.
	/// </summary>
	public GameObject nail;
	public GameObject nail1;
	public GameObject nail2;
	public GameObject nail3;
	public GameObject nail4;
	public GameObject nail5;
	public GameObject nail6;
	public GameObject nail7;
	public GameObject nail8;
	public GameObject nail9;
	public GameObject nail10;
	public GameObject nail11;
	public GameObject nail12;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Unity runs a collision message that returns IEnumerator as a coroutine, so each block can
	/// pause with WaitForSeconds without blocking the frame. The blocks are plain ifs rather than
	/// else-ifs, but a single slot name can satisfy only one of them, so a collision runs at most
	/// one block. A collision between a slot and any object other than its own piece matches
	/// nothing and does nothing.
	/// </summary>
	IEnumerator OnCollisionEnter(Collision col)
	{
		// First step of the top row. top1 starts out available; the sequence begins when the
		// player drops it on top1_copy.
		if (transform.name == "top1_copy"
		    && col.transform.name == "top1") {
			// The "pick" AudioSource is looked up by name on every placement, so an active object
			// with that exact name and an AudioSource must exist in the scene, or this line
			// throws.
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			// Returns the placed piece from any enlarged scale to 1.0 over one second. top1 is
			// located by name because it has no field.
			iTween.ScaleTo (GameObject.Find ("top1"),iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			// Disabling this slot's collider before the yield stops repeat collisions with the
			// same piece from starting the step again during the half-second wait.
			GetComponent<BoxCollider>().enabled=false;
			// The slot's own sprite now stands in for the placed piece, which is hidden on the
			// next line.
			GetComponent<SpriteRenderer> ().enabled = true;
			// GameObject.Find only returns active objects, so this lookup must come before
			// anything deactivates top1. Any later Find("top1") would return null.
			GameObject.Find ("top1").SetActive (false);
			// Half-second pause between placing a piece and offering the next one. Because this is
			// a coroutine, physics and input keep running during the pause.
			yield return new WaitForSeconds(0.5F) ;
			// Looping linear scale toward 1.3 over 0.4 s. Each cycle restarts from the piece's
			// starting scale, which gives a repeating pulse that marks the piece to pick up next.
			iTween.ScaleTo (top2,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			// Moves the next piece in its parent's local space to (-0.03, -2.61) over 0.5 s. Every
			// piece is brought to this same spot, so the player always picks up from one place.
			iTween.MoveTo (top2,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			// The next piece only becomes draggable here. Until its predecessor is placed it has
			// no Drag component and cannot be moved.
			top2.AddComponent<Drag>();
			// Enabling the next slot's collider is what lets the next block ever match. top2_copy
			// must be active, or Find returns null and the chain stops here.
			GameObject.Find ("top2_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Second placement: top2 dropped on top2_copy. Hides top2 and hands off to top3 and
		// top3_copy in the same pattern.
		if (transform.name == "top2_copy"
		    && col.transform.name == "top2") {
			// Same shared sound as every other step.
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			// The scale-down uses the top2 field while the hide below uses the name, so both must
			// refer to one object.
			iTween.ScaleTo (top2,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			// Deactivates the piece so it stops colliding and is no longer drawn; the slot sprite
			// enabled above replaces it visually.
			GameObject.Find ("top2").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			// top3 starts pulsing and moving only after the 0.5 s wait, so two pieces are never
			// offered at once.
			iTween.ScaleTo (top3,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (top3,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			top3.AddComponent<Drag>();
			GameObject.Find ("top3_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Third placement. Accepting top3 offers top4 and enables top4_copy.
		if (transform.name == "top3_copy"
		    && col.transform.name == "top3") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (top3,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("top3").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (top4,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (top4,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			top4.AddComponent<Drag>();
			GameObject.Find ("top4_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Fourth placement. Accepting top4 offers top5 and enables top5_copy.
		if (transform.name == "top4_copy"
		    && col.transform.name == "top4") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (top4,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("top4").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (top5,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (top5,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			top5.AddComponent<Drag>();
			GameObject.Find ("top5_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Fifth placement. Accepting top5 offers top6 and enables top6_copy.
		if (transform.name == "top5_copy"
		    && col.transform.name == "top5") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (top5,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("top5").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (top6,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (top6,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			top6.AddComponent<Drag>();
			GameObject.Find ("top6_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Sixth placement. Accepting top6 offers top7 and enables top7_copy.
		if (transform.name == "top6_copy"
		    && col.transform.name == "top6") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (top6,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("top6").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (top7,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (top7,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			top7.AddComponent<Drag>();
			GameObject.Find ("top7_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Seventh placement. Accepting top7 offers top8 and enables top8_copy.
		if (transform.name == "top7_copy"
		    && col.transform.name == "top7") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (top7,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("top7").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (top8,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (top8,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			top8.AddComponent<Drag>();
			GameObject.Find ("top8_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Eighth placement. Accepting top8 offers top9 and enables top9_copy.
		if (transform.name == "top8_copy"
		    && col.transform.name == "top8") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (top8,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("top8").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (top9,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (top9,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			top9.AddComponent<Drag>();
			GameObject.Find ("top9_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Ninth placement. Accepting top9 offers top10 and enables top10_copy.
		if (transform.name == "top9_copy"
		    && col.transform.name == "top9") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (top9,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("top9").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (top10,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (top10,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			top10.AddComponent<Drag>();
			GameObject.Find ("top10_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Tenth placement. Accepting top10 offers top11 and enables top11_copy.
		if (transform.name == "top10_copy"
		    && col.transform.name == "top10") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (top10,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("top10").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (top11,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (top11,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			top11.AddComponent<Drag>();
			GameObject.Find ("top11_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Eleventh placement. Accepting top11 offers top12 and enables top12_copy.
		if (transform.name == "top11_copy"
		    && col.transform.name == "top11") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (top11,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("top11").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (top12,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (top12,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			top12.AddComponent<Drag>();
			GameObject.Find ("top12_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Last piece of the top row. Instead of another top piece it offers down1, which switches
		// the sequence to the second row.
		if (transform.name == "top12_copy"
		    && col.transform.name == "top12") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (top12,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("top12").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			// down1 gets the same pulse, move and Drag treatment as the top pieces, so the second
			// row behaves identically from the player's side.
			iTween.ScaleTo (down1,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down1,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down1.AddComponent<Drag>();
			// The "Gud" particle effect plays at the switch between rows. It plays again only
			// after down20, so it marks the end of each row.
			GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play () ; 
			// down1_copy is the first slot of the second row. Like the others, it has to start
			// with its collider off, or down1 could be accepted before the top row is done.
			GameObject.Find ("down1_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// First placement of the second row. Accepting down1 offers down2 and enables down2_copy.
		if (transform.name == "down1_copy"
		    && col.transform.name == "down1") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down1,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down1").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down2,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down2,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down2.AddComponent<Drag>();
			GameObject.Find ("down2_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down2 offers down3 and enables down3_copy.
		if (transform.name == "down2_copy"
		    && col.transform.name == "down2") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down2,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down2").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down3,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down3,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down3.AddComponent<Drag>();
			GameObject.Find ("down3_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down3 offers down4 and enables down4_copy.
		if (transform.name == "down3_copy"
		    && col.transform.name == "down3") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down3,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down3").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down4,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down4,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down4.AddComponent<Drag>();
			GameObject.Find ("down4_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down4 offers down5 and enables down5_copy.
		if (transform.name == "down4_copy"
		    && col.transform.name == "down4") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down4,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down4").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down5,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down5,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down5.AddComponent<Drag>();
			GameObject.Find ("down5_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down5 offers down6 and enables down6_copy.
		if (transform.name == "down5_copy"
		    && col.transform.name == "down5") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down5,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down5").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down6,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down6,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down6.AddComponent<Drag>();
			GameObject.Find ("down6_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down6 offers down7 and enables down7_copy.
		if (transform.name == "down6_copy"
		    && col.transform.name == "down6") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down6,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down6").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down7,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down7,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down7.AddComponent<Drag>();
			GameObject.Find ("down7_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down7 offers down8 and enables down8_copy.
		if (transform.name == "down7_copy"
		    && col.transform.name == "down7") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down7,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down7").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down8,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down8,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down8.AddComponent<Drag>();
			GameObject.Find ("down8_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down8 offers down9 and enables down9_copy.
		if (transform.name == "down8_copy"
		    && col.transform.name == "down8") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down8,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down8").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down9,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down9,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down9.AddComponent<Drag>();
			GameObject.Find ("down9_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down9 offers down10 and enables down10_copy.
		if (transform.name == "down9_copy"
		    && col.transform.name == "down9") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down9,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down9").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down10,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down10,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down10.AddComponent<Drag>();
			GameObject.Find ("down10_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down10 offers down11 and enables down11_copy.
		if (transform.name == "down10_copy"
		    && col.transform.name == "down10") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down10,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down10").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down11,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down11,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down11.AddComponent<Drag>();
			GameObject.Find ("down11_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down11 offers down12 and enables down12_copy.
		if (transform.name == "down11_copy"
		    && col.transform.name == "down11") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down11,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down11").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down12,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down12,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down12.AddComponent<Drag>();
			GameObject.Find ("down12_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down12 offers down13 and enables down13_copy.
		if (transform.name == "down12_copy"
		    && col.transform.name == "down12") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down12,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down12").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down13,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down13,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down13.AddComponent<Drag>();
			GameObject.Find ("down13_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down13 offers down14 and enables down14_copy.
		if (transform.name == "down13_copy"
		    && col.transform.name == "down13") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down13,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down13").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down14,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down14,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down14.AddComponent<Drag>();
			GameObject.Find ("down14_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down14 offers down15 and enables down15_copy.
		if (transform.name == "down14_copy"
		    && col.transform.name == "down14") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down14,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down14").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down15,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down15,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down15.AddComponent<Drag>();
			GameObject.Find ("down15_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down15 offers down16 and enables down16_copy.
		if (transform.name == "down15_copy"
		    && col.transform.name == "down15") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down15,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down15").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down16,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down16,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down16.AddComponent<Drag>();
			GameObject.Find ("down16_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down16 offers down17 and enables down17_copy.
		if (transform.name == "down16_copy"
		    && col.transform.name == "down16") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down16,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down16").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down17,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down17,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down17.AddComponent<Drag>();
			GameObject.Find ("down17_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down17 offers down18 and enables down18_copy.
		if (transform.name == "down17_copy"
		    && col.transform.name == "down17") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down17,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down17").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down18,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down18,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down18.AddComponent<Drag>();
			GameObject.Find ("down18_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down18 offers down19 and enables down19_copy.
		if (transform.name == "down18_copy"
		    && col.transform.name == "down18") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down18,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down18").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down19,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down19,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down19.AddComponent<Drag>();
			GameObject.Find ("down19_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Accepting down19 offers down20 and enables down20_copy, the last slot in the chain.
		if (transform.name == "down19_copy"
		    && col.transform.name == "down19") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down19,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down19").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			iTween.ScaleTo (down20,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			iTween.MoveTo (down20,iTween.Hash ("x",-0.03F,"y",-2.61F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			down20.AddComponent<Drag>();
			GameObject.Find ("down20_copy").GetComponent<BoxCollider>().enabled=true;
		}
		// Final placement. No piece or slot follows, so instead of handing off it runs a timed
		// sequence. The waits add up to 0.5 + 1.5 + 2.2 = 4.2 s from the collision to the last
		// step.
		if (transform.name == "down20_copy"
		    && col.transform.name == "down20") {
			GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
			iTween.ScaleTo (down20,iTween.Hash ("x",1.0F,"y",1.0F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("down20").SetActive (false);
			yield return new WaitForSeconds(0.5F) ;
			// Second and last use of the "Gud" effect, signalling that all 32 pieces (12 top, 20
			// down) are placed.
			GameObject.Find ("Gud").GetComponent<ParticleSystem>().Play () ; 
			// Slides the tray in local space to (-0.43, -2.71) over 0.5 s. The tray is not given
			// Drag; it is only repositioned.
			iTween.MoveTo (tray,iTween.Hash ("x",-0.43F,"y",-2.71F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			// The hammer gets the same looping 1.3 pulse used for pieces, but no Drag yet. It
			// becomes draggable only when onnailClick runs.
			iTween.ScaleTo (hammer,iTween.Hash ("x",1.3F,"y",1.3F,"time",0.4F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			// Moves the hammer to local (-2.19, -2.41), left of the tray, over the same 0.5 s as
			// the tray.
			iTween.MoveTo (hammer,iTween.Hash ("x",-2.19F,"y",-2.41F,"time",0.5F,"islocal",true,"easetype",iTween.EaseType.linear));
			// Waits 1.5 s so the tray and hammer moves, each 0.5 s long, have finished before the
			// nail is animated.
			yield return new WaitForSeconds(1.5F) ;
			// Two scale tweens are issued on nail in the same frame: a 0.3 s shrink to 0.8 and
			// then an endless 1.0 s ping-pong toward 1.2. That ping-pong is what onnailClick later
			// settles back to 1.0.
			iTween.ScaleTo (nail,iTween.Hash ("x",0.8F,"y",0.8F,"time",0.3F,"easetype",iTween.EaseType.linear));
			iTween.ScaleTo (nail,iTween.Hash ("x",1.2F,"y",1.2F,"time",1.0F,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			// After 2.2 s more, handA1 is moved next to the nail, presumably as a pointer
			// prompting the click that calls onnailClick.
			yield return new WaitForSeconds(2.2F) ;
			// handA1 is found by name, so it must be active at this point. The same object is
			// moved again by onnailClick, to (-2.36, -1.21).
			GameObject.Find ("handA1").transform.localPosition = new Vector3 (-1.61F,-1.49F);
		}
	}
	/// <summary>
	/// Public and parameterless, so it can be wired to a click or other event in the editor.
	/// Nothing in this class calls it. It expects the final placement step to have run first: the
	/// nail pulse, the hammer position and the hand position all come from that step. Each nail
	/// field must be assigned, or the iTween calls fail.
	/// </summary>
	public void onnailClick()
	{
		// Returns nail to scale 1.0 over 0.4 s, ending the enlarged look given to it at the end of
		// the placement sequence.
		iTween.ScaleTo (nail,iTween.Hash ("x",1.0F,"y",1.0F,"time",0.4F,"easetype",iTween.EaseType.linear));
		// Same "pick" sound as the placements, looked up by name again.
		GameObject.Find ("pick").GetComponent<AudioSource>().Play ();
		// nail1 to nail12 are each scaled to 1.0 over 0.3 s, slightly faster than nail itself.
		// This suggests they start at some other scale set in the scene, though nothing here sets
		// it.
		iTween.ScaleTo (nail1,iTween.Hash ("x",1.0F,"y",1.0F,"time",0.3F,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (nail2,iTween.Hash ("x",1.0F,"y",1.0F,"time",0.3F,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (nail3,iTween.Hash ("x",1.0F,"y",1.0F,"time",0.3F,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (nail4,iTween.Hash ("x",1.0F,"y",1.0F,"time",0.3F,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (nail5,iTween.Hash ("x",1.0F,"y",1.0F,"time",0.3F,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (nail6,iTween.Hash ("x",1.0F,"y",1.0F,"time",0.3F,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (nail7,iTween.Hash ("x",1.0F,"y",1.0F,"time",0.3F,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (nail8,iTween.Hash ("x",1.0F,"y",1.0F,"time",0.3F,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (nail9,iTween.Hash ("x",1.0F,"y",1.0F,"time",0.3F,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (nail10,iTween.Hash ("x",1.0F,"y",1.0F,"time",0.3F,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (nail11,iTween.Hash ("x",1.0F,"y",1.0F,"time",0.3F,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (nail12,iTween.Hash ("x",1.0F,"y",1.0F,"time",0.3F,"easetype",iTween.EaseType.linear));
		// AddComponent runs on every call, so calling onnailClick twice gives the hammer two Drag
		// components.
		hammer.AddComponent<Drag>();
		// Opens the next stage by enabling the collider on the object named "nail1". Because Find
		// skips inactive objects, nail1 must be active here. It is located by name rather than
		// through the nail1 field, so the field should reference that same object.
		GameObject.Find ("nail1").GetComponent<BoxCollider>().enabled=true;
		// Moves the hand prompt from its position by the nail to (-2.36, -1.21), nearer the
		// hammer's resting spot at (-2.19, -2.41).
		GameObject.Find ("handA1").transform.localPosition = new Vector3 (-2.36F,-1.21F);
		// Deactivating nail last lets the calls above that reference it run while it is still
		// active. After this, GameObject.Find can no longer locate it by name.
		nail.SetActive (false);
	}
}
