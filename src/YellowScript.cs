using UnityEngine;

public class YellowScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Private; shares the red light's clip.
	/// </summary>
	void playSound(){
		
		AudioManager.Instance.audio.PlayOneShot(AudioManager.Instance.Signal_Lights_Red_Yellow);
	}
}
