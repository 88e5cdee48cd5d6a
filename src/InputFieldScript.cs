/*
 * Copies each typed name into UIHandler. When triggerForWarning is set, the next Update shows the
 * warning object and clears the flag, so it shows once per trigger.
 */
using UnityEngine;

public class InputFieldScript : MonoBehaviour {

	public static InputFieldScript Instance;
	public bool triggerForWarning;
	public GameObject warning;

	void Awake () {
		Instance = this;
	}

	void Update () {
		if(triggerForWarning){
			warning.SetActive(true);
			triggerForWarning = false;
		}
	}

	// Called by the field's change event.
	public void nameChanged(string text){
		UIHandler.Instance.userName = text;
	}
}
