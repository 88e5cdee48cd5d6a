/*
 * Holds the typed user name and shows or hides the input field and button panel: the state "In"
 * shows, and any other string hides.
 */
using UnityEngine;

public class UIHandler : MonoBehaviour {

	public static UIHandler Instance;
	public string userName = "";
	public GameObject inputField, uiButtons;

	void Awake () {
		Instance = this;
	}

	public void showInputField(string state){
		inputField.SetActive(state == "In");
	}

	public void showUIButtons(string state){
		uiButtons.SetActive(state == "In");
	}
}
