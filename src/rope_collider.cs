/*
 * Runs a six-step rope sequence in which objects named rope1 to rope6 each carry this script and
 * react when the object named "rope" touches them. Each step plays the "pick" sound, disables its
 * own collider, shrinks itself with iTween and enables the next rope's collider. The r1 to r6
 * flags on GameManager.Instance are shared across the steps: a step runs only while its flag is
 * false, then sets it and clears the next one. The last step hides "rope", starts the "p1"
 * particles, animates and makes floor1 draggable, and swaps the hand hints.
 */
using UnityEngine;

public class rope_collider : MonoBehaviour 
{
	/// <summary>
	/// Assigned in the Inspector; the rope6 step moves it and adds a Drag component to it.
	/// </summary>
	public GameObject floor1;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{

	}

	void OnCollisionEnter(Collision col)
	{
		// Steps are matched by this object's scene name, so renaming any rope object silently
		// breaks the chain.
		if (gameObject.transform.name == "rope1" && col.transform.name == "rope" && GameManager.Instance.r1==false)
		{
			GameObject.Find ("pick").GetComponent<AudioSource>().Play();
			gameObject.GetComponent<BoxCollider>().enabled = false;
			iTween.ScaleTo(gameObject,iTween.Hash("x",0.4f,"y",0.4f,"time",0.8f,"easetype",iTween.EaseType.linear));
			// Only the next rope becomes hittable, which forces the order rope1 through rope6.
			GameObject.Find ("rope2").GetComponent<BoxCollider>().enabled = true;
			GameManager.Instance.r1=true;
			// Clearing the next flag arms that step; together with the disabled collider, this
			// step cannot fire again.
			GameManager.Instance.r2 = false;
		}

		if (gameObject.transform.name == "rope2" && col.transform.name == "rope" && GameManager.Instance.r2==false)
		{
			GameObject.Find ("pick").GetComponent<AudioSource>().Play();
			gameObject.GetComponent<BoxCollider>().enabled = false;
			iTween.ScaleTo(gameObject,iTween.Hash("x",0.4f,"y",0.4f,"time",0.8f,"easetype",iTween.EaseType.linear));
			GameObject.Find ("rope3").GetComponent<BoxCollider>().enabled = true;
			GameManager.Instance.r2=true;
			GameManager.Instance.r3= false;
		}

		if (gameObject.transform.name == "rope3" && col.transform.name == "rope" && GameManager.Instance.r3==false)
		{
			GameObject.Find ("pick").GetComponent<AudioSource>().Play();
			gameObject.GetComponent<BoxCollider>().enabled = false;
			iTween.ScaleTo(gameObject,iTween.Hash("x",0.5f,"y",0.5f,"time",0.8f,"easetype",iTween.EaseType.linear));
			GameObject.Find ("rope4").GetComponent<BoxCollider>().enabled = true;
			GameManager.Instance.r3=true;
			GameManager.Instance.r4=false;
		}

		if (gameObject.transform.name == "rope4" && col.transform.name == "rope" && GameManager.Instance.r4==false)
		{
			GameObject.Find ("pick").GetComponent<AudioSource>().Play();
			gameObject.GetComponent<BoxCollider>().enabled = false;
			iTween.ScaleTo(gameObject,iTween.Hash("x",0.4f,"y",0.4f,"time",0.8f,"easetype",iTween.EaseType.linear));
			GameObject.Find ("rope5").GetComponent<BoxCollider>().enabled = true;
			GameManager.Instance.r4=true;
			GameManager.Instance.r5 = false;
		}
		
		if (gameObject.transform.name == "rope5" && col.transform.name == "rope" && GameManager.Instance.r5==false)
		{
			GameObject.Find ("pick").GetComponent<AudioSource>().Play();
			gameObject.GetComponent<BoxCollider>().enabled = false;
			iTween.ScaleTo(gameObject,iTween.Hash("x",0.5f,"y",0.5f,"time",0.8f,"easetype",iTween.EaseType.linear));
			GameObject.Find ("rope6").GetComponent<BoxCollider>().enabled = true;
			GameManager.Instance.r5=true;
			GameManager.Instance.r6 = false;
		}

		if (gameObject.transform.name == "rope6" && col.transform.name == "rope" && GameManager.Instance.r6==false)
		{
			GameObject.Find ("pick").GetComponent<AudioSource>().Play();
			gameObject.GetComponent<BoxCollider>().enabled = false;
			iTween.ScaleTo(gameObject,iTween.Hash("x",0.4f,"y",0.4f,"time",0.8f,"easetype",iTween.EaseType.linear));
			// No later flag is cleared because rope6 ends the sequence.
			GameManager.Instance.r6 = true;
			GameObject.Find ("rope").SetActive(false);
			GameObject.Find ("p1").GetComponent<ParticleSystem>().Play();
			// The looping scale restarts from the start each cycle and keeps running after this
			// step.
			iTween.ScaleTo(GameObject.Find ("floor1"),iTween.Hash("x", 1.3f,"y", 1.3f,"time", 0.5f,"easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
			iTween.MoveTo (floor1,iTween.Hash("x",-0.03f,"y",-2.61f,"time",1f,"islocal", true,"easetype", iTween.EaseType.linear));
			// The r6 guard keeps this from adding a second Drag component.
			floor1.AddComponent<Drag>();
			// handA floor1_copy handA1
			GameObject.Find ("floor1_copy").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find ("handA").SetActive(false);
			GameObject.Find ("handA1").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("handA1").transform.localPosition = new Vector3(0.24f,-2.03f);
			// Ping-pong makes the hint hand slide back and forth between the position set above
			// and this target.
			iTween.MoveTo (GameObject.Find ("handA1"),iTween.Hash("x",-4.07f,"y",-1.9f,"time",1f,"islocal", true,"easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
		}
	}
}
