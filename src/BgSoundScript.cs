using UnityEngine;

public class BgSoundScript : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		// Keeps the music object alive when a new scene loads.
		DontDestroyOnLoad(gameObject);
	}	
	// Update is called once per frame
	void Update () 
	{	
	}
}
