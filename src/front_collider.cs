/*
 * Runs a step-by-step placement sequence. The same component sits on each target object whose name
 * ends in "_copy", and when the matching loose piece collides with it, the piece is put in place
 * and the next piece is presented. The chain runs from front0 through front15, then up1 through
 * up9, and ends by presenting top1. One collision-driven coroutine does all the work. Each stage
 * turns off the current target's collider, shows its sprite and hides the piece, then after half a
 * second pulses and moves the next piece, attaches Drag to it and turns on the next target's
 * collider, so stages can only happen in order.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// One copy of this component goes on every target object. Each target shares the same set of field
/// references, and the branch that runs is picked at collision time by comparing this object's name
/// with the other collider's name.
/// </summary>
public class front_collider : MonoBehaviour {
  /// <summary>
  /// The pieces presented after each front stage, set in the Inspector. Each frontN must reference
  /// the scene object literally named "frontN", because its tweens and Drag use this field while
  /// its deactivation looks it up by name; if the two disagree, different objects are animated and
  /// hidden.
  /// </summary>
  public GameObject front1; 
  public GameObject front2;
  public GameObject front3; 
  public GameObject front4;
  public GameObject front5;
  public GameObject front6;
  public GameObject front7;
  public GameObject front8;
  public GameObject front9; 
  public GameObject front10;
  public GameObject front11; 
  public GameObject front12;
  public GameObject front13;
  public GameObject front14;
  public GameObject front15;
  /// <summary>
  /// The pieces presented after front15 and then after each up stage, in order up1 to up9. The same
  /// rule applies: each field must point at the object whose name matches it.
  /// </summary>
  public GameObject up1; 
  public GameObject up2;
  public GameObject up3; 
  public GameObject up4;
  public GameObject up5;
  public GameObject up6;
  public GameObject up7;
  public GameObject up8;
  public GameObject up9;
  /// <summary>
  /// The last piece in the chain; it is presented when up9 is placed, and no branch here handles
  /// its own placement.
  /// </summary>
  public GameObject top1;

	/// <summary>
	/// Start and Update have no body, so every behavior of this component comes from
	/// OnCollisionEnter.
	/// </summary>
	void Start () {
	
	}
	

	void Update () {
	}
  
  /// <summary>
  /// Unity runs a collision message that returns IEnumerator as a coroutine, which lets each branch
  /// pause with WaitForSeconds. The if blocks are not chained with else, but only one can match per
  /// call, because this object has a single name. Every comparison is exact and case-sensitive. A
  /// collision with any other object, or on a target whose name is not listed, does nothing.
  /// </summary>
  IEnumerator OnCollisionEnter(Collision col)
  {
    // First stage: front0 is not a field, so it is reached only by name, and this target's
    // collider must already be enabled in the scene to start the chain, since no shown branch
    // enables front0_copy.
    if(this.gameObject.transform.name=="front0_copy" && col.transform.name=="front0")
     { 
         // GameObject.Find only returns active objects, so an object named "pick" with an
         // AudioSource must be active in the scene, or this line throws before any other step of
         // the stage runs.
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        // Scales the placed piece back to 1 over one second with no looping; the pieces presented
        // below are pulsed up to 1.3, and this returns the size to its base value.
        iTween.ScaleTo(GameObject.Find("front0"),iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        // Turned off before the yield so that further contacts during the half-second wait cannot
        // start a second coroutine on this target and present the next piece twice.
        GetComponent<BoxCollider>().enabled = false; 
        // The target's own sprite is switched on, so the target now shows the piece in its slot.
        GetComponent<SpriteRenderer>().enabled = true; 
        // The Find has to happen before SetActive(false), because once the piece is inactive Find
        // can no longer return it. The coroutine keeps running because it belongs to this target,
        // not to the hidden piece.
        GameObject.Find("front0").SetActive(false);
        // Worked timeline: contact at 0 s, the placed piece's scale tween is set for 0 to 1.0 s,
        // and the next piece starts at 0.5 s.
        yield return new WaitForSeconds(0.5f);
        
        // LoopType.loop restarts the tween from its start each time, so front1 grows linearly
        // toward 1.3 over 0.4 s and then repeats. With the timeline above, it first reaches 1.3 at
        // 0.9 s, then again at 1.3 s, 1.7 s and so on, until a later ScaleTo replaces it.
        iTween.ScaleTo(front1,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         // With islocal true, the x and y values are local coordinates relative to the parent.
         // Every stage sends its next piece to the same point, -0.03 and -2.61, arriving 0.5 s
         // after the wait, which is 1.0 s after contact.
         iTween.MoveTo(front1,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         // Drag is added at run time only to the piece that is currently presented, so earlier
         // pieces that lack it are not given the component here.
         front1.AddComponent<Drag>();
         // Arms the next target. Its collider stays disabled until this line runs, which keeps
         // later targets from reacting to pieces out of order. Find requires front1_copy to be
         // active.
         GameObject.Find("front1_copy").GetComponent<BoxCollider>().enabled = true;  
     }
    // Second stage, with the same steps shifted by one: front1 is placed on front1_copy, and
    // front2 is presented with front2_copy armed.
    if(this.gameObject.transform.name=="front1_copy" && col.transform.name=="front1")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front1,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        // The same Find-before-deactivate order is needed here, and in every later stage.
        GameObject.Find("front1").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front2,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front2,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front2.AddComponent<Drag>();
         // Each stage enables exactly one collider: the target belonging to the piece it just
         // presented.
         GameObject.Find("front2_copy").GetComponent<BoxCollider>().enabled = true; 
     }
    // Here the tweens use the front2 field while the hide uses the name "front2". This is the
    // place where the field-to-name rule on the fields matters.
    if(this.gameObject.transform.name=="front2_copy" && col.transform.name=="front2")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front2,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("front2").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front3,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front3,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front3.AddComponent<Drag>();
         GameObject.Find("front3_copy").GetComponent<BoxCollider>().enabled = true; 
       }
    // Stage front3: it handles the fourth piece counting front0, with twelve front pieces still to
    // come after front3.
    if(this.gameObject.transform.name=="front3_copy" && col.transform.name=="front3")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front3,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        // If front3 is already inactive when this runs, Find returns null and the stage stops
        // here. In that case the next piece is never presented and no later target is armed.
        GameObject.Find("front3").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front4,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front4,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front4.AddComponent<Drag>();
         GameObject.Find("front4_copy").GetComponent<BoxCollider>().enabled = true; 
       }
    if(this.gameObject.transform.name=="front4_copy" && col.transform.name=="front4")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front4,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("front4").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front5,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front5,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front5.AddComponent<Drag>();
         GameObject.Find("front5_copy").GetComponent<BoxCollider>().enabled = true; 
       }
    // Stage front5. Each wait belongs to this target's own coroutine, so if the next target gets
    // its piece within the wait, both coroutines run side by side.
    if(this.gameObject.transform.name=="front5_copy" && col.transform.name=="front5")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front5,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("front5").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front6,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front6,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front6.AddComponent<Drag>();
         GameObject.Find("front6_copy").GetComponent<BoxCollider>().enabled = true; 
       }
    // Stage front6: the target's sprite stays on after this, because nothing here disables it
    // again.
    if(this.gameObject.transform.name=="front6_copy" && col.transform.name=="front6")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front6,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("front6").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front7,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front7,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front7.AddComponent<Drag>();
         GameObject.Find("front7_copy").GetComponent<BoxCollider>().enabled = true; 
       }
    // Stage front7. "pick" is looked up again in every stage instead of being stored, so it must
    // stay active for the whole sequence.
    if(this.gameObject.transform.name=="front7_copy" && col.transform.name=="front7")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front7,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("front7").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front8,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front8,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front8.AddComponent<Drag>();
         GameObject.Find("front8_copy").GetComponent<BoxCollider>().enabled = true; 
       }
    // Stage front8: presents front9 at the same local point used by every earlier stage.
    if(this.gameObject.transform.name=="front8_copy" && col.transform.name=="front8")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front8,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("front8").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front9,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front9,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front9.AddComponent<Drag>();
         GameObject.Find("front9_copy").GetComponent<BoxCollider>().enabled = true; 
       }
    // Stage front9: the presented piece switches to the two-digit names front10 to front15. Their
    // copy targets must match exactly, for example "front10_copy".
    if(this.gameObject.transform.name=="front9_copy" && col.transform.name=="front9")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front9,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("front9").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front10,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front10,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front10.AddComponent<Drag>();
         GameObject.Find("front10_copy").GetComponent<BoxCollider>().enabled = true; 
       }
    // Stage front10: places the eleventh front piece and presents front11.
    if(this.gameObject.transform.name=="front10_copy" && col.transform.name=="front10")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front10,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("front10").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front11,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front11,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front11.AddComponent<Drag>();
         GameObject.Find("front11_copy").GetComponent<BoxCollider>().enabled = true; 
       }
    // Stage front11: places front11 and presents front12, with three front pieces left after it.
    if(this.gameObject.transform.name=="front11_copy" && col.transform.name=="front11")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front11,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("front11").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front12,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front12,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front12.AddComponent<Drag>();
         GameObject.Find("front12_copy").GetComponent<BoxCollider>().enabled = true; 
       }
    // Stage front12: places front12 and presents front13.
    if(this.gameObject.transform.name=="front12_copy" && col.transform.name=="front12")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front12,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("front12").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front13,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front13,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front13.AddComponent<Drag>();
         GameObject.Find("front13_copy").GetComponent<BoxCollider>().enabled = true; 
       }
    // Stage front13: places front13 and presents front14.
    if(this.gameObject.transform.name=="front13_copy" && col.transform.name=="front13")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front13,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("front13").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front14,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front14,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front14.AddComponent<Drag>();
         GameObject.Find("front14_copy").GetComponent<BoxCollider>().enabled = true; 
       }
    // Stage front14: presents front15, the last piece of the front group.
    if(this.gameObject.transform.name=="front14_copy" && col.transform.name=="front14")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front14,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("front14").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(front15,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(front15,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         front15.AddComponent<Drag>();
         GameObject.Find("front15_copy").GetComponent<BoxCollider>().enabled = true; 
     }
    // Last front stage. Besides the usual steps, it crosses from the front group to the up group
    // and plays a particle effect.
    if(this.gameObject.transform.name=="front15_copy" && col.transform.name=="front15")
     {
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(front15,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("front15").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        // The next piece now comes from the up fields, so up1 must be assigned in the Inspector,
        // or this stage fails here after front15 has already been hidden.
        iTween.ScaleTo(up1,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(up1,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         up1.AddComponent<Drag>();
         GameObject.Find("up1_copy").GetComponent<BoxCollider>().enabled = true; 
         // Runs last in the stage, after up1_copy is armed. An object named "Gud" with a
         // ParticleSystem must be active, or Find returns null. This effect plays only at the two
         // group changes in this method.
         GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
     }
    // First up stage: the same pattern as the front stages, now driven by up1 to up9 and their
    // "_copy" targets.
    if(this.gameObject.transform.name=="up1_copy" && col.transform.name=="up1")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(up1,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("up1").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(up2,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(up2,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         up2.AddComponent<Drag>();
         GameObject.Find("up2_copy").GetComponent<BoxCollider>().enabled = true; 
     }
    // Stage up2: places up2 and presents up3.
    if(this.gameObject.transform.name=="up2_copy" && col.transform.name=="up2")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(up2,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("up2").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(up3,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(up3,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         up3.AddComponent<Drag>();
         GameObject.Find("up3_copy").GetComponent<BoxCollider>().enabled = true; 
     }
    // Stage up3: places up3 and presents up4.
    if(this.gameObject.transform.name=="up3_copy" && col.transform.name=="up3")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(up3,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("up3").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(up4,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(up4,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         up4.AddComponent<Drag>();
         GameObject.Find("up4_copy").GetComponent<BoxCollider>().enabled = true; 
     }
    // Stage up4: places up4 and presents up5, with five up pieces counted from up5 onward.
    if(this.gameObject.transform.name=="up4_copy" && col.transform.name=="up4")
     {
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(up4,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("up4").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(up5,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(up5,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         up5.AddComponent<Drag>();
         GameObject.Find("up5_copy").GetComponent<BoxCollider>().enabled = true; 
     }
    // Stage up5: places up5 and presents up6.
    if(this.gameObject.transform.name=="up5_copy" && col.transform.name=="up5")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(up5,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("up5").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(up6,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(up6,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         up6.AddComponent<Drag>();
         GameObject.Find("up6_copy").GetComponent<BoxCollider>().enabled = true; 
     }
    // Stage up6: places up6 and presents up7.
    if(this.gameObject.transform.name=="up6_copy" && col.transform.name=="up6")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(up6,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("up6").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(up7,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(up7,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         up7.AddComponent<Drag>();
         GameObject.Find("up7_copy").GetComponent<BoxCollider>().enabled = true; 
     }
    // Stage up7: places up7 and presents up8.
    if(this.gameObject.transform.name=="up7_copy" && col.transform.name=="up7")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(up7,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("up7").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(up8,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(up8,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         up8.AddComponent<Drag>();
         GameObject.Find("up8_copy").GetComponent<BoxCollider>().enabled = true; 
     }
    // Stage up8: places up8 and presents up9, the last piece of the up group.
    if(this.gameObject.transform.name=="up8_copy" && col.transform.name=="up8")
     { 
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(up8,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("up8").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(up9,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(up9,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         up9.AddComponent<Drag>();
         GameObject.Find("up9_copy").GetComponent<BoxCollider>().enabled = true; 
     }
    // Final stage in this method: placing up9 presents top1 and plays the particle effect again.
    // Counting front0, 25 placements lead here.
    if(this.gameObject.transform.name=="up9_copy" && col.transform.name=="up9")
     {
         GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(up9,iTween.Hash("x",1f,"y",1f,"time",1f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
        GetComponent<BoxCollider>().enabled = false; 
        GetComponent<SpriteRenderer>().enabled = true; 
        GameObject.Find("up9").SetActive(false);
         yield return new WaitForSeconds(0.5f);
        // top1 receives the same pulse, move and Drag as every earlier presented piece.
        iTween.ScaleTo(top1,iTween.Hash("x",1.3f,"y",1.3f,"time",0.4f,
                "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
         iTween.MoveTo(top1,iTween.Hash("x",-0.03f,"y",-2.61f,"time",0.5f,"islocal",true,
                "easetype",iTween.EaseType.linear));
         top1.AddComponent<Drag>();
         // Arms top1_copy. No branch here handles top1's own collision, so what happens after top1
         // is placed is not handled by this component.
         GameObject.Find("top1_copy").GetComponent<BoxCollider>().enabled = true;     
         // The second and last use of the "Gud" effect, marking the change from the up group to
         // top1.
         GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
     }
   }
}
