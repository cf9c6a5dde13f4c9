/*
 * Reveals outline dots as a pencil touches them, then hands the saw to the player. Each dot object
 * named dots1 to dots4 carries this component. When pencile touches a dot, the dot plays the pick
 * sound, disables its collider so it fires only once, and shows its sprite. After 1.5 s the saw
 * pulses and slides to a fixed local spot, and the pencil is hidden.
 */
using UnityEngine;
using System.Collections;

public class frame_collider : MonoBehaviour {

	/// <summary>
	/// Every dot instance needs both references, since every branch uses them.
	/// </summary>
	public GameObject saw,pencile;
	// Use this for initialization
	void Start () {
		// The saw's Animator starts off, and nothing in this file turns it back on.
		saw.GetComponent<Animator>().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	IEnumerator OnCollisionEnter(Collision col)
	{
		// dots1 only animates the saw; the other three dots also add Drag to it.
		if(transform.name == "dots1" && col.transform.name == "pencile") 
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			GetComponent<BoxCollider>().enabled = false;
			GetComponent<SpriteRenderer>().enabled = true;
			yield return new WaitForSeconds(1.5f);
			iTween.ScaleTo(saw,iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1f,
			                               "easetype", iTween.EaseType.linear,
			                               "looptype", iTween.LoopType.loop));
			iTween.MoveTo(saw,iTween.Hash("x", 0.41f, "y", -2.53f, "time", 1f,
			                              "islocal", true,
			                              "easetype", iTween.EaseType.linear));
			pencile.SetActive(false);
		}
		if(transform.name == "dots2" && col.transform.name == "pencile") 
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			GetComponent<BoxCollider>().enabled = false;
			GetComponent<SpriteRenderer>().enabled = true;
			yield return new WaitForSeconds(1.5f);
		
			saw.AddComponent<Drag>();
			iTween.ScaleTo(saw,iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1f,
			                               "easetype", iTween.EaseType.linear,
			                               "looptype", iTween.LoopType.loop));
			iTween.MoveTo(saw,iTween.Hash("x", 0.41f, "y", -2.53f, "time", 1f,
			                              "islocal", true,
			                              "easetype", iTween.EaseType.linear));
			pencile.SetActive(false);
		}
		if(transform.name == "dots3" && col.transform.name == "pencile") 
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			GetComponent<BoxCollider>().enabled = false;
			GetComponent<SpriteRenderer>().enabled = true;
			yield return new WaitForSeconds(1.5f);
			saw.AddComponent<Drag>();
			iTween.ScaleTo(saw,iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1f,
			                               "easetype", iTween.EaseType.linear,
			                               "looptype", iTween.LoopType.loop));
			iTween.MoveTo(saw,iTween.Hash("x", 0.41f, "y", -2.53f, "time", 1f,
			                              "islocal", true,
			                              "easetype", iTween.EaseType.linear));
			pencile.SetActive(false);
		}
		if(transform.name == "dots4" && col.transform.name == "pencile") 
		{
			GameObject.Find("pick").GetComponent<AudioSource>().Play();
			GetComponent<BoxCollider>().enabled = false;
			GetComponent<SpriteRenderer>().enabled = true;
			// Here the pencil is hidden before the wait, so it vanishes at once instead of 1.5 s
			// later.
			pencile.SetActive(false);
			yield return new WaitForSeconds(1.5f);
			saw.AddComponent<Drag>();
			iTween.ScaleTo(saw,iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1f,
			                               "easetype", iTween.EaseType.linear,
			                               "looptype", iTween.LoopType.loop));
			iTween.MoveTo(saw,iTween.Hash("x", 0.41f, "y", -2.53f, "time", 1f,
			                              "islocal", true,
			                              "easetype", iTween.EaseType.linear));

		}
		
		
	}
}
