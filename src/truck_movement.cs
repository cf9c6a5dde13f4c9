/*
 * Moves a truck scene forward by scrolling the "bg1" background left while the user holds a
 * button. Start runs looping idle animations and stops the "p1" particles. The press and release
 * handlers set or clear the shared GameManager truckmove flag and start or stop the tyre spins.
 * Update moves the background only while that flag is set; past the end, it clears the flag, plays
 * the particles and swaps in the next button, which loads scene index 3.
 */
using UnityEngine;

public class truck_movement : MonoBehaviour {

	public GameObject fan;
	public GameObject tyre1, tyre2, tyre3, tyre4;
	public GameObject water;
	public GameObject flower1,flower2,flower3,flower4;
	public GameObject btn;
	public GameObject nextbtn;

	// Use this for initialization
	void Start () {
		// Fixes the camera at a 3:2 width-to-height ratio whatever the screen shape.
		Camera.main.aspect = 1.5f;
		GameObject.Find("p1").GetComponent<ParticleSystem>().Stop();
		// The button grows to 1.2 scale over one second, then restarts, and keeps looping.
		iTween.ScaleTo(btn, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));

		iTween.RotateBy(fan, iTween.Hash("z", -45f, "speed", 150f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(water, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
		// Each flower has its own height and period, so the four bob out of step with each other.
		iTween.MoveTo(flower1, iTween.Hash("y", -1.26f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
		iTween.MoveTo(flower2, iTween.Hash("y", -1.20f, "time", 1.5f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
		iTween.MoveTo(flower3, iTween.Hash("y", -1.36f, "time", 0.9f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
		iTween.MoveTo(flower4, iTween.Hash("y", -1.50f, "time", 1.2f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
	}
	
	// Update is called once per frame
	void Update () {
		if (GameManager.Instance.truckmove) {
			// Called every frame, MoveUpdate pulls bg1 a step toward local x -49, so releasing the
			// button freezes the background where it is.
			iTween.MoveUpdate(GameObject.Find("bg1"), iTween.Hash("x", -49f, "time", 5f, "islocal", true, "easetype", iTween.EaseType.linear));

			// The check uses -48, one unit short of the -49 target, so the end is caught before
			// the motion settles; for example, x of -48.3 ends the drive.
			if(GameObject.Find("bg1").transform.localPosition.x<-48)
			{
				GameManager.Instance.truckmove=false;
				iTween.Stop(tyre1);
				iTween.Stop(tyre2);
				iTween.Stop(tyre3);
				iTween.Stop(tyre4);
				GameObject.Find("p1").GetComponent<ParticleSystem>().Play();
				btn.SetActive(false);
				nextbtn.SetActive(true);
				iTween.ScaleTo(nextbtn, iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));

			}
		}
	}

	public void onmousedown()
	{
		GameManager.Instance.truckmove=true;
		GameManager.Instance.truckstop = false;
		GameObject.Find("play_button").GetComponent<AudioSource>().Play ();
		GameObject.Find("truck_sound").GetComponent<AudioSource>().Play ();
		// The tyres' looping turns start once per press and stop on release or at the road's end.
		iTween.RotateBy(tyre1, iTween.Hash("z", -40f, "speed", 150f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
		iTween.RotateBy(tyre2, iTween.Hash("z", -45f, "speed", 150f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
		iTween.RotateBy(tyre3, iTween.Hash("z", -40f, "speed", 150f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
		iTween.RotateBy(tyre4, iTween.Hash("z", -40f, "speed", 150f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
	}
	public void onmouseup()
	{
		GameManager.Instance.truckmove=false;
		GameManager.Instance.truckstop = true;
		iTween.Stop(tyre1);
		iTween.Stop(tyre2);
		iTween.Stop(tyre3);
		iTween.Stop(tyre4);
	}

	public void gotonextscene()
	{
		GameObject.Find("play_button").GetComponent<AudioSource>().Play ();
		// Loads the scene at build index 3.
		Application.LoadLevel(3);
		DorbeVan.ShowInterstitial();
	}
}
