/*
 * Moves its GameObject with the mouse cursor while the button is held, and drives a set of hint
 * sprites and drop targets chosen by the GameObject's name. OnMouseDown records the grab offset,
 * stores the start position in the shared GameManager.Instance.is_old_position and places a hint
 * hand. OnMouseDrag follows the cursor and, when the object enters a hard-coded box, calls into
 * shop_scene, cutting or cut_logs and destroys this component. OnMouseUp runs only while the
 * component still exists; it snaps the object back to the saved position and parks the hint hand.
 * Other scene objects are reached by GameObject.Find with fixed names, so each one must exist, be
 * active and have a unique name.
 */
using UnityEngine;

/// <summary>
/// Unity sends the OnMouseDown, OnMouseDrag and OnMouseUp messages used below only to objects whose
/// collider the cursor ray hits, so the attribute keeps a BoxCollider on the object. Disabling or
/// resizing that collider changes where a press can start a drag.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour 
{
	
	/// <summary>
	/// Only the z of this vector is read, as the depth passed to Camera.main.ScreenToWorldPoint in
	/// both OnMouseDown and OnMouseDrag. Nothing in this class assigns it, so that depth is the
	/// field's default of 0. Both methods must keep using the same depth, or the offset captured on
	/// press would not cancel out during the drag.
	/// </summary>
	private Vector3 screenPoint;
	/// <summary>
	/// World-space vector from the cursor's world point to the object's position at the moment of
	/// the press. OnMouseDrag adds it back, so the object keeps the same grab point under the
	/// cursor instead of jumping its pivot onto it.
	/// </summary>
	private Vector3 offset;
	
	/// <summary>
	/// Runs once when the button goes down over this object's collider. The order matters: the
	/// offset is taken before anything moves, ActionDownEvent fires before is_old_position is
	/// overwritten, and only then does the name-based hint placement run. Each name test below is
	/// an independent if, so an object whose name matches none of them just records its offset and
	/// start position.
	/// </summary>
	void OnMouseDown()
	{

		// Example: an object at world (2, 1, 0) with the cursor mapping to world (1.5, 0.5, -10)
		// gives an offset of (0.5, 0.5, 10). OnMouseDrag later adds the same offset to the new
		// cursor point, so the z difference cancels and the object keeps its starting z.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        // The cursor stays hidden for the whole drag and is shown again in OnMouseUp, or in
        // OnDestroy when a drop removes Drag.
        Cursor.visible = false;

        // Subscribers run while GameManager.Instance.is_old_position still holds the start
        // position of the previous press, because the assignment comes after this call. The null
        // test skips the call when nobody has subscribed.
        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }
        // The start position lives in the shared GameManager rather than on this component, so
        // there is one slot for all draggable objects. Each press overwrites it, and OnMouseUp
        // snaps back to whatever the last press stored.
        GameManager.Instance.is_old_position = gameObject.transform.position;
		// For tool1, tool2 and tool3, the hint object named hand moves to one shared spot and the
		// pressed tool is tweened toward unit scale, against the 1.2 ping-pong pulse that
		// OnMouseUp starts. The two-argument Vector3 constructor sets z to 0, so the hint's local
		// z is reset too. Each branch looks its tool up by name, which finds this object only
		// while that name is unique.
		if (gameObject.transform.name == "tool1") 
		{
			GameObject.Find("hand").transform.localPosition=new Vector3 (-0.2f,-0.8f);
			iTween.ScaleTo(GameObject.Find("tool1"),  iTween.Hash("scale", new Vector3(1f, 1f,1f), "Time",0.1f));
		}

		if (gameObject.transform.name == "tool2") 
		{
			GameObject.Find("hand").transform.localPosition=new Vector3 (-0.2f,-0.8f);
			iTween.ScaleTo(GameObject.Find("tool2"),  iTween.Hash("scale", new Vector3(1f, 1f,1f), "Time",0.1f));
		}

		if (gameObject.transform.name == "tool3") 
		{
			GameObject.Find("hand").transform.localPosition=new Vector3 (-0.2f,-0.8f);
			iTween.ScaleTo(GameObject.Find("tool3"),  iTween.Hash("scale", new Vector3(1f, 1f,1f), "Time",0.1f));
		}
		// The else-if chain walks the ten tree parts in the order 1a, 1b, 2a, 2b through 5b and
		// moves hand1 to the first one whose GameManager flag is still false. Example: with tree1a
		// and tree1b set and tree2a clear, hand1 goes to (2.88, 1.56). When all ten flags are set,
		// no branch runs and hand1 keeps its last position.
		if (gameObject.transform.name == "cutter") 
		{
			if(!GameManager.Instance.tree1a)
			{	
				GameObject.Find("hand1").transform.localPosition=new Vector3(-0.97f,1.56f);
				}

			else if(!GameManager.Instance.tree1b)
			{
				GameObject.Find("hand1").transform.localPosition=new Vector3(-0.94f,-0.71f);
			}
			else if(!GameManager.Instance.tree2a)
			{
				GameObject.Find("hand1").transform.localPosition=new Vector3(2.88f,1.56f);
			}
			else if(!GameManager.Instance.tree2b)
			{
				GameObject.Find("hand1").transform.localPosition=new Vector3(2.98f,-0.76f);
			}
			else if(!GameManager.Instance.tree3a)
			{
				GameObject.Find("hand1").transform.localPosition=new Vector3(-0.76f,1.54f);
			}
			else if(!GameManager.Instance.tree3b)
			{
				GameObject.Find("hand1").transform.localPosition=new Vector3(-0.76f,-0.75f);
			}
			else if(!GameManager.Instance.tree4a)
			{
				GameObject.Find("hand1").transform.localPosition=new Vector3(3.29f,1.53f);
			}
			else if(!GameManager.Instance.tree4b)
			{
				GameObject.Find("hand1").transform.localPosition=new Vector3(3.29f,-0.74f);
			}
			else if(!GameManager.Instance.tree5a)
			{
				GameObject.Find("hand1").transform.localPosition=new Vector3(-0.49f,1.6f);
			}
			else if(!GameManager.Instance.tree5b)
			{
				GameObject.Find("hand1").transform.localPosition=new Vector3(-0.49f,-0.7f);
			}
		}

		// The five log objects share one hint spot for hand2, and OnMouseUp sends hand2 back to
		// one shared rest spot for all of them. Adding another log therefore needs a branch in
		// both methods plus a drop branch in OnMouseDrag.
		if (gameObject.transform.name == "log") 
		{
			GameObject.Find("hand2").transform.localPosition= new Vector3(3.39f,1.12f);
		}


		if (gameObject.transform.name == "log2") 
		{
			GameObject.Find("hand2").transform.localPosition= new Vector3(3.39f,1.12f);
		}

		if (gameObject.transform.name == "log3") 
		{
			GameObject.Find("hand2").transform.localPosition= new Vector3(3.39f,1.12f);
		}

		if (gameObject.transform.name == "log4") 
		{
			GameObject.Find("hand2").transform.localPosition= new Vector3(3.39f,1.12f);
		}

		if (gameObject.transform.name == "log5") 
		{
			GameObject.Find("hand2").transform.localPosition= new Vector3(3.39f,1.12f);
		}
		// cutter1 points hand1 at a spot of its own, while the bamboo pieces below share (2,
		// 0.705). hand1 is also the object the cutter chain above moves, so whichever of these was
		// pressed last decides where it sits.
		if (gameObject.transform.name == "cutter1") 
		{
			GameObject.Find("hand1").transform.localPosition=new Vector3(-2.19f,0.38f);
		}

		// Within this method, only bamboo1 turns hand1's SpriteRenderer on. bamboo2 to bamboo6
		// move it without touching visibility, so pressing one of them first leaves the hint in
		// whatever visibility state it already had.
		if (gameObject.transform.name == "bamboo1") 
		{
			GameObject.Find ("hand1").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("hand1").transform.localPosition=new Vector3(2f,0.705f);
		}


		
		if (gameObject.transform.name == "bamboo2") 
		{
			GameObject.Find("hand1").transform.localPosition=new Vector3(2f,0.705f);
		}
		
		if (gameObject.transform.name == "bamboo3") 
		{
			GameObject.Find("hand1").transform.localPosition=new Vector3(2f,0.705f);
		}
		
		if (gameObject.transform.name == "bamboo4") 
		{
			GameObject.Find("hand1").transform.localPosition=new Vector3(2f,0.705f);
		}
		
		if (gameObject.transform.name == "bamboo5") 
		{
			GameObject.Find("hand1").transform.localPosition=new Vector3(2f,0.705f);
		}

		if (gameObject.transform.name == "bamboo6") 
		{
			GameObject.Find("hand1").transform.localPosition=new Vector3(2f,0.705f);
		}

		// The cut log pieces named cutlog5, cutlog6, cutlog7 and cutlog1 share one hint spot for
		// hand2, different from the one used for the whole logs above.
		if (gameObject.transform.name == "cutlog5") 
		{
			GameObject.Find("hand2").transform.localPosition=new Vector3(3.69f,-0.22f);
		}


		if (gameObject.transform.name == "cutlog6") 
		{
			GameObject.Find("hand2").transform.localPosition=new Vector3(3.69f,-0.22f);
		}

		if (gameObject.transform.name == "cutlog7") 
		{
			GameObject.Find("hand2").transform.localPosition=new Vector3(3.69f,-0.22f);
		}
		
		if (gameObject.transform.name == "cutlog1") 
		{
			GameObject.Find("hand2").transform.localPosition=new Vector3(3.69f,-0.22f);
		}

		// All sixteen sheets, and the brush, pencile and saw below, drive hand3. The sheets share
		// (1, 1.71), while each of the three tools gets its own spot.
		if (gameObject.transform.name == "sheet1") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}

		if (gameObject.transform.name == "sheet2") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}

		if (gameObject.transform.name == "sheet3") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}

		if (gameObject.transform.name == "sheet4") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}

		if (gameObject.transform.name == "sheet5") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}
		if (gameObject.transform.name == "sheet6") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}

		if (gameObject.transform.name == "sheet7") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}

		if (gameObject.transform.name == "sheet8") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}

		if (gameObject.transform.name == "sheet9") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}
		if (gameObject.transform.name == "sheet10") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}

		if (gameObject.transform.name == "sheet11") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}

		if (gameObject.transform.name == "sheet12") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}

		if (gameObject.transform.name == "sheet13") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}

		if (gameObject.transform.name == "sheet14") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}
		if (gameObject.transform.name == "sheet15") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}

		if (gameObject.transform.name == "sheet16") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(1f,1.71f);
		}

		if (gameObject.transform.name == "brush") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(-1f,-1.7f);
		}

		// pencile and saw also switch hand3's SpriteRenderer on. The frame branches in OnMouseDrag
		// switch it off, and within this class these two presses are the only places that turn it
		// back on.
		if (gameObject.transform.name == "pencile") 
		{	
			GameObject.Find ("hand3").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("hand3").transform.localPosition=new Vector3(-1.13f,0.7f);
		}

		if (gameObject.transform.name == "saw") 
		{	
			GameObject.Find ("hand3").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("hand3").transform.localPosition=new Vector3(3.11f,-1.91f);
		}
		

		// Unlike the cutter chain, these are independent ifs, so each clear dig flag overwrites
		// the previous one and the last clear flag in the order dig1 to dig4 decides. Example:
		// with dig1 and dig2 clear and dig3 and dig4 set, handA ends at dig2's spot (-2.68,
		// -2.39). With all four set, handA is not moved.
		if (gameObject.transform.name == "tool") 
		{
			if(!GameManager.Instance.dig1)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (-6.32f,-2.32f);
			}
			if(!GameManager.Instance.dig2)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (-2.68f,-2.39f);
			}
			if(!GameManager.Instance.dig3)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (1.32f,-1.44f);
			}
			if(!GameManager.Instance.dig4)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (-2.32f,-1.44f);
			}
		}
		// Each b piece has a fixed hint spot for handA and no GameManager flag is checked, unlike
		// the tool and rope branches around it. b5f_up, b6f_down, b7 and b8 share x -4.88 and
		// differ only in y.
		if (gameObject.transform.name == "b1") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-6.56f,-1.86f);
		}

		if (gameObject.transform.name == "b2") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-2.93f,-2.1f);
		}
		if (gameObject.transform.name == "b3") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-2.43f,-1.37f);
		}
		if (gameObject.transform.name == "b4") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (1.28f,-1.43f);
		}
		if (gameObject.transform.name == "b5f_up") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-4.88f,-0.58f);
		}
		if (gameObject.transform.name == "b6f_down") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-4.88f,-1.99f);
		}
		if (gameObject.transform.name == "b7") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-4.88f,-1.5f);
		}
		if (gameObject.transform.name == "b8") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-4.88f,-0.15f);
		}
		if (gameObject.transform.name == "b9") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-1.17f,-0.86f);
		}
		if (gameObject.transform.name == "b10") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-1.17f,0.49f);
		}
		if (gameObject.transform.name == "b11") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-1.53f,-0.31f);
		}
		if (gameObject.transform.name == "b12") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-0.9f,-1.45f);
		}
		if (gameObject.transform.name == "b13") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-6.04f,0.63f);
		}
		if (gameObject.transform.name == "b14") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-5.59f,1.14f);
		}
		if (gameObject.transform.name == "b15") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-4.07f,1.14f);
		}
		if (gameObject.transform.name == "b16") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-2.87f,0.12f);
		}
		if (gameObject.transform.name == "b17") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-2.05f,1.14f);
		}
		if (gameObject.transform.name == "b18") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-1.03f,2.41f);
		}
		if (gameObject.transform.name == "b19") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.37f,2.03f);
		}
		if (gameObject.transform.name == "b20") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (1.06f,1.01f);
		}
		if (gameObject.transform.name == "b21") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-3.5f,1.52f);
		}
		if (gameObject.transform.name == "b22") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-3.31f,1.83f);
		}
		if (gameObject.transform.name == "b23") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (-0.2f,1.77f);
		}
		// Same last-clear-flag rule as the dig flags, over r1 to r6. Example: with r1 to r4 set
		// and r5 and r6 clear, handA ends at r6's spot (1.12, 0.32), because the r6 test runs
		// after r5 and overwrites it.
		if (gameObject.transform.name == "rope") 
		{
			if(!GameManager.Instance.r1)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (-6.49f,-2.02f);
			}
			if(!GameManager.Instance.r2)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (-3f,-2.09f);
			}
			if(!GameManager.Instance.r3)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (-6.04f,0.77f);
			}
			if(!GameManager.Instance.r4)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (-3.32f,0.83f);
			}
			if(!GameManager.Instance.r5)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (0.74f,1.84f);
			}
			if(!GameManager.Instance.r6)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (1.12f,0.32f);
			}

		}
		// Each cut piece shows its hint only while its GameManager flag is still false: f6 to f9
		// for pieces 1 to 4. These are GameManager fields, not the objects named f6 to f9 further
		// down. Once the flag is set, a press leaves handA1 where it was.
		if (gameObject.transform.name == "cut_piece1"&& !GameManager.Instance.f6) 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.22f,0.1f);
		}

		if (gameObject.transform.name == "cut_piece2"&& !GameManager.Instance.f7) 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-3.81f,-0.57f);
		}
		if (gameObject.transform.name == "cut_piece3"&& !GameManager.Instance.f8) 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.82f,0.25f);}
		if (gameObject.transform.name == "cut_piece4"&& !GameManager.Instance.f9) 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.7f,0.76f);
		}
		// The f objects share hint spots in runs. f1 to f4 use (-2.54, -0.7); f5 to f8 plus f10
		// and f11 use (-1.91, -0.44); f9 alone uses (-1.21, -0.38); then f12 to f14, f15 to f17,
		// f18 to f20 and f21 to f23 each share one spot. Moving the spot for a run means editing
		// every branch in it.
		if (gameObject.transform.name == "f1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.54f,-0.7f);
		}
		if (gameObject.transform.name == "f2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.54f,-0.7f);
		}
		if (gameObject.transform.name == "f3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.54f,-0.7f);
		}
		if (gameObject.transform.name == "f4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.54f,-0.7f);
		}
		if (gameObject.transform.name == "f5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.91f,-0.44f);
		}
		if (gameObject.transform.name == "f6") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.91f,-0.44f);
		}
		if (gameObject.transform.name == "f7") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.91f,-0.44f);
		}
		if (gameObject.transform.name == "f8") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.91f,-0.44f);
		}
		if (gameObject.transform.name == "f9") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.21f,-0.38f);
		}
		if (gameObject.transform.name == "f10") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.91f,-0.44f);
		}
		if (gameObject.transform.name == "f11") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.91f,-0.44f);
		}
		if (gameObject.transform.name == "f12") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.77f,-0.19f);
		}
		if (gameObject.transform.name == "f13") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.77f,-0.19f);
		}
		if (gameObject.transform.name == "f14") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.77f,-0.19f);
		}
		if (gameObject.transform.name == "f15") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.32f,-0.13f);
		}
		if (gameObject.transform.name == "f16") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.32f,-0.13f);
		}
		if (gameObject.transform.name == "f17") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.32f,-0.13f);
		}
		if (gameObject.transform.name == "f18") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.12f,-0.06f);
		}
		if (gameObject.transform.name == "f19") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.12f,-0.06f);
		}
		if (gameObject.transform.name == "f20") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.12f,-0.06f);
		}
		if (gameObject.transform.name == "f21") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.63f,0.06f);
		}
		if (gameObject.transform.name == "f22") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.63f,0.06f);
		}
		if (gameObject.transform.name == "f23") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.63f,0.06f);
		}

		// The front pieces come in groups of three that share a spot, with x stepping right from
		// -6.44 to -4.45, followed by two pairs: front12 with front13 at (-3.87, -0.79) and
		// front14 with front15 at (-3.34, -0.79).
		if (gameObject.transform.name == "front0") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-6.44f,-0.75f);
		}
		if (gameObject.transform.name == "front1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-6.44f,-0.75f);
		}
		if (gameObject.transform.name == "front2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-6.44f,-0.75f);
		}
		if (gameObject.transform.name == "front3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-5.76f,-0.73f);
		}
		if (gameObject.transform.name == "front4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-5.76f,-0.73f);
		}
		if (gameObject.transform.name == "front5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-5.76f,-0.73f);
		}
		if (gameObject.transform.name == "front6") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-5.08f,-0.81f);
		}
		if (gameObject.transform.name == "front7") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-5.08f,-0.81f);
		}
		if (gameObject.transform.name == "front8") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-5.08f,-0.81f);
		}
		if (gameObject.transform.name == "front9") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.45f,-0.93f);
		}
		if (gameObject.transform.name == "front10") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.45f,-0.93f);
		}
		if (gameObject.transform.name == "front11") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.45f,-0.93f);
		}
		if (gameObject.transform.name == "front12") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-3.87f,-0.79f);
		}
		if (gameObject.transform.name == "front13") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-3.87f,-0.79f);
		}
		if (gameObject.transform.name == "front14") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-3.34f,-0.79f);
		}
		if (gameObject.transform.name == "front15") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-3.34f,-0.79f);
		}
		// up1 to up4 share (-4.76, -0.11) and up5 to up9 share (-4.78, 0.98), so the two groups
		// differ almost only in height.
		if (gameObject.transform.name == "up1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.76f,-0.11f);
		}
		if (gameObject.transform.name == "up2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.76f,-0.11f);
		}
		if (gameObject.transform.name == "up3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.76f,-0.11f);
		}
		if (gameObject.transform.name == "up4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.76f,-0.11f);
		}
		if (gameObject.transform.name == "up5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.78f,0.98f);
		}
		if (gameObject.transform.name == "up6") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.78f,0.98f);
		}
		if (gameObject.transform.name == "up7") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.78f,0.98f);
		}
		if (gameObject.transform.name == "up8") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.78f,0.98f);
		}
		if (gameObject.transform.name == "up9") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.78f,0.98f);
		}
		// The top pieces form three groups of four: top1 to top4, top5 to top8 and top9 to top12,
		// each group with its hint further right and higher than the one before.
		if (gameObject.transform.name == "top1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-3.54f,1.0f);
		}
		if (gameObject.transform.name == "top2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-3.54f,1.0f);
		}
		if (gameObject.transform.name == "top3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-3.54f,1.0f);
		}
		if (gameObject.transform.name == "top4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-3.54f,1.0f);
		}
		if (gameObject.transform.name == "top5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.21f,1.5f);
		}
		if (gameObject.transform.name == "top6") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.21f,1.5f);
		}
		if (gameObject.transform.name == "top7") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.21f,1.5f);
		}
		if (gameObject.transform.name == "top8") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.21f,1.5f);
		}
		if (gameObject.transform.name == "top9") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.99f,1.93f);
		}
		if (gameObject.transform.name == "top10") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.99f,1.93f);
		}
		if (gameObject.transform.name == "top11") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.99f,1.93f);
		}
		if (gameObject.transform.name == "top12") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.99f,1.93f);
		}

		// The down pieces form four groups of five that share a spot, starting at (-2.45, -0.27)
		// for down1 to down5 and ending at (0.23, 0.67) for down16 to down20.
		if (gameObject.transform.name == "down1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.45f,-0.27f);
		}
		if (gameObject.transform.name == "down2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.45f,-0.27f);
		}
		if (gameObject.transform.name == "down3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.45f,-0.27f);
		}
		if (gameObject.transform.name == "down4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.45f,-0.27f);
		}
		if (gameObject.transform.name == "down5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.45f,-0.27f);
		}
		if (gameObject.transform.name == "down6") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.62f,0.24f);
		}
		if (gameObject.transform.name == "down7") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.62f,0.24f);
		}
		if (gameObject.transform.name == "down8") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.62f,0.24f);
		}
		if (gameObject.transform.name == "down9") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.62f,0.24f);
		}
		if (gameObject.transform.name == "down10") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.62f,0.24f);
		}
		if (gameObject.transform.name == "down11") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.56f,0.28f);
		}
		if (gameObject.transform.name == "down12") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.56f,0.28f);
		}
		if (gameObject.transform.name == "down13") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.56f,0.28f);
		}
		if (gameObject.transform.name == "down14") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.56f,0.28f);
		}
		if (gameObject.transform.name == "down15") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.56f,0.28f);
		}
		if (gameObject.transform.name == "down16") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.23f,0.67f);
		}
		if (gameObject.transform.name == "down17") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.23f,0.67f);
		}
		if (gameObject.transform.name == "down18") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.23f,0.67f);
		}
		if (gameObject.transform.name == "down19") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.23f,0.67f);
		}
		if (gameObject.transform.name == "down20") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.23f,0.67f);
		}
		// Each grass piece has its own hint spot, unlike the grouped pieces above; grass7 sits far
		// left at x -5.92.
		if (gameObject.transform.name == "grass1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-3.24f,1.43f);
		}
		if (gameObject.transform.name == "grass2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-2.05f,1.76f);
		}
		if (gameObject.transform.name == "grass3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.16f,2.04f);
		}
		if (gameObject.transform.name == "grass4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.78f,0.0f);
		}
		if (gameObject.transform.name == "grass5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.24f,0.43f);
		}
		if (gameObject.transform.name == "grass6") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.94f,0.79f);
		}
		if (gameObject.transform.name == "grass7") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-5.92f,1.03f);
		}
		// The window, terace, fence, door and globe pieces each have a distinct hint spot for
		// handA1. They all share the single rest spot that OnMouseUp uses for handA1.
		if (gameObject.transform.name == "window1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.78f,-1.22f);
		}
		if (gameObject.transform.name == "window2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.15f,-0.90f);
		}
		if (gameObject.transform.name == "window3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.98f,0.04f);
		}
		if (gameObject.transform.name == "terace1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-4.7f,-2.01f);
		}
		if (gameObject.transform.name == "fence1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-6.24f,-1.61f);
		}
		if (gameObject.transform.name == "fence2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-3.24f,-1.57f);
		}
		if (gameObject.transform.name == "fence3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-1.78f,-1.26f);
		}
		if (gameObject.transform.name == "fence4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-0.83f,-1.26f);
		}
		if (gameObject.transform.name == "fence5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.35f,-0.82f);
		}
		if (gameObject.transform.name == "door") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-5.10f,-1.46f);
		}
		if (gameObject.transform.name == "globe1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-5.96f,-1.14f);
		}
		if (gameObject.transform.name == "globe2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (-3.75f,-1.14f);
		}

		// The chairs move handB, a separate hint object, with x values of 7.52 and 11.17.
		// OnMouseUp returns both to (10.67, -1.54).
		if (gameObject.transform.name == "chair1") 
		{
			GameObject.Find("handB").transform.localPosition=new Vector3 (7.52f,0.26f);
		}
		if (gameObject.transform.name == "chair2") 
		{
			GameObject.Find("handB").transform.localPosition=new Vector3 (11.17f,0.12f);
		}

	}	
	
	/// <summary>
	/// Unity calls this every frame while the button stays down after a press on this collider,
	/// whether or not the cursor moved. Each call moves the object to the cursor, runs the drop
	/// test chosen by name, then raises ActionMoveEvent. A successful drop destroys this Drag,
	/// which ends the drag: no further OnMouseDrag or OnMouseUp calls reach it, so the object stays
	/// where it was dropped or where the branch parked it.
	/// </summary>
	void OnMouseDrag()
	{


		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		// Example: the cursor now maps to world (3, 2, -10) and the offset is (0.5, 0.5, 10), so
		// the object moves to (3.5, 2.5, 0) and keeps the same grab point as on press.
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		transform.position = curPosition;

		// Drop box for the shop tools, in world coordinates with strict bounds: x between -1.66
		// and 0.42, y between -3.03 and -1.24. Example: a tool at (0, -2) is inside, but one at
		// (0.42, -2) is not, because the edge itself fails the test.
		if (gameObject.transform.name == "tool1") 
		{
			if(gameObject.transform.position.x >-1.66f && gameObject.transform.position.x < 0.42f && gameObject.transform.position.y < -1.24f && gameObject.transform.position.y > -3.03f)
			{
				Debug.Log ("in");
				// store1 runs first, then this component is destroyed. Destroy takes effect after
				// the current frame's updates, so the rest of this call still runs, including
				// ActionMoveEvent at the end. OnDestroy then makes the cursor visible.
				GameObject.Find("shoping").GetComponent<shop_scene>().store1();
				Destroy(GameObject.Find("tool1").GetComponent<Drag>());
			
			}
		}
		// tool2 and tool3 use the same box as tool1, so all three tools are accepted anywhere in
		// that area; each calls its own store method.
		if (gameObject.transform.name == "tool2") 
		{
			if(gameObject.transform.position.x >-1.66f && gameObject.transform.position.x < 0.42f && gameObject.transform.position.y < -1.24f && gameObject.transform.position.y > -3.03f)
			{
				Debug.Log ("in2"); 
				GameObject.Find("shoping").GetComponent<shop_scene>().store2();
				Destroy(GameObject.Find("tool2").GetComponent<Drag>());

			}
		}
		if (gameObject.transform.name == "tool3") 
		{
			if(gameObject.transform.position.x >-1.66f && gameObject.transform.position.x < 0.42f && gameObject.transform.position.y < -1.24f && gameObject.transform.position.y > -3.03f)
			{
				Debug.Log ("in3");
				GameObject.Find("shoping").GetComponent<shop_scene>().store3();
				Destroy(GameObject.Find("tool3").GetComponent<Drag>());
				
			}
		}



		// Ten boxes, one per tree part, each gated by its GameManager flag so a part is cut at
		// most once. Several boxes overlap: 1a, 3a and 5a on the upper left; 1b, 3b and 5b on the
		// lower row; 2a with 4a; 2b with 4b. So the flags, rather than the position alone, decide
		// which part a drop cuts. The tests run in order, and each successful branch moves the
		// cutter before the next test reads the position.
		if (gameObject.transform.name == "cutter") 
		{
			// Upper part of tree 1. cut_tree1a runs while tree1a is still false, since the flag is
			// set only after the particles start. Setting the flag keeps this box from firing
			// again and makes the next press's hint skip this part.
			if(gameObject.transform.position.x >-2.39f && gameObject.transform.position.x < -0.44f && gameObject.transform.position.y > 0.75f && gameObject.transform.position.y < 1.18f && !GameManager.Instance.tree1a) 
			{
				GameObject.Find("cutter").GetComponent<Drag>();
				
				// The cut plays the AudioSource on the cutter1 object, not on the cutter, and
				// shakes the cutter's local rotation by up to 5 degrees on each axis over 5
				// seconds with a spring ease.
				GameObject.Find("cutter1").GetComponent<AudioSource>().Play();
				iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount",new Vector3(5,5,5),"time",5f,"islocal",true,"easetype",iTween.EaseType.spring));
				GameObject.Find("cutting_tree").GetComponent<cutting>().cut_tree1a();
				
				// Destroying the Drag here does not stop the statements that follow in this branch
				// or the later tests, because the destruction is deferred to the end of the frame.
				Destroy (GameObject.Find("cutter").GetComponent<Drag>());
				GameObject.Find("p1").GetComponent<ParticleSystem>().Play();
				GameManager.Instance.tree1a=true;
				
				// Parks the cutter at a fixed local spot next to the part just cut. OnMouseUp will
				// not run once the Drag is gone, so this spot, not is_old_position, is where the
				// cutter ends up. A Vector2 assigned to localPosition converts with z set to 0.
				gameObject.transform.localPosition= new Vector2(-1.03f,1.0f);
				Debug.Log(GameManager.Instance.tree1b);
				
			}

			// Lower parts set the cutter's sortingOrder to 2, and upper parts from tree 2 onward
			// set it to 4, so the cutter draws in a different layer order for each row. The tree
			// 1a branch leaves sortingOrder unchanged.
			if(gameObject.transform.position.x >-2.4f && gameObject.transform.position.x < -0.47f && gameObject.transform.position.y > -1.54f && gameObject.transform.position.y < -1.06f && !GameManager.Instance.tree1b) 
			{
				GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder=2;
				GameObject.Find("cutter").GetComponent<Drag>();
				
				GameObject.Find("cutter1").GetComponent<AudioSource>().Play();
				iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount",new Vector3(5,5,5),"time",5f,"islocal",true,"easetype",iTween.EaseType.spring));
				GameObject.Find("cutting_tree").GetComponent<cutting>().cut_tree1b();
				Destroy (GameObject.Find("cutter").GetComponent<Drag>());
				GameObject.Find("p2").GetComponent<ParticleSystem>().Play();
				GameManager.Instance.tree1b=true;
				gameObject.transform.localPosition= new Vector2(-1.05f,-1.27f);
				Debug.Log(GameManager.Instance.tree2a);
				
			}

			// Tree 2 upper part, the first box on the right side, with x from 1.37 to 3.29. It
			// plays particle system p3 and parks the cutter at local (2.69, 1.03).
			if(gameObject.transform.position.x >1.37f &&gameObject.transform.position.x < 3.29f && gameObject.transform.position.y > 0.79f && gameObject.transform.position.y < 1.19f && !GameManager.Instance.tree2a) 
			{
				GameObject.Find("cutter").GetComponent<Drag>();
				GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder=4;
				GameObject.Find("cutter1").GetComponent<AudioSource>().Play();
				iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount",new Vector3(5,5,5),"time",5f,"islocal",true,"easetype",iTween.EaseType.spring));
				GameObject.Find("cutting_tree").GetComponent<cutting>().cut_tree2a();
				Destroy (GameObject.Find("cutter").GetComponent<Drag>());
				GameObject.Find("p3").GetComponent<ParticleSystem>().Play();
				GameManager.Instance.tree2a=true;
				gameObject.transform.localPosition= new Vector2(2.69f,1.03f);
				Debug.Log(GameManager.Instance.tree2b);
				
			}

			// Tree 2 lower part: sortingOrder 2, particles p4, parked at local (2.89, -1.20). Its
			// box is within a few hundredths of tree 4 lower's box on every edge.
			if(gameObject.transform.position.x > 1.55f && gameObject.transform.position.x < 3.48f && gameObject.transform.position.y > -1.5f && gameObject.transform.position.y < -1.06f && !GameManager.Instance.tree2b) 
			{
				GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder=2;
				GameObject.Find("cutter").GetComponent<Drag>();
				
				GameObject.Find("cutter1").GetComponent<AudioSource>().Play();
				iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount",new Vector3(5,5,5),"time",5f,"islocal",true,"easetype",iTween.EaseType.spring));
				GameObject.Find("cutting_tree").GetComponent<cutting>().cut_tree2b();
				Destroy (GameObject.Find("cutter").GetComponent<Drag>());
				GameObject.Find("p4").GetComponent<ParticleSystem>().Play();
				GameManager.Instance.tree2b=true;
				gameObject.transform.localPosition= new Vector2(2.89f,-1.20f);
				Debug.Log(GameManager.Instance.tree3a);
				
			}

			// From tree 3 onward, the parking spots jump far to the right: x 7.75 here, 11.61 for
			// tree 4 and 17 for tree 5. Meanwhile, the world-space boxes reuse the ranges of trees
			// 1 and 2.
			if(gameObject.transform.position.x > -2.3f && gameObject.transform.position.x < -0.21f && gameObject.transform.position.y > 0.71f && gameObject.transform.position.y < 1.33f && !GameManager.Instance.tree3a) 
			{
				GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder=4;
				GameObject.Find("cutter").GetComponent<Drag>();
				
				GameObject.Find("cutter1").GetComponent<AudioSource>().Play();
				iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount",new Vector3(5,5,5),"time",5f,"islocal",true,"easetype",iTween.EaseType.spring));
				GameObject.Find("cutting_tree").GetComponent<cutting>().cut_tree3a();
				Destroy (GameObject.Find("cutter").GetComponent<Drag>());
				GameObject.Find("p5").GetComponent<ParticleSystem>().Play();
				GameManager.Instance.tree3a=true;
				gameObject.transform.localPosition= new Vector2(7.75f,1.05f);
				
			}
			
			// Tree 3 lower part. Apart from the extra log line, it follows the same steps as the
			// other lower parts: sortingOrder 2, sound, shake, cut_tree3b, particles p6, flag, and
			// parking at local (7.7, -1.24).
			if(gameObject.transform.position.x > -2.25f && gameObject.transform.position.x < -0.26f && gameObject.transform.position.y > -1.58f && gameObject.transform.position.y < -0.96f && !GameManager.Instance.tree3b) 
			{
				Debug.Log("rect3lower");
				GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder=2;
				GameObject.Find("cutter").GetComponent<Drag>();
				
				GameObject.Find("cutter1").GetComponent<AudioSource>().Play();
				iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount",new Vector3(5,5,5),"time",5f,"islocal",true,"easetype",iTween.EaseType.spring));
				GameObject.Find("cutting_tree").GetComponent<cutting>().cut_tree3b();
				Destroy (GameObject.Find("cutter").GetComponent<Drag>());
				GameObject.Find("p6").GetComponent<ParticleSystem>().Play();
				GameManager.Instance.tree3b=true;
				gameObject.transform.localPosition= new Vector2(7.7f,-1.24f);
				
			}

			// Tree 4 upper part: its box, x 1.49 to 3.58, covers nearly the same area as tree 2
			// upper. It plays particles p7 and parks at (11.61, 1.05).
			if(gameObject.transform.position.x > 1.49f && gameObject.transform.position.x < 3.58f && gameObject.transform.position.y > 0.78f && gameObject.transform.position.y < 1.32f && !GameManager.Instance.tree4a) 
			{
				GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder=4;
				GameObject.Find("cutter").GetComponent<Drag>();
				
				GameObject.Find("cutter1").GetComponent<AudioSource>().Play();
				iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount",new Vector3(5,5,5),"time",5f,"islocal",true,"easetype",iTween.EaseType.spring));
				GameObject.Find("cutting_tree").GetComponent<cutting>().cut_tree4a();
				Destroy (GameObject.Find("cutter").GetComponent<Drag>());
				GameObject.Find("p7").GetComponent<ParticleSystem>().Play();
				GameManager.Instance.tree4a=true;
				gameObject.transform.localPosition= new Vector2(11.61f,1.05f);
				
			}
			
			if(gameObject.transform.position.x > 1.56f && gameObject.transform.position.x < 3.61f && gameObject.transform.position.y > -1.56f && gameObject.transform.position.y < -0.94f && !GameManager.Instance.tree4b) 
			{
				GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder=2;
				GameObject.Find("cutter").GetComponent<Drag>();
				
				GameObject.Find("cutter1").GetComponent<AudioSource>().Play();
				iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount",new Vector3(5,5,5),"time",5f,"islocal",true,"easetype",iTween.EaseType.spring));
				GameObject.Find("cutting_tree").GetComponent<cutting>().cut_tree4b();
				Destroy (GameObject.Find("cutter").GetComponent<Drag>());
				GameObject.Find("p8").GetComponent<ParticleSystem>().Play();
				GameManager.Instance.tree4b=true;
				gameObject.transform.localPosition= new Vector2(11.61f,-1.25f);
				
			}

			// Tree 5 upper part. The particle systems p1 to p10 follow the same order as the flags
			// tree1a to tree5b, so p9 belongs to 5a.
			if(gameObject.transform.position.x > -2.27f && gameObject.transform.position.x < -0.28f && gameObject.transform.position.y > 0.71f && gameObject.transform.position.y < 1.37f && !GameManager.Instance.tree5a) 
			{
				GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder=4;
				GameObject.Find("cutter").GetComponent<Drag>();
				
				GameObject.Find("cutter1").GetComponent<AudioSource>().Play();
				iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount",new Vector3(5,5,5),"time",5f,"islocal",true,"easetype",iTween.EaseType.spring));
				GameObject.Find("cutting_tree").GetComponent<cutting>().cut_tree5a();
				Destroy (GameObject.Find("cutter").GetComponent<Drag>());
				GameObject.Find("p9").GetComponent<ParticleSystem>().Play();
				GameManager.Instance.tree5a=true;
				
				gameObject.transform.localPosition=new Vector2(17f,1.05f);
				
			}
			
			// Tree 5 lower part. Its box sits right of the other left-hand lower boxes, with x
			// from -1.0 to 0.99, and it is the last cutter test in the call.
			if(gameObject.transform.position.x > -1.0f && gameObject.transform.position.x < 0.99f && gameObject.transform.position.y > -1.55 && gameObject.transform.position.y < -0.92f && !GameManager.Instance.tree5b) 
			{
				GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder=2;
				GameObject.Find("cutter").GetComponent<Drag>();
				
				GameObject.Find("cutter1").GetComponent<AudioSource>().Play();
				iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount",new Vector3(5,5,5),"time",5f,"islocal",true,"easetype",iTween.EaseType.spring));
				GameObject.Find("cutting_tree").GetComponent<cutting>().cut_tree5b();
				Destroy (GameObject.Find("cutter").GetComponent<Drag>());
				GameObject.Find("p10").GetComponent<ParticleSystem>().Play();
				GameManager.Instance.tree5b=true;
				gameObject.transform.localPosition=new Vector2(17f,-1.23f);
				
				
			}
		}


		// Log drops test localPosition, relative to the log's parent, unlike the cutter boxes,
		// which use world position. One box, x 1.0 to 4.9 and y -1.65 to 1.18, is shared by all
		// five logs, and each log calls its own load method on cutting. The branches are not in
		// numeric order, but only the one matching this object's name runs.
		if (gameObject.transform.name == "log") 
		{
			if(gameObject.transform.localPosition.x > 1.0f && gameObject.transform.localPosition.x < 4.9f  && gameObject.transform.localPosition.y >-1.65f && gameObject.transform.localPosition.y < 1.18f )
			{
				GameObject.Find("cutting_tree").GetComponent<cutting>().load_log1();
				Destroy(GameObject.Find("log").GetComponent<Drag>());
				
			}
		}


		if (gameObject.transform.name == "log3") 
		{
			if(gameObject.transform.localPosition.x > 1.0f && gameObject.transform.localPosition.x < 4.9f  && gameObject.transform.localPosition.y >-1.65f && gameObject.transform.localPosition.y < 1.18f )
			{
				GameObject.Find("cutting_tree").GetComponent<cutting>().load_log3();
				Destroy(GameObject.Find("log3").GetComponent<Drag>());
				
			}
		}
		if (gameObject.transform.name == "log4") 
		{
			if(gameObject.transform.localPosition.x > 1.0f && gameObject.transform.localPosition.x < 4.9f  && gameObject.transform.localPosition.y >-1.65f && gameObject.transform.localPosition.y < 1.18f )
			{
				GameObject.Find("cutting_tree").GetComponent<cutting>().load_log4();
				Destroy(GameObject.Find("log4").GetComponent<Drag>());
				
			}
		}
		if (gameObject.transform.name == "log5") 
		{
			if(gameObject.transform.localPosition.x > 1.0f && gameObject.transform.localPosition.x < 4.9f  && gameObject.transform.localPosition.y >-1.65f && gameObject.transform.localPosition.y < 1.18f )
			{
				GameObject.Find("cutting_tree").GetComponent<cutting>().load_log5();
				Destroy(GameObject.Find("log5").GetComponent<Drag>());
				
			}
		}

		if (gameObject.transform.name == "log2") 
		{
			if(gameObject.transform.localPosition.x > 1.0f && gameObject.transform.localPosition.x < 4.9f  && gameObject.transform.localPosition.y >-1.65f && gameObject.transform.localPosition.y < 1.18f )
			{
				GameObject.Find("cutting_tree").GetComponent<cutting>().load_log2();
				Destroy(GameObject.Find("log2").GetComponent<Drag>());
				
			}
		}

		// cutter1's drop also uses local coordinates, in a small box: x -3.32 to -2.35, y -0.39 to
		// -0.04. It plays the AudioSource on the cutter object, the reverse of the cutter branches
		// above. It shakes for 2 seconds instead of 5 and then calls cut_logs.cutbamboo.
		if (gameObject.transform.name == "cutter1") 
		{
			if(gameObject.transform.localPosition.x > -3.32f && gameObject.transform.localPosition.x < -2.35f && gameObject.transform.localPosition.y > -0.39f && gameObject.transform.localPosition.y < -0.04f )
			{
				GameObject.Find("cutter").GetComponent<AudioSource>().Play();
				iTween.ShakeRotation (GameObject.Find ("cutter1"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "time", 2f, "islocal", true, "easetype", iTween.EaseType.spring));
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().cutbamboo();
				Destroy (GameObject.Find("cutter1").GetComponent<Drag>());
				
			}
		}
		// The six bamboo pieces share one local-space box, x -0.58 to 2.48 and y -0.94 to 0.26,
		// and each calls its own setbamboo method. No flag is checked here, so within this class a
		// repeat drop is prevented only by destroying the Drag.
		if (gameObject.transform.name == "bamboo1") 
		{
			if(gameObject.transform.localPosition.x > -0.58f && gameObject.transform.localPosition.x < 2.48f && gameObject.transform.localPosition.y > -0.94f && gameObject.transform.localPosition.y < 0.26f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setbamboo1();
				Destroy (GameObject.Find("bamboo1").GetComponent<Drag>());
				
				
			}
			
		}
		if (gameObject.transform.name == "bamboo2") 
		{
			if(gameObject.transform.localPosition.x > -0.58f && gameObject.transform.localPosition.x < 2.48f && gameObject.transform.localPosition.y > -0.94f && gameObject.transform.localPosition.y < 0.26f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setbamboo2();
				Destroy (GameObject.Find("bamboo2").GetComponent<Drag>());
				
			}
			
		}
		if (gameObject.transform.name == "bamboo3") 
		{
			if(gameObject.transform.localPosition.x > -0.58f && gameObject.transform.localPosition.x < 2.48f && gameObject.transform.localPosition.y > -0.94f && gameObject.transform.localPosition.y < 0.26f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setbamboo3();
				Destroy (GameObject.Find("bamboo3").GetComponent<Drag>());
				
			}
		}

		if (gameObject.transform.name == "bamboo4") 
		{
			if(gameObject.transform.localPosition.x > -0.58f && gameObject.transform.localPosition.x < 2.48f && gameObject.transform.localPosition.y > -0.94f && gameObject.transform.localPosition.y < 0.26f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setbamboo4();
				Destroy (GameObject.Find("bamboo4").GetComponent<Drag>());
				
			}
			
		}
		if (gameObject.transform.name == "bamboo5") 
		{
			if(gameObject.transform.localPosition.x > -0.58f && gameObject.transform.localPosition.x < 2.48f && gameObject.transform.localPosition.y > -0.94f && gameObject.transform.localPosition.y < 0.26f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setbamboo5();
				Destroy (GameObject.Find("bamboo5").GetComponent<Drag>());
				
			}
			
		}

		if (gameObject.transform.name == "bamboo6") 
		{
			if(gameObject.transform.localPosition.x > -0.58f && gameObject.transform.localPosition.x < 2.48f && gameObject.transform.localPosition.y > -0.94f && gameObject.transform.localPosition.y < 0.26f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setbamboo6();
				Destroy (GameObject.Find("bamboo6").GetComponent<Drag>());
				
			}
			
		}
		// The cut log names and the cut_logs methods they call do not match by number. cutlog5
		// calls cutlog1, cutlog6 calls cutlog2, cutlog7 calls cutlog3 and cutlog1 calls cutlog4.
		// The shared box is in world space: x 0.53 to 4.64, y -1.72 to -0.38.
		if (gameObject.transform.name == "cutlog5") 
		{
			if(gameObject.transform.position.x > 0.53f && gameObject.transform.position.x < 4.64f && gameObject.transform.position.y > -1.72f && gameObject.transform.position.y < -0.38f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().cutlog1();
				
				Destroy (GameObject.Find("cutlog5").GetComponent<Drag>());
				
			}
			
		}

		if (gameObject.transform.name == "cutlog6") 
		{
			if(gameObject.transform.position.x > 0.53f && gameObject.transform.position.x < 4.64f && gameObject.transform.position.y > -1.72f && gameObject.transform.position.y < -0.38f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().cutlog2();
				Destroy (GameObject.Find("cutlog6").GetComponent<Drag>());
				
			}
			
		}

		if (gameObject.transform.name == "cutlog7") 
		{
			if(gameObject.transform.position.x > 0.53f && gameObject.transform.position.x < 4.64f && gameObject.transform.position.y > -1.72f && gameObject.transform.position.y < -0.38f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().cutlog3();
				Destroy (GameObject.Find("cutlog7").GetComponent<Drag>());
				
			}
		}

		if (gameObject.transform.name == "cutlog1") 
		{
			if(gameObject.transform.position.x > 0.53f && gameObject.transform.position.x < 4.64f && gameObject.transform.position.y > -1.72f && gameObject.transform.position.y < -0.38f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().cutlog4();
				Destroy (GameObject.Find("cutlog1").GetComponent<Drag>());
				
			}
		}

		// Sheets, brush and saw all use one large world-space box, x -3.51 to 0.93 and y -1.68 to
		// 1.84. Each sheet calls the setsheet method with its own number.
		if (gameObject.transform.name == "sheet1") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet1();
				Destroy (GameObject.Find("sheet1").GetComponent<Drag>());
				
				
			}
			
		}

		if (gameObject.transform.name == "sheet2") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet2();
				Destroy (GameObject.Find("sheet2").GetComponent<Drag>());
				
				
			}
			
		}

		if (gameObject.transform.name == "sheet3") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet3();
				Destroy (GameObject.Find("sheet3").GetComponent<Drag>());
				
				
			}
			
		}

		if (gameObject.transform.name == "sheet4") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet4();
				Destroy (GameObject.Find("sheet4").GetComponent<Drag>());
				
				
			}
			
		}


		if (gameObject.transform.name == "sheet5") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet5();
				Destroy (GameObject.Find("sheet5").GetComponent<Drag>());
				
				
			}
			
		}

		if (gameObject.transform.name == "sheet6") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet6();
				Destroy (GameObject.Find("sheet6").GetComponent<Drag>());
				
				
			}
			
		}

		if (gameObject.transform.name == "sheet7") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet7();
				Destroy (GameObject.Find("sheet7").GetComponent<Drag>());
				
				
			}
			
		}

		if (gameObject.transform.name == "sheet8") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet8();
				Destroy (GameObject.Find("sheet8").GetComponent<Drag>());
				
				
			}
			
		}


		if (gameObject.transform.name == "sheet9") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet9();
				Destroy (GameObject.Find("sheet9").GetComponent<Drag>());
				
				
			}
			
		}

		if (gameObject.transform.name == "sheet10") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet10();
				Destroy (GameObject.Find("sheet10").GetComponent<Drag>());
				
				
			}
			
		}

		if (gameObject.transform.name == "sheet11") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet11();
				Destroy (GameObject.Find("sheet11").GetComponent<Drag>());
				
				
			}
			
		}

		if (gameObject.transform.name == "sheet12") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet12();
				Destroy (GameObject.Find("sheet12").GetComponent<Drag>());
				
				
			}
			
		}

		if (gameObject.transform.name == "sheet13") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet13();
				Destroy (GameObject.Find("sheet13").GetComponent<Drag>());
				
				
			}
			
		}

		if (gameObject.transform.name == "sheet14") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet14();
				Destroy (GameObject.Find("sheet14").GetComponent<Drag>());
				
				
			}
			
		}


		if (gameObject.transform.name == "sheet15") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet15();
				Destroy (GameObject.Find("sheet15").GetComponent<Drag>());
				
				
			}
			
		}

		if (gameObject.transform.name == "sheet16") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().setsheet16();
				Destroy (GameObject.Find("sheet16").GetComponent<Drag>());
				
				
			}
			
		}

		// The brush uses the same box as the sheets but calls glue_visible on cut_logs instead of
		// a set method.
		if (gameObject.transform.name == "brush") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().glue_visible();

				Destroy (GameObject.Find("brush").GetComponent<Drag>());
				
			}
			
		}

		// The saw calls saw_visible. pencile has hint branches in OnMouseDown and OnMouseUp but no
		// drop test in this method, so nothing here ends its drag, and on release OnMouseUp puts
		// it back at is_old_position.
		if (gameObject.transform.name == "saw") 
		{
			if(gameObject.transform.position.x > -3.51f && gameObject.transform.position.x < 0.93f && gameObject.transform.position.y > -1.68f && gameObject.transform.position.y < 1.84f )
			{
				GameObject.Find ("cutting_logs").GetComponent<cut_logs>().saw_visible();
				
				Destroy (GameObject.Find("saw").GetComponent<Drag>());
				
			}
			
		}

		// Frames have no position test. The first OnMouseDrag call after a press, which comes even
		// without cursor movement, starts the tweens and destroys the Drag, so a frame is placed
		// just by pressing on it. The one-second MoveTo then takes over from the position set at
		// the top of this call.
		if (gameObject.transform.name == "frame1") 
		{
		
			
			// MoveTo works in local coordinates because of islocal. ScaleTo sets x and y of the
			// scale to 0.7 and leaves z alone. Both run linearly for 1 second.
			iTween.MoveTo(GameObject.Find("frame1"),  iTween.Hash("x", 1.42f,"y", -1.05f,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo(GameObject.Find("frame1"),  iTween.Hash("x", 0.7f, "y",0.7f,"time",1.0f,"easetype", iTween.EaseType.linear));
			GameObject.Find ("hand3").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("frame_p1").GetComponent<ParticleSystem>().Play();
			// Enabling dots2's BoxCollider lets that object receive mouse events. frame2 and
			// frame3 do the same for dots3 and dots4, while frame4 enables no collider.
			GameObject.Find("dots2").GetComponent<BoxCollider>().enabled=true;


			Destroy (GameObject.Find("frame1").GetComponent<Drag>());
			
		}

		
		if (gameObject.transform.name == "frame2") 
		{
			// frame2 and frame3 end at local y -1.00, frame1 at -1.05 and frame4 at -1.07. All
			// four share x 1.42 and the 0.7 scale.
			iTween.MoveTo(GameObject.Find("frame2"),  iTween.Hash("x", 1.42f,"y", -1.00f,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo(GameObject.Find("frame2"),  iTween.Hash("x", 0.7f, "y",0.7f,"time",1.0f,"easetype", iTween.EaseType.linear));
			GameObject.Find ("hand3").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("frame_p2").GetComponent<ParticleSystem>().Play();
			GameObject.Find("dots3").GetComponent<BoxCollider>().enabled=true;


			Destroy (GameObject.Find("frame2").GetComponent<Drag>());
			
		}

		if (gameObject.transform.name == "frame3") 
		{
			iTween.MoveTo(GameObject.Find("frame3"),  iTween.Hash("x", 1.42f,"y", -1.00f,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo(GameObject.Find("frame3"),  iTween.Hash("x", 0.7f, "y",0.7f,"time",1.0f,"easetype", iTween.EaseType.linear));
			GameObject.Find ("hand3").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("frame_p3").GetComponent<ParticleSystem>().Play();
			GameObject.Find("dots4").GetComponent<BoxCollider>().enabled=true;


			Destroy (GameObject.Find("frame3").GetComponent<Drag>());
			
		}

		if (gameObject.transform.name == "frame4") 
		{
			iTween.MoveTo(GameObject.Find("frame4"),  iTween.Hash("x", 1.42f,"y", -1.07f,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo(GameObject.Find("frame4"),  iTween.Hash("x", 0.7f, "y",0.7f,"time",1.0f,"easetype", iTween.EaseType.linear));
			GameObject.Find ("hand3").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("frame_p4").GetComponent<ParticleSystem>().Play();


			Destroy (GameObject.Find("frame4").GetComponent<Drag>());
			
		}

		// This event fires after the drop tests, so subscribers see the object's final position
		// for this update. It also fires on the call that destroyed the Drag, because that
		// destruction is deferred.
		if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }
	}	
		
	/// <summary>
	/// Runs when the button is released after a press on this object, but only while this Drag
	/// still exists, so it is the path for a drop that hit no target. It shows the cursor, raises
	/// ActionUpEvent, snaps the object back to is_old_position and returns the hint hand for this
	/// name to its rest spot.
	/// </summary>
	void OnMouseUp()
	{
        Cursor.visible = true;

        // Subscribers run before the snap back on the next line, so they can still read the
        // release position from the transform.
        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }
		// Example: an object pressed at (1, -2, 0) and released at (4, 0, 0), outside any box,
		// jumps back to (1, -2, 0). Because the slot is shared, this holds only if no other Drag
		// press stored a position between this object's press and release.
		gameObject.transform.position = GameManager.Instance.is_old_position;
		// Each tool's hint goes back to its own rest spot beside that tool, and a ping-pong scale
		// pulse to 1.2, taking 0.1 seconds per direction, starts on the released tool. OnMouseDown
		// tweens the tool back toward unit scale on the next press.
		if (gameObject.transform.name == "tool1") 
		{
			
			GameObject.Find("hand").transform.localPosition=new Vector3 (-1.3f,0.6f);
			iTween.ScaleTo(GameObject.Find("tool1"),  iTween.Hash("x", 1.2f, "y",1.2f,"time",0.1f,"easetype", iTween.EaseType.linear, "looptype",iTween.LoopType.pingPong));
		}

		if (gameObject.transform.name == "tool2") 
		{
			GameObject.Find("hand").transform.localPosition=new Vector3 (1.3f,1.06f);
			iTween.ScaleTo(GameObject.Find("tool2"),  iTween.Hash("x", 1.2f, "y",1.2f,"time",0.1f,"easetype", iTween.EaseType.linear, "looptype",iTween.LoopType.pingPong));
		}

		if (gameObject.transform.name == "tool3") 
		{
			
			GameObject.Find("hand").transform.localPosition=new Vector3 (3.08f,2.39f);
			iTween.ScaleTo(GameObject.Find("tool3"),  iTween.Hash("x", 1.2f, "y",1.2f,"time",0.1f,"easetype", iTween.EaseType.linear, "looptype",iTween.LoopType.pingPong));
		}

		// This chain tests the flags for being set, in the order tree1a to tree5b. Once tree1a is
		// set, the first branch always wins and hand1 goes to (-2.59, 0.71) with its renderer on.
		// With no flag set, nothing happens. The tree3a and tree3b branches assign world position
		// rather than localPosition.
		if (gameObject.transform.name == "cutter") 
		{
			if(GameManager.Instance.tree1a)
			{	
				GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand1").transform.localPosition=new Vector3(-2.59f,0.71f);
			}
			
			else if(GameManager.Instance.tree1b)
			{
				GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand1").transform.localPosition=new Vector3(-2.59f,0.71f);
			}
			else if(GameManager.Instance.tree2a)
			{
				GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand1").transform.localPosition=new Vector3(-2.59f,0.71f);
			}
			else if(GameManager.Instance.tree2b)
			{
				GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand1").transform.localPosition=new Vector3(-2.59f,0.71f);
			}
			else if(GameManager.Instance.tree3a)
			{
				GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
				
				GameObject.Find("hand1").transform.position=new Vector3(-2.42f,-0.51f);
			}
			else if(GameManager.Instance.tree3b)
			{
				GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand1").transform.position=new Vector3(-2.42f,-0.51f);
			}
			else if(GameManager.Instance.tree4a)
			{
				GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand1").transform.localPosition=new Vector3(-2.42f,-0.51f);
			}
			else if(GameManager.Instance.tree4b)
			{
				GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand1").transform.localPosition=new Vector3(-2.42f,-0.51f);
			}
			else if(GameManager.Instance.tree5a)
			{
				GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand1").transform.localPosition=new Vector3(-1.1f,-0.4f);
			}
			else if(GameManager.Instance.tree5b){
				// Reaching this branch means tree1a through tree5a are all clear. Unlike the
				// others, it moves hand1 without enabling its renderer.
				GameObject.Find("hand1").transform.localPosition=new Vector3(-1.1f,-0.4f);
			}
		}

		// All five logs return hand2 to one rest spot, the counterpart of the shared (3.39, 1.12)
		// hint set on press.
		if (gameObject.transform.name == "log") 
		{
			GameObject.Find("hand2").transform.localPosition= new Vector3(-0.46f,-1.22f);
		}

		if (gameObject.transform.name == "log2") 
		{
			GameObject.Find("hand2").transform.localPosition= new Vector3(-0.46f,-1.22f);
		}

		if (gameObject.transform.name == "log3") 
		{
			GameObject.Find("hand2").transform.localPosition= new Vector3(-0.46f,-1.22f);
		}

		if (gameObject.transform.name == "log4") 
		{
			GameObject.Find("hand2").transform.localPosition= new Vector3(-0.46f,-1.22f);
		}

		if (gameObject.transform.name == "log5") 
		{
			GameObject.Find("hand2").transform.localPosition= new Vector3(-0.46f,-1.22f);
		}
		// cutter1 and the bamboo pieces both park hand1: cutter1 at (-3.49, 0.94) and the bamboo
		// pieces at the shared (-2.19, -1.66).
		if (gameObject.transform.name == "cutter1") 
		{
			GameObject.Find("hand1").transform.localPosition=new Vector3(-3.49f,0.94f);
		}
		if (gameObject.transform.name == "bamboo1") 
		{
			GameObject.Find("hand1").transform.localPosition=new Vector3(-2.19f,-1.66f);
		}
		
		
		if (gameObject.transform.name == "bamboo2") 
		{
			GameObject.Find("hand1").transform.localPosition=new Vector3(-2.19f,-1.66f);	}
		
		if (gameObject.transform.name == "bamboo3") 
		{
			GameObject.Find("hand1").transform.localPosition=new Vector3(-2.19f,-1.66f);	}
		
		if (gameObject.transform.name == "bamboo4") 
		{
			GameObject.Find("hand1").transform.localPosition=new Vector3(-2.19f,-1.66f);	}
		
		if (gameObject.transform.name == "bamboo5") 
		{
			GameObject.Find("hand1").transform.localPosition=new Vector3(-2.19f,-1.66f);	}
		
		if (gameObject.transform.name == "bamboo6") 
		{
			GameObject.Find("hand1").transform.localPosition=new Vector3(-2.19f,-1.66f);
		}
		// The four cut log pieces send hand2 to (-1.16, 0.57), a different rest spot from the
		// whole logs above.
		if (gameObject.transform.name == "cutlog5") 
		{
			GameObject.Find("hand2").transform.localPosition=new Vector3(-1.16f,0.57f);
			
		}
		
		
		if (gameObject.transform.name == "cutlog6") 
		{
			GameObject.Find("hand2").transform.localPosition=new Vector3(-1.16f,0.57f);
			
		}
		
		if (gameObject.transform.name == "cutlog7") 
		{
			GameObject.Find("hand2").transform.localPosition=new Vector3(-1.16f,0.57f);
			
		}
		
		if (gameObject.transform.name == "cutlog1") 
		{
			GameObject.Find("hand2").transform.localPosition=new Vector3(-1.16f,0.57f);
			
		}

		// Sheet rest spots step right in three groups: sheet1 to sheet5 at x 2.4, sheet6 to
		// sheet10 at x 3.45 and sheet11 to sheet16 at x 4.6. On press, the hint is the same (1,
		// 1.71) for all sixteen.
		if (gameObject.transform.name == "sheet1") 
		{
			
			GameObject.Find("hand3").transform.localPosition=new Vector3(2.4f,0.15f);
			
		}
		
		if (gameObject.transform.name == "sheet2") 
		{	GameObject.Find("hand3").transform.localPosition=new Vector3(2.4f,0.15f);
			
		}
		
		if (gameObject.transform.name == "sheet3") 
		{	
		
			GameObject.Find("hand3").transform.localPosition=new Vector3(2.4f,0.15f);
			
		}
		
		if (gameObject.transform.name == "sheet4") 
		{	GameObject.Find("hand3").transform.localPosition=new Vector3(2.4f,0.15f);
			
		}
		
		if (gameObject.transform.name == "sheet5") 
		{	GameObject.Find("hand3").transform.localPosition=new Vector3(2.4f,0.15f);
			
		}
		if (gameObject.transform.name == "sheet6") 
		{	
	
			GameObject.Find("hand3").transform.localPosition=new Vector3(3.45f,0.15f);
		}
		
		if (gameObject.transform.name == "sheet7") 
		{		
			GameObject.Find("hand3").transform.localPosition=new Vector3(3.45f,0.15f);
			
		}
		
		if (gameObject.transform.name == "sheet8") 
		{	
			GameObject.Find("hand3").transform.localPosition=new Vector3(3.45f,0.15f);
			
		}
		
		if (gameObject.transform.name == "sheet9") 
		{			

			GameObject.Find("hand3").transform.localPosition=new Vector3(3.45f,0.15f);
			
		}
		if (gameObject.transform.name == "sheet10") 
		{		
			GameObject.Find("hand3").transform.localPosition=new Vector3(3.45f,0.15f);
			
		}
		
		if (gameObject.transform.name == "sheet11") 
		{			

			GameObject.Find("hand3").transform.localPosition=new Vector3(4.6f,0.16f);
			
		}
		
		if (gameObject.transform.name == "sheet12") 
		{			
			
			GameObject.Find("hand3").transform.localPosition=new Vector3(4.6f,0.16f);
			
		}
		
		if (gameObject.transform.name == "sheet13") 
		{			
			GameObject.Find("hand3").transform.localPosition=new Vector3(4.6f,0.16f);
			
		}
		
		if (gameObject.transform.name == "sheet14") 
		{		
			
			GameObject.Find("hand3").transform.localPosition=new Vector3(4.6f,0.16f);
			
		}
		if (gameObject.transform.name == "sheet15") 
		{		
			
			GameObject.Find("hand3").transform.localPosition=new Vector3(4.6f,0.16f);
			
		}
		
		if (gameObject.transform.name == "sheet16") 
		{			

			GameObject.Find("hand3").transform.localPosition=new Vector3(4.6f,0.16f);
			
		}

		// brush, pencile and saw each have their own rest spot for hand3, and none of these
		// branches changes hand3's visibility.
		if (gameObject.transform.name == "brush") 
		{	
			
			GameObject.Find("hand3").transform.localPosition=new Vector3(-1f,0.7f);
		}

		if (gameObject.transform.name == "pencile") 
		{	
			
			GameObject.Find("hand3").transform.localPosition=new Vector3(-1.33f,-1.95f);
		}

		if (gameObject.transform.name == "saw") 
		{	
			
			GameObject.Find("hand3").transform.localPosition=new Vector3(-1.03f,0.63f);
		}
		

		// Any set dig flag parks handA at (-7.31, 1.78), because all four branches use the same
		// spot. With no dig flag set, handA stays at the hint spot chosen on press.
		if (gameObject.transform.name == "tool") 
		{
			if(GameManager.Instance.dig1)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (-7.31f,1.78f);
			}
			if(GameManager.Instance.dig2)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (-7.31f,1.78f);
			}
			if(GameManager.Instance.dig3)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (-7.31f,1.78f);
			}
			if(GameManager.Instance.dig4)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (-7.31f,1.78f);
			}
			

		}
		// The b pieces' rest spots come in groups: b1 to b4 at (0.54, -0.62), b5f_up to b10 at
		// (0.58, -1.99), b11 and b12 at (-0.2, -2.15), b13 alone at (0.56, -1.71), b14 and b15 at
		// (0.56, -2.03), and b16 to b23 at (0.24, -2.03).
		if (gameObject.transform.name == "b1") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.54f,-0.62f);
			
		}
		
		if (gameObject.transform.name == "b2") 
		{
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.54f,-0.62f);
			
		}
		if (gameObject.transform.name == "b3") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.54f,-0.62f);
			
		}
		if (gameObject.transform.name == "b4") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.54f,-0.62f);
			
		}
		if (gameObject.transform.name == "b5f_up") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.58f,-1.99f);
			
		}
		if (gameObject.transform.name == "b6f_down") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.58f,-1.99f);
			
		}
		if (gameObject.transform.name == "b7") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.58f,-1.99f);
			
		}
		if (gameObject.transform.name == "b8") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.58f,-1.99f);
			
		}
		if (gameObject.transform.name == "b9") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.58f,-1.99f);
			
		}
		if (gameObject.transform.name == "b10") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.58f,-1.99f);			
		}
		if (gameObject.transform.name == "b11") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (-0.2f,-2.15f);			
		}
		if (gameObject.transform.name == "b12") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (-0.2f,-2.15f);			
		}
		if (gameObject.transform.name == "b13") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.56f,-1.71f);			
		}
		if (gameObject.transform.name == "b14") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.56f,-2.03f);
			
		}
		if (gameObject.transform.name == "b15") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.56f,-2.03f);
			
		}
		if (gameObject.transform.name == "b16") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			
		}
		if (gameObject.transform.name == "b17") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			
		}
		if (gameObject.transform.name == "b18") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			
		}
		if (gameObject.transform.name == "b19") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			
		}
		if (gameObject.transform.name == "b20") 
		{	
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			
		}
		if (gameObject.transform.name == "b21") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			
		}
		if (gameObject.transform.name == "b22") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			
		}
		if (gameObject.transform.name == "b23") 
		{	
			
			GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			
		}
		// Same pattern as the dig flags: any set rope flag parks handA at (0.24, -2.03), the rest
		// spot shared with b16 to b23. With all six flags clear, handA stays at the hint spot.
		if (gameObject.transform.name == "rope") 
		{
			if(GameManager.Instance.r1)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			}
			if(GameManager.Instance.r2)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			}
			if(GameManager.Instance.r3)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			}
			if(GameManager.Instance.r4)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			}
			if(GameManager.Instance.r5)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			}
			if(GameManager.Instance.r6)
			{
				GameObject.Find("handA").transform.localPosition=new Vector3 (0.24f,-2.03f);
			}
			
		}
		// Mirror of the press test: the hint is parked only when the piece's flag is set. Example:
		// if f6 stays false through the press and release of cut_piece1, handA1 is moved on press
		// and left at that hint spot. If f6 was already true, the press leaves handA1 alone and
		// the release parks it at (0.24, -2.03).
		if (gameObject.transform.name == "cut_piece1"&& GameManager.Instance.f6) 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		
		if (gameObject.transform.name == "cut_piece2"&& GameManager.Instance.f7) 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "cut_piece3"&& GameManager.Instance.f8) 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);}
		if (gameObject.transform.name == "cut_piece4"&& GameManager.Instance.f9) 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		// Every remaining handA1 piece, from f1 through globe2, parks the hint at the same (0.24,
		// -2.03), so the many separate press spots above all collapse into one rest spot here.
		if (gameObject.transform.name == "f1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f6") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f7") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f8") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f9") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f10") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f11") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f12") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f13") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f14") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f15") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f16") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f17") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f18") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f19") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f20") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f21") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f22") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "f23") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front0") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front6") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front7") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front8") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front9") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front10") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front11") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front12") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front13") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front14") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "front15") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "up1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "up2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "up3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "up4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "up5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "up6") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "up7") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "up8") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "up9") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "top1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "top2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "top3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "top4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "top5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "top6") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "top7") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "top8") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "top9") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "top10") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "top11") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "top12") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down6") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down7") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down8") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down9") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down10") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down11") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down12") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down13") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down14") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down15") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down16") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down17") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down18") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down19") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "down20") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "grass1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "grass2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "grass3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "grass4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "grass5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "grass6") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "grass7") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "window1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "window2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "window3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "terace1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "fence1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "fence2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "fence3") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "fence4") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "fence5") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "door") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "globe1") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		if (gameObject.transform.name == "globe2") 
		{
			GameObject.Find("handA1").transform.localPosition=new Vector3 (0.24f,-2.03f);
		}
		
		// Both chairs return handB to one rest spot; their press spots were (7.52, 0.26) for
		// chair1 and (11.17, 0.12) for chair2.
		if (gameObject.transform.name == "chair1") 
		{
			GameObject.Find("handB").transform.localPosition=new Vector3 (10.67f,-1.54f);
		}
		
		if (gameObject.transform.name == "chair2") 
		{
			GameObject.Find("handB").transform.localPosition=new Vector3 (10.67f,-1.54f);
		}
		
		
	}	

	/// <summary>
	/// A drop removes Drag during the drag, so OnMouseUp never runs; the cursor comes back here.
	/// </summary>
	void OnDestroy()
	{
		// Unity also calls OnDestroy when the whole object is destroyed or its scene unloads, so
		// the cursor is made visible in those cases as well, even when no drag was in progress.
		Cursor.visible = true;
	}
    
#region Action handler

#region Action Down
    /// <summary>
    /// Raised when the mouse button is pressed on this object.
    /// </summary>
    public event System.Action ActionDownEvent;
#endregion

#region Action Move
    /// <summary>
    /// Raised at the end of every drag update of this object.
    /// </summary>
    public event System.Action ActionMoveEvent;
#endregion

#region Action Up
    /// <summary>
    /// Raised when the mouse button is released over this object.
    /// </summary>
    public event System.Action ActionUpEvent;
#endregion

#endregion
}
