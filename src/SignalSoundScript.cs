/*
 * Plays the entry or exit signal clip as a one-shot on the shared AudioManager source, layered
 * over whatever clip it is already playing.
 */
using UnityEngine;

public class SignalSoundScript : MonoBehaviour
{
		private AudioSource	source;

		void Awake ()
		{
				
		}

		void Start ()
		{
		
		}

		void Update ()
		{
		
		}
	
		public void playSoundEntry ()
		{
		
				AudioManager.Instance.audio.PlayOneShot (AudioManager.Instance.Signal_Entry);
		}

		public void playSoundExit ()
		{
		
				AudioManager.Instance.audio.PlayOneShot (AudioManager.Instance.Signal_Exit);
		}
}
