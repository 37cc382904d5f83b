// The engine host's part on the stand-in: starts a scene, reads the player's input as typed
// commands, one a line, and prints what the screen shows as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Runs the scene and the command loop: each input line is echoed, carried out by Player.Run, and
/// followed by a fresh print of the screen.
/// </summary>
public static class Program
{
	/// <summary>
	/// The scene comes from the first argument, or "Load" when none is given, and must be a name
	/// that Scenes.Register has registered.
	/// </summary>
	public static void Main(string[] args)
	{
		PlayerPrefs.UseFile("sudoku.prefs");
		Scenes.Register();
		EngineHost.LoadScene(args.Length > 0 ? args[0] : "Load");
		// The splash half faded in, then whatever follows it.
		Player.Wait(1);
		Console.WriteLine(Screen.Show());
		// Only the splash gets two more seconds, so the scene after it has had time to come in
		// before the second print.
		if (EngineHost.sceneName == "Load")
		{
			Player.Wait(2);
			Console.WriteLine(Screen.Show());
		}
		string line;
		// Stops once the host reports a quit request, or when input runs out and ReadLine returns
		// null.
		while (!EngineHost.quitRequested && (line = Console.ReadLine()) != null)
		{
			// Blank lines are skipped with no echo and no screen print.
			if (line.Trim().Length == 0)
			{
				continue;
			}
			// The trimmed command is echoed so the transcript shows each input beside its result.
			Console.WriteLine("> " + line.Trim());
			// A non-null answer is the reason the command was refused; it is printed before the
			// screen.
			string answer = Player.Run(line);
			if (answer != null)
			{
				Console.WriteLine(answer);
			}
			// The screen is printed after every command, refused ones too.
			Console.WriteLine(Screen.Show());
		}
	}
}

// Each command does what the player's tap, key or button does, through the handler that the
// scene's button would call, then runs one second of frames.
public static class Player
{
	/// <summary>
	/// Runs round(seconds / deltaTime) frames; with a deltaTime of 0.02, Wait(1) runs 50 frames.
	/// Math.Round rounds halves to even, so 2.5 becomes 2. Zero or negative seconds run no frames.
	/// </summary>
	public static void Wait(float seconds)
	{
		for (int i = 0; i < Math.Round(seconds / Time.deltaTime); i++)
		{
			EngineHost.Frame();
		}
	}

	/// <summary>
	/// The key is held for exactly one frame and released after it, so the next frame sees it up.
	/// </summary>
	static void Key(string name)
	{
		Input.PressKey(name);
		EngineHost.Frame();
		Input.ReleaseKey(name);
	}

	/// <summary>
	/// Pressed at 600 and released at 600 + distance one frame later: a left swipe ends at 400, a
	/// right one at 800.
	/// </summary>
	static void Swipe(float distance)
	{
		Input.PressMouse(600);
		EngineHost.Frame();
		Input.ReleaseMouse(600 + distance);
	}

	// Returns null when done, else why the command can't be done now.
	public static string Run(string line)
	{
		// Main passes only lines with a non-space character, so words[0] always exists there.
		string[] words = line.Trim().ToLowerInvariant().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string arg = words.Length > 1 ? words[1] : string.Empty;
		// The second word as a number: "level 12" gives 12, "level x" gives -1, and a bare "level"
		// gives 0, because FirstOrDefault on an empty sequence returns 0.
		int n = words.Skip(1).Select(w => int.TryParse(w, out int v) ? v : -1).FirstOrDefault();
		bool inGame = EngineHost.sceneName == "Game";
		bool onBoard = inGame && Scenes.Board.gameObject.activeInHierarchy;
		bool onSelect = inGame && Scenes.Select.gameObject.activeInHierarchy;
		bool onMenu = EngineHost.sceneName == "Menu";
		// Each case matches only on the screen its guard names. Anything else, including a command
		// typed on the wrong screen, falls through to default. "close" has two cases: in the game
		// it closes the save data's pages, in the menu it presses the menu's close button.
		switch (words[0])
		{
			case "wait":
				// Parsed with the invariant culture so "0.5" reads the same in every locale. It
				// returns at once, without the second of frames other commands get.
				Wait(float.Parse(arg, CultureInfo.InvariantCulture));
				return null;
			case "esc":
				Key("escape");
				break;
			case "next" when onSelect:
				Key("a");
				break;
			case "prev" when onSelect:
				Key("s");
				break;
			case "swipe" when onSelect && (arg == "left" || arg == "right"):
				Swipe(arg == "left" ? -200 : 200);
				break;
			case "level" when onSelect:
				// LJ_Group_Now true means group B is on screen; the same rule picks the group in
				// Screen.ShowGame.
				LJ_BTN_Level_Select[] group = Scenes.Select.LJ_Group_Now ? Scenes.Select.LJ_B_Group_Level_Select_GOS : Scenes.Select.LJ_A_Group_Level_Select_GOS;
				// A ball's level number is its slot plus nine for each big range before the
				// current one: slot 3 on big range 2 is 3 + 9 = 12.
				LJ_BTN_Level_Select ball = group.FirstOrDefault(b => b.LJ_Slot_Number + (Scenes.Select.LJ_Big_Range_Level_Now - 1) * 9 == n);
				if (ball == null)
				{
					return "level " + arg + " is not in the group on screen";
				}
				// Sends OnMouseDown, as a tap on the ball would.
				ball.gameObject.SendMessage("OnMouseDown");
				break;
			// Row and column are both 1-based. "tap 3 5" looks for the field with Y 2 and X 4; an
			// out-of-range or non-numeric value finds no field.
			case "tap" when onBoard && words.Length == 3:
				int column = int.TryParse(words[2], out int c) ? c : -1;
				Field field = Scenes.Board.LJ_Field_CSS.FirstOrDefault(f => f.LJ_Position_Y == n - 1 && f.LJ_Position_X == column - 1);
				if (field == null)
				{
					return "rows and columns run 1 to 9";
				}
				field.OnBtn();
				break;
			// NumberButtons[n - 1] is the button for digit n; 0 or anything above 9 falls to
			// default.
			case "num" when onBoard && n >= 1 && n <= 9:
				Scenes.NumberButtons[n - 1].OnBtn();
				break;
			case "pen" when onBoard:
				Scenes.Board.LJ_Write_Mode = 2;
				break;
			case "write" when onBoard:
				Scenes.Board.LJ_Write_Mode = 1;
				break;
			case "hint" when onBoard:
				Scenes.Board.LJ_Use_Skill_FUN(1);
				break;
			case "mark" when onBoard:
				Scenes.Board.LJ_Use_Skill_FUN(2);
				break;
			case "back" when onBoard:
				Scenes.Board.LJ_Back_Select_Level_FUN();
				break;
			case "close" when inGame:
				Scenes.SaveData.LJ_Close_All_Page_FUN();
				break;
			case "sound" when inGame && (arg == "on" || arg == "off"):
				Scenes.Music.LJ_Sound_CS.LJ_Play_FUN(arg == "on" ? Sound_Enum.Open_Sound : Sound_Enum.Close_Sound);
				break;
			case "music" when inGame && (arg == "on" || arg == "off"):
				Scenes.Music.LJ_BGM_CS.LJ_Play_FUN(arg == "on" ? BGM_Enum.Open_BGM : BGM_Enum.Close_BGM);
				break;
			// A bare "buy" gives n 0, so it buys pack 0.
			case "buy" when inGame && (n == 0 || n == 1):
				Scenes.Purchases.LJ_Buy_Money_FUN(n);
				break;
			case "ad" when inGame:
				Scenes.Ads.LJ_ShowRewardedAd_FUN();
				break;
			case "video" when inGame:
				Scenes.Ads.LJ_ShowAd_FUN();
				break;
			case "new" when onMenu:
				Scenes.Menu.OnNewGameBtn();
				break;
			case "scores" when onMenu:
				Scenes.Menu.OnScoresBtn();
				break;
			case "quit" when onMenu:
				Scenes.Menu.OnQuitBtn();
				break;
			case "easy" when onMenu:
				Scenes.Menu.OnEasyBtn();
				break;
			case "medium" when onMenu:
				Scenes.Menu.OnMediumBtn();
				break;
			case "hard" when onMenu:
				Scenes.Menu.OnHardBtn();
				break;
			case "close" when onMenu:
				Scenes.Menu.OnCloseBtn();
				break;
			case "no" when onMenu:
				Scenes.Menu.OnNoBtn();
				break;
			case "yes" when onMenu:
				Scenes.Menu.OnYesBtn();
				break;
			default:
				return "not a command on this screen: " + line.Trim();
		}
		// One second of frames after each handled command, so timed effects it started can advance
		// before the screen is printed.
		Wait(1);
		return null;
	}
}

// Prints what the screen shows, read from the scripts' own objects.
public static class Screen
{
	/// <summary>
	/// Compares RGB only, because Game rewrites the alpha of all board colours during its entry
	/// fade.
	/// </summary>
	static bool Same(Color a, Color b)
	{
		return a.r == b.r && a.g == b.g && a.b == b.b;
	}

	static string Heard(params AudioSource[] sources)
	{
		// ToList collects the names before the clear below; a deferred query would see the lists
		// already emptied.
		List<string> names = sources.Where(s => s != null).SelectMany(s => s.oneShots.Select(c => c.name + (s.volume == 0 ? " (muted)" : string.Empty))).ToList();
		// Clearing means each sound is reported once, in the first print after it played.
		foreach (AudioSource source in sources.Where(s => s != null))
		{
			source.oneShots.Clear();
		}
		return names.Count == 0 ? "none" : string.Join(", ", names);
	}

	/// <summary>
	/// Starts with a header naming the scene; a scene with no case here prints only that header.
	/// </summary>
	public static string Show()
	{
		StringBuilder screen = new StringBuilder("== scene " + EngineHost.sceneName + " ==\n");
		switch (EngineHost.sceneName)
		{
			case "Load":
				screen.AppendFormat("splash: logo alpha {0:F2}\n", Scenes.Logo.color.a);
				break;
			case "Menu":
				GameObject[] groups = { Scenes.Menu.mainMenuButtons, Scenes.Menu.newGameButtons, Scenes.Menu.scoresMenuButtons, Scenes.Menu.quitMenuButtons };
				// Only active button groups are named, in the order of the array.
				screen.Append("menu: " + string.Join(", ", groups.Where(g => g.activeSelf).Select(g => g.name)) + "\n");
				screen.Append("sounds: " + Heard(Scenes.Menu.GetComponent<AudioSource>()) + "\n");
				break;
			case "Game":
				ShowGame(screen);
				break;
		}
		return screen.ToString();
	}

	static void ShowGame(StringBuilder screen)
	{
		LJ_SaveData_Game save = Scenes.SaveData;
		LJ_Scene_Select_Level select = Scenes.Select;
		Game board = Scenes.Board;
		// pages and pageNames are paired by index, so both arrays must keep the same order.
		GameObject[] pages = { save.LJ_Setting_Page_All_GO, save.LJ_Clear_Page_All_GO, save.LJ_Buy_Tip_Page_All_GO, save.LJ_Finish_Total_GO };
		string[] pageNames = { "settings", "clear", "buy tips", "first clear" };
		string open = string.Join(", ", pageNames.Where((p, i) => pages[i].activeSelf));
		screen.Append("pages open: " + (open.Length == 0 ? "none" : open) + "\n");
		if (board.LJ_Win_Animation_Effect_GO.activeSelf)
		{
			screen.Append("** win effect **\n");
		}
		if (select.gameObject.activeSelf)
		{
			screen.AppendFormat("level select: {0} | cleared: {1} | tips: {2}\n", select.LJ_Big_Level_Name_TM.text, select.LJ_TXT_Total_Ball_Clear_TM.text, save.LJ_TXT_Tip_Count_TM.text);
			LJ_BTN_Level_Select[] group = select.LJ_Group_Now ? select.LJ_B_Group_Level_Select_GOS : select.LJ_A_Group_Level_Select_GOS;
			// Slot i indexes the level name, the ball and the clear bar alike.
			for (int i = 0; i < 9; i++)
			{
				LJ_Level_Clear_Bar bar = select.LJ_Level_Clear_Bar_CSS[i];
				// The bar's fill scale is printed as a percentage, so a scale of 0.5 shows as 50
				// percent.
				screen.AppendFormat("  level {0,3}{1}{2}\n", select.LJ_Level_Name_TM[i].text, group[i].LJ_Ball_Glow_MR.gameObject.activeSelf ? " (glows: cleared)" : string.Empty,
					bar.gameObject.activeSelf ? string.Format(" bar {0:P0}", bar.LJ_TimeBar_CS.LJ_Target_GO.transform.localScale.x) : string.Empty);
			}
			if (select.LJ_Ball_Link_Line_CS.gameObject.activeSelf)
			{
				screen.Append("  link line drawn\n");
			}
		}
		if (board.gameObject.activeSelf)
		{
			// The level number comes from the object named "Settings", which Game also reads when
			// it starts a level.
			screen.AppendFormat("level {0} | tips: {1} | mode: {2} | hint: {3}{4}\n", GameObject.Find("Settings").GetComponent<UISettings>().level, save.LJ_TXT_Tip_Count_TM.text,
				board.LJ_Write_Mode == 2 ? "pen" : "write", board.LJ_Using_Skill_1 ? "on" : "off", board.solved ? " | SOLVED" : string.Empty);
			screen.Append("  5 given, 5' entered, [5] selected, !5 clash, =5 highlighted number, x. can't take it (mark)\n");
			screen.Append("     1  2  3    4  5  6    7  8  9\n");
			for (int y = 0; y < 9; y++)
			{
				// A blank line comes before rows 1, 4 and 7, and two spaces before columns 1, 4
				// and 7, to mark off the 3x3 boxes.
				screen.Append(y % 3 == 0 ? "\n " : " ").Append(y + 1).Append(' ');
				for (int x = 0; x < 9; x++)
				{
					// First needs a field at each of the 81 positions; Scenes.BuildBoard builds
					// all of them.
					screen.Append(x % 3 == 0 ? "  " : string.Empty).Append(Cell(board, board.LJ_Field_CSS.First(f => f.LJ_Position_X == x && f.LJ_Position_Y == y)));
				}
				screen.Append('\n');
			}
			if (board.selected != null)
			{
				// Only notes that are showing are listed; empty note texts are skipped.
				IEnumerable<string> notes = board.selected.GetComponent<Field>().LJ_Small_Number_All_CS.LJ_Pen_Number_TextS.Select(t => t.text).Where(t => t.Length > 0);
				screen.Append("notes of the selected cell: " + string.Join(" ", notes) + "\n");
			}
		}
		AudioSource music = Scenes.Music.LJ_BGM_CS.LJ_AudioSource;
		screen.AppendFormat("sound: {0} | music: {1} | track: {2}\n", Scenes.Music.LJ_Sound_CS.LJ_AudioSource.volume > 0 ? "on" : "off", Scenes.Music.LJ_BGM_CS.LJ_BGM_Close ? "off" : "on",
			music.isPlaying && music.clip != null ? music.clip.name + (music.volume == 0 ? " (silent)" : string.Empty) : "none");
		screen.Append("sounds: " + Heard(Scenes.Music.LJ_Sound_CS.LJ_AudioSource, board.GetComponent<AudioSource>()) + "\n");
	}

	static string Cell(Game board, Field field)
	{
		// Every cell prints as three characters: a mark, the digit or '.', and a suffix.
		string digit = field.fieldText.text.Length == 0 ? "." : field.fieldText.text;
		if (board.selected == field.gameObject)
		{
			// The selected cell prints in brackets in place of its mark and suffix.
			return "[" + digit + "]";
		}
		Color color = field.GetComponent<Image>().color;
		// The first matching colour wins: clash (!) before can't-take (x) before highlighted (=).
		string mark = Same(color, board.ErrorColor) ? "!" : Same(color, board.LJ_Skill_2_Error_Color) ? "x" : Same(color, board.LJ_SameNumberColor) ? "=" : " ";
		// The apostrophe marks a non-empty cell the player filled.
		return mark + digit + (field.canPlace && digit != "." ? "'" : " ");
	}
}
