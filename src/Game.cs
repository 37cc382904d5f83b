/*
 * Keeps the state of one Sudoku level and changes it as the player taps cells and numbers.
 * LJ_Init_Start_FUN must run first: it reads the level from the "Settings" object, the 81-digit
 * answer from PuzzleDatabase, which cells are givens, and the player's saved digits from
 * PlayerPrefs. OnNumberBtn writes a digit, saves every player cell, recomputes each cell's clash
 * and right flags, then checks for a solve. A solve sets solved, stores the level's cleared flag
 * and starts the stamp; PlayStamp later calls LJ_Back_Select_Level_FUN, which shows level select
 * and turns the board off.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The Sudoku board controller on the object named "Canvas". Every 81-character string runs row by
/// row, index = row * 9 + column.
/// </summary>
public class Game : MonoBehaviour
{
    //被選擇的格子
    public GameObject selected;
    //格子的顏色
    public Color selectedColor;
    public Color selectedAndErrorColor;
    public Color ErrorColor;
    public Color LJ_Skill_2_Error_Color;
    public Color LJ_SameNumberColor;
    public Color LJ_Field_Color;
    public Color LJ_Field_2_Color;
    //數字的顏色
    public Color LJ_Normal_Text_Color;
    public Color fixedText;
    //被選擇的數字
    public int LJ_Same_Number_Field_Save = 0;

    //81個格子
    public Field[] LJ_Field_CSS;
    public PuzzleDatabase LJ_PuzzleDatabase_CS;
    public Stamp LJ_Stamp_CS;
    public LJ_Scene_Select_Level LJ_Scene_Select_Level_CS;
    public LJ_SaveData_Game LJ_SaveData_Game_CS;
    public GameObject LJ_Setting_Page_All_GO;
    /// <summary>
    /// Set in Awake from the "LJ_SaveData" object, so whatever is assigned here beforehand is
    /// replaced.
    /// </summary>
    public LJ_Music_All lj_Music_All_CS;
    public AudioClip click;

    //遊戲是否完成
    public bool solved = false;
    //技能2按鈕
    public Image LJ_Use_Skill_2_Image;
    public Sprite[] LJ_Use_Skill_2_BTN_Sprite;
    //技能1使用中
    public bool LJ_Using_Skill_1 = false;
    //完成動畫
    public bool LJ_Solve_Animation_Start = false;
    public GameObject LJ_Win_Animation_Effect_GO;

    //進場動畫要隱藏的物件
    public Image[] LJ_Hide_Images;
    public Text[] LJ_Hide_Texts;
    public Image[] LJ_Hide_Number_Images;
    public Text[] LJ_Hide_Number_Texts;

    //1.寫數字 2.寫筆記
    public int LJ_Write_Mode = 1;

    //關卡與答案
    int lj_Level_Now;
    string lj_Answer;

    /// <summary>
    /// An object named "LJ_SaveData" with an LJ_Music_All must already exist when the board wakes,
    /// or Find returns null and this line throws.
    /// </summary>
    void Awake()
    {
        lj_Music_All_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_Music_All>();
    }

    //0.初始關卡
    public void LJ_Init_Start_FUN()
    {
        lj_Level_Now = GameObject.Find("Settings").GetComponent<UISettings>().level;
        lj_Answer = LJ_PuzzleDatabase_CS.SelectPuzzle(lj_Level_Now);
        // Rows of the map are indexed [row][column]; each holds 'X' or 'O' per cell.
        string[] lj_map = LJ_Scene_Select_Level_CS.LJ_Clear_Number_Level_Total_CS.LJ_Return_Clear_Number_Level_FUN(lj_Level_Now);
        string lj_save = PlayerPrefs.GetString("Save_Level_" + lj_Level_Now.ToString());
        foreach (Field lj_field in LJ_Field_CSS)
        {
            int lj_index = lj_Index_FUN(lj_field);
            // 'X' is a cell the player fills, 'O' a given.
            lj_field.canPlace = lj_map[lj_field.LJ_Position_Y][lj_field.LJ_Position_X] == 'X';
            // Player cells take their digit from the save and givens from the answer, both at
            // index row * 9 + column; for row 2, column 4 that is 22. A saved '0' leaves the cell
            // empty.
            lj_field.value = int.Parse((lj_field.canPlace ? lj_save : lj_Answer)[lj_index].ToString());
            lj_field.LJ_Skill_2_Error = false;
            lj_field.LJ_Error_Animation_Init_FUN();
            lj_Clear_Pen_Number_FUN(lj_field);
        }
        // Clears the selection, highlight, hint, mark sprite, solved flag and write mode so
        // nothing carries over from the previous level.
        selected = null;
        LJ_Same_Number_Field_Save = 0;
        LJ_Using_Skill_1 = false;
        LJ_Use_Skill_2_Image.sprite = LJ_Use_Skill_2_BTN_Sprite[0];
        solved = false;
        LJ_Write_Mode = 1;
        LJ_Stamp_CS.LJ_Finish_Animation_Init_FUN();
        lj_Update_Field_State_FUN();
    }

    /// <summary>
    /// Column 8 of row 8 gives 80, the last character of an 81-character string.
    /// </summary>
    int lj_Index_FUN(Field lj_field)
    {
        return lj_field.LJ_Position_Y * 9 + lj_field.LJ_Position_X;
    }

    //同一行、列或九宮格的其他格子有這個數字
    bool lj_Has_Number_FUN(Field lj_field, int lj_number)
    {
        // Integer division groups cells into 3x3 boxes: columns 3, 4 and 5 all give 1.
        foreach (Field lj_other in LJ_Field_CSS)
        {
            if (lj_other != lj_field && lj_other.value == lj_number
                && (lj_other.LJ_Position_X == lj_field.LJ_Position_X || lj_other.LJ_Position_Y == lj_field.LJ_Position_Y
                    || (lj_other.LJ_Position_X / 3 == lj_field.LJ_Position_X / 3 && lj_other.LJ_Position_Y / 3 == lj_field.LJ_Position_Y / 3)))
            {
                return true;
            }
        }
        return false;
    }

    //更新格子的錯誤與答案狀態
    void lj_Update_Field_State_FUN()
    {
        foreach (Field lj_field in LJ_Field_CSS)
        {
            // Empty cells (0) never clash. A cell is right when its digit's text equals the
            // answer's character at its index.
            lj_field.LJ_Maybe_Error = lj_field.value != 0 && lj_Has_Number_FUN(lj_field, lj_field.value);
            lj_field.LJ_Right_Event = lj_field.value.ToString() == lj_Answer[lj_Index_FUN(lj_field)].ToString();
        }
    }

    void lj_Clear_Pen_Number_FUN(Field lj_field)
    {
        foreach (Text lj_txt in lj_field.LJ_Small_Number_All_CS.LJ_Pen_Number_TextS)
        {
            lj_txt.text = string.Empty;
        }
    }

    //寫數字，0為清除
    public void OnNumberBtn(int lj_number, bool lj_check)
    {
        if (selected == null || solved)
        {
            return;
        }
        Field lj_field = selected.GetComponent<Field>();
        // Givens ignore number input.
        if (!lj_field.canPlace)
        {
            return;
        }
        lj_field.value = lj_number;
        lj_Clear_Pen_Number_FUN(lj_field);

        //保存玩家填的格子，固定格子保存為0
        char[] lj_save = new char[81];
        // Givens are saved as '0' so only the player's digits are stored; a player 7 becomes '7'.
        foreach (Field lj_each in LJ_Field_CSS)
        {
            lj_save[lj_Index_FUN(lj_each)] = lj_each.canPlace ? (char)('0' + lj_each.value) : '0';
        }
        PlayerPrefs.SetString("Save_Level_" + lj_Level_Now.ToString(), new string(lj_save));

        // This runs before the error check and the solve check, because both read the flags it
        // sets.
        lj_Update_Field_State_FUN();
        LJ_Show_Same_Number_Field_FUN(lj_number);
        // With lj_check false a digit is placed without the clash animation or error sound.
        if (lj_check && lj_field.LJ_Maybe_Error)
        {
            lj_field.LJ_Error_Animation_Start = true;
            lj_Music_All_CS.LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Field_Error);
        }
        LJ_CheckSolve_FUN(true);
    }

    //筆記模式：顯示或隱藏筆記
    public void LJ_Pen_OnNumberBtn(int lj_number)
    {
        if (selected == null || solved)
        {
            return;
        }
        Field lj_field = selected.GetComponent<Field>();
        // Notes go only on empty player cells.
        if (!lj_field.canPlace || lj_field.value != 0)
        {
            return;
        }
        Text lj_txt = lj_field.LJ_Small_Number_All_CS.LJ_Pen_Number_TextS[lj_number - 1];
        // Tapping a number shows its note; tapping it again hides it.
        lj_txt.text = lj_txt.text == string.Empty ? lj_number.ToString() : string.Empty;
    }

    //顯示一樣數字的格子
    public void LJ_Show_Same_Number_Field_FUN(int lj_number)
    {
        LJ_Same_Number_Field_Save = lj_number;
    }

    //被選擇格子的答案
    public int LJ_Field_Get_True_Number()
    {
        // Needs a selected cell; with selected null this line throws.
        return int.Parse(lj_Answer[lj_Index_FUN(selected.GetComponent<Field>())].ToString());
    }

    //使用技能 1.提示 2.顯示不能填的格子
    public void LJ_Use_Skill_FUN(int lj_skill)
    {
        if (lj_skill == 1)
        {
            // The hint toggles. Turning it on needs at least one tip in Player_Tip_Count; with
            // none, the buy-tips page opens instead. No tip is spent here.
            if (LJ_Using_Skill_1)
            {
                LJ_Using_Skill_1 = false;
            }
            else if (PlayerPrefs.GetInt("Player_Tip_Count") > 0)
            {
                LJ_Using_Skill_1 = true;
            }
            else
            {
                LJ_SaveData_Game_CS.LJ_Buy_Tip_Page_All_GO.SetActive(true);
            }
        }
        else if (lj_skill == 2)
        {
            foreach (Field lj_field in LJ_Field_CSS)
            {
                // Marks empty player cells that can't take the highlighted number because it is
                // already in their row, column or box. With no number highlighted (0) no cell is
                // marked.
                lj_field.LJ_Skill_2_Error = lj_field.canPlace && lj_field.value == 0 && LJ_Same_Number_Field_Save != 0
                    && lj_Has_Number_FUN(lj_field, LJ_Same_Number_Field_Save);
            }
            LJ_Use_Skill_2_Image.sprite = LJ_Use_Skill_2_BTN_Sprite[1];
        }
    }

    //給格子與數字的顏色進場的透明度
    public void LJ_Change_All_Puzzle_Number_Color_FUN()
    {
        // Color is a struct, so setting .a on each field changes the stored colour itself.
        float lj_alpha = LJ_Scene_Select_Level_CS.LJ_Puzzle_Number_Alpha;
        selectedColor.a = lj_alpha;
        selectedAndErrorColor.a = lj_alpha;
        ErrorColor.a = lj_alpha;
        LJ_Skill_2_Error_Color.a = lj_alpha;
        LJ_SameNumberColor.a = lj_alpha;
        LJ_Field_Color.a = lj_alpha;
        LJ_Field_2_Color.a = lj_alpha;
        LJ_Normal_Text_Color.a = lj_alpha;
        fixedText.a = lj_alpha;
        foreach (Field lj_field in LJ_Field_CSS)
        {
            foreach (Text lj_txt in lj_field.LJ_Small_Number_All_CS.LJ_Pen_Number_TextS)
            {
                // Note texts keep their RGB and take only the new alpha.
                lj_txt.color = new Color(lj_txt.color.r, lj_txt.color.g, lj_txt.color.b, lj_alpha);
            }
        }
    }

    //檢查是否完成
    public void LJ_CheckSolve_FUN(bool lj_animate)
    {
        // Any cell not yet right ends the check with nothing changed.
        foreach (Field lj_field in LJ_Field_CSS)
        {
            if (!lj_field.LJ_Right_Event)
            {
                return;
            }
        }
        solved = true;
        selected = null;
        PlayerPrefs.SetInt("Save_Level_Type_" + lj_Level_Now.ToString(), 1);
        // With lj_animate false the level is marked solved but no stamp runs.
        if (lj_animate)
        {
            LJ_Solve_Animation_Start = true;
            LJ_Stamp_CS.runTimer = true;
        }
    }

    //蓋章後回到選關
    public void PlayStamp()
    {
        lj_Music_All_CS.LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Stamp);
        // Invoke finds the method by its name string, so the name must match exactly.
        Invoke("LJ_Back_Select_Level_FUN", 1f);
    }

    //回到選關，勝利後顯示勝利動畫（返回按鈕也用這個）
    public void LJ_Back_Select_Level_FUN()
    {
        // The flag is read and then cleared, so a later call from the back button doesn't show the
        // win effect again.
        bool lj_win = LJ_Solve_Animation_Start;
        LJ_Solve_Animation_Start = false;
        if (lj_win)
        {
            LJ_Win_Animation_Effect_GO.SetActive(true);
        }
        LJ_Scene_Select_Level_CS.gameObject.SetActive(true);
        LJ_Scene_Select_Level_CS.LJ_Init_FUN();
        // The first-clear page opens only on a win that leaves the current group's clear count at
        // exactly 1.
        if (lj_win && LJ_Scene_Select_Level_CS.LJ_Get_Now_Ball_Clear_Count_FUN() == 1)
        {
            LJ_SaveData_Game_CS.LJ_Finish_Total_GO.SetActive(true);
        }
        // The board is turned off last, after level select is on and set up.
        this.gameObject.SetActive(false);
    }

    public void PlayClick()
    {
        // Plays on the Canvas's own AudioSource, which Screen reads to report the sounds heard.
        this.GetComponent<AudioSource>().PlayOneShot(click);
    }
}
