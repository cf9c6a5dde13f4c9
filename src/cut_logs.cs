/*
 * Runs one scene as a fixed chain of animated, drag-driven stages: bamboos loaded onto a cart,
 * logs fed through a machine, sheets laid in a row, glue and pencil, four frames cut with a saw,
 * then the next level. Each stage ends by adding a Drag component, enabling a BoxCollider and
 * pulsing the next object, which is how one public step method hands over to the next. Timed steps
 * run in coroutines, several started by string name or as iTween oncomplete callbacks. Update
 * scrolls bg1 in two legs while GameManager flags set by held buttons stay true.
 */
using System.Collections;
using UnityEngine;
public class cut_logs : MonoBehaviour
{
    /// <summary>
    /// Scene objects assigned in the Inspector and never looked up in code. character acts as the
    /// cart: it drives with tyre1 and tyre2 spinning and carries the bamboos. log1 to log4 go into
    /// the machine, and newlog1 to newlog4 are the pieces that come out.
    /// </summary>
    public GameObject cutter, bamboo1, bamboo2, bamboo3, bamboo4, bamboo5, bamboo6,character,
    tyre1, tyre2, flower1, flower2, flower3, flower4,btn1,log1,newlog1,log2,
    newlog2,log3,newlog3,log4,newlog4,hand1,hand2,machine,nextbtn;   
  /// <summary>
  /// The sixteen sheets are placed in order: only sheet1 is armed, by Update, and each setsheet
  /// step arms the sheet after it.
  /// </summary>
  public GameObject sheet1,sheet2,sheet3,sheet4,sheet5,sheet6,sheet7,sheet8,
    sheet9,sheet10,sheet11,sheet12,sheet13,sheet14,sheet15,sheet16;
    /// <summary>
    /// glue and brush are switched on by setsheet16. glueline1 and glueline2 show only during the 3
    /// s wait in pencile_visible, and pencile is moved there and re-shown by cut_frame1 to
    /// cut_frame3.
    /// </summary>
    public GameObject glue,glueline1,glueline2,brush,pencile;
    /// <summary>
    /// frame1 to frame4 are revealed one per saw_visible call, in order; saw is shaken, moved aside
    /// and finally hidden by cut_frame4.
    /// </summary>
    public GameObject frame1,frame2,frame3,frame4,saw;
    /// <summary>
    /// Each dots object is hidden at the moment its matching frame appears, so every pair swaps
    /// visibility.
    /// </summary>
    public GameObject dots1,dots2,dots3,dots4;
    /// <summary>
    /// nextscenebtn is shown only at the end of cut_frame4. hand3 is hidden by glue_visible, while
    /// cut_frame1 and cut_frame2 reposition the object found by the name hand3.
    /// </summary>
    public GameObject nextscenebtn,hand3;
    /// <summary>
    /// Count of bamboos on the cart, 0 to 6. Each setbamboo step sets it to its own number rather
    /// than adding one, so repeating a step does not push it past that step's value. Only
    /// cart_leave reads it.
    /// </summary>
    int placed_bamboos;
  /// <summary>
  /// The frame the saw cuts next, from 1 to 4. After cut_frame4 sets it to 5, saw_visible starts
  /// no cut_frame coroutine.
  /// </summary>
  int next_frame=1;
    /// <summary>
    /// Opening animation: the cutter pulses and slides in while the cut_bamboos sound plays and the
    /// four flowers fall on a loop.
    /// </summary>
    void Start()
    {
        // Forces the camera's width-to-height ratio to 1.5, that is 3:2, whatever the screen's own
        // shape.
        Camera.main.aspect = 1.5f;
       // pingPong swings the scale between its current value and 1 without end; cutbamboo later
       // scales the cutter to 0.5.
       iTween.ScaleTo(cutter, iTween.Hash("x", 1.0f, "y", 1.0f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
GameObject.Find("cut_bamboos").GetComponent<AudioSource>().Play();
       iTween.MoveTo(cutter, iTween.Hash("x", -3.61, "y", 0.324,"time", 0.5, "islocal", true, "easetype", iTween.EaseType.linear));
       // LoopType.loop restarts each fall from the start position every 2 s, so each flower drops
       // to its own y and jumps back. The slightly different targets make them move at slightly
       // different speeds.
       iTween.MoveTo(flower1, iTween.Hash("y", -1.45,"time", 2, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
       iTween.MoveTo(flower2, iTween.Hash("y", -1.5,"time", 2, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
       iTween.MoveTo(flower3, iTween.Hash("y", -1.49,"time", 2, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
       iTween.MoveTo(flower4, iTween.Hash("y", -1.48,"time", 2, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
       
    }
    /// <summary>
    /// Press handler for the first scroll leg: sceneset is true only from this press until the
    /// matching release, and Update moves bg1 only while it is true.
    /// </summary>
    public void OnPointerDown()
    {

        // scenestop is always set opposite to sceneset; nothing in this class reads it.
        GameManager.Instance.sceneset = true;
        GameManager.Instance.scenestop = false;
        GameObject.Find("button").GetComponent<AudioSource>().Play();

    }

    /// <summary>
    /// Releasing stops the scroll where bg1 is, so a leg may take several presses to reach its end.
    /// </summary>
    public void OnPointerUp()
    {

        GameManager.Instance.scenestop = true;
        GameManager.Instance.sceneset = false;
        
    }
     /// <summary>
     /// Same press and release pair for the second leg, using sceneset1 and scenestop1; that leg
     /// targets x = -18 instead of -10.
     /// </summary>
     public void OnPointerDown1()
    {

        GameManager.Instance.sceneset1 = true;
        GameManager.Instance.scenestop1 = false;
        GameObject.Find("button").GetComponent<AudioSource>().Play();

    }

    public void OnPointerUp1()
    {

        GameManager.Instance.scenestop1 = true;
        GameManager.Instance.sceneset1 = false;
        
    } 
    /// <summary>
    /// Polls the two GameManager flags each frame. Both legs move the same bg1, and the second
    /// starts from wherever the first left it.
    /// </summary>
    private void Update()
    {
        if (GameManager.Instance.sceneset)
        {
            // MoveUpdate is designed to be called every frame and steps bg1 part of the way toward
            // x = -10 on each call, so the scroll advances only on frames where sceneset is true.
            iTween.MoveUpdate(GameObject.Find("bg1"), iTween.Hash("x",-10, "time", 4, "islocal", true,"easetype",iTween.EaseType.linear));
            // The leg ends at x < -9, one unit short of the target. For example, bg1 at -9.2
            // clears the flag, and btn1 is hidden so the leg cannot be started again.
            if (GameObject.Find("bg1").transform.localPosition.x < -9)
            {
                GameManager.Instance.sceneset = false;
                btn1.SetActive(false);
            }
        }
        if (GameManager.Instance.sceneset1)
        {
            // Second leg: same rule with target -18 and end test x < -17.
            iTween.MoveUpdate(GameObject.Find("bg1"), iTween.Hash("x",-18, "time", 4, "islocal", true,"easetype",iTween.EaseType.linear));
            if (GameObject.Find("bg1").transform.localPosition.x < -17)
            {
                GameManager.Instance.sceneset1 = false;
                nextbtn.SetActive(false);
                // Opens the sheet stage: sheet1 gets Drag, its collider and a looping pulse to
                // 1.2, and setsheet1 later returns it to scale 1.
                sheet1.AddComponent<Drag>();
                sheet1.GetComponent<BoxCollider>().enabled = true;
                iTween.ScaleTo(sheet1, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            }
        }
      
    }
    /// <summary>
    /// Starts the bamboo stage: the cutter shrinks, jumps to (-2.34, -0.24) and slides back to
    /// (-3.61, 0.324) over 1 s, all six bamboos become visible, and the cart drives in for 8 s with
    /// the tyres spinning. Nothing in this class calls it.
    /// </summary>
    public void cutbamboo()
    {
        iTween.ScaleTo(cutter, iTween.Hash("x", 0.5f, "y", 0.5f, "time", 1.0, "easetype", iTween.EaseType.linear));
        cutter.transform.localPosition = new Vector2(-2.34f, -0.24f);
      hand1.GetComponent<SpriteRenderer>().enabled=false; 
      bamboo1.GetComponent<SpriteRenderer>().enabled = true;
      bamboo2.GetComponent<SpriteRenderer>().enabled = true;
      bamboo3.GetComponent<SpriteRenderer>().enabled = true;
      bamboo4.GetComponent<SpriteRenderer>().enabled = true;
      bamboo5.GetComponent<SpriteRenderer>().enabled = true;
      bamboo6.GetComponent<SpriteRenderer>().enabled = true;
      iTween.MoveTo(cutter, iTween.Hash("x", -3.61, "y", 0.324,"time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      // When the 8 s drive ends, iTween calls adddrag by name on this object, so renaming adddrag
      // leaves bamboo1 never armed.
      iTween.MoveTo(character, iTween.Hash("x", 4.35, "y", -0.03, "time", 8, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "adddrag", "OnCompleteTarget", gameObject));
      // Loops a -45 degree z turn at speed 150, so the tyres keep spinning until adddrag stops
      // them.
      iTween.RotateBy(tyre1, iTween.Hash("z", -45, "speed", 150, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
      iTween.RotateBy(tyre2, iTween.Hash("z", -45, "speed", 150, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
      
    }
    /// <summary>
    /// Arms bamboo1 once the cart has arrived: after 0.2 s it stops the cart's Animator and the
    /// tyres, then makes bamboo1 pulse and draggable.
    /// </summary>
    IEnumerator adddrag()
    {
      yield return new WaitForSeconds(0.2f);
      character.GetComponent<Animator>().enabled=false;
      iTween.ScaleTo(bamboo1, iTween.Hash("x", 0.9f, "y", 0.9f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      // The tyres have spun with looping RotateBy since cutbamboo. They stay still while bamboo is
      // loaded, and cart_leave spins them again.
      iTween.Stop(tyre1);
      iTween.Stop(tyre2);
      // Drag is added first and the collider enabled 0.1 s later; bamboo2 to bamboo6 get both in
      // the same call.
      bamboo1.AddComponent<Drag>();
      yield return new WaitForSeconds(0.1f);
      bamboo1.GetComponent<BoxCollider>().enabled=true;
    }
    /// <summary>
    /// First of six near-identical steps. Each settles the dropped bamboo on the cart, locks it and
    /// arms the next one, so the bamboos can only be loaded in order 1 to 6.
    /// </summary>
    public void setbamboo1()
    {
      // Scales down to 0.5 once; with LoopType.none this tween ends after 1 s.
      iTween.ScaleTo(bamboo1, iTween.Hash("x", 0.5f, "y", 0.5f, "time", 1.0, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.none));
        // Bamboo slots share x = 1.46 and stack upward: y = -0.43, -0.33, -0.25 and -0.17 for
        // bamboo1 to bamboo4.
        iTween.MoveTo(bamboo1, iTween.Hash("x", 1.46, "y", -0.43,"time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      // Disabling the collider keeps the placed bamboo from being picked up again.
      bamboo1.GetComponent<BoxCollider>().enabled=false;
      iTween.ScaleTo(bamboo2, iTween.Hash("x", 0.9f, "y", 0.9f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      bamboo2.AddComponent<Drag>();
      bamboo2.GetComponent<BoxCollider>().enabled=true;
      // Set to this step's number; only the value 6, from setbamboo6, matters to cart_leave.
      placed_bamboos=1;
    }
    /// <summary>
    /// Same pattern as setbamboo1 for bamboo2, arming bamboo3.
    /// </summary>
    public void setbamboo2()
    {
      iTween.ScaleTo(bamboo2, iTween.Hash("x", 0.5f, "y", 0.5f, "time", 1.0, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.none));
        iTween.MoveTo(bamboo2, iTween.Hash("x", 1.46, "y", -0.33,"time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      bamboo2.GetComponent<BoxCollider>().enabled=false;
      iTween.ScaleTo(bamboo3, iTween.Hash("x", 0.9f, "y", 0.9f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      bamboo3.AddComponent<Drag>();
      bamboo3.GetComponent<BoxCollider>().enabled=true;
      placed_bamboos=2;
    }
     /// <summary>
     /// Same pattern for bamboo3, arming bamboo4.
     /// </summary>
     public void setbamboo3()
    {
      iTween.ScaleTo(bamboo3, iTween.Hash("x", 0.5f, "y", 0.5f, "time", 1.0, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.none));
        iTween.MoveTo(bamboo3, iTween.Hash("x", 1.46, "y", -0.25,"time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      bamboo3.GetComponent<BoxCollider>().enabled=false;
      iTween.ScaleTo(bamboo4, iTween.Hash("x", 0.9f, "y", 0.9f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      bamboo4.AddComponent<Drag>();
      bamboo4.GetComponent<BoxCollider>().enabled=true;
      placed_bamboos=3;
    }
    /// <summary>
    /// Same pattern for bamboo4, arming bamboo5.
    /// </summary>
    public void setbamboo4()
    {
      iTween.ScaleTo(bamboo4, iTween.Hash("x", 0.5f, "y", 0.5f, "time", 1.0, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.none));
        iTween.MoveTo(bamboo4, iTween.Hash("x", 1.46, "y", -0.17,"time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      bamboo4.GetComponent<BoxCollider>().enabled=false;
      iTween.ScaleTo(bamboo5, iTween.Hash("x", 0.9f, "y", 0.9f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      bamboo5.AddComponent<Drag>();
      bamboo5.GetComponent<BoxCollider>().enabled=true;
      placed_bamboos=4;
    }
    /// <summary>
    /// Same pattern for bamboo5, arming bamboo6.
    /// </summary>
    public void setbamboo5()
    {
      iTween.ScaleTo(bamboo5, iTween.Hash("x", 0.5f, "y", 0.5f, "time", 1.0, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.none));
        iTween.MoveTo(bamboo5, iTween.Hash("x", 1.46, "y", -0.17,"time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      bamboo5.GetComponent<BoxCollider>().enabled=false;
      iTween.ScaleTo(bamboo6, iTween.Hash("x", 0.9f, "y", 0.9f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      bamboo6.AddComponent<Drag>();
      bamboo6.GetComponent<BoxCollider>().enabled=true;
      placed_bamboos=5;
    }
    /// <summary>
    /// Last bamboo step: no bamboo is armed after it. Instead the six bamboos are parented to the
    /// cart and cart_leave starts.
    /// </summary>
    public void setbamboo6()
    {
      iTween.ScaleTo(bamboo6, iTween.Hash("x", 0.5f, "y", 0.5f, "time", 1.0, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.none));
        iTween.MoveTo(bamboo6, iTween.Hash("x", 1.46, "y", -0.17,"time", 1, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      bamboo6.GetComponent<BoxCollider>().enabled=false;
      // The bamboos must become children of the cart before cart_leave moves it, or the loaded
      // bamboos stay behind.
      bamboo1.transform.parent = character.transform;
      bamboo2.transform.parent = character.transform;
      bamboo3.transform.parent = character.transform;
      bamboo4.transform.parent = character.transform;
      bamboo5.transform.parent = character.transform;
      bamboo6.transform.parent = character.transform;
      placed_bamboos=6;
      // The coroutine is started by name, so renaming cart_leave silently keeps the cart from
      // leaving.
      StartCoroutine("cart_leave");
    }
    /// <summary>
    /// Sends the loaded cart away and opens the log stage.
    /// </summary>
    IEnumerator cart_leave()
    {
      // placed_bamboos reaches 6 only in setbamboo6, so this body runs only after all six bamboos
      // are placed.
      if(placed_bamboos==6)
      {
      // The completion particles play, and the cart starts 0.5 s later.
      GameObject.Find("CompltPartical").GetComponent<ParticleSystem>().Play();
      yield return new WaitForSeconds(0.5f);
       character.GetComponent<Animator>().enabled=true;
       // The cart drives to x = 28.1 over 10 s, carrying the parented bamboos, while the tyres
       // restart their looping spin.
       iTween.MoveTo(character, iTween.Hash("x", 28.1, "y", -0.03, "time", 10, "islocal", true, "easetype", iTween.EaseType.linear));
       iTween.RotateBy(tyre1, iTween.Hash("z", -45, "speed", 150, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
      iTween.RotateBy(tyre2, iTween.Hash("z", -45, "speed", 150, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
      yield return new WaitForSeconds(1f);
      // One second after the cart starts, btn1 appears, and Update hides it again when the first
      // scroll leg ends; hand1 and the cutter are hidden.
      btn1.SetActive(true);
      hand1.SetActive(false);
      cutter.SetActive(false);
      // log1 is armed the same way as the bamboos, but pulses to 1.3.
      log1.AddComponent<Drag>();
      log1.GetComponent<BoxCollider>().enabled = true;
      iTween.ScaleTo(log1, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 1.0, "easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
     
      }
    }
    
    /// <summary>
    /// First of four log steps: the dropped log returns to scale 1 and slides into the machine at
    /// (9.81, -1.02) in 0.5 s, after which iTween calls cut1 by name.
    /// </summary>
    public void cutlog1()
    {
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(log1, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
     
      iTween.MoveTo(log1, iTween.Hash("x",9.81,"y",-1.02,"time",0.5,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","cut1","OnCompleteTarget",gameObject));
    }
    /// <summary>
    /// Cut timeline for log1, counted from its start: shake and particles at once, log moves on
    /// toward x = 13.65 at 1 s, log hidden at 3.5 s, cut piece shown at 6.2 s, log2 armed at 9.2 s.
    /// </summary>
    IEnumerator cut1()
    {
      GameObject.Find("machine").GetComponent<AudioSource>().Play();
      // pingPong shakes the machine between its position and (-0.05, -0.33) every 0.1 s; the
      // machine is not stopped until the end of cut4.
      iTween.MoveTo(machine, iTween.Hash("x",-0.05,"y",-0.33,"time",0.1,"islocal",true,"easetype",iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
      GameObject.Find("log1_p").GetComponent<ParticleSystem>().Play();
      yield return new WaitForSeconds(1);
      iTween.MoveTo(log1, iTween.Hash("x",13.65,"y",-1.02,"time",6,"islocal",true,"easetype",iTween.EaseType.linear));
      yield return new WaitForSeconds(2.5f);
      // log1 is hidden 2.5 s into its 6 s move, so it never reaches x = 13.65 on screen.
      log1.SetActive(false);
      yield return new WaitForSeconds(2.7f);
      newlog1.GetComponent<SpriteRenderer>().enabled=true;
      // Cut pieces end at x = -3.7 and stack upward: y = -0.85, -0.61, -0.4 and -0.19 for newlog1
      // to newlog4, about 0.21 to 0.24 apart.
      iTween.MoveTo(newlog1, iTween.Hash("x",-3.7,"y",-0.85,"time",2.5,"islocal",true,"easetype",iTween.EaseType.linear));
      // The 3 s wait covers the piece's 2.5 s move before log2 is armed.
      yield return new WaitForSeconds(3);
      log2.AddComponent<Drag>();
      log2.GetComponent<BoxCollider>().enabled=true;
      iTween.ScaleTo(log2, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 1.0, "easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
     
    }
    /// <summary>
    /// Same as cutlog1 for log2, ending in cut2.
    /// </summary>
    public void cutlog2()
    {
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(log2, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(log2, iTween.Hash("x",9.81,"y",-1.02,"time",0.5,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","cut2","OnCompleteTarget",gameObject));
    }
     /// <summary>
     /// Same as cut1, except that log2 is hidden after 1.5 + 2.5 = 4 s, so it disappears at 5 s,
     /// its piece shows at 7.7 s and log3 is armed at 10.7 s.
     /// </summary>
     IEnumerator cut2()
    {
      GameObject.Find("machine").GetComponent<AudioSource>().Play();
      iTween.MoveTo(machine, iTween.Hash("x",-0.05,"y",-0.33,"time",0.1,"islocal",true,"easetype",iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
      GameObject.Find("log2_p").GetComponent<ParticleSystem>().Play();
      yield return new WaitForSeconds(1f);
      iTween.MoveTo(log2, iTween.Hash("x",13.65,"y",-1.02,"time",6,"islocal",true,"easetype",iTween.EaseType.linear));
      yield return new WaitForSeconds(1.5f);
     
       yield return new WaitForSeconds(2.5f);
      log2.SetActive(false);
      yield return new WaitForSeconds(2.7f);
      newlog2.GetComponent<SpriteRenderer>().enabled=true;
      iTween.MoveTo(newlog2, iTween.Hash("x",-3.7,"y",-0.61,"time",2.5,"islocal",true,"easetype",iTween.EaseType.linear));
      yield return new WaitForSeconds(3);
      log3.AddComponent<Drag>();
      log3.GetComponent<BoxCollider>().enabled=true;
      iTween.ScaleTo(log3, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 1.0, "easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
     
    }
     /// <summary>
     /// Same as cutlog1 for log3, ending in cut3.
     /// </summary>
     public void cutlog3()
    {
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(log3, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(log3, iTween.Hash("x",9.81,"y",-1.02,"time",0.5,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","cut3","OnCompleteTarget",gameObject));
    }
     /// <summary>
     /// Same timeline as cut1, arming log4 at the end.
     /// </summary>
     IEnumerator cut3()
    {
      GameObject.Find("machine").GetComponent<AudioSource>().Play();
      iTween.MoveTo(machine, iTween.Hash("x",-0.05,"y",-0.33,"time",0.1,"islocal",true,"easetype",iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
      GameObject.Find("log3_p").GetComponent<ParticleSystem>().Play();
      yield return new WaitForSeconds(1f);
      iTween.MoveTo(log3, iTween.Hash("x",13.65,"y",-1.02,"time",6,"islocal",true,"easetype",iTween.EaseType.linear));
      yield return new WaitForSeconds(2.5f);
      log3.SetActive(false);
      yield return new WaitForSeconds(2.7f);
      newlog3.GetComponent<SpriteRenderer>().enabled=true;
      iTween.MoveTo(newlog3, iTween.Hash("x",-3.7,"y",-0.4,"time",2.5,"islocal",true,"easetype",iTween.EaseType.linear));
      yield return new WaitForSeconds(3);
      log4.AddComponent<Drag>();
      log4.GetComponent<BoxCollider>().enabled = true;
      iTween.ScaleTo(log4, iTween.Hash("x", 1.3f, "y", 1.3f, "time", 1.0, "easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
     
    }
     /// <summary>
     /// Same as cutlog1 for the last log, ending in cut4.
     /// </summary>
     public void cutlog4()
    {
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(log4, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(log4, iTween.Hash("x",9.81,"y",-1.02,"time",0.5,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","cut4","OnCompleteTarget",gameObject));
    }
      /// <summary>
      /// Same timeline as cut1 up to the cut piece; instead of arming another log, it ends the log
      /// stage.
      /// </summary>
      IEnumerator cut4()
    {
      GameObject.Find("machine").GetComponent<AudioSource>().Play();
      iTween.MoveTo(machine, iTween.Hash("x",-0.05,"y",-0.33,"time",0.1,"islocal",true,"easetype",iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
      GameObject.Find("log4_p").GetComponent<ParticleSystem>().Play();
      yield return new WaitForSeconds(1f);
      iTween.MoveTo(log4, iTween.Hash("x",13.65,"y",-1.02,"time",6,"islocal",true,"easetype",iTween.EaseType.linear));
      yield return new WaitForSeconds(2.5f);
      log4.SetActive(false);
      yield return new WaitForSeconds(2.7f);
      newlog4.GetComponent<SpriteRenderer>().enabled=true;
      iTween.MoveTo(newlog4, iTween.Hash("x",-3.7,"y",-0.19,"time",2.5,"islocal",true,"easetype",iTween.EaseType.linear));
      // After 2.9 s, just past newlog4's 2.5 s move, the completion particles play and nextbtn
      // appears for the second scroll leg.
      yield return new WaitForSeconds(2.9f);
     GameObject.Find("CompltPartical1").GetComponent<ParticleSystem>().Play();
     nextbtn.SetActive(true);
     hand2.SetActive(false);
     // Stops every tween on the machine, ending its looping shake.
     iTween.Stop(machine);

    }
    /// <summary>
    /// First of sixteen sheet steps: settle the dropped sheet in its slot at scale 1, play the pick
    /// sound, and arm the next sheet with a 1.2 pulse.
    /// </summary>
    public void setsheet1()
    {
      iTween.ScaleTo(sheet1, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      // Sheet slots run along y = 0 from x = -4.69 in steps of about 0.224: sheet2 at -4.47,
      // sheet3 at -4.25, up to sheet16 at -1.33, which is 15 × 0.224 = 3.36 units from the first.
      iTween.MoveTo(sheet1, iTween.Hash("x", -4.69, "y", 0,"time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      // Each sheet is armed only by the step before it, so the sheets can be placed only in order
      // 1 to 16.
      iTween.ScaleTo(sheet2, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet2.AddComponent<Drag>();
      sheet2.GetComponent<BoxCollider>().enabled=true;
    }
     /// <summary>
     /// Same pattern for sheet2, arming sheet3; setsheet3 to setsheet15 repeat it, each arming the
     /// sheet after it.
     /// </summary>
     public void setsheet2()
    {
      iTween.ScaleTo(sheet2, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet2, iTween.Hash("x", -4.47, "y",0, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet3, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet3.AddComponent<Drag>();
      sheet3.GetComponent<BoxCollider>().enabled=true;
    }
     public void setsheet3()
    {
      iTween.ScaleTo(sheet3, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet3, iTween.Hash("x", -4.25, "y", 0,"time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet4, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet4.AddComponent<Drag>();
      sheet4.GetComponent<BoxCollider>().enabled=true;
    }
     public void setsheet4()
    {
      iTween.ScaleTo(sheet4, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet4, iTween.Hash("x",-4.02,"y", 0,"time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet5, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet5.AddComponent<Drag>();
      sheet5.GetComponent<BoxCollider>().enabled=true;
    }
    public void setsheet5()
    {
      iTween.ScaleTo(sheet5, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet5, iTween.Hash("x",-3.804,"y",0, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
       GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet6, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet6.AddComponent<Drag>();
      sheet6.GetComponent<BoxCollider>().enabled=true;
    }
     public void setsheet6()
    {
      iTween.ScaleTo(sheet6, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet6, iTween.Hash("x", -3.59f, "y",0, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet7, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet7.AddComponent<Drag>();
      sheet7.GetComponent<BoxCollider>().enabled=true;
    }
     public void setsheet7()
    {
      iTween.ScaleTo(sheet7, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet7, iTween.Hash("x",-3.36,"y",0, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet8, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet8.AddComponent<Drag>();
      sheet8.GetComponent<BoxCollider>().enabled=true;
    }
     public void setsheet8()
    {
      iTween.ScaleTo(sheet8, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet8, iTween.Hash("x", -3.13, "y",0, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet9, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet9.AddComponent<Drag>();
      sheet9.GetComponent<BoxCollider>().enabled=true;
    }
    public void setsheet9()
    {
      iTween.ScaleTo(sheet9, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet9, iTween.Hash("x", -2.91, "y", 0,"time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet10, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet10.AddComponent<Drag>();
      sheet10.GetComponent<BoxCollider>().enabled=true;
    }
     public void setsheet10()
    {
      iTween.ScaleTo(sheet10, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet10, iTween.Hash("x", -2.69, "y",0, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet11, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet11.AddComponent<Drag>();
      sheet11.GetComponent<BoxCollider>().enabled=true;
    }
     public void setsheet11()
    {
      iTween.ScaleTo(sheet11, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet11, iTween.Hash("x", -2.46, "y", 0,"time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet12, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet12.AddComponent<Drag>();
      sheet12.GetComponent<BoxCollider>().enabled=true;
    }
     public void setsheet12()
    {
      iTween.ScaleTo(sheet12, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet12, iTween.Hash("x", -2.23, "y",0, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet13, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet13.AddComponent<Drag>();
      sheet13.GetComponent<BoxCollider>().enabled=true;
    }
    public void setsheet13()
    {
      iTween.ScaleTo(sheet13, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet13, iTween.Hash("x", -2.01, "y", 0,"time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet14, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet14.AddComponent<Drag>();
      sheet14.GetComponent<BoxCollider>().enabled=true;
    }
    public void setsheet14()
    {
      iTween.ScaleTo(sheet14, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet14, iTween.Hash("x",-1.78,"y",0, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet15, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet15.AddComponent<Drag>();
      sheet15.GetComponent<BoxCollider>().enabled=true;
    }
     public void setsheet15()
    {
      iTween.ScaleTo(sheet15, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet15, iTween.Hash("x",-1.56,"y",0, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      iTween.ScaleTo(sheet16, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
      sheet16.AddComponent<Drag>();
      sheet16.GetComponent<BoxCollider>().enabled=true;
    }
    /// <summary>
    /// Last sheet step: no sheet follows. Particles play and the glue and brush appear, with the
    /// glue pulsing as the next thing to use.
    /// </summary>
    public void setsheet16()
    {
      iTween.ScaleTo(sheet16, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
      iTween.MoveTo(sheet16, iTween.Hash("x", -1.33, "y", 0,"time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
      GameObject.Find("pick").GetComponent<AudioSource>().Play();
      GameObject.Find("sheet_p").GetComponent<ParticleSystem>().Play();
      glue.SetActive(true);
      brush.SetActive(true);
      iTween.ScaleTo(glue, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
    }
    /// <summary>
    /// Brush pass: the brush follows the iTweenPath named path, hand3 and glue are hidden, and
    /// pencile_visible runs the rest. Nothing in this class calls it.
    /// </summary>
    public void glue_visible()
    {
     iTween.MoveTo(brush, iTween.Hash("path", iTweenPath.GetPath("path"), "time", 1));

     // The second pass on the same path is delayed by 1 s, the length of the first, so the brush
     // traces the path twice in about 2 s.
     iTween.MoveTo(brush, iTween.Hash("path", iTweenPath.GetPath("path"), "time", 1, "delay", 1));
     hand3.GetComponent<SpriteRenderer>().enabled=false;
     glue.SetActive(false);
     // Started by name, so renaming pencile_visible stops the glue lines and the pencil from
     // appearing.
     StartCoroutine("pencile_visible");
     
    }
    /// <summary>
    /// The glue lines appear 1 s in, as the first brush pass ends, stay for 3 s, then vanish with
    /// the brush before the pencil moves in.
    /// </summary>
    IEnumerator pencile_visible()
    {
      yield return new WaitForSeconds(1);
      glueline1.SetActive(true);
      glueline2.SetActive(true);
      yield return new WaitForSeconds(3);
      brush.SetActive(false);
      glueline1.SetActive(false);
      glueline2.SetActive(false);
      // Same spot, (-3.62, -2.53), that the pencil returns to in cut_frame1 to cut_frame3.
      iTween.MoveTo(pencile, iTween.Hash("x", -3.62, "y", -2.53,  "time",
       1, "islocal", true, "easetype", iTween.EaseType.linear));
    }
    /// <summary>
    /// Each call shakes and animates the saw for 2 s, and the cut_frame coroutine picked by
    /// next_frame reveals the matching frame.
    /// </summary>
    public void saw_visible()
    {
      // The 2 s shake matches the first wait in cut_frame1, cut_frame3 and cut_frame4, so those
      // frames appear as the shake ends.
      iTween.ShakeRotation(saw, iTween.Hash("amount", new Vector3(5, 5, 5), "time", 2, "islocal", true, "easetype", iTween.EaseType.spring));
      GameObject.Find("saw1").GetComponent<AudioSource>().Play();
      GameObject.Find("frame_p").GetComponent<ParticleSystem>().Play();
      // The saw's Animator is turned on here and off again by the cut_frame coroutine after its
      // first wait.
      saw.GetComponent<Animator>().enabled = true;
      // next_frame changes only at the end of each cut_frame coroutine. In cut_frame1 that is
      // 2 + 2.2 + 2.5 = 6.7 s in, and until then a call here picks the same coroutine.
      if (next_frame == 1)
        StartCoroutine("cut_frame1");
      // Plain ifs are enough: next_frame does not change inside this method, so each call matches
      // at most one branch, and none once it is 5.
      if (next_frame == 2)
        StartCoroutine("cut_frame2");
      if (next_frame == 3)
        StartCoroutine("cut_frame3");
      if (next_frame == 4)
        StartCoroutine("cut_frame4");

    }
    /// <summary>
    /// Reveals frame1 2 s after saw_visible, moves the saw aside and the pencil back, then advances
    /// next_frame to 2 after 4.7 more seconds.
    /// </summary>
    IEnumerator cut_frame1()
    {
      
        yield return new WaitForSeconds(2f);
        saw.GetComponent<Animator>().enabled = false;
        dots1.SetActive(false);
        frame1.SetActive(true);
        frame1.AddComponent<Drag>();
        // frame1 pulses toward scale 1 on a loop after it appears.
        iTween.ScaleTo(frame1, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        GameObject.Find("pick").GetComponent<AudioSource>().Play();
        // The saw goes to (6.62, -2.53), the same place in all four cut_frame coroutines.
        iTween.MoveTo(saw, iTween.Hash("x", 6.62f, "y", -2.53, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(pencile, iTween.Hash("x", -3.62, "y", -2.53,  "time",
        1, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.2f);
        GameObject.Find("grab").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(2.5f);
        // The pencil is reactivated 4.7 s after the frame appears.
        pencile.SetActive(true);
        iTween.ScaleTo(saw, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
        // From here on, saw_visible picks cut_frame2.
        next_frame = 2;
        // hand3 is put back at (-1.03, 0.63); cut_frame2 does the same, and cut_frame3 and
        // cut_frame4 do not.
        GameObject.Find("hand3").transform.localPosition = new Vector3(-1.03f, 0.63f, 0);

    }
    /// <summary>
    /// Same steps as cut_frame1 for frame2 and dots2, ending with next_frame at 3.
    /// </summary>
    IEnumerator cut_frame2()
    {
      
        // Waits 4 s instead of 2, so frame2 appears later than the others and next_frame moves on
        // at 4 + 2.2 + 2.5 = 8.7 s.
        yield return new WaitForSeconds(4f);
        saw.GetComponent<Animator>().enabled=false;
        dots2.SetActive(false);
        frame2.SetActive(true);
        frame2.AddComponent<Drag>();
        iTween.ScaleTo(frame2, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.MoveTo(saw, iTween.Hash("x", 6.62f, "y", -2.53, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(pencile, iTween.Hash("x", -3.62, "y", -2.53,  "time",
        1, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.2f);
        GameObject.Find("grab").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(2.5f);
        pencile.SetActive(true);
        iTween.ScaleTo(saw, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
        next_frame = 3;
        GameObject.Find("hand3").transform.localPosition = new Vector3(-1.03f, 0.63f, 0);
    }
    /// <summary>
    /// Same steps as cut_frame1 for frame3 and dots3, without moving hand3.
    /// </summary>
    IEnumerator cut_frame3()
    {
      
        yield return new WaitForSeconds(2f);
        saw.GetComponent<Animator>().enabled=false;
        dots3.SetActive(false);
        frame3.SetActive(true);
        frame3.AddComponent<Drag>();
        iTween.ScaleTo(frame3, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.MoveTo(saw, iTween.Hash("x", 6.62f, "y", -2.53, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(pencile, iTween.Hash("x", -3.62, "y", -2.53,  "time",
        1, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.2f);
        GameObject.Find("grab").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(2.5f);
        pencile.SetActive(true);
        iTween.ScaleTo(saw, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
        // From here on, saw_visible picks cut_frame4.
        next_frame = 4;
    }
     /// <summary>
     /// Final cut: reveals frame4, then 3.5 s later, 5.5 s after saw_visible, hides the saw and
     /// shows nextscenebtn; this step has no pencil.
     /// </summary>
     IEnumerator cut_frame4()
    {
      
        yield return new WaitForSeconds(2f);
        saw.GetComponent<Animator>().enabled=false;
        dots4.SetActive(false);
        frame4.SetActive(true);
        frame4.AddComponent<Drag>();
       iTween.ScaleTo(frame4, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        GameObject.Find("pick").GetComponent<AudioSource>().Play();
        iTween.MoveTo(saw, iTween.Hash("x", 6.62f, "y", -2.53, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
        iTween.ScaleTo(saw, iTween.Hash("x", 1f, "y", 1f, "time", 1.0, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(3.5f);
        saw.SetActive(false);
        nextscenebtn.SetActive(true);
        next_frame = 5;
    }

    /// <summary>
    /// Plays the button sound, loads the scene at build index 5 with the older
    /// Application.LoadLevel API, then calls ShowInterstitial; the lines after LoadLevel still run
    /// in this call.
    /// </summary>
    public void nextscene()
    {
      GameObject.Find("button").GetComponent<AudioSource>().Play();
      // The index refers to the scene's position in the build settings, so reordering scenes
      // changes what loads.
      Application.LoadLevel(5);
      DorbeVan.ShowInterstitial();
    }
}
