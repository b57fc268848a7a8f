/*
 * Plays FirstTwenty's four boards and the fullTable scene through Host, and judges the game only
 * by what it leaves on screen: Texts, shown flags, CanvasGroups and the sounds it played. Each
 * test opens a fresh scene with Open, drives it with Run commands, and reads values back by object
 * name. Those names must therefore match the fields of the components Host lays out. A right
 * answer is a tap on a tile named after the current clue text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

public class BoardTests : Play
{
	/// <summary>
	/// Menu objects that the select step must hide, whichever board is chosen.
	/// </summary>
	static readonly string[] menu = { "splashScreen", "firstTwentyBtn", "transMetalsbtn", "fullTablebtn", "bottomSplashbtn", "rightSplashBtn", "learnSplashbtn" };
	/// <summary>
	/// Every start button. After a select, only the chosen board's button is shown, and none is
	/// shown once the board has started.
	/// </summary>
	static readonly string[] startButtons = { "startButtonFTwenty", "startBtnTransMetal", "startBtnRight", "startBtnBottom", "startBtnFull" };
	/// <summary>
	/// The four board canvases that running out of time must lock together.
	/// </summary>
	static readonly string[] boards = { "canvasTwenty", "canvasTMetal", "canvasRightSide", "canvasBottom" };

	/// <summary>
	/// Each row holds the select, time, start and click methods, then the board canvas and its
	/// start button, the starting countdown, FirstTwenty's list field, the taps that clear the
	/// board and the Hit2 sounds that play-through yields. For example, the first board counts down
	/// from 30, clears after 20 taps and plays Hit2 20 times, while the other three must play it
	/// none.
	/// </summary>
	public static IEnumerable<object[]> Boards ()
	{
		yield return new object[] { "firstTwentySelect", "timeTwenty", "StartButton", "btnWaterOnClick", "canvasTwenty", "startButtonFTwenty", 30, "twenty", 20, 20 };
		yield return new object[] { "transMetalsSelect", "timeTrMetals", "transMStart", "btnTMetalClick", "canvasTMetal", "startBtnTransMetal", 50, "transMetals", 38, 0 };
		yield return new object[] { "rightSideSelect", "timeRight", "rightSideStart", "rightSideClick", "canvasRightSide", "startBtnRight", 30, "rightSide", 24, 0 };
		yield return new object[] { "bottomSelect", "timeBottom", "bottomStart", "bottomClick", "canvasBottom", "startBtnBottom", 40, "listBottom", 30, 0 };
	}

	/// <summary>
	/// The names that a board of FirstTwenty draws its clues from, as Start filled them.
	/// </summary>
	static List<string> Names (string list)
	{
		// Reads the private field from the scene's first FirstTwenty and copies it, so later
		// changes the game makes to that list cannot alter the expected names.
		return new List<string> ((List<string>)typeof (FirstTwenty).GetField (list, BindingFlags.NonPublic | BindingFlags.Instance).GetValue (Component<FirstTwenty> ()));
	}

	[Theory]
	[MemberData (nameof (Boards))]
	public void Board_SelectShowsOnlyItsStart_StartUnlocksWithItsTime_PlayedThroughIsWelldone (string select, string time, string start, string click, string board, string startButton, int seconds, string list, int size, int hits)
	{
		Open ("FirstTwenty");
		// Taken right after Open, before any tap, so it holds the list as Start filled it.
		List<string> names = Names (list);
		Run ("FirstTwenty." + select);
		Assert.All (menu, name => Assert.False (Shown (name)));
		// Shown is used as a predicate, so the filtered sequence must contain this board's start
		// button and nothing else.
		Assert.Equal (new[] { startButton }, startButtons.Where (Shown));
		Assert.False (Interactable (board));
		Assert.Equal (new[] { "Proton Cannon Fire 3" }, Sounds ("FirstTwenty"));

		// Each press is its own command, so Host reports changes after each one, in this order.
		Run ("FirstTwenty." + time, "FirstTwenty.makeStartFalse", "FirstTwenty." + start);
		Assert.DoesNotContain (startButtons, Shown);
		Assert.Equal ("Hyper Speed Transition", Sounds ("FirstTwenty").Last ());
		Assert.True (Interactable (board));
		// The countdown shows the row's seconds, e.g. "30" for the first board.
		Assert.Equal (seconds.ToString (), Text ("CountDownTwenty"));

		var drawn = new List<string> ();
		// Each pass taps the tile named by the clue on show, which is a right answer. Welldone
		// must not appear before the last tap.
		for (int i = 0; i < size; i++)
		{
			Assert.NotEqual ("Welldone", Text ("correct"));
			drawn.Add (Text ("clue"));
			Run ("tap " + drawn[i] + " FirstTwenty." + click);
		}
		// Sorting both sides shows that every name was drawn exactly once, in whatever order the
		// game chose. So the list must hold exactly size names.
		Assert.Equal (names.OrderBy (name => name), drawn.OrderBy (name => name));
		Assert.Equal ("Welldone", Text ("correct"));
		Assert.Equal (size.ToString (), Text ("CountCorrect"));
		Assert.False (Interactable (board));
		// Host prints a spawned line when the ribbon copy appears. Exactly one such line in all
		// the output means the win effect ran once.
		Assert.Single (screen.ToString ().Split ('\n'), line => line == "transRibbon(Clone): spawned");
		Assert.Equal (hits, Sounds ("FirstTwenty").Count (sound => sound == "Hit2"));
		string left = Text ("CountDownTwenty");
		// Two seconds are 100 frames of 0.02 s. On a cleared board they must leave the countdown
		// as it was.
		Run ("wait 2");
		Assert.Equal (left, Text ("CountDownTwenty"));
	}

	[Fact]
	public void Answer_RightDrawsTheNextClue_WrongCountsAndExplodes ()
	{
		Open ("FirstTwenty");
		Run ("FirstTwenty.firstTwentySelect", "FirstTwenty.timeTwenty", "FirstTwenty.makeStartFalse", "FirstTwenty.StartButton");
		string first = Text ("clue");
		Run ("tap " + first + " FirstTwenty.btnWaterOnClick");
		Assert.Equal ("1", Text ("CountCorrect"));
		Assert.NotEqual (first, Text ("clue"));
		Assert.True (Shown ("imageCorrect"));
		Assert.False (Shown ("imageWrong"));
		Assert.Equal ("Hit2", Sounds ("FirstTwenty").Last ());

		string second = Text ("clue");
		// Taps the first clue's name again, which no longer matches the clue on show.
		Run ("tap " + first + " FirstTwenty.btnWaterOnClick");
		Assert.Equal ("1", Text ("CountWrong"));
		Assert.Equal ("1", Text ("CountCorrect"));
		Assert.Equal (second, Text ("clue"));
		Assert.False (Shown ("imageCorrect"));
		Assert.True (Shown ("imageWrong"));
		// The explosion copy must be the last change reported for the wrong tap.
		Assert.EndsWith ("transExplosion(Clone): spawned\n", screen.ToString ());
	}

	[Fact]
	public void Countdown_BelowZero_TimesUpOnceAndLocksEveryBoard ()
	{
		Open ("FirstTwenty");
		// 29 seconds of frames from a start of 30 must leave "1" showing, with a clue still drawn.
		Run ("FirstTwenty.firstTwentySelect", "FirstTwenty.timeTwenty", "FirstTwenty.makeStartFalse", "FirstTwenty.StartButton", "wait 29");
		Assert.Equal ("1", Text ("CountDownTwenty"));
		Assert.NotEqual ("", Text ("clue"));
		Run ("wait 2");
		Assert.Equal ("Times Up!", Text ("CountDownTwenty"));
		Assert.Equal ("Sorry. Try again!", Text ("correct"));
		Assert.Equal ("", Text ("clue"));
		Assert.All (boards, board => Assert.False (Interactable (board)));
		// Five more seconds must neither change the text nor play the time-out sound a second
		// time.
		Run ("wait 5");
		Assert.Equal ("Times Up!", Text ("CountDownTwenty"));
		Assert.Single (Sounds ("FirstTwenty"), sound => sound == "Tonal Mech Gear 3");
	}

	[Fact]
	public void LastButtonAndExplosion_ShowFinalItemAndSpawnTheEffect ()
	{
		Open ("FirstTwenty");
		// Pressed with no board started.
		Run ("FirstTwenty.lastbutton", "FirstTwenty.explosion");
		Assert.Equal ("Final Item", Text ("correct"));
		Assert.EndsWith ("explosionEffect(Clone): spawned\n", screen.ToString ());
	}

	[Fact]
	public void FullTable_StartsLockedAt180_AndShowsTheWinnerAfter118Right ()
	{
		Open ("fullTable");
		// Read straight from the component after Start, before any frame has run.
		Assert.Equal (180f, Component<fullTable> ().timeLeftTwenty);
		Assert.False (Interactable ("canvasFull"));
		Assert.False (Shown ("winnerImage"));
		Run ("fullTable.fulTableStart");
		Assert.False (Shown ("startBtnFull"));
		Assert.False (Shown ("hallofFame"));
		Assert.True (Interactable ("canvasFull"));
		Assert.Equal ("180", Text ("CountDownTwenty"));

		// A tile named Nothing matches no clue, so the answer counts as wrong.
		Run ("tap Nothing fullTable.btnFulClick");
		Assert.Equal ("1", Text ("CountWrong"));
		Assert.True (Shown ("imageWrong"));
		Assert.EndsWith ("transExplosion(Clone): spawned\n", screen.ToString ());

		var drawn = new HashSet<string> ();
		// The HashSet checks that the 118 right taps were shown 118 distinct clues.
		for (int i = 0; i < 118; i++)
		{
			Assert.False (Shown ("winnerImage"));
			drawn.Add (Text ("clue"));
			Run ("tap " + Text ("clue") + " fullTable.btnFulClick");
		}
		Assert.Equal (118, drawn.Count);
		Assert.True (Shown ("winnerImage"));
		Assert.False (Interactable ("canvasFull"));
		// Hit2 appears 118 times even though one wrong tap came first, so the wrong tap played no
		// Hit2.
		Assert.Equal (118, Sounds ("fullTable").Count (sound => sound == "Hit2"));
		string left = Text ("CountDownTwenty");
		Run ("wait 2");
		Assert.Equal (left, Text ("CountDownTwenty"));
	}

	[Fact]
	public void FullTable_Countdown_BelowZero_TimesUpOnceAndLocksTheBoard ()
	{
		Open ("fullTable");
		// 181 seconds is 9050 frames, one second past the 180 the board starts from.
		Run ("fullTable.fulTableStart", "wait 181");
		Assert.Equal ("Times Up!", Text ("CountDownTwenty"));
		Assert.Equal ("", Text ("clue"));
		Assert.False (Interactable ("canvasFull"));
		Run ("wait 5");
		// Exactly one sound was played: starting fullTable plays none, and the extra five seconds
		// repeat no time-out sound.
		Assert.Equal (new[] { "Tonal Mech Gear 3" }, Sounds ("fullTable"));
	}
}
