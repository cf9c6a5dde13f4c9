using UnityEngine;

/// <summary>
/// Sits on "shoping"; Drag calls a store method when a tool enters the cart (world x -1.66 to
/// 0.42, y -3.03 to -1.24). Each tool is set down in its own spot in the cart, so that the three
/// do not cover each other. Scaling to 1 ends the pulse that Drag's OnMouseUp started.
/// </summary>
public class shop_scene : MonoBehaviour {

	public void store1()
	{
		GameObject.Find("pick").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("tool1"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.5f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("tool1"), iTween.Hash("x", -1.2f, "y", -2.1f, "time", 0.5f, "easetype", iTween.EaseType.linear));
	}
	public void store2()
	{
		GameObject.Find("pick").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("tool2"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.5f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("tool2"), iTween.Hash("x", -0.6f, "y", -2.1f, "time", 0.5f, "easetype", iTween.EaseType.linear));
	}
	public void store3()
	{
		GameObject.Find("pick").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("tool3"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.5f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("tool3"), iTween.Hash("x", 0f, "y", -2.1f, "time", 0.5f, "easetype", iTween.EaseType.linear));
	}
}
