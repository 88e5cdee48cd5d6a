/*
 * Holds the shared AudioSource and its clips, reachable through a static Instance that Awake sets.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour {

	public static AudioManager Instance;
	public AudioSource audio;
	public AudioClip Signal_Lights_Green, Signal_Lights_Red_Yellow, Signal_Entry, Signal_Exit, autoIntro, autoIdle, uiButton;

	void Awake () {
		Instance = this;
	}
}
