// A plain stand-in for the game's multiplayer server.
using System;

public static class MultiplayerServer {

	public static void join (string userName) {
		Console.WriteLine(userName + " joined the game");
	}
}
