/*
 * Runs a scripted scene in which a cutter sprite is dragged onto cut points along a row of trees,
 * each cut animates a falling piece, and a character ropes the cut logs and later lays them out
 * for loading. Motion is all iTween tweens chained through "oncomplete" callbacks sent to this
 * object, plus coroutines that time steps with fixed waits. Step order lives in GameManager flags:
 * the tree and load flags form a chain in which each handler opens the next step. The pointer
 * handlers set paired move and stop flags, and Update reads two of them each frame to scroll bg1.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Scene controller for the tree-cutting sequence. Each cut_tree* handler disables the cutter's
/// collider, plays the cut, clears the GameManager flag that unlocks the next cut, and sets
/// last_cut to the cut just done (1 to 10). The load_log* handlers then run the five logs onto the
/// tractor in order.
/// </summary>
public class cutting : MonoBehaviour {
	/// <summary>
	/// Scene objects assigned in the inspector. rope/knot through rope4/knot4 are shown one pair at
	/// a time as each log is roped, and start_position hides all five pairs together.
	/// </summary>
	public GameObject cutter,btn,btn1,btn2,back,bug1,bug2,bug3,bug4,bug5,bug6,tractor,character,rope1,knot1,rope,knot,rope2,knot2,rope3,knot3,rope4,knot4,
	tyre1,tyre2,move_char1,move,move1,move2,hand1,hand2;
	/// <summary>
	/// The last completed cut; dragcutter reads it to choose the cutter's sorting order.
	/// </summary>
	int last_cut;
	/// <summary>
	/// Resets every flag on load, so entering the scene again starts from the first cut and the
	/// first load.
	/// </summary>
	void Start(){
		Camera.main.aspect = 1.5f;
		// Only tree1a and load1 start false; the cut and load handlers clear the others one step
		// at a time.
		GameManager.Instance.tree1a 	= false;
		GameManager.Instance.tree1b 	= true;
		GameManager.Instance.tree2a		= true;
		GameManager.Instance.tree2b		= true;
		GameManager.Instance.tree3a		= true;
		GameManager.Instance.tree3b		= true;
		GameManager.Instance.tree4a		= true;
		GameManager.Instance.tree4b		= true;
		GameManager.Instance.tree5a		= true;
		GameManager.Instance.tree5b		= true;
		GameManager.Instance.load1 		= false;
		GameManager.Instance.load2 		= true;
		GameManager.Instance.load3		= true;
		GameManager.Instance.load4		= true;
		GameManager.Instance.load5		= true;
		// The cutter slides to x -3.1 over 1 s, and only then does iTween call adddragtocutter, so
		// it can't be dragged while arriving.
		iTween.MoveTo(cutter, iTween.Hash("x", -3.1f,"time",1f,"easetype", iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",gameObject));
		// Pingpong makes the cutter grow to 1.3 and shrink back repeatedly; each cut handler later
		// scales it to 1 before cutting.
		iTween.ScaleTo(cutter, iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		// LoopType.loop snaps each bug back to its start and replays the same local move, so each
		// one keeps crawling in one direction.
		iTween.MoveTo(bug1, iTween.Hash("x", 1f,"time",3f,"islocal",true ,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo(bug2, iTween.Hash("x", -0.8f,"time",2f,"islocal",true,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo(bug3, iTween.Hash("x", -2f,"time",3.5f,"islocal",true,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo(bug4, iTween.Hash("x", -0.2f,"time",2f,"islocal",true,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo(bug5, iTween.Hash("y", -2.5f,"time",2.5f,"islocal",true ,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo(bug6, iTween.Hash("x", -1.6f,"time",4f,"islocal",true ,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameObject.Find ("cut_trees").GetComponent<AudioSource> ().Play ();
	}
	public void gotonextscene(){
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		// Loads the scene at build index 4; LoadLevel takes effect at the end of the frame, so the
		// call after it still runs.
		Application.LoadLevel(4);
		DorbeVan.ShowInterstitial();
	}

	/// <summary>
	/// Called by iTween when every cutter move ends. Waits 0.2 s, adds a new Drag, then after 0.1 s
	/// enables the collider that the cut handlers disable. The cutter therefore stays inert from a
	/// cut until it is back in place.
	/// </summary>
	IEnumerator adddragtocutter(){
		yield return new WaitForSeconds(0.2f );
		cutter.AddComponent<Drag>();
		yield return new WaitForSeconds(0.1f );
		cutter.GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// Return path after cuts 1 to 3: restarts the pulse, sets sorting order 7, then after 0.3 s
	/// moves back to local (-3.1, 0) and re-arms through adddragtocutter.
	/// </summary>
	IEnumerator cutterMoveBack(){
		iTween.ScaleTo(cutter, iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		cutter.GetComponent<SpriteRenderer> ().sortingOrder=7;
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(cutter, iTween.Hash("x", -3.1f,"y",0f,"time",1f,"islocal",true ,"easetype", iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",gameObject));
		
	}
	/// <summary>
	/// Moves the cutter to the second tree at x 6.14. After cuts 5 to 7 (last_cut 5, 6 or 7) it
	/// draws at order 6. After cut 4 it draws at order 4, behind the character, who is roping logs
	/// there at the same time.
	/// </summary>
	IEnumerator dragcutter(){
		// Both branches start the same pulse; only the sorting order differs.
		if(last_cut==5 || last_cut==6 ||last_cut==7){
			iTween.ScaleTo(cutter, iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			cutter.GetComponent<SpriteRenderer> ().sortingOrder=6;
		}else{
			iTween.ScaleTo(cutter, iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			cutter.GetComponent<SpriteRenderer> ().sortingOrder=4;
		}
		yield return new WaitForSeconds(0.3f);
		iTween.ScaleTo(cutter, iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		// Ending in adddragtocutter re-arms the cutter at the second tree, just as cutterMoveBack
		// does at the first.
		iTween.MoveTo(cutter, iTween.Hash("x", 6.14f,"y",0.25f ,"time",1f,"islocal",true ,"easetype", iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",gameObject));

	}
	/// <summary>
	/// Run after cuts 8 and 9. It moves the cutter to local x 14.22 with order 6, waiting only 0.1
	/// s before the move.
	/// </summary>
	IEnumerator dragcutteragain(){
		iTween.ScaleTo(cutter, iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		cutter.GetComponent<SpriteRenderer> ().sortingOrder=6;
		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo(cutter, iTween.Hash("x", 14.22f,"y",0.1f ,"time",1f,"islocal",true ,"easetype", iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",gameObject));
	}
	/// <summary>
	/// Hold-to-scroll: movesscene stays true while the button is pressed, and Update moves bg1 only
	/// during that time. OnPointerUp clears it, so releasing stops the scroll.
	/// </summary>
	public void OnPointerDown(){
		GameManager.Instance.movesscene=true;
		GameManager.Instance.stopscene=false;
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
	}
	public void OnPointerUp() {
		GameManager.Instance.stopscene=true;
		GameManager.Instance.movesscene=false;

	}
	/// <summary>
	/// The same hold pattern for the second scroll, which Update drives to x -18.5.
	/// </summary>
	public void OnPointerDown1(){
		GameManager.Instance.movesscene_again=true;
		GameManager.Instance.stopscene_again=false;
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
	}
	public void OnPointerUp1() {
		GameManager.Instance.stopscene_again=true;
		GameManager.Instance.movesscene_again=false;

	}
	/// <summary>
	/// The same press and release pairing: move flag true and stop flag false on press, swapped on
	/// release. The two flags are always set opposite.
	/// </summary>
	public void OnPointerDown_back(){
		GameManager.Instance.move_back=true;
		GameManager.Instance.stop_back=false;
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
	}
	public void OnPointerUp_back() {
		GameManager.Instance.move_back=false;
		GameManager.Instance.stop_back=true;

	}
	public void OnPointerDown_move1(){
		GameManager.Instance.move_further1=true;
		GameManager.Instance.stop_further1=false;
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
	}
	public void OnPointerUp_stop1() {
		GameManager.Instance.move_further1=false;
		GameManager.Instance.stop_further1=true;

	}
	public void OnPointerDown_move2(){
		GameManager.Instance.move_further2=true;
		GameManager.Instance.stop_further2=false;
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
	}
	public void OnPointerUp_stop2() {
		GameManager.Instance.move_further2=false;
		GameManager.Instance.stop_further2=true;

	}
	void Update () {
		
		// MoveUpdate eases bg1 toward local x -10 a little each frame. The test uses -9, one unit
		// short of the target, so the flag clears and btn hides once bg1 has passed -9, even while
		// the button is still held.
		if (GameManager.Instance.movesscene) {
			iTween.MoveUpdate(GameObject.Find("bg1"),
				iTween.Hash("x", -10f, "time",4f , "islocal",true, "easetype", iTween.EaseType.linear));
			if(GameObject.Find("bg1").transform.localPosition.x<-9f){
				GameManager.Instance.movesscene=false;
				btn.SetActive (false);
			}
		}
		// Second scroll: bg1 eases toward -18.5 and stops once it passes -18, after which btn1 is
		// hidden.
		if(GameManager.Instance.movesscene_again){
			iTween.MoveUpdate(GameObject.Find("bg1"),
				iTween.Hash("x", -18.5f, "time",4f , "islocal",true, "easetype", iTween.EaseType.linear));
			if(GameObject.Find("bg1").transform.localPosition.x<-18f){
				GameManager.Instance.movesscene_again=false;
				btn1.SetActive(false);
				// Sets up the pulse on btn1 after it is hidden, so the loop is already running
				// when rope_logs_again shows it again.
				iTween.ScaleTo(btn1 , iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			}
			
		}
	}
	/// <summary>
	/// Cut timing, traced: the cutter strokes in y for 3 s, "upper" tilts to 52° from 3.1 s to 4.1
	/// s, then drops with easeOutBack from 4.2 s to 5.2 s. At 5.2 s cutterMoveBack sends the cutter
	/// back.
	/// </summary>
	public void cut_tree1a(){

		iTween.ScaleTo(cutter, iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		// The collider stays off until adddragtocutter runs at the end of the return move, so this
		// cut can't be triggered a second time meanwhile.
		cutter.GetComponent<BoxCollider>().enabled=false;
		iTween.MoveTo(cutter, iTween.Hash("y", 1.25f,"time",3f ,"islocal",true,"easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("upper"), iTween.Hash("z",52f,"time",1f, "delay",3.1f,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("upper"), iTween.Hash("x",-2.5f,"y",-1.21f,"time",1f, "delay",4.2f,"easetype", iTween.EaseType.easeOutBack,"oncomplete","cutterMoveBack","OnCompleteTarget",gameObject));
		// Clears tree1b so the second cut on this tree can start.
		GameManager.Instance.tree1b = false;
		last_cut = 1;
		
	}
	/// <summary>
	/// Lower cut on the first tree, with the same 3 s stroke and 3.1 s and 4.2 s delays as
	/// cut_tree1a, but "log" turns -88° so it lies flat as it falls.
	/// </summary>
	public void cut_tree1b(){
		iTween.ScaleTo(cutter, iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		cutter.GetComponent<BoxCollider>().enabled=false;
		iTween.MoveTo(cutter, iTween.Hash("y", -1.05f,"time",3f ,"islocal",true,"easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("log"), iTween.Hash("z",-88f,"time",1f, "delay",3.1f,"easetype", iTween.EaseType.linear));
		last_cut=2;
		// Order 10 draws the falling log above the cutter, which cutterMoveBack puts at order 7.
		GameObject.Find("log").GetComponent<SpriteRenderer>().sortingOrder = 10;
		iTween.MoveTo(GameObject.Find("log"), iTween.Hash("x",-1.59f,"y",-2.32f,"islocal",true, "time",1f,"delay",4.2f,"easetype", iTween.EaseType.easeOutBack,"oncomplete","cutterMoveBack","OnCompleteTarget",gameObject));
		GameManager.Instance.tree2a = false;
	}
	/// <summary>
	/// Started by cut_tree2b. At 2 s the character's Animator stops and the first rope is shown. At
	/// 4.5 s "log" is parented to the character. At 5.5 s the character walks to x 5.21. At 7 s it
	/// stops and the second rope appears. At 9 s log2 is parented and btn is shown pulsing.
	/// </summary>
	IEnumerator rope_logs(){

		yield return new WaitForSeconds(2f);
		character.GetComponent<Animator>().enabled=false;
		rope.SetActive (true);
		knot.SetActive (true);
		yield return new WaitForSeconds(2.5f);
		// After parenting, the log follows the character's later MoveTo calls.
		GameObject.Find("log").transform.parent=character.transform;
		yield return new WaitForSeconds(1f);
		character.GetComponent<Animator>().enabled=true;
		iTween.MoveTo(character, iTween.Hash("x",5.21f,"y",-1.31f,"islocal",true ,"time",1f,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
		character.GetComponent<Animator>().enabled=false;
		rope1.SetActive (true);
		knot1.SetActive (true);
		yield return new WaitForSeconds(2f);
		GameObject.Find("log2").transform.parent=character.transform;
		btn.SetActive (true);
		iTween.ScaleTo(btn , iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
	}
	/// <summary>
	/// The same timeline as rope_logs for log3 and log4. The character walks to x 13.84 instead,
	/// and the sequence ends by showing btn1.
	/// </summary>
	IEnumerator rope_logs_again(){
		
		yield return new WaitForSeconds(2f);
		character.GetComponent<Animator>().enabled=false;
		rope2.SetActive (true);
		knot2.SetActive (true);
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("log3").transform.parent=character.transform;
		// At about 4.5 s the cutter is raised to order 12 so it draws over the roped log3.
		GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 12;
		yield return new WaitForSeconds(1f);
		character.GetComponent<Animator>().enabled=true;
		iTween.MoveTo(character, iTween.Hash("x",13.84f,"y",-1.31f,"islocal",true ,"time",1f,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
		character.GetComponent<Animator>().enabled=false;
		rope3.SetActive (true);
		knot3.SetActive (true);
		yield return new WaitForSeconds(2f);
		GameObject.Find("log4").transform.parent=character.transform;
		btn1.SetActive (true);
		iTween.ScaleTo(btn1 , iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
	}
	/// <summary>
	/// Upper cut on the second tree. It follows cut_tree1a's timing and also returns through
	/// cutterMoveBack, so the third cut also ends with the cutter back at x -3.1.
	/// </summary>
	public void cut_tree2a(){
		iTween.ScaleTo(cutter, iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		cutter.GetComponent<BoxCollider>().enabled=false;
		iTween.MoveTo(cutter, iTween.Hash("y", 1.24f,"time",3f ,"islocal",true,"easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("upper2"), iTween.Hash("z",52f,"time",1f, "delay",3.1f,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("upper2"), iTween.Hash("x",-2.39f,"y",-1.24f,"islocal",true ,"time",1f,"delay",4.2f,"easetype", iTween.EaseType.easeOutBack,"oncomplete","cutterMoveBack","OnCompleteTarget",gameObject));
		GameManager.Instance.tree2b = false;
		last_cut=3;
	
	}
	/// <summary>
	/// The first cut that sends the cutter on to the next tree through dragcutter. The log2 drop
	/// starts at 3.5 s rather than 4.2 s, so it lands at 4.5 s.
	/// </summary>
	public void cut_tree2b(){
		iTween.ScaleTo(cutter, iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		cutter.GetComponent<BoxCollider>().enabled=false;
			iTween.MoveTo(cutter, iTween.Hash("y", -1.02f,"time",3f ,"islocal",true,"easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("log2"), iTween.Hash("z",-88f,"time",1f, "delay",3.1f,"easetype", iTween.EaseType.linear));
		last_cut=4;
		GameManager.Instance.tree3a=false;
		iTween.MoveTo(GameObject.Find("log2"), iTween.Hash("x",-2.14f,"y",-2.27f,"islocal",true, "time",1f,"delay",3.5f,"easetype", iTween.EaseType.easeOutBack,"oncomplete","dragcutter","OnCompleteTarget",gameObject));
		// While log2 falls, the character walks to x 2.27 over 1.5 s, and rope_logs starts at the
		// same moment, so its 2 s wait times the roping from this call.
		iTween.MoveTo(character, iTween.Hash("x",2.27f,"y",-1.31f,"islocal",true ,"time",1.5f,"easetype", iTween.EaseType.linear));
		StartCoroutine("rope_logs");
	}
	/// <summary>
	/// With last_cut 5, the dragcutter call at the end of the drop gives the cutter order 6.
	/// </summary>
	public void cut_tree3a(){
		iTween.ScaleTo(cutter, iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		cutter.GetComponent<BoxCollider>().enabled=false;
		iTween.MoveTo(cutter, iTween.Hash("y", 1.25f,"time",3f ,"islocal",true,"easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("upper3"), iTween.Hash("z",52f,"time",1f, "delay",3.1f,"easetype", iTween.EaseType.linear));
		GameManager.Instance.tree3b = false;
		last_cut=5;
		iTween.MoveTo(GameObject.Find("upper3"), iTween.Hash("x",-2.5f,"y",-1.01f,"islocal",true ,"time",1f,"delay",4.2f,"easetype", iTween.EaseType.easeOutBack,"oncomplete","dragcutter","OnCompleteTarget",gameObject));
	
	}
	//log3
	public void cut_tree3b(){
		// Lower cut on the third tree. It uses the same 4.2 s drop delay as cut_tree1b and ends in
		// dragcutter with last_cut 6.
		iTween.ScaleTo(cutter, iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		cutter.GetComponent<BoxCollider>().enabled=false;
		iTween.MoveTo(cutter, iTween.Hash("y", -1.03f,"time",3f ,"islocal",true,"easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("log3"), iTween.Hash("z",-88f,"time",1f, "delay",3.1f,"easetype", iTween.EaseType.linear));
		last_cut=6;
		GameManager.Instance.tree4a = false;
		iTween.MoveTo(GameObject.Find("log3"), iTween.Hash("x",-1.88f,"y",-2.32f,"islocal",true, "time",1f,"delay",4.2f,"easetype", iTween.EaseType.easeOutBack,"oncomplete","dragcutter","OnCompleteTarget",gameObject));
	}
	/// <summary>
	/// The stroke here lasts 4 s rather than 3 s, so the upper4 tilt at 3.1 s and the drop at 4.2 s
	/// begin while the cutter is still moving.
	/// </summary>
	public void cut_tree4a(){
		iTween.ScaleTo(cutter, iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		cutter.GetComponent<BoxCollider>().enabled=false;
		iTween.MoveTo(cutter, iTween.Hash("y", 1.26f,"time",4f ,"islocal",true,"easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("upper4"), iTween.Hash("z",52f,"time",1f, "delay",3.1f,"easetype", iTween.EaseType.linear));
		GameManager.Instance.tree4b = false;
	
		iTween.MoveTo(GameObject.Find("upper4"), iTween.Hash("x",-2.5f,"y",-0.77f,"islocal",true ,"time",1f,"delay",4.2f,"easetype", iTween.EaseType.easeOutBack,"oncomplete","dragcutter","OnCompleteTarget",gameObject));
		// This is set after the tween call, but dragcutter only reads it when the drop ends at
		// about 5.2 s, so the order of these lines doesn't matter.
		last_cut=7;
	
	}
//	log4
	public void cut_tree4b(){
		// Lower cut on the fourth tree. The drop ends in dragcutteragain, and meanwhile the
		// character, now animating, walks to x 10.4 in 1 s while rope_logs_again starts its
		// timeline.
		iTween.ScaleTo(cutter, iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		cutter.GetComponent<BoxCollider>().enabled=false;
		iTween.MoveTo(cutter, iTween.Hash("y", -1.03f,"time",3f ,"islocal",true,"easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("log4"), iTween.Hash("z",-88f,"time",1f, "delay",3.1f,"easetype", iTween.EaseType.linear));
		last_cut=8;
		iTween.MoveTo(GameObject.Find("log4"), iTween.Hash("x",-2.47f,"y",-2.3f,"islocal",true, "time",1f,"delay",3.5f,"easetype", iTween.EaseType.easeOutBack,"oncomplete","dragcutteragain","OnCompleteTarget",gameObject));
		GameManager.Instance.tree5a = false;
		character.GetComponent<Animator>().enabled=true;
		iTween.MoveTo(character, iTween.Hash("x",10.4f,"y",-1.31f,"islocal",true ,"time",1f,"easetype", iTween.EaseType.linear));
		StartCoroutine("rope_logs_again");

	}
	/// <summary>
	/// The upper5 drop starts at 3.2 s, during the 3.1 s to 4.1 s tilt, so the piece turns and
	/// falls together. It then re-arms the cutter through dragcutteragain.
	/// </summary>
	public void cut_tree5a(){
		iTween.ScaleTo(cutter, iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		cutter.GetComponent<BoxCollider>().enabled=false;
		iTween.MoveTo(cutter, iTween.Hash("y", 1.25f,"time",4f ,"islocal",true,"easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("upper5"), iTween.Hash("z",52f,"time",1f, "delay",3.1f,"easetype", iTween.EaseType.linear));
		last_cut=9;
		GameManager.Instance.tree5b = false;
		iTween.MoveTo(GameObject.Find("upper5"), iTween.Hash("x",-3.46f,"y",-1.43f,"islocal",true ,"time",1f,"delay",3.2f,"easetype", iTween.EaseType.easeOutBack,"oncomplete","dragcutteragain","OnCompleteTarget",gameObject));
	
	}
	/// <summary>
	/// Final cut: it hides no hint, clears no flag and sets no oncomplete, so the cutter is not
	/// re-armed. start_position takes over and hides the cutter.
	/// </summary>
	public void cut_tree5b(){
		iTween.ScaleTo(cutter, iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
		cutter.GetComponent<BoxCollider>().enabled=false;
		iTween.MoveTo(cutter, iTween.Hash("y", -1.03f,"time",3f ,"islocal",true,"easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("log5"), iTween.Hash("z",-88f,"time",1f, "delay",3.1f,"easetype", iTween.EaseType.linear));
		last_cut=10;
		iTween.MoveTo(GameObject.Find("log5"), iTween.Hash("x",-2.75f,"y",-2.48f,"islocal",true, "time",1f,"delay",4.2f,"easetype", iTween.EaseType.easeOutBack));
	
		StartCoroutine("start_position");
	}
	/// <summary>
	/// Timeline from the final cut: at 1.5 s the character walks to x 18 and the last rope appears.
	/// At 3.3 s the cutter and hand1 are hidden, log5 is parented, and Gud5 plays.
	/// </summary>
	IEnumerator start_position(){
		yield return new WaitForSeconds(1.5f);
		character.GetComponent<Animator>().enabled=true;
		iTween.MoveTo(character, iTween.Hash("x",18f,"y",-1.31f,"islocal",true ,"time",1f,"easetype", iTween.EaseType.linear));
		rope4.SetActive (true);
		knot4.SetActive (true);
		yield return new WaitForSeconds(1.8f);
		character.GetComponent<Animator>().enabled=false;
		cutter.SetActive (false);
		hand1.SetActive (false);
		GameObject.Find("log5").transform.parent=character.transform;
		GameObject.Find ("Gud5").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds(2f);
		// Queued at 5.3 s with a 2 s delay, so the tractor moves from 7.3 s to 8.3 s.
		iTween.MoveTo(tractor , iTween.Hash("x",2.84f,"y",-0.58f,"islocal",true ,"time",1f,"delay",2f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2.2f);
		// At 7.5 s all five rope and knot pairs are hidden.
		rope.SetActive (false);
		knot.SetActive (false);
		rope1.SetActive (false);
		knot1.SetActive (false);
		rope2.SetActive (false);
		knot2.SetActive (false);
		rope3.SetActive (false);
		knot3.SetActive (false);
		rope4.SetActive (false);
		knot4.SetActive (false);
		yield return new WaitForSeconds(2.3f);
		character.GetComponent<Animator>().enabled=true;
		// At 9.8 s the character is queued to walk to x 27.07 over 3 s after a 2 s delay, from
		// 11.8 s to 14.8 s. "log" gets a Drag, but its collider only turns on at 12.1 s.
		iTween.MoveTo(character , iTween.Hash("x",27.07f,"y",-0.58f,"islocal",true ,"time",3f,"delay",2f,"easetype", iTween.EaseType.linear));
	   GameObject.Find("log").AddComponent<Drag>();
		yield return new WaitForSeconds(2.3f);
	   GameObject.Find("log").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find ("put_logs").GetComponent<AudioSource> ().Play ();
		// Reparenting under bg3 keeps each log's world position, and the logs no longer follow the
		// character.
		GameObject.Find("log").transform.parent=GameObject.Find("bg3").transform;
		GameObject.Find("log2").transform.parent=GameObject.Find("bg3").transform;
		GameObject.Find("log3").transform.parent=GameObject.Find("bg3").transform;
		GameObject.Find("log4").transform.parent=GameObject.Find("bg3").transform;
		GameObject.Find("log5").transform.parent=GameObject.Find("bg3").transform;
		yield return new WaitForSeconds(2.4f);
		// At 14.5 s each log snaps to a fixed local spot under bg3, ready for load_log1.
		GameObject.Find("log").transform.localPosition= new Vector3(-2.91f ,-1.91f);
		GameObject.Find("log2").transform.localPosition= new Vector3(-2.96f , -2.17f);
		GameObject.Find("log3").transform.localPosition= new Vector3(-2.63f ,-2.35f);
		GameObject.Find("log4").transform.localPosition= new Vector3(-2.9f, -2.63f);
		GameObject.Find("log5").transform.localPosition= new Vector3(-2.52f, -2.84f);
		
	}
	/// <summary>
	/// Runs only while load1 is false, and sets it true below, so a repeated call does nothing.
	/// "log" moves to the tractor over 1 s and drops to order 1.
	/// </summary>
	public void load_log1(){
		if(!GameManager.Instance.load1){
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo(GameObject.Find("log"), iTween.Hash("x",1.2f,"y",-1.07f, "time", 1f,"islocal",true,"easetype", iTween.EaseType.linear));
		
		GameObject.Find ("Gud6").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("log").GetComponent<SpriteRenderer>().sortingOrder =1;
			GameManager.Instance.load1=true;
			// Opens the next load: load2 becomes false, and log2 gets a Drag, an enabled collider
			// and a looping scale.
			GameManager.Instance.load2=false;
		GameObject.Find("log2").AddComponent<Drag>();
		GameObject.Find("log2").GetComponent<BoxCollider>().enabled=true;
		// LoopType.loop replays the 1-to-1.3 scale from the start each second, unlike the pingpong
		// pulse used elsewhere.
		iTween.ScaleTo(GameObject.Find("log2"), iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		
		}
	}
	public void load_log2(){
		if(!GameManager.Instance.load2){
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		// Scales log2 back to 1 from the loop started in load_log1 before moving it to the
		// tractor.
		iTween.ScaleTo(GameObject.Find("log2"), iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("log2"), iTween.Hash("x",1.2f,"y",-0.91f, "time", 1f,"islocal",true,"easetype", iTween.EaseType.linear));
		GameObject.Find ("Gud7").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("log2").GetComponent<SpriteRenderer>().sortingOrder =1;
			GameManager.Instance.load2=true;
			GameManager.Instance.load3=false;
		GameObject.Find("log3").AddComponent<Drag>();
		GameObject.Find("log3").GetComponent<BoxCollider>().enabled=true;
		iTween.ScaleTo(GameObject.Find("log3"), iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		}
	}
	/// <summary>
	/// The same guard-and-handoff step for log3, which then opens log4.
	/// </summary>
	public void load_log3(){
		if(!GameManager.Instance.load3){
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo(GameObject.Find("log3"), iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("log3"), iTween.Hash("x",1.3f,"y",-0.71f, "time", 1f,"islocal",true,"easetype", iTween.EaseType.linear));
		GameObject.Find ("Gud8").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("log3").GetComponent<SpriteRenderer>().sortingOrder =1;
			GameManager.Instance.load3=true;
			GameManager.Instance.load4=false;
		GameObject.Find("log4").AddComponent<Drag>();
		GameObject.Find("log4").GetComponent<BoxCollider>().enabled=true;
		iTween.ScaleTo(GameObject.Find("log4"), iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		}
	}
	/// <summary>
	/// The same step for log4, which then opens log5, the last log.
	/// </summary>
	public void load_log4(){
		if(!GameManager.Instance.load4){
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo(GameObject.Find("log4"), iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("log4"), iTween.Hash("x",1.2f,"y",-0.48f, "time", 1f,"islocal",true,"easetype", iTween.EaseType.linear));
		GameObject.Find ("Gud9").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("log4").GetComponent<SpriteRenderer>().sortingOrder =1;
			GameManager.Instance.load4=true;
				GameManager.Instance.load5=false;
				GameObject.Find("log5").AddComponent<Drag>();
				GameObject.Find("log5").GetComponent<BoxCollider>().enabled=true;
				iTween.ScaleTo(GameObject.Find("log5"), iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		}
		
	}
	/// <summary>
	/// Final load: after moving log5 it sets load5 true without opening another step, and hides
	/// hand2.
	/// </summary>
	public void load_log5(){
		
		if(!GameManager.Instance.load5){
			GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
			
			iTween.ScaleTo(GameObject.Find("log5"), iTween.Hash("x",1f,"y",1f, "time", 1f,"easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("log5"), iTween.Hash("x",1.2f,"y",-0.48f, "time", 1f,"easetype", iTween.EaseType.linear));
			GameObject.Find ("Gud10").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find("log5").GetComponent<SpriteRenderer>().sortingOrder =1;
			GameManager.Instance.load5=true;
			hand2.SetActive (false);
			// All five logs become children of the tractor so its move carries them along.
			GameObject.Find("log").transform.parent=tractor.transform;
			GameObject.Find("log2").transform.parent=tractor.transform;
			GameObject.Find("log3").transform.parent=tractor.transform;
			GameObject.Find("log4").transform.parent=tractor.transform;
			GameObject.Find("log5").transform.parent=tractor.transform;
			// The tractor waits 2 s, then drives to local x 8.32 in 1 s.
			iTween.MoveTo(tractor , iTween.Hash("x",8.32f,"y",-0.58f,"islocal",true ,"time",1f,"delay",2f,"easetype", iTween.EaseType.linear));
			// Both tyres spin on a linear looping rotation.
			iTween.RotateBy(tyre1, iTween.Hash("z",-45f,"speed",150f,"looptype",iTween.LoopType.loop ,"easetype", iTween.EaseType.linear));
			iTween.RotateBy(tyre2, iTween.Hash("z",-45f,"speed",150f,"looptype",iTween.LoopType.loop,"easetype", iTween.EaseType.linear));
			// btn2 appears pulsing once the loading is done.
			btn2.SetActive (true);
			iTween.ScaleTo(btn2, iTween.Hash("x",1.3f,"y",1.3f, "time", 1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		
		}
	}
}
