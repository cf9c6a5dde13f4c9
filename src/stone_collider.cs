/*
 * Runs a four-stage digging sequence: each hole and each matching stones object carries this
 * component, and a collision from an object named "tool" advances the stage through iTween
 * animations, a dig sound and name-based scene lookups. A hole reacts only while its GameManager
 * dig flag is not true; after a 1.5 second pause it starts a pulse on the tool and switches on the
 * matching stones collider. Hitting those stones shows mud on the tool, moves the tool away and
 * back, sets that stage's flag true and clears the next stage's flag, so holes 1 to 4 open in
 * turn. After the fourth stones, dragging passes from the tool to b1.
 */
using UnityEngine;
using System.Collections;

public class stone_collider : MonoBehaviour {

	/// <summary>
	/// Scaled and moved in every branch, but the collision test checks the other object's name, not
	/// this reference.
	/// </summary>
	public GameObject tool;
	/// <summary>
	/// Used only in the final stage, where it becomes draggable and pulses.
	/// </summary>
	public GameObject b1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Unity runs an IEnumerator collision message as a coroutine, so the waits below do not stall
	/// the frame. Each branch compares this object's name, so one script serves every hole and
	/// stones object, and at most one branch matches per collision.
	/// </summary>
	IEnumerator OnCollisionEnter(Collision col)
	{
		// Once stones1 sets dig1 true, hole1 stops responding.
		if(transform.name=="hole1"&&col.transform.name=="tool"&&GameManager.Instance.dig1!=true){
			iTween.ScaleTo(tool, iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("dig").GetComponent<AudioSource>().Play();
			// Switching off its own collider keeps this object from firing again during the wait.
			this.gameObject.GetComponent<BoxCollider>().enabled=false;
			iTween.ScaleTo(this.gameObject, iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
			// Local position (-7.38, 0.9) is the point every branch returns the tool to.
			iTween.MoveTo(tool,iTween.Hash("x",-7.38f,"y",0.9f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
			
			// The 1.5 second wait outlasts the 1 second tweens above before the pulse starts.
			yield return new WaitForSeconds(1.5f);
			// Keeps growing the tool to 1.3 and back until a later ScaleTo on the tool is issued.
			iTween.ScaleTo(tool, iTween.Hash("x",1.3f,"y",1.3f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			// The stones branch has no flag check; it starts reacting once this collider is on.
			GameObject.Find("stones1").GetComponent<BoxCollider>().enabled=true;
		}
		else if(transform.name=="stones1"&&col.transform.name=="tool")
		{
			iTween.ScaleTo(tool, iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("dig").GetComponent<AudioSource>().Play();
			this.gameObject.GetComponent<BoxCollider>().enabled=false;
			iTween.ScaleTo(this.gameObject, iTween.Hash("x",1f,"y",1f,"time",0.3f,"easetype",iTween.EaseType.linear));
			// The mud is shown and parented to the tool so that it follows the next move.
			GameObject.Find("mud").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("mud").transform.parent=GameObject.Find("tool").transform;
			// This move takes 2 seconds, longer than the 1.5 second wait that follows.
			iTween.MoveTo(tool,iTween.Hash("x",-10.42f,"y",-0.9f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			
			yield return new WaitForSeconds(1.5f);
			// The mud is hidden but stays parented to the tool.
			GameObject.Find("mud").GetComponent<SpriteRenderer>().enabled=false;
			iTween.MoveTo(tool,iTween.Hash("x",-7.38f,"y",0.9f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));

			// dig1 true closes hole1, and dig2 false opens hole2.
			GameManager.Instance.dig1=true;
			GameManager.Instance.dig2=false;
			
		}
		// The flag check works like hole1's, gated by dig2.
		if(transform.name=="hole2"&&col.transform.name=="tool"&&GameManager.Instance.dig2!=true){
			iTween.ScaleTo(tool, iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("dig").GetComponent<AudioSource>().Play();
			this.gameObject.GetComponent<BoxCollider>().enabled=false;
			iTween.ScaleTo(this.gameObject, iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(tool,iTween.Hash("x",-7.38f,"y",0.9,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
			
			yield return new WaitForSeconds(1.5f);
			iTween.ScaleTo(tool, iTween.Hash("x",1.3f,"y",1.3f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			// Opens stones2 for the next tool hit.
			GameObject.Find("stones2").GetComponent<BoxCollider>().enabled=true;
		}
		else if(transform.name=="stones2"&&col.transform.name=="tool")
		{
			iTween.ScaleTo(tool, iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("dig").GetComponent<AudioSource>().Play();
			this.gameObject.GetComponent<BoxCollider>().enabled=false;
			iTween.ScaleTo(this.gameObject, iTween.Hash("x",1f,"y",1f,"time",0.3f,"easetype",iTween.EaseType.linear));
			GameObject.Find("mud").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("mud").transform.parent=GameObject.Find("tool").transform;
			iTween.MoveTo(tool,iTween.Hash("x",-10.42f,"y",-0.9f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			
			yield return new WaitForSeconds(1.5f);
			GameObject.Find("mud").GetComponent<SpriteRenderer>().enabled=false;
			iTween.MoveTo(tool,iTween.Hash("x",-7.38f,"y",0.9f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));

			// dig2 true closes hole2, and dig3 false opens hole3.
			GameManager.Instance.dig2=true;
			GameManager.Instance.dig3=false;
			
		}
		// The flag check works like hole1's, gated by dig3.
		if(transform.name=="hole3"&&col.transform.name=="tool"&&GameManager.Instance.dig3!=true){
			iTween.ScaleTo(tool, iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("dig").GetComponent<AudioSource>().Play();
			this.gameObject.GetComponent<BoxCollider>().enabled=false;
			iTween.ScaleTo(this.gameObject, iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(tool,iTween.Hash("x",-7.38f,"y",0.9f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
			
			yield return new WaitForSeconds(1.5f);
			iTween.ScaleTo(tool, iTween.Hash("x",1.3f,"y",1.3f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			GameObject.Find("stones3").GetComponent<BoxCollider>().enabled=true;
		}
		else if(transform.name=="stones3"&&col.transform.name=="tool")
		{
			iTween.ScaleTo(tool, iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("dig").GetComponent<AudioSource>().Play();
			this.gameObject.GetComponent<BoxCollider>().enabled=false;
			iTween.ScaleTo(this.gameObject, iTween.Hash("x",1f,"y",1f,"time",0.3f,"easetype",iTween.EaseType.linear));
			GameObject.Find("mud").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("mud").transform.parent=GameObject.Find("tool").transform;
			iTween.MoveTo(tool,iTween.Hash("x",-10.42f,"y",-0.9f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			
			yield return new WaitForSeconds(1.5f);
			GameObject.Find("mud").GetComponent<SpriteRenderer>().enabled=false;
			iTween.MoveTo(tool,iTween.Hash("x",-7.38f,"y",0.9f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));

			// dig3 true closes hole3, and dig4 false opens hole4.
			GameManager.Instance.dig3=true;
			GameManager.Instance.dig4=false;
			
		}
		// Last hole, gated by dig4.
		if(transform.name=="hole4"&&col.transform.name=="tool"&&GameManager.Instance.dig4!=true){
			iTween.ScaleTo(tool, iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("dig").GetComponent<AudioSource>().Play();
			this.gameObject.GetComponent<BoxCollider>().enabled=false;
			iTween.ScaleTo(this.gameObject, iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(tool,iTween.Hash("x",-7.38f,"y",0.9f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
			
			yield return new WaitForSeconds(1.5f);
			iTween.ScaleTo(tool, iTween.Hash("x",1.3f,"y",1.3f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			GameObject.Find("stones4").GetComponent<BoxCollider>().enabled=true;
		}
		else if(transform.name=="stones4"&&col.transform.name=="tool")
		{
			iTween.ScaleTo(tool, iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("dig").GetComponent<AudioSource>().Play();
			this.gameObject.GetComponent<BoxCollider>().enabled=false;
			iTween.ScaleTo(this.gameObject, iTween.Hash("x",1f,"y",1f,"time",0.3f,"easetype",iTween.EaseType.linear));
			GameObject.Find("mud").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("mud").transform.parent=GameObject.Find("tool").transform;
			iTween.MoveTo(tool,iTween.Hash("x",-10.42f,"y",-0.9f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
			
			yield return new WaitForSeconds(1.5f);
			GameObject.Find("mud").GetComponent<SpriteRenderer>().enabled=false;
			iTween.MoveTo(tool,iTween.Hash("x",-7.38f,"y",0.9f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));

			// No further flag is cleared, because this is the last stage.
			GameManager.Instance.dig4=true;
			// b1 becomes draggable while the tool's Drag component is destroyed, so control moves
			// from the tool to b1.
			b1.AddComponent<Drag>();
			// Switches on the b1_copy collider in the same step that b1 becomes draggable.
			GameObject.Find("b1_copy").GetComponent<BoxCollider>().enabled=true;
			Destroy(GameObject.Find("tool").GetComponent<Drag>());
			GameObject.Find("p1").GetComponent<ParticleSystem>().Play();
			// Unlike the tool's ping-pong pulse, this loop restarts from the start scale each
			// cycle.
			iTween.ScaleTo(b1, iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		}


	}

}
