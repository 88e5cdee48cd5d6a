/*
 * Checks the scripts' printed output. xUnit creates a new instance for each test, so every test
 * builds a fresh scene, whose Awake calls reset the static Instance fields, and gets an empty
 * writer. The static PlayerPrefs store carries over between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests {

	Dictionary<string, GameObject> scene = Program.buildScene();
	StringWriter output = new();

	/// <summary>
	/// Redirects Console to the shared writer and returns everything written so far, not only this
	/// call's output.
	/// </summary>
	string play (string objectName, params string[] methodNames) {
		Console.SetOut(output);
		foreach (var methodName in methodNames)
			scene[objectName].SendMessage(methodName);
		return output.ToString();
	}

	[Fact]
	public void signalLightsPlayTheirClipOnce () {
		play("Green", "playSound");
		play("Yellow", "playSound");
		// Output builds up across calls: Green's clip, then Signal_Lights_Red_Yellow twice, once
		// for Yellow and once for Red.
		Assert.Equal("played once: Signal_Lights_Green\nplayed once: Signal_Lights_Red_Yellow\nplayed once: Signal_Lights_Red_Yellow\n", play("Red", "playSound"));
	}

	[Fact]
	public void signalEntryAndExitPlayOverTheLoop () {
		play("Auto", "playIdleSound");
		Assert.Equal("looping: autoIdle\nplayed once: Signal_Entry\nplayed once: Signal_Exit\n", play("Signal", "playSoundEntry", "playSoundExit"));
		// The one-shot clips must leave autoIdle as the looping clip on the source.
		Assert.Same(AudioManager.Instance.autoIdle, AudioManager.Instance.audio.clip);
	}

	[Fact]
	public void autoIntroLoopsOnlyInAutoPhaseAndIdleAlways () {
		Assert.Equal("looping: autoIntro\n", play("Auto", "playEntrySound"));
		GameStateHandler.Instance.gamePhase = GameStateHandler.GameSession.MANUAL;
		// In MANUAL, playEntrySound is expected to add no output, so only the autoIdle line
		// follows the earlier intro.
		Assert.Equal("looping: autoIntro\nlooping: autoIdle\n", play("Auto", "playEntrySound", "playIdleSound"));
	}

	[Fact]
	public void nameIsSavedBeforeConnectingAndEmptyNameWarns () {
		InputFieldScript.Instance.nameChanged("");
		play("Button", "buttonClicked");
		// Two Updates are expected to show the warning only once.
		play("NameField", "Update", "Update");
		InputFieldScript.Instance.nameChanged("Asha");
		// The name must be saved to prefs before joining, and the join must come before the click
		// sound and the panel swap.
		Assert.Equal("Name not entered\nNameWarning shown\nprefs saved: [isNameEntered, 1], [UserName, Asha]\nAsha joined the game\nplayed once: uiButton\nNameField hidden\nUIButtons shown\n", play("Button", "buttonClicked"));
	}

	[Fact]
	public void textEffectDestroysItsParent () {
		Assert.Equal("Text destroyed\n", play("TextEffect", "destroyObject"));
	}

	[Fact]
	public void testHoldsItsDerivedClassOrNothing () {
		play("Test", "Start");
		var test = scene["Test"].GetComponent<Test>();
		Assert.Same(scene["Test"].GetComponent<MyDerivedClass>(), test.C2);
		Assert.Same(test.C2, test.C1);
		// A Test whose object has no MyDerivedClass is expected to leave C1 and C2 null.
		var alone = new GameObject().AddComponent<Test>();
		alone.gameObject.SendMessage("Start");
		Assert.Null(alone.C1);
		Assert.Null(alone.C2);
	}
}
