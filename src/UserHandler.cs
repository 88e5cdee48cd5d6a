/*
 * Joins the multiplayer server with the name saved in PlayerPrefs under the key UserName.
 */
using UnityEngine;

public class UserHandler : MonoBehaviour {

	public static UserHandler Instance;

	void Awake () {
		Instance = this;
	}

	public void callConnectMultiplayer(){
		MultiplayerServer.join(PlayerPrefs.GetString("UserName"));
	}
}
