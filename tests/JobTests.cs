// One test a job of shared/JOBS.md, typed into the host's scene as a user's lines. The scene and
// PlayerPrefs are static: the tests of this one class run one after another.
using System;
using System.IO;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// Each test drives the host's scene with lines in the host's own input format, then checks
/// PlayerPrefs, the two shared materials and which panels are active. The constructor reloads the
/// scene before each test, but PlayerPrefs keeps its values for the whole run, so counters are
/// checked against a value read first. Console output stays redirected once a test calls Run.
/// </summary>
public class JobTests {

	public JobTests () {
		Host.Load ();
	}

	/// <summary>
	/// Swaps standard output for a fresh buffer, so the result holds only what these lines printed.
	/// </summary>
	static string Run (params string[] lines) {
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		foreach (string line in lines)
			Host.Run (line);
		return output.ToString ();
	}

	[Fact]
	public void GoldPacksAddUp () {
		// Gold left by earlier tests remains, so the check is relative: 500 plus 2000 adds 2500.
		int before = PlayerPrefs.GetInt ("TotalGold", 0);
		Run ("addgold add_500", "addgold add_2000");
		Assert.Equal (before + 2500, PlayerPrefs.GetInt ("TotalGold", 0));
		Assert.Contains ("Level 0 loaded", Run ("addgold restart"));
	}

	[Fact]
	public void BackButtonLoadsFirstLevel () {
		Assert.Contains ("Level 0 loaded", Run ("back4 but_on"));
	}

	[Fact]
	public void BodyColourKeepsLastPickAndIsAppliedAfterLoad () {
		Color wheels = Host.wheels.color;
		Run ("dimcolor Button_blue2", "dimcolor Button_red8");
		// The pick is stored as the colour's text, so the second pick, red, replaces the first,
		// blue.
		Assert.Equal ("RGBA(1.000, 0.000, 0.000, 1.000)", PlayerPrefs.GetString ("vehiclewheelColor"));
		Assert.Equal (Color.red, Host.body.color);
		Assert.Equal (wheels, Host.wheels.color);
		// Load builds new materials with an all-zero colour, so red can only come back from a
		// script's Start reading the saved text.
		Host.Load ();
		Assert.Equal (Color.red, Host.body.color);
	}

	[Fact]
	public void WheelColourKeepsLastPickAndLeavesBody () {
		Color body = Host.body.color;
		Run ("wheelcolor Button_gray5", "wheelcolor Button_yellow9");
		Assert.Equal ("RGBA(1.000, 1.000, 0.000, 1.000)", PlayerPrefs.GetString ("vehiclewheelColors"));
		Assert.Equal (Color.yellow, Host.wheels.color);
		Assert.Equal (body, Host.body.color);
	}

	// Each applier is started alone on a fresh scene, so that the pickers' own Start can't stand in for it.
	[Fact]
	public void BodyApplierPutsBackSavedColour () {
		Run ("dimcolor Button_green6", "wheelcolor Button_cyan4");
		// Build runs no Start, so both materials begin at the default colour and only the started
		// script may change one.
		Host.Build ();
		Host.Start (Object.FindObjectOfType<dimprover> ());
		Assert.Equal (Color.green, Host.body.color);
		Assert.Equal (new Color (), Host.wheels.color);
	}

	[Fact]
	public void WheelApplierPutsBackSavedColour () {
		Run ("dimcolor Button_white3", "wheelcolor Button_magenta7");
		Host.Build ();
		Host.Start (Object.FindObjectOfType<wheelprover> ());
		Assert.Equal (Color.magenta, Host.wheels.color);
		Assert.Equal (new Color (), Host.body.color);
	}

	// A pair with nothing saved yet: the four colour scripts start without throwing and leave the materials.
	[Fact]
	public void ColourStartWithNothingSavedKeepsMaterials () {
		Host.Build ();
		// The scripts take this object's name; a name nothing was saved under tests the empty
		// case.
		Object.FindObjectOfType<VehicleParent> ().gameObject.name = "unsaved";
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		foreach (MonoBehaviour script in new MonoBehaviour[] { Object.FindObjectOfType<dimcolor> (), Object.FindObjectOfType<wheelcolor> (),
				Object.FindObjectOfType<dimprover> (), Object.FindObjectOfType<wheelprover> () })
			Host.Start (script);
		// Call prints a script's exception as its type name and message, which this check looks
		// for.
		Assert.DoesNotContain ("Exception", output.ToString ());
		Assert.Equal (new Color (), Host.body.color);
		Assert.Equal (new Color (), Host.wheels.color);
	}

	[Fact]
	public void FinishShowsEndPanelOnlyForCon () {
		exit finish = Object.FindObjectOfType<exit> ();
		// The host makes a collider whose object is named and tagged with the third word.
		Run ("exit OnTriggerEnter car");
		Assert.False (finish.convas2.activeSelf);
		Assert.True (finish.UI.activeSelf);
		Run ("exit OnTriggerEnter con");
		Assert.True (finish.convas2.activeSelf);
		Assert.False (finish.UI.activeSelf);
		// A load by name is echoed with that name rather than an index.
		Assert.Contains ("Level loadmenu loaded", Run ("exit restart"));
	}

	[Fact]
	public void CheckpointSwapsOnlyForCon () {
		newtock checkpoint = Object.FindObjectOfType<newtock> ();
		Run ("newtock OnTriggerStay car");
		Assert.False (checkpoint.next.activeSelf);
		Assert.True (checkpoint.previus.activeSelf);
		Run ("newtock OnTriggerStay con");
		Assert.True (checkpoint.next.activeSelf);
		Assert.False (checkpoint.previus.activeSelf);
	}

	[Fact]
	public void TaskPaysOnceOnlyForCon () {
		zadanie task = Object.FindObjectOfType<zadanie> ();
		int before = PlayerPrefs.GetInt ("TotalCoins", 0);
		Run ("zadanie OnTriggerStay car");
		Assert.Equal (before, PlayerPrefs.GetInt ("TotalCoins", 0));
		Assert.False (task.proval.activeSelf);
		// The second contact with the same tag must not pay again, so the total grows by 2000
		// once.
		Run ("zadanie OnTriggerStay con", "zadanie OnTriggerStay con");
		Assert.Equal (before + 2000, PlayerPrefs.GetInt ("TotalCoins", 0));
		Assert.True (task.proval.activeSelf && task.vkltxt.activeSelf);
		Assert.False (task.previus.activeSelf || task.otklconvas.activeSelf);
		Assert.Contains ("Level loadmenu loaded", Run ("zadanie restart"));
	}

	[Fact]
	public void PauseMenuCancelsReloadsAndExits () {
		Run ("restart canel_1");
		Assert.False (Object.FindObjectOfType<restart> ().cancel.activeSelf);
		// The reload rebuilds every panel, and this one is not among the host's hidden list, so it
		// shows again.
		Assert.Contains ("Level 0 loaded", Run ("restart restart_1"));
		Assert.True (Object.FindObjectOfType<restart> ().cancel.activeSelf);
		Assert.Contains ("Level loadmenu loaded", Run ("restart exit"));
	}

	[Fact]
	public void UnknownLineIsReportedAndHostGoesOn () {
		// A method the component lacks is reported like an unknown component, and later lines
		// still run.
		string output = Run ("garage open", "addgold add_1", "addgold add_500");
		Assert.Contains ("No component or method of the scene: garage open", output);
		Assert.Contains ("No component or method of the scene: addgold add_1", output);
		Assert.Contains ("TotalGold", output);
	}
}
