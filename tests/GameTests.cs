/*
 * Checks the game's smaller scripts through Host: the element panel, scene changes, named sounds,
 * fades, the twenty-second timer, the ad banner and spawned effects. It also checks Host's own
 * complaints about bad commands. Each test lays out only the components it names, so another
 * script's objects exist only when that script is named too. Several tests compare the whole text
 * Host printed, so the order of its report lines matters.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests : Play
{
	/// <summary>
	/// The panel's four Text objects, in the order the expected strings list them.
	/// </summary>
	static readonly string[] panel = { "Name", "AtomicNumber", "Group", "number" };

	[Fact]
	public void ElementPanel_SecondElementReplacesTheFirstInAllFourTexts ()
	{
		Open ("ElementData");
		Run ("ElementData.hydrogen");
		Assert.Equal (new[] { "Name: Hydrogen", "Atomic Weight: 1.008", "Category: Non-Metal", "001" }, panel.Select (Text));
		Run ("ElementData.Lawrencium");
		Assert.Equal (new[] { "Name: Lawrencium", "Atomic Weight: [262]", "Category: Actinide Series", "103" }, panel.Select (Text));
		Run ("ElementData.Krypton");
		Assert.Equal ("Atomic Weight: 83.798", Text ("AtomicNumber"));
		Run ("ElementData.Rubidium");
		Assert.Equal ("Atomic Weight: 85.468", Text ("AtomicNumber"));
	}

	[Fact]
	public void ElementPanel_EveryTileFillsAllFourTexts_Numbered001To118 ()
	{
		Open ("ElementData");
		// Only public methods that ElementData itself declares count as tiles. The Select is lazy,
		// so its presses and asserts run when OrderBy enumerates it inside Assert.Equal.
		var numbers = typeof (ElementData).GetMethods ().Where (method => method.DeclaringType == typeof (ElementData)).Select (method =>
		{
			Run ("ElementData." + method.Name);
			// The expected name is the method name with its first letter upper-cased: hydrogen
			// gives "Name: Hydrogen".
			Assert.Equal ("Name: " + char.ToUpper (method.Name[0]) + method.Name.Substring (1), Text ("Name"));
			Assert.StartsWith ("Atomic Weight: ", Text ("AtomicNumber"));
			Assert.StartsWith ("Category: ", Text ("Group"));
			return Text ("number");
		});
		// Zero-padding to three digits makes string order match number order, so each of 001 to
		// 118 must appear exactly once.
		Assert.Equal (Enumerable.Range (1, 118).Select (n => n.ToString ("000")), numbers.OrderBy (number => number));
	}

	[Theory]
	[InlineData ("SceneMain", "SceneMain.loadSceneFull Scene2", "Scene2")]
	[InlineData ("SceneLearn", "SceneLearn.loadSceneLearn Learn", "Learn")]
	[InlineData ("openSceneFull", "openSceneFull.loadSceneFull SceneFull", "SceneFull")]
	[InlineData ("restart", "restart.restartGame", "Scene1")]
	public void SceneChange_PlaysItsSound_ThenLoadsTheSceneAfresh (string component, string press, string scene)
	{
		// FirstTwenty is laid out beside the scene changer, so a wrong tap leaves a count that the
		// reload must wipe.
		Open (component, "FirstTwenty");
		Run ("tap Nothing FirstTwenty.btnWaterOnClick");
		FirstTwenty before = Component<FirstTwenty> ();
		Run (press);
		// Run reports the press, including the changer's sound, before Load runs. Load prints the
		// scene line, then its report after Start lists the two images as hidden, a change from
		// Lay making them shown.
		Assert.EndsWith (component + ": sound \"Proton Cannon Fire 3\"\nscene " + scene + " loaded\nimageCorrect: hidden\nimageWrong: hidden\n", screen.ToString ());
		// The reload lays out new objects, so this is a new instance and CountWrong is empty
		// again.
		Assert.NotSame (before, Component<FirstTwenty> ());
		Assert.Equal ("", Text ("CountWrong"));
		Run ("tap Nothing FirstTwenty.btnWaterOnClick");
		Assert.Equal ("1", Text ("CountWrong"));
	}

	[Theory]
	[InlineData ("soundClick", "playClick", "Hit2")]
	[InlineData ("FirstTwenty", "playStart", "Hyper Speed Transition")]
	[InlineData ("FirstTwenty", "playCanvasButton", "Proton Cannon Fire 3")]
	[InlineData ("FirstTwenty", "timeOutSound", "Tonal Mech Gear 3")]
	public void Sound_LoadedByName_IsFoundAndPlayed (string component, string method, string sound)
	{
		Open (component);
		// Resources.Load gives a clip only when a file of that name lies in the Resources folder
		// beside the build, and PlayOneShot skips null. A single entry therefore shows the file
		// was found.
		Run (component + "." + method);
		Assert.Equal (new[] { sound }, Sounds (component));
	}

	[Fact]
	public void Fades_FirstStopsJustUnder09ThenLocks_SecondLocksOnlyAt0 ()
	{
		Open ("FadeTest1", "FadeTest2");
		CanvasGroup first = Host.Find ("FadeTest1").GetComponent<CanvasGroup> ();
		CanvasGroup second = Host.Find ("FadeTest2").GetComponent<CanvasGroup> ();
		// 0.7 seconds is 35 frames. Another 0.3 seconds, 15 frames, brings the first fade just
		// under 0.9, where it must stay locked.
		Run ("FadeTest1.FadeRest", "FadeTest2.FadeRest2", "wait 0.7");
		Assert.True (first.alpha > 0.9f && first.interactable);
		Run ("wait 0.3");
		Assert.InRange (first.alpha, 0.89f, 0.9f);
		Assert.False (first.interactable);
		// After 395 frames in all, the second group is near 0.01 and still interactable. Ten more
		// frames take it to 0 and lock it.
		Run ("wait 6.9");
		Assert.InRange (first.alpha, 0.89f, 0.9f);
		Assert.InRange (second.alpha, 0.005f, 0.015f);
		Assert.True (second.interactable);
		Run ("wait 0.2");
		Assert.Equal (0f, second.alpha);
		Assert.False (second.interactable);
	}

	[Fact]
	public void TimerTwenty_Shows20_EachStartTimerTakesOneFrame_BelowZeroTimesUp ()
	{
		Open ("TimerTwenty");
		Assert.Equal ("20", Text ("CountDownTwenty"));
		TimerTwenty timer = Component<TimerTwenty> ();
		Run ("TimerTwenty.startTimer", "wait 1");
		// One startTimer followed by a second of frames lowers the time by a single frameStep, to
		// 20 - 0.02.
		Assert.Equal (20f - Host.frameStep, timer.timeLeftTwenty);
		// One 0.02-second step takes 0.01 below zero.
		timer.timeLeftTwenty = 0.01f;
		Run ("TimerTwenty.startTimer", "wait 0.02");
		Assert.Equal ("Times Up!", Text ("CountDownTwenty"));
	}

	[Fact]
	public void Banner_RequestedAtStart_DestroyedByCloseAdvert_WhichThrowsBeforeStart ()
	{
		// The ad stubs write to Console, so Console is pointed at the same writer to capture their
		// lines alongside Host's.
		Console.SetOut (screen);
		Open ("addManager");
		Assert.Contains ("banner YOUR_AD_UNIT_ID requested, 320x50 at the Top\nads: SDK initialised with app id unexpected_platform\n", screen.ToString ());
		Run ("addManager.closeAdvert");
		Assert.EndsWith ("banner YOUR_AD_UNIT_ID destroyed\n", screen.ToString ());

		// Lay runs no Start, and Make fills only fields of engine object types. The banner is
		// therefore never made, and closeAdvert must throw.
		Host.Lay (typeof (addManager));
		Assert.Throws<NullReferenceException> (() => Component<addManager> ().closeAdvert ());
	}

	[Fact]
	public void Effects_SpawnACopyOfTheirPrefabAtItsPosition_AndTheEmptyOnesAttach ()
	{
		Open ("eplosionTry", "winRibbonScript", "Test2", "goExplosion");
		// Moving the prefab first shows that its copy is placed where the original lies.
		Host.Find ("transExplosion").transform.position = new Vector3 (1, 2, 3);
		Run ("eplosionTry.explode", "winRibbonScript.winGame", "wait 0.1");
		Assert.Equal (new Vector3 (1, 2, 3), Host.Find ("transExplosion(Clone)").transform.position);
		// Test2 and goExplosion print no line of their own, yet both must be in the scene.
		Assert.Equal ("transExplosion(Clone): spawned\ntransRibbon(Clone): spawned\n", screen.ToString ());
		Assert.NotNull (Component<Test2> ());
		Assert.NotNull (Component<goExplosion> ());
	}

	[Fact]
	public void Host_ComplainsOnALineAboutWhatIsNotThere_AndGoesOn ()
	{
		// Host prints its complaint about Nope at once and lays out only soundClick.
		Open ("Nope", "soundClick");
		// Each bad command costs one line and changes nothing; "playClick now" looks for a string
		// overload. The final good press is therefore the only change reported.
		Run ("soundClick.nothing", "Nope.playClick", "soundClick.playClick now", "tap Hydrogen", "wait soon", "soundClick.playClick");
		Assert.Equal ("no component Nope in the game\nno soundClick.nothing() in this scene\nno Nope.playClick() in this scene\nno soundClick.playClick(string) in this scene\n"
			+ "tap takes a tile's name and a Class.method\nwait takes a number of seconds, not soon\nsoundClick: sound \"Hit2\"\n", screen.ToString ());
	}
}
