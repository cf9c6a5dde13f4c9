/*
 * Runs a step-by-step placement sequence. The component sits on each target object whose name ends
 * in _copy. When the matching dragged piece touches a target, the target shows its own sprite, the
 * piece is hidden, and the next piece is pulsed, slid to a start spot and made draggable.
 * GameManager flags f1 to f9 gate the steps: a step runs only while its flag is false, then sets
 * it true, and every step but the last clears the next flag. The chain runs floor1 to floor5, then
 * cut_piece1 to cut_piece4, then f1, and each step enables only the next target's BoxCollider. The
 * floor steps also restart a looping hint-hand animation on handA1.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The same component is reused on every _copy object, and the instances are told apart only by
/// transform.name.
/// </summary>
public class floor_collider : MonoBehaviour {

	/// <summary>
	/// References to the pieces handed out later in the chain; floor1 is looked up by name instead.
	/// Each instance needs the references its own branch uses (floor2_copy uses floor3, for
	/// example), and leaving one unassigned makes that step fail.
	/// </summary>
	public GameObject floor2,floor3,floor4,floor5,cut_piece1,cut_piece2,cut_piece3,cut_piece4,f1;
	

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Returning IEnumerator makes Unity run the handler as a coroutine, so the WaitForSeconds
	/// pauses delay the rest of a step without blocking the frame. The coroutine belongs to this
	/// target object, which stays active, so it keeps running after the dragged piece is
	/// deactivated.
	/// </summary>
	IEnumerator OnCollisionEnter(Collision col)  //Unity Event
	{
		// Both names must match: this must be the first target and the other object the first
		// piece. Any other contact falls through every branch and does nothing.
		if(transform.name == "floor1_copy" && col.transform.name == "floor1")
		{
			// The flag stops a repeat of this step. Here it is set true only after the one-second
			// wait, but the collider disabled below already blocks further contacts in the
			// meantime.
			if(GameManager.Instance.f1 == false ) 
			{
				// Halts the hint hand while the step plays; it is moved and restarted at the end.
				iTween.Stop(GameObject.Find("handA1"));
				GameObject.Find("pick").GetComponent<AudioSource>().Play();
				iTween.ScaleTo(GameObject.Find("floor1"), iTween.Hash("x", 1f, "y", 1f, "time", 1f,
			                                                        "easetype", iTween.EaseType.linear,
			                                                        "looptype", iTween.LoopType.none));
				// Turning off this target's collider keeps it from firing again, and enabling the
				// sprite shows the placed piece in its final spot.
				GetComponent<BoxCollider>().enabled = false;
				GetComponent<SpriteRenderer>().enabled = true;
				// Find returns only active objects, so it must run while floor1 is still active;
				// after this the dragged piece is gone from the scene.
				GameObject.Find("floor1").SetActive(false);

				yield return new WaitForSeconds(1f);
				// Pulses floor2 up to 1.3 scale every 0.5 s, repeating, to mark it as the next
				// piece to drag.
				iTween.ScaleTo(floor2,iTween.Hash("x", 1.3f, "y", 1.3f, "time", 0.5f,
				                                  "easetype", iTween.EaseType.linear,
				                                  "looptype", iTween.LoopType.loop));
				// Slides floor2 in local space to (-0.03, -2.61) over one second; every step uses
				// this same spot.
				iTween.MoveTo(floor2,iTween.Hash("x", -0.03f, "y", -2.61f, "time", 1f,
				                                 "islocal", true,
				                                 "easetype", iTween.EaseType.linear));
				// Drag is added only now, so the next piece cannot be moved before its turn.
				floor2.AddComponent<Drag>();
				// Arms the next target. Its object must already be active for Find to see it, with
				// only its collider off.
				GameObject.Find("floor2_copy").GetComponent<BoxCollider>().enabled = true;
				// Closes this step and opens the next one, whose branch checks f2.
				GameManager.Instance.f1 = true;
				GameManager.Instance.f2 = false;
				// Puts the hand back at its start near the spawn spot. After 1.5 s it ping-pongs
				// to (-3.56, -1.71) and back, taking one second each way.
				GameObject.Find("handA1").transform.localPosition= new Vector3(0.24f,-2.03f);
				yield return new WaitForSeconds(1.5f);
				iTween.MoveTo(GameObject.Find("handA1"),iTween.Hash("x", -3.56f, "y", -1.71f,"time", 1f,
				                                                "islocal", true,
				                                                "easetype", iTween.EaseType.linear,
				                                                "looptype", iTween.LoopType.pingPong));
			}
		}

		// Second step, with the same sequence: floor2 is placed, floor3 comes out, and the hand
		// sweeps to (-3.56, -1.52). Only the order of the shrink, the hand stop and the sound
		// differs.
		if(transform.name == "floor2_copy" && col.transform.name == "floor2")
		{
			if(GameManager.Instance.f2 == false ) 
			{
				iTween.ScaleTo(floor2, iTween.Hash("x", 1f, "y", 1f, "time", 1f,
			                                   "easetype", iTween.EaseType.linear,
			                                   "looptype", iTween.LoopType.none));
				iTween.Stop(GameObject.Find("handA1"));
				GameObject.Find("pick").GetComponent<AudioSource>().Play();
				GetComponent<BoxCollider>().enabled = false;
				GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("floor2").SetActive(false);
				
				yield return new WaitForSeconds(1f);
				iTween.ScaleTo(floor3,iTween.Hash("x", 1.3f, "y", 1.3f, "time", 0.5f,
				                                  "easetype", iTween.EaseType.linear,
				                                  "looptype", iTween.LoopType.loop));
				iTween.MoveTo(floor3,iTween.Hash("x", -0.03f, "y", -2.61f, "time", 1f,
				                                 "islocal", true,
				                                 "easetype", iTween.EaseType.linear));
				floor3.AddComponent<Drag>();
				GameObject.Find("floor3_copy").GetComponent<BoxCollider>().enabled = true;
				GameManager.Instance.f2 = true;
				GameManager.Instance.f3 = false;
				GameObject.Find("handA1").transform.localPosition= new Vector3(0.24f,-2.03f);
				yield return new WaitForSeconds(1.5f);
				iTween.MoveTo(GameObject.Find("handA1"),iTween.Hash("x", -3.56f, "y", -1.52f,"time", 1f,
				                                                    "islocal", true,
				                                                    "easetype", iTween.EaseType.linear,
				                                                    "looptype", iTween.LoopType.pingPong));
			}
		}
		
		// Third step hands off to floor4 and sends the hand to (-2.48, -1.39).
		if(transform.name == "floor3_copy" && col.transform.name == "floor3")
		{
			if(GameManager.Instance.f3 == false ) 
			{
				iTween.Stop(GameObject.Find("handA1"));
				GameObject.Find("pick").GetComponent<AudioSource>().Play();
				iTween.ScaleTo(floor3, iTween.Hash("x", 1f, "y", 1f, "time", 1f,
			                                   "easetype", iTween.EaseType.linear,
			                                   "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false;
				GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("floor3").SetActive(false);
				
				yield return new WaitForSeconds(1f);
				iTween.ScaleTo(floor4,iTween.Hash("x", 1.3f, "y", 1.3f, "time", 0.5f,
				                                  "easetype", iTween.EaseType.linear,
				                                  "looptype", iTween.LoopType.loop));
				iTween.MoveTo(floor4,iTween.Hash("x", -0.03f, "y", -2.61f, "time", 1f,
				                                 "islocal", true,
				                                 "easetype", iTween.EaseType.linear));
				floor4.AddComponent<Drag>();
				GameObject.Find("floor4_copy").GetComponent<BoxCollider>().enabled = true;
				GameManager.Instance.f3 = true;
				GameManager.Instance.f4 = false;
				GameObject.Find("handA1").transform.localPosition= new Vector3(0.24f,-2.03f);
				yield return new WaitForSeconds(1.5f);
				iTween.MoveTo(GameObject.Find("handA1"),iTween.Hash("x", -2.48f, "y", -1.39f,"time", 1f,
				                                                    "islocal", true,
				                                                    "easetype", iTween.EaseType.linear,
				                                                    "looptype", iTween.LoopType.pingPong));
			}
		}
		
		// Fourth step hands off to floor5; the hand sweeps to (-1.78, -1.14).
		if(transform.name == "floor4_copy" && col.transform.name == "floor4")
		{
			if( GameManager.Instance.f4 == false)
			{
				iTween.Stop(GameObject.Find("handA1"));

				iTween.ScaleTo(floor4, iTween.Hash("x", 1f, "y", 1f, "time", 1f,
			                                   "easetype", iTween.EaseType.linear,
			                                   "looptype", iTween.LoopType.none));
				GameObject.Find("pick").GetComponent<AudioSource>().Play();
				GetComponent<BoxCollider>().enabled = false;
				GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("floor4").SetActive(false);
				
				yield return new WaitForSeconds(1f);
				iTween.ScaleTo(floor5,iTween.Hash("x", 1.3f, "y", 1.3f, "time", 0.5f,
				                                  "easetype", iTween.EaseType.linear,
				                                  "looptype", iTween.LoopType.loop));
				iTween.MoveTo(floor5,iTween.Hash("x", -0.03f, "y", -2.61f, "time", 1f,
				                                 "islocal", true,
				                                 "easetype", iTween.EaseType.linear));
				floor5.AddComponent<Drag>();
				GameObject.Find("floor5_copy").GetComponent<BoxCollider>().enabled = true;
				GameManager.Instance.f4 = true;
				GameManager.Instance.f5 = false;
				GameObject.Find("handA1").transform.localPosition= new Vector3(0.24f,-2.03f);
				yield return new WaitForSeconds(1.5f);
				iTween.MoveTo(GameObject.Find("handA1"),iTween.Hash("x", -1.78f, "y", -1.14f,"time", 1f,
				                                                    "islocal", true,
				                                                    "easetype", iTween.EaseType.linear,
				                                                    "looptype", iTween.LoopType.pingPong));
			}
		}
		
		// Last floor step. It sets its flags before waiting, plays the Gud particle effect, waits
		// only 0.5 s, and brings out cut_piece1. The hand is stopped here and never restarted, so
		// the cut-piece steps run without a hint.
		if(transform.name == "floor5_copy" && col.transform.name == "floor5")
		{
			if( GameManager.Instance.f5 == false) 
			{
				iTween.Stop(GameObject.Find("handA1"));
				GameObject.Find("pick").GetComponent<AudioSource>().Play();
				iTween.ScaleTo(floor5, iTween.Hash("x", 1f, "y", 1f, "time", 1f,
			                                   "easetype", iTween.EaseType.linear,
			                                   "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false;
				GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("floor5").SetActive(false);
				GameManager.Instance.f5 = true;
				GameManager.Instance.f6 = false;
				GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
				yield return new WaitForSeconds(.5f);
				iTween.ScaleTo(cut_piece1,iTween.Hash("x", 1.3f, "y", 1.3f, "time", 0.5f,
				                                      "easetype", iTween.EaseType.linear,
				                                      "looptype", iTween.LoopType.loop));
				iTween.MoveTo(cut_piece1,iTween.Hash("x", -0.03f, "y", -2.61f, "time", 1f,
				                                     "islocal", true,
				                                     "easetype", iTween.EaseType.linear));
				cut_piece1.AddComponent<Drag>();
				GameObject.Find("cut_piece1_copy").GetComponent<BoxCollider>().enabled = true;
	
				
			}
		}

		// Cut-piece steps follow the floor pattern but leave the hand alone, and each flips its
		// flags before the one-second wait.
		if(transform.name == "cut_piece1_copy" && col.transform.name == "cut_piece1")
		{
			if(GameManager.Instance.f6 == false) 
			{
				GameObject.Find("pick").GetComponent<AudioSource>().Play();
				iTween.ScaleTo(cut_piece1, iTween.Hash("x", 1f, "y", 1f, "time", 1f,
			                                       "easetype", iTween.EaseType.linear,
			                                       "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false;
				GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("cut_piece1").SetActive(false);

				GameManager.Instance.f6 = true;
				GameManager.Instance.f7 = false;

				yield return new WaitForSeconds(1f);
				iTween.ScaleTo(cut_piece2,iTween.Hash("x", 1.3f, "y", 1.3f, "time", 0.5f,
				                                      "easetype", iTween.EaseType.linear,
				                                      "looptype", iTween.LoopType.loop));
				iTween.MoveTo(cut_piece2,iTween.Hash("x", -0.03f, "y", -2.61f, "time", 1f,
				                                     "islocal", true,
				                                     "easetype", iTween.EaseType.linear));
				cut_piece2.AddComponent<Drag>();
				GameObject.Find("cut_piece2_copy").GetComponent<BoxCollider>().enabled = true;
			}
		}

		// Hands off from cut_piece2 to cut_piece3, gated by f7.
		if(transform.name == "cut_piece2_copy" && col.transform.name == "cut_piece2")
		{
			if( GameManager.Instance.f7 == false) 
			{
				GameObject.Find("pick").GetComponent<AudioSource>().Play();
				iTween.ScaleTo(cut_piece2, iTween.Hash("x", 1f, "y", 1f, "time", 1f,
			                                       "easetype", iTween.EaseType.linear,
			                                       "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false;
				GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("cut_piece2").SetActive(false);
				GameManager.Instance.f7 = true;
				GameManager.Instance.f8 = false;

				yield return new WaitForSeconds(1f);
				iTween.ScaleTo(cut_piece3,iTween.Hash("x", 1.3f, "y", 1.3f, "time", 0.5f,
				                                      "easetype", iTween.EaseType.linear,
				                                      "looptype", iTween.LoopType.loop));
				iTween.MoveTo(cut_piece3,iTween.Hash("x", -0.03f, "y", -2.61f, "time", 1f,
				                                     "islocal", true,
				                                     "easetype", iTween.EaseType.linear));
				cut_piece3.AddComponent<Drag>();
				GameObject.Find("cut_piece3_copy").GetComponent<BoxCollider>().enabled = true;
			}
		}

		// Hands off from cut_piece3 to cut_piece4, gated by f8.
		if(transform.name == "cut_piece3_copy" && col.transform.name == "cut_piece3")
		{
			if(GameManager.Instance.f8 == false) 
			{
				GameObject.Find("pick").GetComponent<AudioSource>().Play();
				iTween.ScaleTo(cut_piece3, iTween.Hash("x", 1f, "y", 1f, "time", 1f,
			                                       "easetype", iTween.EaseType.linear,
			                                       "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false;
				GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("cut_piece3").SetActive(false);
				GameManager.Instance.f8 = true;
				GameManager.Instance.f9 = false;
				
				yield return new WaitForSeconds(1f);
				iTween.ScaleTo(cut_piece4,iTween.Hash("x", 1.3f, "y", 1.3f, "time", 0.5f,
				                                      "easetype", iTween.EaseType.linear,
				                                      "looptype", iTween.LoopType.loop));
				iTween.MoveTo(cut_piece4,iTween.Hash("x", -0.03f, "y", -2.61f, "time", 1f,
				                                     "islocal", true,
				                                     "easetype", iTween.EaseType.linear));
				cut_piece4.AddComponent<Drag>();
				GameObject.Find("cut_piece4_copy").GetComponent<BoxCollider>().enabled = true;
			}
		}

		// Final step: sets f9 true but clears no later flag, plays Gud again and brings out f1.
		// The f1 slide takes 0.5 s instead of 1 s, and enabling f1_copy's collider passes control
		// to whatever handles that target.
		if(transform.name == "cut_piece4_copy" && col.transform.name == "cut_piece4")
		{
			if( GameManager.Instance.f9 == false) 
			{
				GameObject.Find("pick").GetComponent<AudioSource>().Play();
				iTween.ScaleTo(cut_piece4, iTween.Hash("x", 1f, "y", 1f, "time", 1f,
			                                       "easetype", iTween.EaseType.linear,
			                                       "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false;
				GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("cut_piece4").SetActive(false);
				GameManager.Instance.f9 = true;
				GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
				yield return new WaitForSeconds(1f);
				iTween.ScaleTo(f1,iTween.Hash("x", 1.3f, "y", 1.3f, "time", 0.5f,
				                              "easetype", iTween.EaseType.linear,
				                              "looptype", iTween.LoopType.loop));
				iTween.MoveTo(f1,iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f,
				                             "islocal", true,
				                             "easetype", iTween.EaseType.linear));
				f1.AddComponent<Drag>();
				GameObject.Find("f1_copy").GetComponent<BoxCollider>().enabled = true;
			}
		}

	}
}
