using UnityEngine;

public class RedScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Private; red reuses the same clip as yellow.
	/// </summary>
	void playSound(){
		
		AudioManager.Instance.audio.PlayOneShot(AudioManager.Instance.Signal_Lights_Red_Yellow);
	}
}
