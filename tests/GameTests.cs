/*
 * Plays the game through commands and checks the screens, saves, sounds and tip counts that
 * result. Each test builds a fresh Playing, whose constructor resets the shared static state.
 * StartGame runs the splash through to the level select, Do sends commands through Player and
 * fails on any non-null reply, and the helpers read the scenes. Cells are addressed by a row-major
 * index from 0 to 80: Cell finds the field whose Y*9+X equals the index, and Tap turns the index
 * into a 1-based row and column.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the program afresh, PlayerPrefs in memory, with the example's scenes, and plays
// it through the example's commands, as a player would.
public abstract class Playing
{
	/// <summary>
	/// xUnit makes a new instance for every test, so this reset runs before each one.
	/// </summary>
	protected Playing()
	{
		PlayerPrefs.UseFile(null);
		EngineHost.Reset();
		// A test may set the ad result to Skipped, so it is put back to Finished before the next
		// test.
		Advertisement.result = ShowResult.Finished;
		Scenes.Register();
	}

	// The splash, then the level select of the Game scene.
	protected static void StartGame()
	{
		EngineHost.LoadScene("Load");
		// The splash has switched to Game by 2.5 seconds, so three seconds are enough to reach the
		// level select.
		Player.Wait(3);
	}

	protected static void Do(params string[] commands)
	{
		foreach (string command in commands)
		{
			Assert.Null(Player.Run(command));
		}
	}

	protected static string Answer(int level) { return Scenes.Board.LJ_PuzzleDatabase_CS.SelectPuzzle(level); }
	/// <summary>
	/// Joins the nine rows of 'O' and 'X' into 81 characters. 'O' marks a given cell and 'X' an
	/// open one, as the entry test checks.
	/// </summary>
	protected static string Layout(int level) { return string.Concat(Scenes.Select.LJ_Clear_Number_Level_Total_CS.LJ_Return_Clear_Number_Level_FUN(level)); }
	protected static Field Cell(int index) { return Scenes.Board.LJ_Field_CSS.Single(f => f.LJ_Position_Y * 9 + f.LJ_Position_X == index); }
	/// <summary>
	/// Index 17 gives row 17 / 9 + 1 = 2 and column 17 % 9 + 1 = 9, so the command is "tap 2 9".
	/// </summary>
	protected static string Tap(int index) { return "tap " + (index / 9 + 1) + " " + (index % 9 + 1); }
	protected static string Tips() { return Scenes.SaveData.LJ_TXT_Tip_Count_TM.text; }

	protected static string[] Sounds()
	{
		AudioSource source = Scenes.Music.LJ_Sound_CS.LJ_AudioSource;
		// The one-shot list is emptied after it is read, so each call returns only the clips
		// played since the previous call.
		string[] names = source.oneShots.Select(c => c.name).ToArray();
		source.oneShots.Clear();
		return names;
	}
}

public class GameTests : Playing
{
	[Fact]
	public void SplashLoadsTheGameAfterItsDelay()
	{
		EngineHost.LoadScene("Load");
		Player.Wait(1);
		Assert.Equal("Load", EngineHost.sceneName);
		Assert.InRange(Scenes.Logo.color.a, 0.4f, 0.6f);
		Player.Wait(1.5f);
		Assert.Equal("Game", EngineHost.sceneName);
	}

	[Fact]
	public void MainMenuShowsOneGroupAtATimeStartsEasyAndQuits()
	{
		EngineHost.LoadScene("Menu");
		GameObject[] groups = { Scenes.Menu.mainMenuButtons, Scenes.Menu.newGameButtons, Scenes.Menu.scoresMenuButtons, Scenes.Menu.quitMenuButtons };
		// Each pair is a command and the index of the one group that must be active after it.
		// Comparing against a one-element array also fails if any other group is active.
		foreach ((string command, int shown) in new[] { ("wait 0.1", 0), ("new", 1), ("esc", 0), ("scores", 2), ("close", 0), ("quit", 3), ("no", 0), ("quit", 3) })
		{
			Do(command);
			Assert.Equal(new[] { shown }, Enumerable.Range(0, 4).Where(i => groups[i].activeSelf));
		}
		Do("yes");
		Assert.True(EngineHost.quitRequested);

		// Level 7 is set first so the check below proves that "easy" sets level 1 rather than
		// leaving the old value.
		GameObject.Find("Settings").GetComponent<UISettings>().level = 7;
		Do("easy");
		Assert.Equal(1, GameObject.Find("Settings").GetComponent<UISettings>().level);
		Assert.Equal("Game", EngineHost.sceneName);
	}

	[Fact]
	public void LevelSelectWrapsShowsProgressAndACompletedGroup()
	{
		// Row 1, column 2 is one of level 2's open cells.
		PlayerPrefs.SetString("Save_Level_2", "04" + new string('0', 79));
		StartGame();
		for (int level = 10; level <= 18; level++)
		{
			// Type 1 marks a level cleared, as the solving test shows. Setting levels 10 to 18
			// makes the whole second group of nine cleared.
			PlayerPrefs.SetInt("Save_Level_Type_" + level, 1);
		}
		LJ_Scene_Select_Level select = Scenes.Select;
		Assert.Equal("Level 1 - 9", select.LJ_Big_Level_Name_TM.text);

		// Level 2: one of its cells filled shows the bar at that share, its left edge kept; level 1 shows none.
		int open = Layout(2).Count(c => c == 'X');
		Transform fill = select.LJ_Level_Clear_Bar_CSS[1].LJ_TimeBar_CS.LJ_Target_GO.transform;
		Assert.True(select.LJ_Level_Clear_Bar_CSS[1].gameObject.activeSelf);
		// If open were 50, the fill would be scaled to 0.02 and shifted to -0.49. A fill of width
		// 0.02 centred there starts at -0.5, the same place a full-width fill starts.
		Assert.Equal(1f / open, fill.localScale.x, 4);
		Assert.Equal((1f / open - 1) * 0.5f, fill.localPosition.x, 4);
		Assert.False(select.LJ_Level_Clear_Bar_CSS[0].gameObject.activeSelf);

		// Going back from group 1 wraps to the last group, 12. With nine levels per group, group
		// 12 starts at (12 - 1) * 9 + 1 = 100.
		Do("prev");
		Assert.Equal(12, select.LJ_Big_Range_Level_Now);
		Assert.Equal("Level 100 - 108", select.LJ_Big_Level_Name_TM.text);
		Assert.Equal("100", select.LJ_Level_Name_TM[0].text);
		Do("next");
		Assert.Equal(1, select.LJ_Big_Range_Level_Now);
		// Group 1 is not fully cleared, so its link line stays hidden.
		Assert.False(select.LJ_Ball_Link_Line_CS.gameObject.activeSelf);

		// The wait lets the link line's fade finish, because LJ_Ball_Link_Line adds deltaTime to
		// alpha on each Update and caps it at 1.
		Do("swipe left", "wait 1");
		Assert.Equal(2, select.LJ_Big_Range_Level_Now);
		Assert.Equal("Taurus", select.LJ_Big_Level_Name_TM.text);
		Assert.True(select.LJ_Ball_Link_Line_CS.gameObject.activeSelf);
		Assert.Equal(1f, select.LJ_Ball_Link_Line_CS.LJ_Target_MR.material.color.a);
		// LJ_Group_Now picks which of the two ball arrays, A or B, the test treats as shown, and
		// every ball in that array must glow.
		LJ_BTN_Level_Select[] shown = select.LJ_Group_Now ? select.LJ_B_Group_Level_Select_GOS : select.LJ_A_Group_Level_Select_GOS;
		Assert.All(shown, ball => Assert.True(ball.LJ_Ball_Glow_MR.gameObject.activeSelf));
		Do("swipe right");
		Assert.Equal("Level 1 - 9", select.LJ_Big_Level_Name_TM.text);
	}

	[Fact]
	public void EnteringALevelShowsItsGivens()
	{
		StartGame();
		Do("level 1", "wait 6");
		// After "wait 6", the board is active, the select screen is hidden and the field colour is
		// fully opaque.
		Assert.True(Scenes.Board.gameObject.activeSelf);
		Assert.False(Scenes.Select.gameObject.activeSelf);
		Assert.Equal(1f, Scenes.Board.LJ_Field_Color.a);
		string answer = Answer(1), layout = Layout(1);
		for (int i = 0; i < 81; i++)
		{
			// Given cells show their answer digit and cannot be placed into. Open cells start
			// empty and accept input.
			Assert.Equal(layout[i] == 'O' ? answer[i].ToString() : string.Empty, Cell(i).fieldText.text);
			Assert.Equal(layout[i] == 'X', Cell(i).canPlace);
		}
	}

	[Fact]
	public void WritingANumberShowsSavesClearsAndFlagsAClash()
	{
		StartGame();
		Do("level 1", "wait 6");
		string layout = Layout(1), answer = Answer(1);
		// cell is the first open cell. given is the first given cell in the same row, because cell
		// / 9 * 9 is that row's first index.
		int cell = layout.IndexOf('X');
		int given = Enumerable.Range(cell / 9 * 9, 9).First(i => layout[i] == 'O');
		// other is the smallest digit that differs from the given's answer: 2 if that answer is 1,
		// and 1 otherwise.
		int other = "123456789".Select(c => c - '0').First(n => n != answer[given] - '0');

		Do(Tap(cell), "num " + other);
		Assert.Equal(other.ToString(), Cell(cell).fieldText.text);
		// The save records the digit at the cell's index, while given cells stay '0', so only the
		// player's entries are stored.
		Assert.Equal(other.ToString()[0], PlayerPrefs.GetString("Save_Level_1")[cell]);
		Assert.Equal('0', PlayerPrefs.GetString("Save_Level_1")[given]);
		// Writing the same number again clears the cell and its saved digit.
		Do("num " + other);
		Assert.Equal(string.Empty, Cell(cell).fieldText.text);
		Assert.Equal(new string('0', 81), PlayerPrefs.GetString("Save_Level_1"));

		// Drains earlier clips so the next check sees only the sounds from the clash.
		Sounds();
		// The button index is the digit minus one. Writing the given's own digit into its row
		// creates the clash.
		Scenes.NumberButtons[answer[given] - '1'].OnBtn();
		Assert.True(Cell(cell).LJ_Error_Animation_Start);
		Assert.Contains("Field_Error", Sounds());
		// After a second, both cells are flagged, the given is painted ErrorColor and the error
		// animation has ended.
		Player.Wait(1);
		Assert.True(Cell(cell).LJ_Maybe_Error && Cell(given).LJ_Maybe_Error);
		Assert.Equal(Scenes.Board.ErrorColor, Cell(given).GetComponent<Image>().color);
		Assert.False(Cell(cell).LJ_Error_Animation_Start);
	}

	[Fact]
	public void PenModeShowsAndHidesANote()
	{
		StartGame();
		Do("level 1", "wait 6");
		int cell = Layout(1).IndexOf('X');
		// Notes are stored at the number minus one, so index 2 holds 3.
		Text note = Cell(cell).LJ_Small_Number_All_CS.LJ_Pen_Number_TextS[2];
		Do(Tap(cell), "pen", "num 3");
		Assert.Equal("3", note.text);
		// In pen mode the number goes only to the note, and the cell's value stays 0.
		Assert.Equal(0, Cell(cell).value);
		Do("num 3");
		Assert.Equal(string.Empty, note.text);
		// Note 3 is set again, then writing 5 in write mode clears it.
		Do("num 3", "write", "num 5");
		Assert.Equal(string.Empty, note.text);
	}

	[Fact]
	public void HintSpendsATipForTheRightNumberAndWithoutTipsOpensTheShop()
	{
		StartGame();
		Do("level 1", "wait 6");
		int cell = Layout(1).IndexOf('X');
		Do("hint", Tap(cell));
		// A hint fills the tapped cell with its answer and spends one of the five starting tips.
		Assert.Equal(Answer(1)[cell] - '0', Cell(cell).value);
		Assert.Equal("4", Tips());
		Assert.False(Scenes.Board.LJ_Using_Skill_1);

		// With no tips left, hint does not arm skill 1 and opens the buy-tip page instead.
		Scenes.SaveData.LJ_Set_Player_Tip_Count_FUN(0);
		Do("hint");
		Assert.False(Scenes.Board.LJ_Using_Skill_1);
		Assert.True(Scenes.SaveData.LJ_Buy_Tip_Page_All_GO.activeSelf);
	}

	[Fact]
	public void SkillTwoMarksTheCellsThatCantTakeTheHighlightedNumber()
	{
		StartGame();
		Do("level 1", "wait 6");
		int given = Layout(1).IndexOf('O');
		int number = Answer(1)[given] - '0';
		Do(Tap(given), "mark");
		Assert.Equal(Scenes.Board.LJ_Use_Skill_2_BTN_Sprite[1], Scenes.Board.LJ_Use_Skill_2_Image.sprite);
		for (int i = 0; i < 81; i++)
		{
			// Cell j sees cell i when they share a row, a column or a box. j / 27 picks the band
			// of three rows and j % 9 / 3 picks the stack of three columns, so cells 30 and 40
			// share the box at band 1, stack 1.
			bool seen = Enumerable.Range(0, 81).Any(j => Cell(j).value == number
				&& (j / 9 == i / 9 || j % 9 == i % 9 || (j / 27 == i / 27 && j % 9 / 3 == i % 9 / 3)));
			// A cell must be flagged exactly when it is open, still empty and sees the highlighted
			// number.
			Assert.Equal(Cell(i).canPlace && Cell(i).value == 0 && seen, Cell(i).LJ_Skill_2_Error);
		}
		// These two checks stop the loop from passing with every flag off or every flag on.
		Assert.Contains(Scenes.Board.LJ_Field_CSS, f => f.LJ_Skill_2_Error);
		Assert.Contains(Scenes.Board.LJ_Field_CSS, f => f.canPlace && !f.LJ_Skill_2_Error);
	}

	[Fact]
	public void SolvingALevelSavesItAndReturnsWithTheWinEffect()
	{
		// A returning player with all but the last open cell of level 1 filled.
		StartGame();
		string answer = Answer(1), layout = Layout(1);
		int last = layout.LastIndexOf('X');
		// Every open cell except the last holds its answer and all other cells hold '0', so one
		// more digit solves the level.
		PlayerPrefs.SetString("Save_Level_1", string.Concat(Enumerable.Range(0, 81).Select(i => layout[i] == 'X' && i != last ? answer[i] : '0')));
		Do("level 1", "wait 6", Tap(last), "num " + answer[last], "wait 1");

		// Solving marks the level cleared with type 1 and turns the stamp to maxRotation. It also
		// leaves the select screen showing with the win effect, and plays Stamp then Game_Win,
		// with button taps filtered out of the sounds.
		Assert.Equal(1, PlayerPrefs.GetInt("Save_Level_Type_1"));
		Assert.Equal(Scenes.Board.LJ_Stamp_CS.maxRotation, Scenes.Board.LJ_Stamp_CS.transform.localEulerAngles.z);
		Assert.False(Scenes.Board.gameObject.activeSelf);
		Assert.True(Scenes.Select.gameObject.activeSelf);
		Assert.True(Scenes.Board.LJ_Win_Animation_Effect_GO.activeSelf);
		Assert.Equal(new[] { "Stamp", "Game_Win" }, Sounds().Where(s => s != "Button_Touch"));
		// The select screen counts one cleared level and lights the glow of the first ball in
		// group A.
		Assert.Equal("1", Scenes.Select.LJ_TXT_Total_Ball_Clear_TM.text);
		Assert.True(Scenes.Select.LJ_A_Group_Level_Select_GOS[0].LJ_Ball_Glow_MR.gameObject.activeSelf);
		Assert.True(Scenes.SaveData.LJ_Finish_Total_GO.activeSelf);
		// Three seconds later the win effect is hidden and the music's volume is 1.
		Do("wait 3");
		Assert.False(Scenes.Board.LJ_Win_Animation_Effect_GO.activeSelf);
		Assert.Equal(1, Scenes.Music.LJ_BGM_CS.LJ_AudioSource.volume);
	}

	[Fact]
	public void ReopeningAClearedLevelShowsItSolvedAndIgnoresTaps()
	{
		StartGame();
		string answer = Answer(12), layout = Layout(12);
		PlayerPrefs.SetInt("Save_Level_Type_12", 1);
		PlayerPrefs.SetString("Save_Level_12", string.Concat(Enumerable.Range(0, 81).Select(i => layout[i] == 'X' ? answer[i] : '0')));
		// Level 12 is in the second group, so "next" comes first. LJ_BTN_Level_Select then gives
		// slot 3 + (2 - 1) * 9 = 12.
		Do("next", "level 12", "wait 1");
		Assert.Equal(12, GameObject.Find("Settings").GetComponent<UISettings>().level);
		// A cleared level opens solved, without the solve animation, and every cell shows its
		// answer.
		Assert.True(Scenes.Board.solved);
		Assert.False(Scenes.Board.LJ_Solve_Animation_Start);
		Assert.Equal(answer, string.Concat(Scenes.Board.LJ_Field_CSS.OrderBy(f => f.LJ_Position_Y * 9 + f.LJ_Position_X).Select(f => f.fieldText.text)));
		int cell = layout.IndexOf('X');
		// Taps on a solved board neither select a cell nor change its value.
		Do(Tap(cell), "num 9");
		Assert.Null(Scenes.Board.selected);
		Assert.Equal(answer[cell] - '0', Cell(cell).value);
	}

	[Fact]
	public void EscapeClosesPagesByPriorityElseTogglesSettings()
	{
		StartGame();
		LJ_SaveData_Game save = Scenes.SaveData;
		GameObject[] pages = { save.LJ_Clear_Page_All_GO, save.LJ_Buy_Tip_Page_All_GO, save.LJ_Finish_Total_GO, save.LJ_Setting_Page_All_GO };
		// Opens the clear, buy-tip and finish pages, while settings stays closed.
		foreach (GameObject page in pages.Take(3))
		{
			page.SetActive(true);
		}
		// Each esc closes the first open page in the order clear, buy-tip, finish. With none open,
		// esc opens settings, and the next esc closes it again.
		foreach (bool[] open in new[] { new[] { false, true, true, false }, new[] { false, false, true, false }, new[] { false, false, false, false }, new[] { false, false, false, true }, new[] { false, false, false, false } })
		{
			Do("esc");
			Assert.Equal(open, pages.Select(p => p.activeSelf));
		}

		// Not while a level's entry animation runs.
		Do("level 1", "esc");
		Assert.False(save.LJ_Setting_Page_All_GO.activeSelf);
	}

	[Fact]
	public void SoundAndMusicOffHoldAfterANewSceneLoad()
	{
		StartGame();
		Do("sound off", "music off");
		// After the reload both stay off: each is saved as 0, the effects source is at volume 0,
		// and the music keeps playing at volume 0.
		EngineHost.LoadScene("Game");
		Player.Wait(1);
		Assert.Equal(0, PlayerPrefs.GetInt("Sound"));
		Assert.Equal(0, PlayerPrefs.GetInt("BGM"));
		Assert.Equal(0, Scenes.Music.LJ_Sound_CS.LJ_AudioSource.volume);
		Assert.True(Scenes.Music.LJ_BGM_CS.LJ_AudioSource.isPlaying);
		Assert.Equal(0, Scenes.Music.LJ_BGM_CS.LJ_AudioSource.volume);
		// Turning them back on sets the music volume and the saved Sound value to 1.
		Do("sound on", "music on");
		Assert.Equal(1, Scenes.Music.LJ_BGM_CS.LJ_AudioSource.volume);
		Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
	}

	[Fact]
	public void TipsComeFromPaidPurchasesAndFinishedAds()
	{
		StartGame();
		// A new player starts with five tips.
		Assert.Equal("5", Tips());
		Scenes.SaveData.LJ_Buy_Tip_Page_All_GO.SetActive(true);
		// The Reign stub's Buy reports an unpaid purchase unless PayNextPurchaseForTest was called
		// first, so this adds nothing and the page stays open.
		Do("buy 1");
		Assert.Equal("5", Tips());
		Assert.True(Scenes.SaveData.LJ_Buy_Tip_Page_All_GO.activeSelf);

		Reign.InAppPurchaseManager.MainInAppAPI.PayNextPurchaseForTest();
		// A paid buy 0 adds five tips and closes the page. A paid buy 1 then adds 18, for a total
		// of 28.
		Do("buy 0");
		Assert.Equal("10", Tips());
		Assert.False(Scenes.SaveData.LJ_Buy_Tip_Page_All_GO.activeSelf);
		Reign.InAppPurchaseManager.MainInAppAPI.PayNextPurchaseForTest();
		Do("buy 1");
		Assert.Equal(28, PlayerPrefs.GetInt("Player_Tip_Count"));

		// The ad stub reports Finished by default, and a finished ad adds one tip. A skipped ad
		// adds none.
		Do("ad");
		Assert.Equal("29", Tips());
		Advertisement.result = ShowResult.Skipped;
		Do("ad");
		Assert.Equal("29", Tips());
	}
}
