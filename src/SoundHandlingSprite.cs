/*
 * Starts looping clips on the shared AudioManager source. The entry sound plays the auto intro
 * only in the AUTO phase, and the idle sound always plays.
 */
using UnityEngine;

public class SoundHandlingSprite : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void playEntrySound(){
		if( GameStateHandler.Instance.getGamePhase() == GameStateHandler.GameSession.AUTO){
			// Setting the clip and calling Play replaces whatever the source was playing.
			AudioManager.Instance.audio.clip =  AudioManager.Instance.autoIntro;
			AudioManager.Instance.audio.loop = true;
			AudioManager.Instance.audio.Play();
		}
	}

	public void playIdleSound(){
		AudioManager.Instance.audio.clip = AudioManager.Instance.autoIdle;
		AudioManager.Instance.audio.loop = true;
		AudioManager.Instance.audio.Play();
	}
}
