/*
 * Runs a chain of placement steps in a Unity scene. A copy of this component sits on each target
 * object, and each step is chosen by pairing this object's name with the name of the object that
 * hits it. When a piece reaches its matching target, the step plays a sound and tweens the piece's
 * scale back to 1. It then hides the piece, shows the target's sprite and turns off the target's
 * collider. After a short wait it adds Drag to the next piece, turns on the next target's collider
 * and starts a looping scale pulse on that piece. State is shared through the scene: objects found
 * by name with GameObject.Find (which returns only active objects), plus the inspector references
 * below. The next target's collider is switched on only at the end of the step before it, which
 * sets the order the steps run in.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// One instance is meant per target object. The same code serves every step, because which branch
/// runs depends only on transform.name at the moment of contact.
/// </summary>
public class bamboo_collider : MonoBehaviour {

     /// <summary>
     /// Inspector references to the pieces that are handed Drag and a pulse tween, one per step.
     /// The first piece, b1, has no field and is reached only through GameObject.Find. The order
     /// runs b2 to b4, then b5f_up, b6f_down, and b7 to b23.
     /// </summary>
     public GameObject b2;
     public GameObject b3;
     public GameObject b4;
     public GameObject b7;
     public GameObject b8;
     public GameObject b9;
     public GameObject b10;
     public GameObject b11;
     public GameObject b12;
     public GameObject b5f_up;
     public GameObject b6f_down;
     public GameObject b13;
     public GameObject b14;
     public GameObject b15;
     public GameObject b16;
     public GameObject b17;
     public GameObject b18;
     public GameObject b19;
     public GameObject b20;
     public GameObject b21;
     public GameObject b22;
     public GameObject b23;
     /// <summary>
     /// Final object moved and given Drag after the last target (b23_copy) is filled. Its partner
     /// collider is found under the name "rope1", not a "_copy" name.
     /// </summary>
     public GameObject rope;

    

    // Use this for initialization
    void Start () {

    }
    
    // Update is called once per frame
    void Update () {

    }

   

    /// <summary>
    /// Unity runs a collision message that returns IEnumerator as a coroutine, which is what allows
    /// the WaitForSeconds pauses inside a branch. At most one branch can match any given contact,
    /// since each checks a distinct pair of names. A contact with any other pair of names falls
    /// through every check and does nothing. Example: on "b3_copy", a hit from "b3" runs only the
    /// third branch and ends by arming "b4_copy".
    /// </summary>
    IEnumerator OnCollisionEnter(Collision col)
    {

        // First step. It is the only one that finds its piece by name rather than through a field,
        // and the only one that also deactivates "tool".
        if (transform.name == "b1_copy" && col.transform.name == "b1" )
          {
                // Needs an active object named "pick" that carries an AudioSource. If it is
                // missing, Find returns null, the call throws, and the step stops before anything
                // else changes.
                GameObject.Find("pick").GetComponent<AudioSource>().Play();

                // Starts a non-looping one-second linear tween of the piece back to scale (1, 1),
                // then continues at once without waiting for it.
                iTween.ScaleTo(GameObject.Find("b1"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
                // Only this first step deactivates "tool". This needs "tool" to be active here, or
                // Find returns null.
                GameObject.Find("tool").SetActive(false);
                // Turning off this target's own collider stops a later contact from re-entering
                // the same branch and adding a second Drag to the next piece.
                GetComponent<BoxCollider>().enabled = false;
                // Showing this target's sprite makes it display the placed piece while the dragged
                // piece is hidden on the next line.
                GetComponent<SpriteRenderer>().enabled = true;
                // This must come after the Find("b1") on the tween line. Once b1 is inactive,
                // GameObject.Find can no longer return it.
                GameObject.Find("b1").SetActive(false);

                // The pause runs on this target's coroutine, which keeps going because the target
                // itself stays active even though its collider is off.
                yield return new WaitForSeconds(1);

                // Adds a new Drag component to the next piece each time this line runs, so the
                // next piece only gets Drag once this step has played.
                b2.AddComponent<Drag>();
                // Arms the next step. "b2_copy" must be active for Find to locate it, and its
                // collider stays off until this point.
                GameObject.Find("b2_copy").GetComponent<BoxCollider>().enabled = true;

                // Loops a linear pulse of b2 toward scale 1.3 every 1 second, with no end set. The
                // pulse is followed in the next step by a non-looping tween back to scale 1.
                iTween.ScaleTo(b2, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
               
        }

        // Second step. The tween targets the field b2 but the hide uses Find("b2"), so the
        // inspector reference and the scene object named "b2" must be the same object.
        if (transform.name == "b2_copy" && col.transform.name == "b2" )
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();

            iTween.ScaleTo(b2, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
           
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b2").SetActive(false);

            yield return new WaitForSeconds(1);

            b3.AddComponent<Drag>();
            GameObject.Find("b3_copy").GetComponent<BoxCollider>().enabled = true;

            iTween.ScaleTo(b3, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));

        }

        // Same pattern as the steps before, moving the chain from b3 to b4 with a 1-second wait.
        if (transform.name == "b3_copy" && col.transform.name == "b3")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();

            iTween.ScaleTo(b3, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
            
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b3").SetActive(false);

            yield return new WaitForSeconds(1);

            b4.AddComponent<Drag>();
            GameObject.Find("b4_copy").GetComponent<BoxCollider>().enabled = true;

            iTween.ScaleTo(b4, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));


        }

        // Fourth step. Besides the usual hand-off, after the wait it hides the hole and stones
        // objects before arming b5f_up.
        if (transform.name == "b4_copy" && col.transform.name == "b4")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
            
            iTween.ScaleTo(b4, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
          
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b4").SetActive(false);

            yield return new WaitForSeconds(1);

            // All eight objects named here must still be active, since Find skips inactive
            // objects. A null from any of them throws and stops the coroutine before b5f_up is
            // given Drag.
            GameObject.Find("hole1").SetActive(false);
            GameObject.Find("hole2").SetActive(false);
            GameObject.Find("hole3").SetActive(false);
            GameObject.Find("hole4").SetActive(false);
            GameObject.Find("stones1").SetActive(false);
            GameObject.Find("stones2").SetActive(false);
            GameObject.Find("stones3").SetActive(false);
            GameObject.Find("stones4").SetActive(false);


            // The chain switches here from numbered pieces to b5f_up and then b6f_down before
            // going back to b7.
            b5f_up.AddComponent<Drag>();
            GameObject.Find("b5f_up_copy").GetComponent<BoxCollider>().enabled = true;

            iTween.ScaleTo(b5f_up, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));


        }


        // Fifth step. It hands off from b5f_up to b6f_down with the same 1-second timing as the
        // earlier steps.
        if (transform.name == "b5f_up_copy" && col.transform.name == "b5f_up")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
           
            iTween.ScaleTo(b5f_up, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
           
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b5f_up").SetActive(false);

            yield return new WaitForSeconds(1);

            b6f_down.AddComponent<Drag>();
            GameObject.Find("b6f_down_copy").GetComponent<BoxCollider>().enabled = true;

            iTween.ScaleTo(b6f_down, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));




        }

        // Sixth step. It returns the chain to the numbered pieces by arming b7 and "b7_copy".
        if (transform.name == "b6f_down_copy" && col.transform.name == "b6f_down")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
                        
            iTween.ScaleTo(b6f_down, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
           
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b6f_down").SetActive(false);

            yield return new WaitForSeconds(1);

            b7.AddComponent<Drag>();
            GameObject.Find("b7_copy").GetComponent<BoxCollider>().enabled = true;

            iTween.ScaleTo(b7, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));


        }

        // Steps for b7, b8 and b9 repeat the base pattern: 1-second tween back to 1, 1-second
        // wait, then a 1.3 pulse on the next piece every second.
        if (transform.name == "b7_copy" && col.transform.name == "b7")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();

            iTween.ScaleTo(b7, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
            
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b7").SetActive(false);

            yield return new WaitForSeconds(1);

            b8.AddComponent<Drag>();
            GameObject.Find("b8_copy").GetComponent<BoxCollider>().enabled = true;

            iTween.ScaleTo(b8, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));


        }

        // Hands off from b8 to b9. Its timing is identical to the step before it.
        if (transform.name == "b8_copy" && col.transform.name == "b8")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
            
            iTween.ScaleTo(b8, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
          
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b8").SetActive(false);

            yield return new WaitForSeconds(1);

            b9.AddComponent<Drag>();
            GameObject.Find("b9_copy").GetComponent<BoxCollider>().enabled = true;

            iTween.ScaleTo(b9, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));


        }

        // Last step to use the 1-second wait. The step after it shortens the pause.
        if (transform.name == "b9_copy" && col.transform.name == "b9")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();

            iTween.ScaleTo(b9, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
            
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b9").SetActive(false);

            yield return new WaitForSeconds(1);

            b10.AddComponent<Drag>();
            GameObject.Find("b10_copy").GetComponent<BoxCollider>().enabled = true;

            iTween.ScaleTo(b10, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));


        }

        // From this step on, the wait drops to 0.5 s and the next piece is also moved into place
        // before it gets Drag.
        if (transform.name == "b10_copy" && col.transform.name == "b10")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();

            iTween.ScaleTo(b10, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
           
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b10").SetActive(false);


            // Half-second pause. It matches the 0.5 s move that follows, so b11 reaches its spot
            // about one second after b10's contact (0.5 s wait plus 0.5 s move).
            yield return new WaitForSeconds(0.5f);

            // This pulse is faster than the earlier ones: it loops toward 1.3 every 0.4 s instead
            // of every 1 s.
            iTween.ScaleTo(b11, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            // With "islocal" set, (-0.03, -2.61) is a position relative to b11's parent, not a
            // world position. The same local coordinates are reused for every later piece and for
            // the rope.
            iTween.MoveTo(b11, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));

            // Drag is added while the move tween is still running. Nothing here waits for b11 to
            // arrive before it becomes draggable.
            b11.AddComponent<Drag>();
            GameObject.Find("b11_copy").GetComponent<BoxCollider>().enabled = true;
            
        }

        // Hands off from b11 to b12 using the shorter timing introduced by the b10 step.
        if (transform.name == "b11_copy" && col.transform.name == "b11")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
            
            iTween.ScaleTo(b11, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
           
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b11").SetActive(false);


            yield return new WaitForSeconds(0.5f);

            // From b12 on, the pulse target is 1.2 rather than 1.3, still looping every 0.4 s.
            iTween.ScaleTo(b12, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            // Moves b12 to the shared local spot over 0.5 s, the same as b11.
            iTween.MoveTo(b12, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));

            b12.AddComponent<Drag>();
            GameObject.Find("b12_copy").GetComponent<BoxCollider>().enabled = true;

        }

        // Steps for b12 through b22 each repeat the b11 step for the next numbered piece: 0.5 s
        // wait, 1.2 pulse every 0.4 s, 0.5 s move to the shared local spot, then Drag and the next
        // target's collider.
        if (transform.name == "b12_copy" && col.transform.name == "b12")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();

            iTween.ScaleTo(b12, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
            
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b12").SetActive(false);

            yield return new WaitForSeconds(0.5f);

            iTween.ScaleTo(b13, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            iTween.MoveTo(b13, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));

            b13.AddComponent<Drag>();
            GameObject.Find("b13_copy").GetComponent<BoxCollider>().enabled = true;

        }

        // Hands off from b13 to b14 with the same timing.
        if (transform.name == "b13_copy" && col.transform.name == "b13")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
                        
            iTween.ScaleTo(b13, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
           
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b13").SetActive(false);

            yield return new WaitForSeconds(0.5f);

            iTween.ScaleTo(b14, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            iTween.MoveTo(b14, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));

            b14.AddComponent<Drag>();
            GameObject.Find("b14_copy").GetComponent<BoxCollider>().enabled = true;

        }

        // Hands off from b14 to b15 with the same timing.
        if (transform.name == "b14_copy" && col.transform.name == "b14")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
            
            iTween.ScaleTo(b14, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
           
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b14").SetActive(false);

            yield return new WaitForSeconds(0.5f);

            iTween.ScaleTo(b15, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            iTween.MoveTo(b15, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));

            b15.AddComponent<Drag>();
            GameObject.Find("b15_copy").GetComponent<BoxCollider>().enabled = true;

        }

        // Hands off from b15 to b16 with the same timing.
        if (transform.name == "b15_copy" && col.transform.name == "b15")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();

            iTween.ScaleTo(b15, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
            
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b15").SetActive(false);

            yield return new WaitForSeconds(0.5f);

            iTween.ScaleTo(b16, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            iTween.MoveTo(b16, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));

            b16.AddComponent<Drag>();
            GameObject.Find("b16_copy").GetComponent<BoxCollider>().enabled = true;

        }

        // Hands off from b16 to b17 with the same timing.
        if (transform.name == "b16_copy" && col.transform.name == "b16")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
            
            iTween.ScaleTo(b16, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
            
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b16").SetActive(false);

            yield return new WaitForSeconds(0.5f);

            iTween.ScaleTo(b17, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            iTween.MoveTo(b17, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));

            b17.AddComponent<Drag>();
            GameObject.Find("b17_copy").GetComponent<BoxCollider>().enabled = true;

        }

        // Hands off from b17 to b18 with the same timing.
        if (transform.name == "b17_copy" && col.transform.name == "b17")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
            
            iTween.ScaleTo(b17, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
            
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b17").SetActive(false);

            yield return new WaitForSeconds(0.5f);

            iTween.ScaleTo(b18, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            iTween.MoveTo(b18, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));

            b18.AddComponent<Drag>();
            GameObject.Find("b18_copy").GetComponent<BoxCollider>().enabled = true;

        }

        // Hands off from b18 to b19 with the same timing.
        if (transform.name == "b18_copy" && col.transform.name == "b18")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();

            iTween.ScaleTo(b18, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
            
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b18").SetActive(false);

            yield return new WaitForSeconds(0.5f);

            iTween.ScaleTo(b19, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            iTween.MoveTo(b19, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));

            b19.AddComponent<Drag>();
            GameObject.Find("b19_copy").GetComponent<BoxCollider>().enabled = true;

        }

        // Hands off from b19 to b20 with the same timing.
        if (transform.name == "b19_copy" && col.transform.name == "b19")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();

            iTween.ScaleTo(b19, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
           
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b19").SetActive(false);

            yield return new WaitForSeconds(0.5f);

            iTween.ScaleTo(b20, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            iTween.MoveTo(b20, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));

            b20.AddComponent<Drag>();
            GameObject.Find("b20_copy").GetComponent<BoxCollider>().enabled = true;

        }

        // Hands off from b20 to b21 with the same timing.
        if (transform.name == "b20_copy" && col.transform.name == "b20")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
                        
            iTween.ScaleTo(b20, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
           
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b20").SetActive(false);

            yield return new WaitForSeconds(0.5f);

            iTween.ScaleTo(b21, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            iTween.MoveTo(b21, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));

            b21.AddComponent<Drag>();
            GameObject.Find("b21_copy").GetComponent<BoxCollider>().enabled = true;

        }

        // Hands off from b21 to b22 with the same timing.
        if (transform.name == "b21_copy" && col.transform.name == "b21")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();

            iTween.ScaleTo(b21, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
            
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b21").SetActive(false);

            yield return new WaitForSeconds(0.5f);

            iTween.ScaleTo(b22, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            iTween.MoveTo(b22, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));

            b22.AddComponent<Drag>();
            GameObject.Find("b22_copy").GetComponent<BoxCollider>().enabled = true;

        }

        // Last numbered hand-off: arms b23 and "b23_copy".
        if (transform.name == "b22_copy" && col.transform.name == "b22")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
                        
            iTween.ScaleTo(b22, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
           
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b22").SetActive(false);

            yield return new WaitForSeconds(0.5f);

            iTween.ScaleTo(b23, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            iTween.MoveTo(b23, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));

            b23.AddComponent<Drag>();
            GameObject.Find("b23_copy").GetComponent<BoxCollider>().enabled = true;

        }

        // Final step. It has no wait, no pulse on a next piece, and no further "_copy" target, so
        // the chain of steps in this component ends here.
        if (transform.name == "b23_copy" && col.transform.name == "b23")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();

            iTween.ScaleTo(b23, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
           
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("b23").SetActive(false);

            // The rope goes to the same local coordinates as the pieces but over a full second,
            // starting the moment b23 is placed.
            iTween.MoveTo(rope, iTween.Hash("x", -0.03f, "y", -2.61f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            // The rope gets Drag straight away, while its move is still under way.
            rope.AddComponent<Drag>();
            // Arms "rope1" rather than a "_copy" name. Whatever reacts to the rope's contact with
            // "rope1" is outside this component, since no branch here checks for it.
            GameObject.Find("rope1").GetComponent<BoxCollider>().enabled = true;

            // Requires an active object named "p1" with a ParticleSystem. If it is missing, this
            // line throws after the rope has already been set up.
            GameObject.Find("p1").GetComponent<ParticleSystem>().Play();
            
        }

    }
       
}
