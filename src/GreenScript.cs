using UnityEngine;

public class GreenScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Private, so it can only be reached by name, for example from an animation event.
	/// </summary>
	void playSound(){
		
		AudioManager.Instance.audio.PlayOneShot(AudioManager.Instance.Signal_Lights_Green);
	}
}
