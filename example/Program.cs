// Plays the part of the Unity scene and the player.
using System;
using System.Collections.Generic;
using UnityEngine;

public class Program {

	// A GameObject for each script, with the clips and references the editor would set.
	public static Dictionary<string, GameObject> buildScene () {
		var scene = new Dictionary<string, GameObject>();
		// Registers a GameObject under name and adds T to it. The stub's AddComponent runs Awake
		// at once, so each script's static Instance is set as soon as it is added.
		T add<T> (string name) where T : Component, new() {
			scene[name] = new GameObject { name = name };
			return scene[name].AddComponent<T>();
		}
		var audioManager = add<AudioManager>("AudioManager");
		audioManager.audio = audioManager.gameObject.AddComponent<AudioSource>();
		// Gives every public AudioClip field a clip named after the field, so output reads like
		// "played once: Signal_Lights_Green".
		foreach (var field in typeof(AudioManager).GetFields())
			if (field.FieldType == typeof(AudioClip))
				field.SetValue(audioManager, new AudioClip { name = field.Name });
		add<GameStateHandler>("GameStateHandler");
		add<UserHandler>("UserHandler");
		add<GreenScript>("Green");
		add<YellowScript>("Yellow");
		add<RedScript>("Red");
		add<SignalSoundScript>("Signal");
		add<SoundHandlingSprite>("Auto");
		// The tests expect this parent, named Text, to be the object that gets destroyed.
		add<TextEffectScript>("TextEffect").transform.parent = new GameObject { name = "Text" }.transform;
		// Puts a MyDerivedClass beside Test; the tests expect Start to store it in C1 and C2.
		add<Test>("Test").gameObject.AddComponent<MyDerivedClass>();
		var ui = add<UIHandler>("UIHandler");
		ui.inputField = add<InputFieldScript>("NameField").gameObject;
		ui.uiButtons = new GameObject { name = "UIButtons" };
		// This must come after the NameField line, whose Awake sets InputFieldScript.Instance.
		InputFieldScript.Instance.warning = new GameObject { name = "NameWarning" };
		add<InputButtonScript>("Button");
		return scene;
	}

	public static void Main () {
		var scene = buildScene();
		GameStateHandler.Instance.gamePhase = GameStateHandler.GameSession.AUTO;
		foreach (var (name, message) in new[] { ("Green", "playSound"), ("Yellow", "playSound"), ("Red", "playSound"),
			("Signal", "playSoundEntry"), ("Signal", "playSoundExit"), ("Auto", "playEntrySound"), ("Auto", "playIdleSound"),
			("TextEffect", "destroyObject"), ("Test", "Start") })
			scene[name].SendMessage(message);
		Debug.Log("Test C1: " + scene["Test"].GetComponent<Test>().C1);
		string line;
		// Each input line becomes the user name, followed by one button click and one Update round
		// over every object. The loop stops at end of input.
		while ((line = Console.ReadLine()) != null) {
			InputFieldScript.Instance.nameChanged(line);
			scene["Button"].SendMessage("buttonClicked");
			foreach (var gameObject in scene.Values)
				gameObject.SendMessage("Update");
		}
	}
}
