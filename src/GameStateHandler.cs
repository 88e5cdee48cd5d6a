/*
 * Holds the current game phase, AUTO or MANUAL, behind a static Instance that Awake sets.
 */
using UnityEngine;

public class GameStateHandler : MonoBehaviour {

	public enum GameSession { AUTO, MANUAL }

	public static GameStateHandler Instance;
	public GameSession gamePhase;

	void Awake () {
		Instance = this;
	}

	public GameSession getGamePhase(){
		return gamePhase;
	}
}
