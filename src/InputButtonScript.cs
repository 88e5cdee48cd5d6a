/*
 * Checks the entered user name when the button is clicked. An empty name only sets the input
 * field's warning flag. Otherwise the name is stored, a multiplayer connection is requested and
 * the input field is swapped for the menu buttons.
 */
using UnityEngine;

public class InputButtonScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void buttonClicked(){
		
		string uName = UIHandler.Instance.userName;

		if(uName.Length == 0){

			Debug.Log("Name not entered");
			InputFieldScript.Instance.triggerForWarning = true;

		}else{

			PlayerPrefs.SetInt("isNameEntered", 1);
			PlayerPrefs.SetString("UserName", UIHandler.Instance.userName);
			// Save writes the prefs to disk right away, not only on a normal quit.
			PlayerPrefs.Save();
			UserHandler.Instance.callConnectMultiplayer();
			AudioManager.Instance.audio.PlayOneShot(AudioManager.Instance.uiButton);

			UIHandler.Instance.showInputField("Out");
			UIHandler.Instance.showUIButtons("In");
		}
	}
}
