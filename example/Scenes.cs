// The engine host's part: builds the three scenes that the scripts name, wired as the Unity scenes
// would be. Art and sound are blank placeholders that carry a name.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The build methods set these fields to the objects of the scene just built; Player and Screen
/// read them.
/// </summary>
public static class Scenes
{
	// What the host reads the screen from and sends the player's input to.
	public static Image Logo;
	public static UIMainMenu Menu;
	public static LJ_SaveData_Game SaveData;
	public static LJ_Music_All Music;
	public static LJ_IAP Purchases;
	public static LJ_Unity_Ads Ads;
	public static LJ_Scene_Select_Level Select;
	public static Game Board;
	public static UIButton[] NumberButtons;

	/// <summary>
	/// Must run before the first LoadScene, and the names must match those Run and Show test for.
	/// </summary>
	public static void Register()
	{
		EngineHost.RegisterScene("Load", BuildLoad);
		EngineHost.RegisterScene("Menu", BuildMenu);
		EngineHost.RegisterScene("Game", BuildGame);
	}

	/// <summary>
	/// A null parent leaves the object at the root.
	/// </summary>
	static GameObject Make(string name, Transform parent, params Type[] components)
	{
		GameObject go = new GameObject(name, components);
		go.transform.parent = parent;
		return go;
	}

	static T Add<T>(string name, Transform parent) where T : Component
	{
		return Make(name, parent).AddComponent<T>();
	}

	static Texture[] Textures(string name, int count)
	{
		// Numbering starts at 1: Textures("Ball_", 9) gives Ball_1 to Ball_9.
		return Enumerable.Range(1, count).Select(i => new Texture(name + i)).ToArray();
	}

	static void BuildLoad()
	{
		// Game and Screen find this object by the name "Settings".
		Make("Settings", null, typeof(UISettings));
		LoadTimer timer = Add<LoadTimer>("Logo", null);
		timer.delay = 2;
		// The chained assignment gives the timer and Scenes.Logo the same Image, whose alpha
		// Screen prints.
		timer.logo = Logo = timer.gameObject.AddComponent<Image>();
	}

	static void BuildMenu()
	{
		Make("Settings", null, typeof(UISettings));
		Menu = Add<UIMainMenu>("Menu", null);
		// The menu's clicks play on this AudioSource, which Screen reads for the sounds heard.
		Menu.gameObject.AddComponent<AudioSource>();
		Menu.click = new AudioClip("Click");
		// All four groups are children of the menu; Screen names whichever are active.
		Menu.mainMenuButtons = Make("MainMenuButtons", Menu.transform);
		Menu.newGameButtons = Make("NewGameButtons", Menu.transform);
		Menu.scoresMenuButtons = Make("ScoresMenuButtons", Menu.transform);
		Menu.quitMenuButtons = Make("QuitMenuButtons", Menu.transform);
		Menu.easyBest = Add<Text>("EasyBest", Menu.scoresMenuButtons.transform);
		Menu.mediumBest = Add<Text>("MediumBest", Menu.scoresMenuButtons.transform);
		Menu.hardBest = Add<Text>("HardBest", Menu.scoresMenuButtons.transform);
	}

	static void BuildGame()
	{
		// LJ_SaveData: saves, sound, purchases, ads and the pages.
		GameObject saveGO = Make("LJ_SaveData", null);
		SaveData = saveGO.AddComponent<LJ_SaveData_Game>();
		Music = saveGO.AddComponent<LJ_Music_All>();
		Purchases = saveGO.AddComponent<LJ_IAP>();
		Purchases.LJ_SaveData_Game_CS = SaveData;
		Ads = Add<LJ_Unity_Ads>("LJ_Unity_Ads", saveGO.transform);
		Ads.LJ_SaveData_Game_CS = SaveData;
		// Sound and music each get a child with its own AudioSource, so their volumes are set
		// apart.
		Music.LJ_Sound_CS = Add<LJ_Sound>("LJ_Sound", saveGO.transform);
		Music.LJ_BGM_CS = Add<LJ_BGM>("LJ_BGM", saveGO.transform);
		LJ_Sound sound = Music.LJ_Sound_CS;
		sound.LJ_Music_All_CS = Music;
		sound.LJ_BGM_CS = Music.LJ_BGM_CS;
		sound.LJ_AudioSource = sound.gameObject.AddComponent<AudioSource>();
		sound.LJ_Button_Touch_AC = new AudioClip("Button_Touch");
		sound.LJ_Game_Win_AC = new AudioClip("Game_Win");
		sound.LJ_Stamp_AC = new AudioClip("Stamp");
		sound.LJ_Field_Error_AC = new AudioClip("Field_Error");
		Music.LJ_BGM_CS.LJ_Music_All_CS = Music;
		Music.LJ_BGM_CS.LJ_AudioSource = Music.LJ_BGM_CS.gameObject.AddComponent<AudioSource>();
		Music.LJ_BGM_CS.LJ_Login_SelectLevel_AC = new AudioClip("Login_SelectLevel");
		SaveData.LJ_Setting_Page_All_GO = Make("LJ_Setting_Page_All", saveGO.transform);
		SaveData.LJ_Clear_Page_All_GO = Make("LJ_Clear_Page_All", saveGO.transform);
		SaveData.LJ_Buy_Tip_Page_All_GO = Make("LJ_Buy_Tip_Page_All", saveGO.transform);
		SaveData.LJ_Finish_Total_GO = Make("LJ_Finish_Total", saveGO.transform);
		// Every page starts hidden, so Screen first shows "pages open: none".
		SaveData.LJ_Setting_Page_All_GO.SetActive(false);
		SaveData.LJ_Clear_Page_All_GO.SetActive(false);
		SaveData.LJ_Buy_Tip_Page_All_GO.SetActive(false);
		SaveData.LJ_Finish_Total_GO.SetActive(false);
		SaveData.LJ_TXT_Tip_Count_TM = Add<TextMesh>("LJ_TXT_Tip_Count", saveGO.transform);

		// Order matters: BuildSelectLevel reads the tip-count text made just above, and BuildBoard
		// reads Select. The back-links below need both to exist.
		BuildSelectLevel();
		BuildBoard();
		SaveData.LJ_Scene_Select_Level_CS = Select;
		SaveData.LJ_Game_CS = Board;
		Select.LJ_Game_CS = Board;
	}

	static void BuildSelectLevel()
	{
		Select = Add<LJ_Scene_Select_Level>("LJ_Scene_Select_Level", null);
		Transform root = Select.transform;
		Select.LJ_Clear_Number_Level_Total_CS = Select.gameObject.AddComponent<LJ_Clear_Number_Level_Total>();
		Select.LJ_A_Group_GO = Make("LJ_A_Group", root);
		Select.LJ_B_Group_GO = Make("LJ_B_Group", root);
		// Group B sits six units to the right of group A.
		Select.LJ_B_Group_GO.transform.position = new Vector3(6, 0, 0);
		Select.LJ_A_Group_Level_Select_GOS = Balls("A", Select.LJ_A_Group_GO.transform);
		Select.LJ_B_Group_Level_Select_GOS = Balls("B", Select.LJ_B_Group_GO.transform);
		Select.LJ_Level_Name_TM = Enumerable.Range(1, 9).Select(i => Add<TextMesh>("LJ_Level_Name_" + i, root)).ToArray();
		Select.LJ_Level_Clear_Bar_CSS = Enumerable.Range(1, 9).Select(i => ClearBar(i, root)).ToArray();
		// Nine level names and nine clear bars, one per ball slot, and twelve big-range renderers.
		Select.LJ_Big_Range_Level_MRS = Enumerable.Range(1, 12).Select(i => Add<MeshRenderer>("LJ_Big_Range_Level_" + i, root)).ToArray();
		Select.LJ_Big_Level_Name_TM = Add<TextMesh>("LJ_Big_Level_Name", root);
		Select.LJ_TXT_Total_Ball_Clear_TM = Add<TextMesh>("LJ_TXT_Total_Ball_Clear", root);
		Select.LJ_Tip_Count_TM = SaveData.LJ_TXT_Tip_Count_TM;
		Select.LJ_Level_Selcet_Textures_Save = Textures("Level_", 9);
		Select.LJ_Level_Selcet_Ball_Textures_Save = Textures("Ball_", 9);
		Select.LJ_Level_Selcet_Ball_Glow_Textures_Save = Textures("Ball_Glow_", 9);

		// The entry animation: light effect, the cube with its Animator, its picture and the light-cube parts.
		Select.LJ_Enter_Level_Light_Effect_MR = Add<MeshRenderer>("LJ_Enter_Level_Light_Effect", root);
		Select.LJ_Enter_Level_Light_Effect_MR.gameObject.SetActive(false);
		Select.LJ_Enter_Level_Light_Cube_GO = Make("LJ_Enter_Level_Light_Cube", root, typeof(Animator));
		Select.LJ_Enter_Level_Light_Cube_GO.SetActive(false);
		Transform cube = Select.LJ_Enter_Level_Light_Cube_GO.transform;
		Select.LJ_Enter_Level_Cube_MR = Add<MeshRenderer>("LJ_Enter_Level_Cube", cube);
		Select.LJ_Enter_Level_Cube_Image_MR = Add<MeshRenderer>("LJ_Enter_Level_Cube_Image", cube);
		Select.LJ_Enter_Level_Light_Cube_MRS = Enumerable.Range(1, 2).Select(i => Add<MeshRenderer>("LJ_Enter_Level_Light_Cube_" + i, cube)).ToArray();
		Select.LJ_Enter_Level_Cube_Texture_Saves = Textures("Cube_", 9);
		// Eighteen ball renderers, nine per group, plus the background: nineteen in all.
		Select.LJ_Enter_Level_Hide_MRS = Select.LJ_A_Group_Level_Select_GOS.Concat(Select.LJ_B_Group_Level_Select_GOS).Select(b => b.LJ_This_MR)
			.Append(Add<MeshRenderer>("LJ_Background", root)).ToArray();
		// Nine level names plus the big level name and the total-clear text: eleven texts.
		Select.LJ_Enter_Level_Hide_TMS = Select.LJ_Level_Name_TM.Append(Select.LJ_Big_Level_Name_TM).Append(Select.LJ_TXT_Total_Ball_Clear_TM).ToArray();

		LJ_Ball_Link_Line line = Add<LJ_Ball_Link_Line>("LJ_Ball_Link_Line", root);
		line.LJ_Target_MR = line.gameObject.AddComponent<MeshRenderer>();
		// Hidden at first; Screen reports it once it is active.
		line.gameObject.SetActive(false);
		Select.LJ_Ball_Link_Line_CS = line;

		// Decorations.
		Add<LJ_Rotation>("LJ_Rotation_Star", root);
		LJ_Loop_Animation loop = Add<LJ_Loop_Animation>("LJ_Loop_Animation", root);
		loop.LJ_Target_MR = loop.gameObject.AddComponent<MeshRenderer>();
		loop.LJ_Texture_Now = Textures("Loop_", 4);
	}

	static LJ_BTN_Level_Select[] Balls(string group, Transform parent)
	{
		// Slots run 1 to 9 and the names carry group and slot, such as LJ_BTN_Level_Select_A1.
		// Screen reads the Glow child's active state as cleared.
		return Enumerable.Range(1, 9).Select(slot =>
		{
			LJ_BTN_Level_Select ball = Add<LJ_BTN_Level_Select>("LJ_BTN_Level_Select_" + group + slot, parent);
			ball.LJ_This_MR = ball.gameObject.AddComponent<MeshRenderer>();
			ball.LJ_Ball_Glow_MR = Add<MeshRenderer>("Glow", ball.transform);
			ball.LJ_Slot_Number = slot;
			ball.LJ_Scene_Select_Level_CS = Select;
			return ball;
		}).ToArray();
	}

	static LJ_Level_Clear_Bar ClearBar(int slot, Transform parent)
	{
		LJ_Level_Clear_Bar bar = Add<LJ_Level_Clear_Bar>("LJ_Level_Clear_Bar_" + slot, parent);
		bar.LJ_TimeBar_CS = bar.gameObject.AddComponent<LJ_TimeBar>();
		// Screen prints the percentage from the x scale of this Fill child.
		bar.LJ_TimeBar_CS.LJ_Target_GO = Make("Fill", bar.transform, typeof(MeshRenderer));
		return bar;
	}

	static void BuildBoard()
	{
		// The Canvas's AudioSource is the one Game.PlayClick plays on and Screen reads.
		GameObject canvas = Make("Canvas", null, typeof(RectTransform), typeof(AudioSource));
		Board = canvas.AddComponent<Game>();
		Board.click = new AudioClip("Click");
		Board.LJ_Scene_Select_Level_CS = Select;
		Board.LJ_SaveData_Game_CS = SaveData;
		Board.LJ_Setting_Page_All_GO = SaveData.LJ_Setting_Page_All_GO;
		Board.LJ_PuzzleDatabase_CS = canvas.AddComponent<PuzzleDatabase>();
		string data = Path.Combine(AppContext.BaseDirectory, "PuzzleDatabase.txt");
		// The empty string put in front shifts the file's lines by one, so its first line sits at
		// index 1. ReadAllLines throws if the file isn't next to the program.
		Board.LJ_PuzzleDatabase_CS.puzzle = File.ReadAllLines(data).Prepend(string.Empty).ToArray();

		Board.selectedColor = new Color(0.6f, 0.8f, 1f);
		Board.selectedAndErrorColor = new Color(1f, 0.6f, 0.8f);
		// Screen tells cells apart by the RGB of ErrorColor, LJ_Skill_2_Error_Color and
		// LJ_SameNumberColor, so those three must stay distinct in RGB.
		Board.ErrorColor = new Color(1f, 0.5f, 0.5f);
		Board.LJ_Skill_2_Error_Color = new Color(0.7f, 0.7f, 0.7f);
		Board.LJ_SameNumberColor = new Color(1f, 0.9f, 0.5f);
		Board.LJ_Field_Color = new Color(1f, 1f, 1f);
		Board.LJ_Field_2_Color = new Color(0.9f, 0.95f, 1f);
		Board.LJ_Normal_Text_Color = new Color(0.2f, 0.4f, 0.8f);
		Board.fixedText = new Color(0f, 0f, 0f);

		Board.LJ_Field_CSS = new Field[81];
		for (int i = 0; i < 81; i++)
		{
			// i = y * 9 + x, as Game's index rule has it, so slot i of the array is that field's
			// index; i = 40 gives x 4, y 4, the centre.
			int x = i % 9, y = i / 9;
			Field field = Make("Field_" + x + "_", canvas.transform, typeof(RectTransform), typeof(Image), typeof(Button)).AddComponent<Field>();
			field.LJ_Position_X = x;
			field.LJ_Position_Y = y;
			field.row = y;
			// Boxes alternate in shade: the top-middle box (x / 3 = 1, y / 3 = 0) gives 1 and is
			// shaded, while the corner boxes and the centre give an even sum and are not.
			field.LJ_Field_2_Color_BOO = (x / 3 + y / 3) % 2 == 1;
			// y is negated so the rows run downward.
			field.transform.localPosition = new Vector3(x, -y, 0);
			field.fieldText = Add<Text>("Text", field.transform);
			LJ_Small_Number_All notes = Add<LJ_Small_Number_All>("LJ_Small_Number_All", field.transform);
			// Note text n - 1 holds digit n, the index Game.LJ_Pen_OnNumberBtn uses.
			notes.LJ_Pen_Number_TextS = Enumerable.Range(1, 9).Select(n => Add<Text>("Pen_" + n, notes.transform)).ToArray();
			Board.LJ_Field_CSS[i] = field;
		}

		NumberButtons = Enumerable.Range(1, 9).Select(n =>
		{
			UIButton button = Make("Number_" + n, canvas.transform, typeof(RectTransform), typeof(Image), typeof(Button)).AddComponent<UIButton>();
			// NumberButtons[n - 1] gets value n, the index Player.Run uses.
			button.value = n;
			Add<Text>("Text", button.transform).text = n.ToString();
			return button;
		}).ToArray();
		Board.LJ_Use_Skill_2_Image = Make("LJ_Use_Skill_2", canvas.transform, typeof(RectTransform), typeof(Button)).AddComponent<Image>();
		// Sprite 0 is the mark button off and sprite 1 on, as Game sets them.
		Board.LJ_Use_Skill_2_BTN_Sprite = new[] { new Sprite("Skill_2"), new Sprite("Skill_2_On") };

		Stamp stamp = Make("Stamp", canvas.transform, typeof(RectTransform), typeof(Image)).AddComponent<Stamp>();
		stamp.startScale = 3;
		stamp.speed = 2;
		stamp.maxRotation = 20;
		Board.LJ_Stamp_CS = stamp;
		Add<LJ_Select_Mark>("LJ_Select_Mark", canvas.transform).LJ_Game_CS = Board;

		// Nine button images plus the mark button image make ten; the field lists hold 81 images
		// and 81 texts.
		Board.LJ_Hide_Images = NumberButtons.Select(b => b.GetComponent<Image>()).Append(Board.LJ_Use_Skill_2_Image).ToArray();
		Board.LJ_Hide_Texts = NumberButtons.Select(b => b.GetComponentInChildren<Text>()).ToArray();
		Board.LJ_Hide_Number_Images = Board.LJ_Field_CSS.Select(f => f.GetComponent<Image>()).ToArray();
		Board.LJ_Hide_Number_Texts = Board.LJ_Field_CSS.Select(f => f.fieldText).ToArray();

		// The win effect stays on screen after the board goes off, so it is an object of its own.
		LJ_Win_Animation_Effect win = Add<LJ_Win_Animation_Effect>("LJ_Win_Animation_Effect", null);
		win.LJ_Target_MR = win.gameObject.AddComponent<MeshRenderer>();
		win.LJ_Texture_Now = Textures("Win_", 6);
		// Starts inactive; Game.LJ_Back_Select_Level_FUN turns it on after a win.
		win.gameObject.SetActive(false);
		Board.LJ_Win_Animation_Effect_GO = win.gameObject;
		// The board starts off, so no board command matches until something turns the Canvas on.
		canvas.SetActive(false);
	}
}
