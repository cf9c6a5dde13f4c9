/*
 * Runs two drag-and-drop assembly chains in a scene, plus a background scroll that starts the
 * second chain. Button handlers set or clear home_move on GameManager.Instance, and while it is
 * set, Update tweens the object "bg1" to the left until it passes a threshold, then brings out
 * "chair1" as the first draggable piece. The collision coroutine links the pieces in order: when a
 * dragged piece hits its matching "_copy" target, the piece is hidden and the target's sprite is
 * shown. After a short wait, the next piece moves to a pickup spot, gets a Drag component, and its
 * own target's collider is switched on. Every object is looked up by name with GameObject.Find, so
 * the scene's object names and active states must match the strings used here.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Which collision branch runs depends on the name of the object this component is attached to,
/// because each branch first compares this.gameObject's name with one target name.
/// </summary>
public class grass : MonoBehaviour {
/// <summary>
/// Hidden when the background scroll finishes and shown again only at the end of the grass-to-globe
/// chain, after "globe2" is placed.
/// </summary>
public GameObject btn;
/// <summary>
/// Shown only at the end of the chair-to-table chain, after "table" is placed.
/// </summary>
public GameObject btn1;
	// Use this for initialization
	void Start () {
	}
/// <summary>
/// Starts the background scroll: once home_move is set, Update moves "bg1" on each following frame
/// until its threshold check clears the flag.
/// </summary>
public void  modownWrk (){
        GameManager.Instance.home_move = true;
        // home_stop is written here and in moUPWrk but is not read anywhere in this class.
        GameManager.Instance.home_stop = false;
		// The object named "button" must be active at this moment, because GameObject.Find returns
		// only active objects.
		GameObject.Find("button").GetComponent<AudioSource>().Play();
	}
	
/// <summary>
/// Stops the scroll by clearing home_move, so "bg1" stays at whatever local x it has reached;
/// calling modownWrk again resumes from that point.
/// </summary>
public void moUPWrk(){ 
	GameManager.Instance.home_move = false;
	GameManager.Instance.home_stop = true; 
}
	
	/// <summary>
	/// Does work only while home_move is true. If this component is on several objects, each
	/// instance's Update runs the same scroll and threshold check.
	/// </summary>
	void Update () {
		 if(GameManager.Instance.home_move)
		 {
		
		// MoveUpdate is called again every frame and moves "bg1" gradually toward local x -10,
		// using a time value of 4 seconds, instead of jumping there in one call.
		iTween.MoveUpdate(GameObject.Find("bg1"), iTween.Hash("x",-10f, "time", 4f, "islocal", true, "easetype", iTween.EaseType.linear));
       // The threshold of -9 lies short of the -10 target, so at a local x such as -9.1 this block
       // runs. Clearing home_move inside the block makes it run once per scroll. If modownWrk is
       // called again later, bg1 is already past -9, so the block runs again on the next frame.
       if(GameObject.Find("bg1").transform.localPosition.x < -9f)
		   {
			    // btn stays hidden from here until the globe2 branch of OnCollisionEnter shows it
			    // again.
			    btn.SetActive(false);
				GameObject.Find("water_sound").GetComponent<AudioSource>().Play();
                // Clearing the flag here stops the MoveUpdate calls on later frames and leaves bg1
                // just past -9.
                GameManager.Instance.home_move = false;
				GameObject.Find("swing").GetComponent<Animator>().enabled =true;
				// Brings chair1 to the chair pickup spot at local (-8.67, -2.61) over 1 second;
				// chair2 and table later go to the same spot with a 0.5 second move.
				iTween.MoveTo(GameObject.Find("chair1") , iTween.Hash("x",-8.67f,"y",-2.61f, "time", 1f , "islocal", true, "easetype", iTween.EaseType.linear));
                // Adding Drag makes chair1 draggable, and the next line arms its target.
                GameObject.Find("chair1").AddComponent<Drag>();
				// With chair1_copy's collider on, dropping chair1 onto it runs the chair1 branch
				// of OnCollisionEnter, which starts the chair chain.
				GameObject.Find("chair1_copy").GetComponent<BoxCollider>().enabled = true;
				
			}
		 
		 }
		 
	}
	
	/// <summary>
	/// Plays the button sound, loads the scene at build index 0 and then calls
	/// DorbeVan.ShowUnityAd.
	/// </summary>
	public void nextscene(){
		GameObject.Find("button").GetComponent<AudioSource>().Play();
		Application.LoadLevel(0);
        DorbeVan.ShowUnityAd();
	}
	
/// <summary>
/// Unity runs this collision message as a coroutine because it returns IEnumerator, so each
/// WaitForSeconds below pauses only this handler. Each branch checks both this object's name and
/// the other object's name. Every own-name string appears in exactly one branch, so at most one
/// branch runs per collision and the other ifs simply fail.
/// </summary>
IEnumerator  OnCollisionEnter (Collision col){
        // The grass chain starts here. The full order is grass1 to grass7, window1 to window3,
        // terace1, terace2, fence1 to fence5, door, globe1, globe2, and each branch hands over to
        // the next piece in that order.
        if(this.gameObject.transform.name == "grass1_copy"&& col.transform.name == "grass1")
			{
				 // "pick" is looked up fresh in every branch, so it must stay active for the whole
				 // sequence.
				 GameObject.Find("pick").GetComponent<AudioSource>().Play();
				
            // Starts a 1 second tween of the dropped piece back to scale 1; the piece is
            // deactivated a few lines later in the same frame.
            iTween.ScaleTo(GameObject.Find("grass1"),iTween.Hash("x", 1f,"y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				// With its own BoxCollider off, this target stops reporting collisions, so the
				// branch cannot run a second time for the same target.
				GetComponent<BoxCollider>().enabled = false; 
				// Showing this target's sprite puts the placed image where the dropped piece was;
				// the piece itself is hidden on the next line.
				GetComponent<SpriteRenderer>().enabled = true;
	            // After SetActive(false), GameObject.Find can no longer return grass1, and no
	            // later code in this class looks it up again.
	            GameObject.Find("grass1").SetActive(false);
				// A half-second pause before the next piece appears; the sound, the sprite swap
				// and the hiding above take effect at once.
				yield return new WaitForSeconds(0.5f);
		      
			  // grass2 starts pulsing: it scales toward 1.3 over 0.4 seconds, and with
			  // LoopType.loop it restarts from its starting scale on every cycle.
			  iTween.ScaleTo(GameObject.Find("grass2"),iTween.Hash("x", 1.3f , "y",1.3f , "time", 0.4f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
            // Every grass piece comes to local (-0.03, -2.61) in 0.5 seconds; the window, terace,
            // fence, door and globe pieces use x 0.25 instead.
            iTween.MoveTo(GameObject.Find("grass2") , iTween.Hash("x",-0.03f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			// Adding Drag to grass2 and enabling grass2_copy's collider sets up the next step:
			// dropping grass2 onto grass2_copy runs the branch below.
			GameObject.Find("grass2").AddComponent<Drag>();
				GameObject.Find("grass2_copy").GetComponent<BoxCollider>().enabled = true;
				}
				// Same steps as the grass1 branch, handing over from grass2 to grass3.
				if(this.gameObject.transform.name == "grass2_copy" && col.transform.name == "grass2")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("grass2"),iTween.Hash("x", 1f, "y",1f,"time", 1f,  "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("grass2").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("grass3"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("grass3") , iTween.Hash("x",-0.03f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("grass3").AddComponent<Drag>();
				 GameObject.Find("grass3_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				// grass3 hands over to grass4, following the same sequence of sound, scale reset,
				// collider off, sprite on, hide, wait and next piece.
				if(this.gameObject.transform.name == "grass3_copy"&& col.transform.name == "grass3")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("grass3"),iTween.Hash("x", 1f,"y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("grass3").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 
				 iTween.ScaleTo(GameObject.Find("grass4"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("grass4") , iTween.Hash("x",-0.03f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("grass4").AddComponent<Drag>();
				 GameObject.Find("grass4_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				if(this.gameObject.transform.name == "grass4_copy"&& col.transform.name == "grass4")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("grass4"),iTween.Hash("x", 1f, "y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("grass4").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("grass5"),iTween.Hash("x", 1.3f,"y", 1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("grass5") , iTween.Hash("x",-0.03f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("grass5").AddComponent<Drag>();
				 GameObject.Find("grass5_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				
				if(this.gameObject.transform.name == "grass5_copy"&& col.transform.name == "grass5")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("grass5"),iTween.Hash("x", 1f,"y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("grass5").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("grass6"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("grass6") , iTween.Hash("x",-0.03f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("grass6").AddComponent<Drag>();
				 GameObject.Find("grass6_copy").GetComponent<BoxCollider>().enabled = true;
				}
				if(this.gameObject.transform.name == "grass6_copy"&& col.transform.name == "grass6")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("grass6"),iTween.Hash("x", 1f,"y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("grass6").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("grass7"),iTween.Hash("x", 1.3f ,"y", 1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("grass7") , iTween.Hash("x",-0.03f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("grass7").AddComponent<Drag>();
				 GameObject.Find("grass7_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				
				
				// The last grass step differs from the others: it waits 1 second instead of 0.5
				// and plays the "Gud" particle system before the first window piece comes out.
				if(this.gameObject.transform.name == "grass7_copy"&& col.transform.name == "grass7")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("grass7"),iTween.Hash("x", 1f, "y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("grass7").SetActive(false);
				yield return new WaitForSeconds(1f);
				GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
				 iTween.ScaleTo(GameObject.Find("window1"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("window1") , iTween.Hash("x",0.25f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("window1").AddComponent<Drag>();
				 GameObject.Find("window1_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				// The window pieces follow the same steps as the grass pieces but come to the
				// pickup spot at local (0.25, -2.61).
				if(this.gameObject.transform.name == "window1_copy"&& col.transform.name == "window1")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("window1"),iTween.Hash("x", 1f,"y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("window1").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("window2"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("window2") , iTween.Hash("x",0.25f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("window2").AddComponent<Drag>();
				 GameObject.Find("window2_copy").GetComponent<BoxCollider>().enabled = true;
				}
				if(this.gameObject.transform.name == "window2_copy"&& col.transform.name == "window2")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("window2"),iTween.Hash("x", 1f,"y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("window2").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("window3"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("window3") , iTween.Hash("x",0.25f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("window3").AddComponent<Drag>();
				 GameObject.Find("window3_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				
				// The branch for window3 closes the window pieces and brings out terace1.
				if(this.gameObject.transform.name == "window3_copy"&& col.transform.name == "window3")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("window3"),iTween.Hash("x", 1f,"y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("window3").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("terace1"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("terace1") , iTween.Hash("x",0.25f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("terace1").AddComponent<Drag>();
				 GameObject.Find("terace1_copy").GetComponent<BoxCollider>().enabled = true;
				 
				 // "Gud" plays here after terace1 has been set up, marking the end of the window
				 // pieces, just as it did after grass7.
				 GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
				}
				
				
				if(this.gameObject.transform.name == "terace1_copy"&& col.transform.name == "terace1")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("terace1"),iTween.Hash("x", 1f, "y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("terace1").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
                 // terace2 is moved and made draggable without the pulsing ScaleTo that the other
                 // pieces get.
                 iTween.MoveTo(GameObject.Find("terace2") , iTween.Hash("x",0.25f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("terace2").AddComponent<Drag>();
				 GameObject.Find("terace2_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				// The terace2 branch also has no scale-back tween; it goes straight to the
				// collider, sprite and hide steps, then brings out fence1.
				if(this.gameObject.transform.name == "terace2_copy"&& col.transform.name == "terace2")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("terace2").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("fence1"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("fence1") , iTween.Hash("x",0.25f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("fence1").AddComponent<Drag>();
				 GameObject.Find("fence1_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				if(this.gameObject.transform.name == "fence1_copy"&& col.transform.name == "fence1")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("fence1"),iTween.Hash("x", 1f,"y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("fence1").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("fence2"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("fence2") , iTween.Hash("x",0.25f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("fence2").AddComponent<Drag>();
				 GameObject.Find("fence2_copy").GetComponent<BoxCollider>().enabled = true;
				}
				if(this.gameObject.transform.name == "fence2_copy"&& col.transform.name == "fence2")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("fence2"),iTween.Hash("x", 1f,"y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("fence2").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("fence3"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("fence3") , iTween.Hash("x",0.25f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("fence3").AddComponent<Drag>();
				 GameObject.Find("fence3_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				
				if(this.gameObject.transform.name == "fence3_copy"&& col.transform.name == "fence3")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("fence3"),iTween.Hash("x", 1f,"y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("fence3").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("fence4"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
                 // fence4's pickup spot is at x 0.23 rather than the 0.25 used by the other fence
                 // pieces.
                 iTween.MoveTo(GameObject.Find("fence4") , iTween.Hash("x",0.23f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("fence4").AddComponent<Drag>();
				 GameObject.Find("fence4_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				if(this.gameObject.transform.name == "fence4_copy"&& col.transform.name == "fence4")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("fence4"),iTween.Hash("x", 1f,"y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("fence4").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("fence5"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("fence5") , iTween.Hash("x",0.25f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("fence5").AddComponent<Drag>();
				 GameObject.Find("fence5_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				
				// fence5 hands over to the door, which is followed by globe1 and globe2, the last
				// pieces of this chain.
				if(this.gameObject.transform.name == "fence5_copy"&& col.transform.name == "fence5")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("fence5"),iTween.Hash("x", 1f, "y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("fence5").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("door"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("door") , iTween.Hash("x",0.25f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("door").AddComponent<Drag>();
				 GameObject.Find("door_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				
				if(this.gameObject.transform.name == "door_copy"&& col.transform.name == "door")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("door"),iTween.Hash("x", 1f,"y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("door").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("globe1"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("globe1") , iTween.Hash("x",0.25f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("globe1").AddComponent<Drag>();
				 GameObject.Find("globe1_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				
				if(this.gameObject.transform.name == "globe1_copy"&& col.transform.name == "globe1")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("globe1"),iTween.Hash("x", 1f,"y",1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("globe1").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 iTween.ScaleTo(GameObject.Find("globe2"),iTween.Hash("x", 1.3f, "y",1.3f, "time", 0.4f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
                 iTween.MoveTo(GameObject.Find("globe2") , iTween.Hash("x",0.25f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("globe2").AddComponent<Drag>();
				 GameObject.Find("globe2_copy").GetComponent<BoxCollider>().enabled = true;
				}
				// This branch ends the first chain: instead of bringing out another piece, it
				// moves "character" and finishes the sequence.
				if(this.gameObject.transform.name == "globe2_copy"&& col.transform.name == "globe2")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				iTween.ScaleTo(GameObject.Find("globe2"),iTween.Hash("x", 1f, "y",1f, "time", 1f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.none));
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("globe2").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 // "character" moves to local (-7.56, -1.19) over 0.5 seconds.
				 iTween.MoveTo(GameObject.Find("character") , iTween.Hash("x",-7.56f,"y",-1.19f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
                 // btn was hidden when the bg1 scroll passed -9 in Update, and it becomes visible
                 // again here.
                 btn.SetActive(true);
				// "handA1" must still be active at this point for Find to return it.
				GameObject.Find("handA1").SetActive(false);
				GameObject.Find("complete").GetComponent<ParticleSystem>().Play();
				}
				
				
				
				// Update starts the chair chain, not a branch of this method: chair1 comes out
				// once bg1 scrolls past -9. Dropping chair1 on chair1_copy brings out chair2, and
				// chair2 then brings out table.
				if(this.gameObject.transform.name == "chair1_copy"&& col.transform.name == "chair1")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				
				
				// The chair and table branches have no scale tweens; only the collider, sprite and
				// hide steps run before the wait.
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("chair1").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				
                 // chair2 comes to the same local spot (-8.67, -2.61) that chair1 reached in
                 // Update, but in 0.5 seconds instead of 1.
                 iTween.MoveTo(GameObject.Find("chair2") , iTween.Hash("x",-8.67f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("chair2").AddComponent<Drag>();
				 GameObject.Find("chair2_copy").GetComponent<BoxCollider>().enabled = true;
				}
				
				
				if(this.gameObject.transform.name == "chair2_copy"&& col.transform.name == "chair2")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("chair2").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				
                 // table is the last piece of the chair chain and uses the same pickup spot.
                 iTween.MoveTo(GameObject.Find("table") , iTween.Hash("x",-8.67f,"y",-2.61f, "time", 0.5f , "islocal", true, "easetype", iTween.EaseType.linear));
			     GameObject.Find("table").AddComponent<Drag>();
				 GameObject.Find("table_copy").GetComponent<BoxCollider>().enabled = true;
				}
				// This branch ends the second chain in the same way as the globe2 ending: after
				// the wait it shows btn1, hides "handB" and plays the "complete1" particles.
				if(this.gameObject.transform.name == "table_copy"&& col.transform.name == "table")
			    {
					GameObject.Find("pick").GetComponent<AudioSource>().Play();
					
				
				
				GetComponent<BoxCollider>().enabled = false; 
				GetComponent<SpriteRenderer>().enabled = true;
	            GameObject.Find("table").SetActive(false);
				
				 yield return new WaitForSeconds(0.5f);
				 btn1.SetActive(true);
				GameObject.Find("handB").SetActive(false);
				GameObject.Find("complete1").GetComponent<ParticleSystem>().Play();
				}
	}
}
