/*
 * Runs a level-select screen that shows 108 levels in pages of nine, reading progress from
 * PlayerPrefs, and then plays the transition into a chosen level. Two groups of nine buttons take
 * turns being shown. The hidden group is loaded with the new page, Update slides both groups six
 * units, and LJ_Group_Now flips to record which group is now on screen. Swipes, drags with the
 * button held, and the a and s keys change the page, wrapping between page 1 and
 * LJ_Max__Big_Range_Level. LJ_Level_Select_Animation_FUN starts a stepped fade sequence that
 * Update runs: it activates the Game object, fades its UI in and finally deactivates this object.
 * LJ_Init_FUN relies on the audio component that Start looks up.
 */
using UnityEngine;
using UnityEngine.UI;//引入UI類別
public class LJ_Scene_Select_Level : MonoBehaviour {
    /// <summary>
    /// 大分類的Level
    /// </summary>
    public int LJ_Big_Range_Level_Now = 1;
    /// <summary>
    /// Upper bound for page wraparound in LJ_Change_Big_Level_FUN. The title switch and the texture
    /// and position tables cover only pages 1 to 12, which is levels up to 108.
    /// </summary>
    public int LJ_Max__Big_Range_Level = 12;

    public LJ_Clear_Number_Level_Total LJ_Clear_Number_Level_Total_CS = null;
    /// <summary>
    /// Found by name in Start on the LJ_SaveData object. LJ_Init_FUN uses it without a null check,
    /// while LJ_Change_Big_Level_FUN checks it first.
    /// </summary>
    LJ_Music_All lj_Music_All_CS = null;
    public LJ_Ball_Link_Line LJ_Ball_Link_Line_CS = null;
    /// <summary>
    /// LJ_Level_Select_Animation_FUN sets this true when the chosen level is already cleared, which
    /// makes step -1 jump straight to the final step.
    /// </summary>
    public bool LJ_No_Need_Show_Enter_Animation = false;
    public Game LJ_Game_CS = null;

     /// <summary>
     /// Records which button group is on screen: false means group A, true means group B.
     /// LJ_Get_Level_Name_Position_FUN and the slide in Update read it, and Update flips it only
     /// when a slide ends.
     /// </summary>
     public bool LJ_Group_Now = true;
    public GameObject LJ_A_Group_GO = null;
    /// <summary>
    /// Nine buttons per group, indexed by slot minus one, so both group arrays need nine entries.
    /// </summary>
    public LJ_BTN_Level_Select[] LJ_A_Group_Level_Select_GOS = null;
    public GameObject LJ_B_Group_GO = null;
    public LJ_BTN_Level_Select[] LJ_B_Group_Level_Select_GOS = null;
    /// <summary>
    /// True while the two groups slide. While it is true, the a and s keys cannot start another
    /// page change.
    /// </summary>
    public bool LJ_Is_Moving = false;
    /// <summary>
    /// Slide direction: false moves the groups toward negative X (next page), true toward positive
    /// X (previous page).
    /// </summary>
    bool lj_Move_Way = false;
    /// <summary>
    /// Offset of the outgoing group during a slide, running from 0 to -6 or +6. The incoming group
    /// sits six units beyond it.
    /// </summary>
    float lj_Change_Move_X = 0;

    /// <summary>
    /// Reused across the enter steps as both an alpha and a countdown. Each step leaves it at a
    /// known value before the next step begins.
    /// </summary>
    private float lj_Hide_Alpha_Now = 1;

    /// <summary>
    /// Page indicator renderers, one per page. lj_Setting_Big_Range_Level_FUN tints them, and the
    /// enter sequence fades them.
    /// </summary>
    public MeshRenderer[] LJ_Big_Range_Level_MRS = null;
   
    public Texture[] LJ_Level_Selcet_Textures_Save = null;
    public Texture[] LJ_Level_Selcet_Ball_Textures_Save = null;
    public Texture[] LJ_Level_Selcet_Ball_Glow_Textures_Save = null;
    /// <summary>
    /// Nine level labels and, below, nine clear bars. Both groups share them, indexed by slot minus
    /// one.
    /// </summary>
    public TextMesh[] LJ_Level_Name_TM = null;
    public LJ_Level_Clear_Bar[] LJ_Level_Clear_Bar_CSS = null;

    /// <summary>
    /// Countdown in seconds between drag checks while the mouse button is held.
    /// </summary>
    private float lj_Save_Mouse_Position_Check_Time = 0;
    /// <summary>
    /// Mouse X at the last press or drag check. Swipe distance is measured from this value.
    /// </summary>
    public float LJ_Save_Mouse_Position_X = 0;

    /// <summary>
    /// While true, Update runs only the enter sequence and ignores page input.
    /// </summary>
    public bool LJ_Level_Select_Animation_Start = false;
    /// <summary>
    /// Renderers and texts faded out in enter step 1 and set back to full opacity in step 5.
    /// </summary>
    public MeshRenderer[] LJ_Enter_Level_Hide_MRS = null;
    public TextMesh[] LJ_Enter_Level_Hide_TMS = null;
    /// <summary>
    /// Step of the enter sequence: -1 sets up, 1 to 4 animate, 5 finishes, and 6 matches no case in
    /// the switch.
    /// </summary>
    int LJ_Enter_Level_Step = 0;

    public TextMesh LJ_Big_Level_Name_TM = null;
    public TextMesh LJ_TXT_Total_Ball_Clear_TM = null;
    public TextMesh LJ_Tip_Count_TM = null;

    public MeshRenderer LJ_Enter_Level_Light_Effect_MR = null;
    public GameObject LJ_Enter_Level_Light_Cube_GO = null;
    public MeshRenderer LJ_Enter_Level_Cube_MR = null;
    public MeshRenderer[] LJ_Enter_Level_Light_Cube_MRS = null;
    /// <summary>
    /// Ensures the Animator's Open_Cube flag is set only once during step 2.
    /// </summary>
    bool LJ_Enter_Level_Open_Cube = false;
    /// <summary>
    /// Written during the enter sequence just before calls to
    /// LJ_Change_All_Puzzle_Number_Color_FUN. It is 0 when the fade starts, 1 when the fade is
    /// skipped, and 1 minus the fade value in step 4.
    /// </summary>
    public float LJ_Puzzle_Number_Alpha = 0;
    public MeshRenderer LJ_Enter_Level_Cube_Image_MR = null;
    public Texture[] LJ_Enter_Level_Cube_Texture_Saves = null;

    // Use this for initialization
    void Start () {

        // The audio component must be found here, before LJ_Init_FUN, which plays music through
        // it.
        lj_Music_All_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_Music_All>();
        // Group A is filled with the current page, then LJ_Group_Now becomes false to mark A as
        // visible. LJ_Init_FUN then refreshes the same group again through !LJ_Group_Now.
        LJ_Group_Now = true;
        LJ_Update_Select_Level_Texture_FUN(LJ_Group_Now);

        LJ_Group_Now = false;
        // Highlights the indicator for the starting page.
        lj_Setting_Big_Range_Level_FUN();

        LJ_Init_FUN();
	}
	
    /// <summary>
    /// Called by name through Invoke in LJ_Init_FUN three seconds after the win sound, so renaming
    /// this method breaks that delayed call.
    /// </summary>
    void lj_Win_Animation_Effect_Finish_FUN()
    {
        lj_Music_All_CS.LJ_BGM_CS.LJ_Play_FUN(BGM_Enum.Login_SelectLevel);
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void LJ_Init_FUN()
    {
        // When the win effect is showing, the background music is muted and stopped so the win
        // sound plays alone, and the select-screen music restarts three seconds later. Otherwise
        // the select-screen music starts at once.
        if (LJ_Game_CS.LJ_Win_Animation_Effect_GO.activeSelf == true)
        {
            lj_Music_All_CS.LJ_BGM_CS.LJ_AudioSource.volume = 0;
            lj_Music_All_CS.LJ_BGM_CS.LJ_AudioSource.Stop();
            lj_Music_All_CS.LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Game_Win);

            Invoke("lj_Win_Animation_Effect_Finish_FUN", 3);
        }
        else
        {
            lj_Music_All_CS.LJ_BGM_CS.LJ_Play_FUN(BGM_Enum.Login_SelectLevel);
        }

        // Restores full opacity to the tip counter, which the enter sequence fades.
        LJ_Tip_Count_TM.color = new Color(LJ_Tip_Count_TM.color.r, LJ_Tip_Count_TM.color.g, LJ_Tip_Count_TM.color.b, 1);
        // Storing the current mouse X means a release soon after this call is measured from here,
        // not from an older press.
        LJ_Save_Mouse_Position_X = Input.mousePosition.x;
        // Passing !LJ_Group_Now targets the group that is on screen: with the flag false, true
        // selects group A.
        LJ_Update_Select_Level_Texture_FUN(!LJ_Group_Now);

        // The all-clear check can switch on the link line, which decides the title layout. The
        // total text then shows the cleared count, and the label pass places labels and bars and
        // repeats the check.
        lj_Check_Big_Level_Is_All_Clear_FUN();
        LJ_TXT_Total_Ball_Clear_TM.text = LJ_Get_Now_Ball_Clear_Count_FUN().ToString();
        lj_Update_Select_Level_UI_FUN();
    }

    /// <summary>
    /// Counts levels 1 to 108 whose Save_Level_Type_ key equals exactly 1. Missing keys read as 0
    /// from PlayerPrefs and are not counted.
    /// </summary>
    public int LJ_Get_Now_Ball_Clear_Count_FUN()
    {
        int lj_clear_count = 0;
        for (int i = 1; i <= 108; i++)
        {
            if (PlayerPrefs.GetInt("Save_Level_Type_" + i.ToString()) == 1)
            {
                lj_clear_count += 1;
            }
        }
        return lj_clear_count;
    }

    /// <summary>
    /// A page counts as fully cleared only if none of its nine Save_Level_Type_ keys reads 0, so
    /// any non-zero value passes here. For page 2 it checks keys 10 through 18.
    /// </summary>
    void lj_Check_Big_Level_Is_All_Clear_FUN()
    {
        bool lj_is_all_clear = true;
        for (int i = 1; i < 10; i++)
        {
            if (PlayerPrefs.GetInt("Save_Level_Type_" + (i + (LJ_Big_Range_Level_Now - 1) * 9).ToString()) == 0)
            {
                lj_is_all_clear = false;
                break;
            }
        }
        // On a full clear, the link line is started and then shown. This method never hides it;
        // LJ_Change_Big_Level_FUN does that on each page change.
        if (lj_is_all_clear == true)
        {
            LJ_Ball_Link_Line_CS.LJ_Start_FUN();
            LJ_Ball_Link_Line_CS.gameObject.SetActive(true);
        }

        // Runs in every case, so the title always matches the link line's current visibility.
        LJ_Set_Now_Big_Level_Name_FUN();
    }

    /// <summary>
    /// Sets the page title from LJ_Big_Range_Level_Now. Pages outside 1 to 12 match no case and
    /// leave the text as it was.
    /// </summary>
    public void LJ_Set_Now_Big_Level_Name_FUN()
    {
        // With the link line visible, the title is centred at local x 0 and shows the page's sign
        // name. Otherwise it is left-anchored at x -450 and shows the level range.
        if (LJ_Ball_Link_Line_CS.gameObject.activeSelf == true)
        {
            LJ_Big_Level_Name_TM.anchor = TextAnchor.MiddleCenter;
            LJ_Big_Level_Name_TM.transform.localPosition = new Vector3(0, LJ_Big_Level_Name_TM.transform.localPosition.y, LJ_Big_Level_Name_TM.transform.localPosition.z);

            switch (LJ_Big_Range_Level_Now)
            {
                case 1:
                    LJ_Big_Level_Name_TM.text = "Aries";
                    break;
                case 2:
                    LJ_Big_Level_Name_TM.text = "Taurus";
                    break;
                case 3:
                    LJ_Big_Level_Name_TM.text = "Gemini";
                    break;
                case 4:
                    LJ_Big_Level_Name_TM.text = "Cancer";
                    break;
                case 5:
                    LJ_Big_Level_Name_TM.text = "Leo";
                    break;
                case 6:
                    LJ_Big_Level_Name_TM.text = "Virgo";
                    break;
                case 7:
                    LJ_Big_Level_Name_TM.text = "Libra";
                    break;
                case 8:
                    LJ_Big_Level_Name_TM.text = "Scorpio";
                    break;
                case 9:
                    LJ_Big_Level_Name_TM.text = "Sagittarius";
                    break;
                case 10:
                    LJ_Big_Level_Name_TM.text = "Capricornus";
                    break;
                case 11:
                    LJ_Big_Level_Name_TM.text = "Aquarius";
                    break;
                case 12:
                    LJ_Big_Level_Name_TM.text = "Pisces";
                    break;
            }
        }
        else
        {
            LJ_Big_Level_Name_TM.anchor = TextAnchor.MiddleLeft;
            LJ_Big_Level_Name_TM.transform.localPosition = new Vector3(-450, LJ_Big_Level_Name_TM.transform.localPosition.y, LJ_Big_Level_Name_TM.transform.localPosition.z);

            // Each range runs from 9(n-1)+1 to 9n, the same numbering used for the PlayerPrefs
            // keys, so page 12 reads 100 - 108.
            switch (LJ_Big_Range_Level_Now)
            {
                case 1:
                    LJ_Big_Level_Name_TM.text = "Level 1 - 9";
                    break;
                case 2:
                    LJ_Big_Level_Name_TM.text = "Level 10 - 18";
                    break;
                case 3:
                    LJ_Big_Level_Name_TM.text = "Level 19 - 27";
                    break;
                case 4:
                    LJ_Big_Level_Name_TM.text = "Level 28 - 36";
                    break;
                case 5:
                    LJ_Big_Level_Name_TM.text = "Level 37 - 45";
                    break;
                case 6:
                    LJ_Big_Level_Name_TM.text = "Level 46 - 54";
                    break;
                case 7:
                    LJ_Big_Level_Name_TM.text = "Level 55 - 63";
                    break;
                case 8:
                    LJ_Big_Level_Name_TM.text = "Level 64 - 72";
                    break;
                case 9:
                    LJ_Big_Level_Name_TM.text = "Level 73 - 81";
                    break;
                case 10:
                    LJ_Big_Level_Name_TM.text = "Level 82 - 90";
                    break;
                case 11:
                    LJ_Big_Level_Name_TM.text = "Level 91 - 99";
                    break;
                case 12:
                    LJ_Big_Level_Name_TM.text = "Level 100 - 108";
                    break;
            }
        }
    }

    public int LJ_Get_Clear_Ball_Count_FUN()
    {
        int lj_count = 0;

        return lj_count;
    }

    // Update is called once per frame
    void Update () {
        // While the enter sequence runs, all page-change input and sliding are skipped.
        if (LJ_Level_Select_Animation_Start == true)
        {
            lj_Level_Select_Animation_Update();
        }
        else
        {
            
            // A press records the start point and arms a 0.2 second timer.
            if (Input.GetMouseButtonDown(0))
            {
                LJ_Save_Mouse_Position_X = Input.mousePosition.x;//紀錄這一次的滑鼠位置
                lj_Save_Mouse_Position_Check_Time = 0.2f;
            }
            else if (Input.GetMouseButton(0))
            {
                // While the button is held, the horizontal travel since the last check is tested
                // every 0.2 seconds. A drag can therefore change the page mid-drag, and the
                // reference point then moves to the current mouse X.
                lj_Save_Mouse_Position_Check_Time -= Time.deltaTime;
                if (lj_Save_Mouse_Position_Check_Time <= 0)
                {
                    lj_Save_Mouse_Position_Check_Time = 0.2f;
                    float lj_x = Input.mousePosition.x - LJ_Save_Mouse_Position_X;
                    // Dragging left by more than 150 pixels goes to the next page, and dragging
                    // right by more than 150 goes back. For example, moving from x 600 to 420
                    // gives -180 and advances.
                    if (lj_x < -150)
                    {
                        LJ_Change_Big_Level_FUN(true);
                    }
                    else if (lj_x > 150)
                    {
                        LJ_Change_Big_Level_FUN(false);
                    }
                    LJ_Save_Mouse_Position_X = Input.mousePosition.x;//紀錄這一次的滑鼠位置
                }
            }
            else if (Input.GetMouseButtonUp(0))
            {
                // On release, the travel since the last check is tested the same way. This catches
                // quick flicks that end before the timer fires.
                float lj_x = Input.mousePosition.x - LJ_Save_Mouse_Position_X;
                if (lj_x < -150)
                {
                    LJ_Change_Big_Level_FUN(true);
                }
                else if (lj_x > 150)
                {
                    LJ_Change_Big_Level_FUN(false);
                }
            }


            // Keys act only when no slide is running, so holding a key advances one page per
            // finished slide.
            if (LJ_Is_Moving == false)
            {
                if (Input.GetKey("a") == true)
                {
                    LJ_Change_Big_Level_FUN(true);
                }
                else if (Input.GetKey("s") == true)
                {
                    LJ_Change_Big_Level_FUN(false);
                }
            }

            // Both groups move at 20 units per second across six units, so a slide lasts about 0.3
            // seconds. Y and Z for both groups are taken from group A's position.
            if (LJ_Is_Moving == true)
            {
                if (lj_Move_Way == false)
                {
                    // Next page: the outgoing group moves from 0 to -6, and the incoming group
                    // follows six units to its right, ending at 0.
                    lj_Change_Move_X -= (Time.deltaTime * 20);
 

                    // Clamping before positioning makes the final frame land exactly at -6 and 0.
                    if (lj_Change_Move_X <= -6)
                    {
                        lj_Change_Move_X = -6;
                        LJ_Is_Moving = false;
                    }

                    // With A on screen, A leaves and B comes in; otherwise the two groups swap
                    // roles.
                    if (LJ_Group_Now == false)
                    {
                        LJ_A_Group_GO.transform.position = new Vector3(lj_Change_Move_X, LJ_A_Group_GO.transform.position.y, LJ_A_Group_GO.transform.position.z);
                        LJ_B_Group_GO.transform.position = new Vector3(lj_Change_Move_X + 6, LJ_A_Group_GO.transform.position.y, LJ_A_Group_GO.transform.position.z);
                    }
                    else
                    {
                        LJ_B_Group_GO.transform.position = new Vector3(lj_Change_Move_X, LJ_A_Group_GO.transform.position.y, LJ_A_Group_GO.transform.position.z);
                        LJ_A_Group_GO.transform.position = new Vector3(lj_Change_Move_X + 6, LJ_A_Group_GO.transform.position.y, LJ_A_Group_GO.transform.position.z);
                    }
                    // When the slide ends, the incoming group is the visible one. The flag
                    // therefore flips before labels and clear bars are placed on that group.
                    if (lj_Change_Move_X <= -6)
                    {
                        LJ_Group_Now = !LJ_Group_Now;
                        lj_Update_Select_Level_UI_FUN();
                    }
                }
                else
                {
                    // Previous page is the mirror image: the outgoing group moves to +6, and the
                    // incoming group starts at -6 and ends at 0.
                    lj_Change_Move_X += (Time.deltaTime * 20);

                    if (lj_Change_Move_X >= 6)
                    {
                        lj_Change_Move_X = 6;
                        LJ_Is_Moving = false;
                    }

                    if (LJ_Group_Now == false)
                    {
                        LJ_A_Group_GO.transform.position = new Vector3(lj_Change_Move_X, LJ_A_Group_GO.transform.position.y, LJ_A_Group_GO.transform.position.z);
                        LJ_B_Group_GO.transform.position = new Vector3(lj_Change_Move_X - 6, LJ_A_Group_GO.transform.position.y, LJ_A_Group_GO.transform.position.z);
                    }
                    else
                    {
                        LJ_B_Group_GO.transform.position = new Vector3(lj_Change_Move_X, LJ_A_Group_GO.transform.position.y, LJ_A_Group_GO.transform.position.z);
                        LJ_A_Group_GO.transform.position = new Vector3(lj_Change_Move_X - 6, LJ_A_Group_GO.transform.position.y, LJ_A_Group_GO.transform.position.z);
                    }

                    // Same flip and label placement as for the next page.
                    if (lj_Change_Move_X >= 6)
                    {
                        LJ_Group_Now = !LJ_Group_Now;
                        lj_Update_Select_Level_UI_FUN();
                    }
                }
            }
        }       
	}

    /// <summary>
    /// Starts a page change. It plays the touch sound, hides the labels, clear bars and link line,
    /// and moves the page number with wraparound (12 goes to 1 forward, 1 goes to 12 back). It then
    /// loads the new page into the off-screen group and highlights its indicator; the slide and
    /// label placement happen later in Update.
    /// </summary>
    public void LJ_Change_Big_Level_FUN(bool lj_is_next)
    {
        if (lj_Music_All_CS != null)
        {
            lj_Music_All_CS.LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Button_Touch);
        }
     
        // Hidden because it belongs to the outgoing page. lj_Check_Big_Level_Is_All_Clear_FUN
        // shows it again after the slide if the new page is fully cleared.
        LJ_Ball_Link_Line_CS.gameObject.SetActive(false);
        lj_Hide_Level_Name_FUN();
        if (lj_is_next == true)
        {
            lj_Move_Way = false;
            LJ_Is_Moving = true;
            // Reset so every slide starts with the outgoing group at 0.
            lj_Change_Move_X = 0;
            LJ_Big_Range_Level_Now += 1;
            if (LJ_Big_Range_Level_Now > LJ_Max__Big_Range_Level)
            {
                LJ_Big_Range_Level_Now = 1;
            }
        }
        else
        {
            lj_Move_Way = true;
            LJ_Is_Moving = true;
            lj_Change_Move_X = 0;
            LJ_Big_Range_Level_Now -= 1;
            if (LJ_Big_Range_Level_Now < 1)
            {
                LJ_Big_Range_Level_Now = LJ_Max__Big_Range_Level;
            }
        }
        // LJ_Group_Now still names the group on screen, and true selects group A in that method,
        // so passing the flag unchanged fills the other, off-screen group.
        LJ_Update_Select_Level_Texture_FUN(LJ_Group_Now);
        lj_Setting_Big_Range_Level_FUN();
    }

    /// <summary>
    /// Sets one level's progress bar. The map from LJ_Clear_Number_Level_Total_CS is read as nine
    /// rows of nine characters, and its X cells are counted as the total. The saved
    /// Save_Level_&lt;n&gt; string is read as 81 digits, and its non-zero digits are counted as
    /// filled. Rows need at least nine characters and the saved string at least 81 digit
    /// characters, or the indexing or int.Parse throws.
    /// </summary>
    public void LJ_Set_Level_Clear_Bar_FUN(LJ_Level_Clear_Bar lj_level_clear_bar,int lj_now_level)
    {
        int lj_total_map = 0;
        string[] lj_map = LJ_Clear_Number_Level_Total_CS.LJ_Return_Clear_Number_Level_FUN(lj_now_level);
        for (int i = 0; i < 9; i++)
        {
            string lj_each_data = lj_map[i];
            for (int j = 0; j < 9; j++)
            {
                string lj_content = lj_each_data[j].ToString();
                if (lj_content == "X")
                {
                    lj_total_map+=1;
                }
            }
        }

        int lj_save_count = 0;
        string lj_save_data = PlayerPrefs.GetString("Save_Level_" + lj_now_level.ToString());
        for (int i = 0; i < 81; i++)
        {
            int lj_content = int.Parse( lj_save_data[i].ToString());
            if (lj_content != 0)
            {
                lj_save_count += 1;
            }
        }

        // A level with no non-zero saved digits hides its bar. Otherwise the filled and total
        // counts go to LJ_ChangeTimeBar_FUN, for example 30 of 45.
        if (lj_save_count == 0)
        {
            lj_level_clear_bar.gameObject.SetActive(false);
        }
        else
        {
            lj_level_clear_bar.LJ_TimeBar_CS.LJ_ChangeTimeBar_FUN(lj_save_count, lj_total_map);
        }   
    }

    void lj_Update_Select_Level_UI_FUN()
    {
        // Places and fills the nine labels and clear bars over the visible group. The index (i - 1
        // + (n - 1) * 9) % 9 always reduces to i - 1 because the page term is a multiple of nine,
        // so slot 4 on any page uses element 3. Bars sit 0.45 below each button and labels 0.6
        // above, both offset by -1 in Z.
        for (int i = 1; i < 10; i++)
        {
            TextMesh lj_tm = LJ_Level_Name_TM[(i - 1 + ((LJ_Big_Range_Level_Now -1) * 9)) % 9];
            LJ_Level_Clear_Bar_CSS[(i - 1 + ((LJ_Big_Range_Level_Now - 1) * 9)) % 9].gameObject.transform.position = LJ_Get_Level_Name_Position_FUN(i) + new Vector3(0, -0.45f, -1);
            LJ_Set_Level_Clear_Bar_FUN(LJ_Level_Clear_Bar_CSS[(i - 1 + ((LJ_Big_Range_Level_Now - 1) * 9)) % 9], i + (LJ_Big_Range_Level_Now - 1) * 9);
            lj_tm.transform.position = LJ_Get_Level_Name_Position_FUN(i) + new Vector3(0, 0.6f, -1);
            // The label shows the absolute level number, for example 22 for slot 4 on page 3.
            lj_tm.text = (i + (LJ_Big_Range_Level_Now - 1) * 9).ToString();
            // Restores the opacity that lj_Hide_Level_Name_FUN removed.
            lj_tm.color = new Color(lj_tm.color.r, lj_tm.color.g, lj_tm.color.b, 1);
        }

        // Evaluated again for the newly shown page, which may bring back the link line and switch
        // the title style.
        lj_Check_Big_Level_Is_All_Clear_FUN();
    }

    /// <summary>
    /// Returns the world position of button lj_level (1 to 9) in the group now on screen, so labels
    /// follow whichever group finished sliding in.
    /// </summary>
    Vector3 LJ_Get_Level_Name_Position_FUN(int lj_level)
    {
        GameObject lj_go = null;
        if (LJ_Group_Now == false)
        {
            lj_go = LJ_A_Group_Level_Select_GOS[lj_level - 1].gameObject;
        }
        else
        {
            lj_go = LJ_B_Group_Level_Select_GOS[lj_level - 1].gameObject;
        }
        return lj_go.transform.position;
    }

    /// <summary>
    /// 更新下一層關卡的貼圖
    /// </summary>
    public void LJ_Update_Select_Level_Texture_FUN(bool lj_group_now)
    {
        // The title is emptied here and refilled by lj_Check_Big_Level_Is_All_Clear_FUN once the
        // page is shown.
        LJ_Big_Level_Name_TM.text = string.Empty;
        // true loads the current page into group A and false into group B, placing each button
        // from the level table. A level whose key reads 0 gets the plain texture, no glow and an
        // active clear bar. Any other value gets the ball and glow textures and a hidden bar.
        if (lj_group_now == true)
        {
            for (int i = 1; i < 10; i++)
            {          
                lj_Setting_Select_Level_Position_Scale_FUN(i + (LJ_Big_Range_Level_Now - 1) * 9, LJ_A_Group_Level_Select_GOS[i - 1].gameObject);
                if (PlayerPrefs.GetInt("Save_Level_Type_" + (i + (LJ_Big_Range_Level_Now - 1) * 9).ToString()) == 0)
                {
                    LJ_A_Group_Level_Select_GOS[i - 1].LJ_This_MR.material.mainTexture = LJ_Level_Selcet_Textures_Save[LJ_Get_Select_Level_Texture_FUN(i + (LJ_Big_Range_Level_Now - 1) * 9)];
                    LJ_A_Group_Level_Select_GOS[i - 1].LJ_Ball_Glow_MR.gameObject.SetActive(false);
                    // A bar switched on here may still sit at the parked position set by
                    // lj_Hide_Level_Name_FUN. It stays there until lj_Update_Select_Level_UI_FUN
                    // moves it, and LJ_Set_Level_Clear_Bar_FUN may hide it again.
                    LJ_Level_Clear_Bar_CSS[i - 1].gameObject.SetActive(true);
                }
                else
                {
                    LJ_A_Group_Level_Select_GOS[i - 1].LJ_This_MR.material.mainTexture = LJ_Level_Selcet_Ball_Textures_Save[LJ_Get_Select_Level_Texture_FUN(i + (LJ_Big_Range_Level_Now - 1) * 9)];
                    LJ_A_Group_Level_Select_GOS[i - 1].LJ_Ball_Glow_MR.material.mainTexture = LJ_Level_Selcet_Ball_Glow_Textures_Save[LJ_Get_Select_Level_Texture_FUN(i + (LJ_Big_Range_Level_Now - 1) * 9)];
                    LJ_A_Group_Level_Select_GOS[i - 1].LJ_Ball_Glow_MR.gameObject.SetActive(true);
                    LJ_Level_Clear_Bar_CSS[i - 1].gameObject.SetActive(false);
                }
            }
        }
        else
        {
            // Same steps for group B, using the same shared clear-bar slots.
            for (int i = 1; i < 10; i++)
            {
                lj_Setting_Select_Level_Position_Scale_FUN(i + (LJ_Big_Range_Level_Now - 1) * 9, LJ_B_Group_Level_Select_GOS[i - 1].gameObject);
                if (PlayerPrefs.GetInt("Save_Level_Type_" + (i + (LJ_Big_Range_Level_Now - 1) * 9).ToString()) == 0)
                {
                    LJ_B_Group_Level_Select_GOS[i - 1].LJ_This_MR.material.mainTexture = LJ_Level_Selcet_Textures_Save[LJ_Get_Select_Level_Texture_FUN(i + (LJ_Big_Range_Level_Now - 1) * 9)];
                    LJ_B_Group_Level_Select_GOS[i - 1].LJ_Ball_Glow_MR.gameObject.SetActive(false);
                    LJ_Level_Clear_Bar_CSS[i - 1].gameObject.SetActive(true);
                }
                else
                {
                    LJ_B_Group_Level_Select_GOS[i - 1].LJ_This_MR.material.mainTexture = LJ_Level_Selcet_Ball_Textures_Save[LJ_Get_Select_Level_Texture_FUN(i + (LJ_Big_Range_Level_Now - 1) * 9)];
                    LJ_B_Group_Level_Select_GOS[i - 1].LJ_Ball_Glow_MR.material.mainTexture = LJ_Level_Selcet_Ball_Glow_Textures_Save[LJ_Get_Select_Level_Texture_FUN(i + (LJ_Big_Range_Level_Now - 1) * 9)];
                    LJ_B_Group_Level_Select_GOS[i - 1].LJ_Ball_Glow_MR.gameObject.SetActive(true);
                    LJ_Level_Clear_Bar_CSS[i - 1].gameObject.SetActive(false);
                }
            }
        }
    }

    void lj_Hide_Level_Name_FUN()
    {
        // Makes the nine labels transparent and parks the clear bars, switched off, at (1000,
        // 1000, 0), so nothing stays over the groups while they slide.
        for (int i = 0; i < 9; i++)
        {
            LJ_Level_Name_TM[i].color = new Color(LJ_Level_Name_TM[i].color.r, LJ_Level_Name_TM[i].color.g, LJ_Level_Name_TM[i].color.b, 0);
            LJ_Level_Clear_Bar_CSS[i].gameObject.transform.position = new Vector3(1000, 1000, 0);
            LJ_Level_Clear_Bar_CSS[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 設置下一層關卡的選擇
    /// </summary>
    void lj_Setting_Big_Range_Level_FUN()
    {
        // Greys every page indicator, then tints the current one orange. The array needs at least
        // LJ_Big_Range_Level_Now entries.
        for (int i = 0; i < LJ_Big_Range_Level_MRS.Length; i++)
        {
            LJ_Big_Range_Level_MRS[i].material.color = Color.gray;
        }
        LJ_Big_Range_Level_MRS[LJ_Big_Range_Level_Now - 1].material.color = new Color(1.0f, 0.7f, 0.0f, 1);
    }

    /// <summary>
    /// 切換場景
    /// </summary>
    public void LJ_Level_Select_Animation_FUN()
    {
        // Arms the enter sequence, which Update runs from the next frame starting at setup step
        // -1.
        LJ_Save_Mouse_Position_X = Input.mousePosition.x;

        LJ_Level_Select_Animation_Start = true;
        lj_Hide_Alpha_Now = 1;
        LJ_Enter_Level_Step = -1;

        // The chosen level comes from the level field of the UISettings component on the object
        // named Settings. A non-zero Save_Level_Type_ key for that level sets the skip flag.
        UISettings lj_settings = GameObject.Find("Settings").GetComponent<UISettings>();
        if (PlayerPrefs.GetInt("Save_Level_Type_" + lj_settings.level.ToString()) == 0)
        {
            LJ_No_Need_Show_Enter_Animation = false;
        }
        else
        {
            LJ_No_Need_Show_Enter_Animation = true;
        }
    }

    void lj_Level_Select_Animation_Update()
    {
        // Runs one frame of the enter sequence. The full path is: -1 setup; 1 fades the select
        // screen out in about one second; 2 runs the cube for about two seconds; 3 waits one
        // second; 4 fades the game UI in over one second; 5 finishes. A cleared level goes from -1
        // straight to 5.
        switch (LJ_Enter_Level_Step)
        {
            case -1:
                // In both branches the game object is made active and its LJ_Init_Start_FUN runs
                // before its UI alphas are set.
                LJ_Game_CS.gameObject.SetActive(true);
                LJ_Game_CS.LJ_Init_Start_FUN();
                if (LJ_No_Need_Show_Enter_Animation == false)
                {
                    // Long path: the game's images, texts and number elements start fully
                    // transparent, glows and clear bars are removed from both groups, and step 1
                    // follows.
                    LJ_Puzzle_Number_Alpha = 0;
                    foreach (Image lj_img in LJ_Game_CS.LJ_Hide_Images)
                    {
                        lj_img.color = new Color(lj_img.color.r, lj_img.color.g, lj_img.color.b, 0);
                    }
                    foreach (Text lj_txt in LJ_Game_CS.LJ_Hide_Texts)
                    {
                        lj_txt.color = new Color(lj_txt.color.r, lj_txt.color.g, lj_txt.color.b, 0);
                    }
                    foreach (Image lj_img in LJ_Game_CS.LJ_Hide_Number_Images)
                    {
                        lj_img.color = new Color(lj_img.color.r, lj_img.color.g, lj_img.color.b, 0);
                    }
                    foreach (Text lj_txt in LJ_Game_CS.LJ_Hide_Number_Texts)
                    {
                        lj_txt.color = new Color(lj_txt.color.r, lj_txt.color.g, lj_txt.color.b, 0);
                    }
                    foreach (LJ_BTN_Level_Select lj_level_select in LJ_A_Group_Level_Select_GOS)
                    {
                        lj_level_select.LJ_Ball_Glow_MR.gameObject.SetActive(false);
                    }
                    foreach (LJ_BTN_Level_Select lj_level_select in LJ_B_Group_Level_Select_GOS)
                    {
                        lj_level_select.LJ_Ball_Glow_MR.gameObject.SetActive(false);
                    }
                    foreach (LJ_Level_Clear_Bar lj_clear_bar in LJ_Level_Clear_Bar_CSS)
                    {
                        lj_clear_bar.gameObject.transform.position = new Vector3(1000, 1000, 0);
                        lj_clear_bar.gameObject.SetActive(false);
                    }

                    LJ_Game_CS.LJ_Change_All_Puzzle_Number_Color_FUN();

                    LJ_Enter_Level_Step = 1;
                }
                else
                {
                    // Short path: the game UI and tip counter appear at full opacity at once, and
                    // step 5 ends the sequence on the next frame.
                    LJ_Puzzle_Number_Alpha = 1;
                    foreach (Image lj_img in LJ_Game_CS.LJ_Hide_Images)
                    {
                        lj_img.color = new Color(lj_img.color.r, lj_img.color.g, lj_img.color.b, 1);
                    }
                    foreach (Text lj_txt in LJ_Game_CS.LJ_Hide_Texts)
                    {
                        lj_txt.color = new Color(lj_txt.color.r, lj_txt.color.g, lj_txt.color.b, 1);
                    }
                    foreach (Image lj_img in LJ_Game_CS.LJ_Hide_Number_Images)
                    {
                        lj_img.color = new Color(lj_img.color.r, lj_img.color.g, lj_img.color.b, 1);
                    }
                    foreach (Text lj_txt in LJ_Game_CS.LJ_Hide_Number_Texts)
                    {
                        lj_txt.color = new Color(lj_txt.color.r, lj_txt.color.g, lj_txt.color.b, 1);
                    }
                    LJ_Tip_Count_TM.color = new Color(LJ_Tip_Count_TM.color.r, LJ_Tip_Count_TM.color.g, LJ_Tip_Count_TM.color.b, 1);
                    LJ_Game_CS.LJ_Change_All_Puzzle_Number_Color_FUN();
                    LJ_Enter_Level_Step = 5;
                }
             
                // Both paths leave the value at 1, the starting alpha for step 1.
                lj_Hide_Alpha_Now = 1;
                break;
            case 1://Hide MR變白變暗
                // Alpha falls at one unit per second, so the hide renderers, page indicators, hide
                // texts and tip counter fade out in about one second.
                lj_Hide_Alpha_Now -= Time.deltaTime;
                // At zero, the light effect, cube renderer and light cube renderers are prepared
                // fully transparent. The cube image takes the texture index of the selected level,
                // and the cube object is switched on for step 2.
                if (lj_Hide_Alpha_Now <= 0)
                {
                    lj_Hide_Alpha_Now = 0;
                    LJ_Enter_Level_Step = 2;

                    LJ_Enter_Level_Light_Effect_MR.material.color = new Color(LJ_Enter_Level_Light_Effect_MR.material.color.r, LJ_Enter_Level_Light_Effect_MR.material.color.g, LJ_Enter_Level_Light_Effect_MR.material.color.b, 0);
                    LJ_Enter_Level_Light_Effect_MR.gameObject.SetActive(true);

                    UISettings lj_settings = GameObject.Find("Settings").GetComponent<UISettings>();
                    LJ_Enter_Level_Cube_Image_MR.material.mainTexture = LJ_Enter_Level_Cube_Texture_Saves[LJ_Get_Select_Level_Texture_FUN(lj_settings.level)];
                    LJ_Enter_Level_Cube_MR.material.color = new Color(LJ_Enter_Level_Cube_MR.material.color.r, LJ_Enter_Level_Cube_MR.material.color.g, LJ_Enter_Level_Cube_MR.material.color.b, 0);
                    foreach (MeshRenderer lj_mr in LJ_Enter_Level_Light_Cube_MRS)
                    {
                        lj_mr.material.color = new Color(lj_mr.material.color.r, lj_mr.material.color.g, lj_mr.material.color.b, 0);
                    }

                    LJ_Enter_Level_Light_Cube_GO.SetActive(true);
                    LJ_Enter_Level_Open_Cube = false;
                }
                foreach (MeshRenderer lj_mr in LJ_Enter_Level_Hide_MRS)
                {
                    lj_mr.material.color = new Color(lj_mr.material.color.r, lj_mr.material.color.g, lj_mr.material.color.b, lj_Hide_Alpha_Now);
                }
                foreach (MeshRenderer lj_mr in LJ_Big_Range_Level_MRS)
                {
                    lj_mr.material.color = new Color(lj_mr.material.color.r, lj_mr.material.color.g, lj_mr.material.color.b, lj_Hide_Alpha_Now);
                }
                foreach (TextMesh lj_tm in LJ_Enter_Level_Hide_TMS)
                {
                    lj_tm.color = new Color(lj_tm.color.r, lj_tm.color.g, lj_tm.color.b, lj_Hide_Alpha_Now);
                }
                LJ_Tip_Count_TM.color = new Color(LJ_Tip_Count_TM.color.r, LJ_Tip_Count_TM.color.g, LJ_Tip_Count_TM.color.b, lj_Hide_Alpha_Now);
                break;
            case 2:
                // The value rises at half a unit per second here, so step 2 lasts about two
                // seconds.
                lj_Hide_Alpha_Now += Time.deltaTime * 0.5f;

                if (lj_Hide_Alpha_Now >= 1)
                {
                    lj_Hide_Alpha_Now = 1;
                    LJ_Enter_Level_Step = 3;
                }

                // The Animator's Open_Cube flag is set once, when the value first reaches 0.5,
                // about one second into the step.
                if (LJ_Enter_Level_Open_Cube == false)
                {
                    if (lj_Hide_Alpha_Now >= 0.5f)
                    {
                        LJ_Enter_Level_Open_Cube = true;
                        LJ_Enter_Level_Light_Cube_GO.GetComponent<Animator>().SetBool("Open_Cube", true); // 進場齒輪開始動畫
                    }
                }
                
                // The value drives the cube. Y goes from 7 to 204 (7 plus 197 at full value),
                // uniform scale goes from 200 to 312.7578, and Y rotation turns through 720
                // degrees. The light effect's alpha follows the same value.
                LJ_Enter_Level_Light_Cube_GO.transform.localPosition = new Vector3(0, 7 + (lj_Hide_Alpha_Now * (1025 - 828)), -2603);
                float lj_scale = 200 + (lj_Hide_Alpha_Now * 112.7578f);
                LJ_Enter_Level_Light_Cube_GO.transform.localScale = new Vector3(lj_scale, lj_scale, lj_scale);
                LJ_Enter_Level_Light_Cube_GO.transform.eulerAngles = new Vector3(0, lj_Hide_Alpha_Now * 720, 0);
                LJ_Enter_Level_Light_Effect_MR.material.color = new Color(LJ_Enter_Level_Light_Effect_MR.material.color.r, LJ_Enter_Level_Light_Effect_MR.material.color.g, LJ_Enter_Level_Light_Effect_MR.material.color.b, lj_Hide_Alpha_Now);
                // The cube renderer fades in over the first quarter (alpha = value × 4) and stays
                // opaque until 0.5. It then fades out while the light cube renderers fade in, so
                // at 0.75 both are at 0.5.
                if (lj_Hide_Alpha_Now <= 0.25f)
                {
                    LJ_Enter_Level_Cube_MR.material.color = new Color(LJ_Enter_Level_Cube_MR.material.color.r, LJ_Enter_Level_Cube_MR.material.color.g, LJ_Enter_Level_Cube_MR.material.color.b, lj_Hide_Alpha_Now * 4);
                }
                else if(lj_Hide_Alpha_Now > 0.25f && lj_Hide_Alpha_Now < 0.5f)
                {
                    LJ_Enter_Level_Cube_MR.material.color = new Color(LJ_Enter_Level_Cube_MR.material.color.r, LJ_Enter_Level_Cube_MR.material.color.g, LJ_Enter_Level_Cube_MR.material.color.b, 1);
                }
                else if (lj_Hide_Alpha_Now >= 0.5f)
                {
                    LJ_Enter_Level_Cube_MR.material.color = new Color(LJ_Enter_Level_Cube_MR.material.color.r, LJ_Enter_Level_Cube_MR.material.color.g, LJ_Enter_Level_Cube_MR.material.color.b, 1 - ((lj_Hide_Alpha_Now - 0.5f)*2));
                    foreach (MeshRenderer lj_mr in LJ_Enter_Level_Light_Cube_MRS)
                    {
                        lj_mr.material.color = new Color(lj_mr.material.color.r, lj_mr.material.color.g, lj_mr.material.color.b, ((lj_Hide_Alpha_Now - 0.5f) * 2));
                    }
                }
                
                break;
            case 3:
                // Acts only as a one-second pause. The value is then reset to 1 for step 4.
                lj_Hide_Alpha_Now -= Time.deltaTime;
                if (lj_Hide_Alpha_Now <= 0)
                {
                    lj_Hide_Alpha_Now = 1;
                    LJ_Enter_Level_Step = 4;
                }
                break;
            case 4://進來變亮
                // Over one second, the light effect and light cube renderers fade out while the
                // game's images, texts, numbers and tip counter fade in as 1 minus the value. With
                // 0.25 remaining, they are at 0.75.
                lj_Hide_Alpha_Now -= Time.deltaTime;
                if (lj_Hide_Alpha_Now <= 0)
                {
                    // At the end, the Animator's Open_Cube flag is cleared and step 5 follows.
                    lj_Hide_Alpha_Now = 0;
                    LJ_Enter_Level_Step = 5;

                    LJ_Enter_Level_Light_Cube_GO.GetComponent<Animator>().SetBool("Open_Cube", false); // 讓齒輪關起
                }
                LJ_Enter_Level_Light_Effect_MR.material.color = new Color(LJ_Enter_Level_Light_Effect_MR.material.color.r, LJ_Enter_Level_Light_Effect_MR.material.color.g, LJ_Enter_Level_Light_Effect_MR.material.color.b, lj_Hide_Alpha_Now);
                LJ_Puzzle_Number_Alpha = 1 - lj_Hide_Alpha_Now;
                foreach (Image lj_img in LJ_Game_CS.LJ_Hide_Images)
                {
                    lj_img.color = new Color(lj_img.color.r, lj_img.color.g, lj_img.color.b, 1- lj_Hide_Alpha_Now);
                }
                foreach (Text lj_txt in LJ_Game_CS.LJ_Hide_Texts)
                {
                    lj_txt.color = new Color(lj_txt.color.r, lj_txt.color.g, lj_txt.color.b, 1 - lj_Hide_Alpha_Now);
                }
                foreach (Image lj_img in LJ_Game_CS.LJ_Hide_Number_Images)
                {
                    lj_img.color = new Color(lj_img.color.r, lj_img.color.g, lj_img.color.b, 1 - lj_Hide_Alpha_Now);
                }
                foreach (Text lj_txt in LJ_Game_CS.LJ_Hide_Number_Texts)
                {
                    lj_txt.color = new Color(lj_txt.color.r, lj_txt.color.g, lj_txt.color.b, 1-lj_Hide_Alpha_Now);
                }
                foreach (MeshRenderer lj_mr in LJ_Enter_Level_Light_Cube_MRS)
                {
                    lj_mr.material.color = new Color(lj_mr.material.color.r, lj_mr.material.color.g, lj_mr.material.color.b, lj_Hide_Alpha_Now);
                }
                LJ_Tip_Count_TM.color = new Color(LJ_Tip_Count_TM.color.r, LJ_Tip_Count_TM.color.g, LJ_Tip_Count_TM.color.b, 1 - lj_Hide_Alpha_Now);
                LJ_Game_CS.LJ_Change_All_Puzzle_Number_Color_FUN();
                break;
            case 5:
                // Step 6 matches no case. This object is deactivated, which stops its Update. The
                // alphas faded in step 1 are set back to 1 so the screen is whole when it is shown
                // again.
                LJ_Enter_Level_Step = 6;
                LJ_Enter_Level_Light_Effect_MR.gameObject.SetActive(false);
                LJ_Level_Select_Animation_Start = false;
                this.gameObject.SetActive(false);
                foreach (MeshRenderer lj_mr in LJ_Enter_Level_Hide_MRS)
                {
                    lj_mr.material.color = new Color(lj_mr.material.color.r, lj_mr.material.color.g, lj_mr.material.color.b, 1);
                }
                foreach (MeshRenderer lj_mr in LJ_Big_Range_Level_MRS)
                {
                    lj_mr.material.color = new Color(lj_mr.material.color.r, lj_mr.material.color.g, lj_mr.material.color.b,1);
                }
                foreach (TextMesh lj_tm in LJ_Enter_Level_Hide_TMS)
                {
                    lj_tm.color = new Color(lj_tm.color.r, lj_tm.color.g, lj_tm.color.b, 1);
                }
                // On both paths, the game's LJ_CheckSolve_FUN is called with false as the last
                // action.
                LJ_Game_CS.LJ_CheckSolve_FUN(false);
                break;
        }
    }

    /// <summary>
    /// 根據關卡得到不同顏色貼圖
    /// </summary>
    public int LJ_Get_Select_Level_Texture_FUN(int lj_level)
    {
        // Maps a level number to a texture index from 0 to 8. That index is used with the select,
        // ball, glow and cube texture arrays, which therefore need at least nine entries. Each
        // index is listed for twelve levels, 108 in all, and on pages 1 and 2 the nine levels take
        // the nine indices once each. A level not listed returns 0.
        int lj_result = 0;

        switch (lj_level)
        {
            case 4:
            case 18:
            case 25:
            case 31:
            case 45:
            case 48:
            case 55:
            case 71:
            case 74:
            case 90:
            case 99:
            case 100:
                lj_result = 0;
                break;

            case 6:
            case 14:
            case 23:
            case 29:
            case 43:
            case 52:
            case 62:
            case 65:
            case 73:
            case 83:
            case 96:
            case 105:
                lj_result = 1;
                break;

            case 9:
            case 10:
            case 20:
            case 34:
            case 42:
            case 49:
            case 56:
            case 64:
            case 80:
            case 89:
            case 94:
            case 103:
                lj_result = 2;
                break;

            case 5:
            case 12:
            case 26:
            case 36:
            case 41:
            case 46:
            case 57:
            case 69:
            case 79:
            case 88:
            case 97:
            case 107:
                lj_result = 3;
                break;

            case 8:
            case 15:
            case 19:
            case 32:
            case 44:
            case 51:
            case 58:
            case 66:
            case 75:
            case 87:
            case 95:
            case 108:
                lj_result = 4;
                break;

            case 1:
            case 16:
            case 21:
            case 35:
            case 38:
            case 54:
            case 59:
            case 70:
            case 81:
            case 86:
            case 91:
            case 106:
                lj_result = 5;
                break;

            case 3:
            case 11:
            case 24:
            case 28:
            case 40:
            case 50:
            case 63:
            case 67:
            case 76:
            case 82:
            case 93:
            case 102:
                lj_result = 6;
                break;

            case 2:
            case 13:
            case 22:
            case 33:
            case 37:
            case 53:
            case 60:
            case 68:
            case 78:
            case 85:
            case 98:
            case 101:
                lj_result = 7;
                break;

            case 7:
            case 17:
            case 27:
            case 30:
            case 39:
            case 47:
            case 61:
            case 72:
            case 77:
            case 84:
            case 92:
            case 104:
                lj_result = 8;
                break;
        }

        return lj_result;
    }

    /// <summary>
    /// 根據策哪個關卡(UI)
    /// </summary>
    void lj_Setting_Select_Level_Position_Scale_FUN(int lj_level,GameObject lj_level_select_go)
    {
        // Table of local position and scale for the button of each level from 1 to 108. Every
        // position uses Z -1, and every scale is uniform in X and Y with Z 1. A level not listed
        // gets the zero vector for both position and scale.
        Vector3 lj_v = Vector3.zero;
        Vector3 lj_s = Vector3.zero;

        switch (lj_level)
        {
            case 1:
                lj_v = new Vector3(-1.656f, 2.537f, -1); lj_s = new Vector3(1.462945f, 1.462945f, 1); break;
            case 2:
                lj_v = new Vector3(1.25f, 2.14f, -1); lj_s = new Vector3(1.460435f, 1.460435f, 1); break;
            case 3:
                lj_v = new Vector3(-0.522f, 0.958f, -1); lj_s = new Vector3(1.15161f, 1.15161f, 1); break;
            case 4:
                lj_v = new Vector3(-2.022f, 0.298f, -1); lj_s = new Vector3(1.601034f, 1.601034f, 1); break;
            case 5:
                lj_v = new Vector3(2.101f, 0.238f, -1); lj_s = new Vector3(1.233153f, 1.233153f, 1); break;
            case 6:
                lj_v = new Vector3(0.721f, -0.439f, -1); lj_s = new Vector3(1.344137f, 1.344137f, 1); break;
            case 7:
                lj_v = new Vector3(-1.422f, -1.287f, -1); lj_s = new Vector3(1.09088f, 1.09088f, 1); break;
            case 8:
                lj_v = new Vector3(2.007f, -1.647f, -1); lj_s = new Vector3(1.329921f, 1.329921f, 1); break;
            case 9:
                lj_v = new Vector3(-0.091f, -2.864f, -1); lj_s = new Vector3(1.619493f, 1.619493f, 1); break;

            case 10:
                lj_v = new Vector3(-1.431f, 2.477f, -1); lj_s = new Vector3(1.200942f, 1.200942f, 1); break;
            case 11:
                lj_v = new Vector3(1.77f, 2.29f, -1); lj_s = new Vector3(1.584036f, 1.584036f, 1); break;
            case 12:
                lj_v = new Vector3(-2.365f, 1.19f, -1); lj_s = new Vector3(1.059512f, 1.059512f, 1); break;
            case 13:
                lj_v = new Vector3(-0.47f, 0.91f, -1); lj_s = new Vector3(1.436336f, 1.436336f, 1); break;
            case 14:
                lj_v = new Vector3(1.75f, 0.31f, -1); lj_s = new Vector3(1.25682f, 1.25682f, 1); break;
            case 15:
                lj_v = new Vector3(0.04f, -0.91f, -1); lj_s = new Vector3(1.357365f, 1.357365f, 1); break;
            case 16:
                lj_v = new Vector3(-1.94f, -2.16f, -1); lj_s = new Vector3(1.44443f, 1.44443f, 1); break;
            case 17:
                lj_v = new Vector3(-0.16f, -2.77f, -1); lj_s = new Vector3(1.288116f, 1.288116f, 1); break;
            case 18:
                lj_v = new Vector3(2.28f, -3.128f, -1); lj_s = new Vector3(1.419968f, 1.419968f, 1); break;

            case 19:
                lj_v = new Vector3(1.88f, 2.63f, -1); lj_s = new Vector3(1.541211f, 1.541211f, 1); break;
            case 20:
                lj_v = new Vector3(0.18f, 2.06f, -1); lj_s = new Vector3(1.624655f, 1.624655f, 1); break;
            case 21:
                lj_v = new Vector3(-1.56f, 1.62f, -1); lj_s = new Vector3(1.363251f, 1.363251f, 1); break;
            case 22:
                lj_v = new Vector3(0.91f, 0.54f, -1); lj_s = new Vector3(1.107668f, 1.107668f, 1); break;
            case 23:
                lj_v = new Vector3(2.24f, 0.23f, -1); lj_s = new Vector3(1.243275f, 1.243275f, 1); break;
            case 24:
                lj_v = new Vector3(-2.07f, 0.21f, -1); lj_s = new Vector3(1.317872f, 1.317872f, 1); break;
            case 25:
                lj_v = new Vector3(-0.85f, -1.45f, -1); lj_s = new Vector3(1.197124f, 1.197124f, 1); break;
            case 26:
                lj_v = new Vector3(0.96f, -1.99f, -1); lj_s = new Vector3(1.343605f, 1.343605f, 1); break;
            case 27:
                lj_v = new Vector3(-1.37f, -3.02f, -1); lj_s = new Vector3(1.496967f, 1.496967f, 1); break;

            case 28:
                lj_v = new Vector3(-0.43f, 2.77f, -1); lj_s = new Vector3(1.200689f, 1.200689f, 1); break;
            case 29:
                lj_v = new Vector3(-1.98f, 1.15f, -1); lj_s = new Vector3(1.52153f, 1.52153f, 1); break;
            case 30:
                lj_v = new Vector3(0.17f, 0.94f, -1); lj_s = new Vector3(1.152195f, 1.152195f, 1); break;
            case 31:
                lj_v = new Vector3(1.89f, 0.19f, -1); lj_s = new Vector3(1.436518f, 1.436518f, 1); break;
            case 32:
                lj_v = new Vector3(-0.83f, -0.71f, -1); lj_s = new Vector3(1.436518f, 1.436518f, 1); break;
            case 33:
                lj_v = new Vector3(1.82f, -1.73f, -1); lj_s = new Vector3(1.273477f, 1.273477f, 1); break;
            case 34:
                lj_v = new Vector3(-0.8f, -2.61f, -1); lj_s = new Vector3(1.219532f, 1.219532f, 1); break;
            case 35:
                lj_v = new Vector3(0.87f, -2.93f, -1); lj_s = new Vector3(1.635825f, 1.635825f, 1); break;
            case 36:
                lj_v = new Vector3(-1.97f, -3.48f, -1); lj_s = new Vector3(1.439526f, 1.439526f, 1); break;

            case 37:
                lj_v = new Vector3(0.7f, 2.94f, -1); lj_s = new Vector3(1.560651f, 1.560651f, 1); break;
            case 38:
                lj_v = new Vector3(-1.8f, 1.7f, -1); lj_s = new Vector3(1.440637f, 1.440637f, 1); break;
            case 39:
                lj_v = new Vector3(0.24f, 0.81f, -1); lj_s = new Vector3(1.291535f, 1.291535f, 1); break;
            case 40:
                lj_v = new Vector3(2.07f, 0.16f, -1); lj_s = new Vector3(1.394858f, 1.394858f, 1); break;
            case 41:
                lj_v = new Vector3(-0.03f, -0.74f, -1); lj_s = new Vector3(1.249595f, 1.249595f, 1); break;
            case 42:
                lj_v = new Vector3(-1.69f, -1.38f, -1); lj_s = new Vector3(1.362058f, 1.362058f, 1); break;
            case 43:
                lj_v = new Vector3(1.45f, -1.9f, -1); lj_s = new Vector3(1.471023f, 1.471023f, 1); break;
            case 44:
                lj_v = new Vector3(-1.88f, -3.45f, -1); lj_s = new Vector3(1.266694f, 1.266694f, 1); break;
            case 45:
                lj_v = new Vector3(1.06f, -3.42f, -1); lj_s = new Vector3(1.154628f, 1.154628f, 1); break;

            case 46:
                lj_v = new Vector3(1.422f, 3.178f, -1); lj_s = new Vector3(1.417203f, 1.417203f, 1); break;
            case 47:
                lj_v = new Vector3(-1.146f, 1.195f, -1); lj_s = new Vector3(1.131169f, 1.131169f, 1); break;
            case 48:
                lj_v = new Vector3(1.101f, 0.981f, -1); lj_s = new Vector3(1.298903f, 1.298903f, 1); break;
            case 49:
                lj_v = new Vector3(-1.893f, -0.67f, -1); lj_s = new Vector3(1.499119f, 1.499119f, 1); break;
            case 50:
                lj_v = new Vector3(0.05f, -0.79f, -1); lj_s = new Vector3(1.360021f, 1.360021f, 1); break;
            case 51:
                lj_v = new Vector3(1.749f, -1.301f, -1); lj_s = new Vector3(1.518557f, 1.518557f, 1); break;
            case 52:
                lj_v = new Vector3(0.957f, -2.764f, -1); lj_s = new Vector3(1.321244f, 1.321244f, 1); break;
            case 53:
                lj_v = new Vector3(-1.502f, -2.914f, -1); lj_s = new Vector3(1.519431f, 1.519431f, 1); break;
            case 54:
                lj_v = new Vector3(-0.091f, -3.513f, -1); lj_s = new Vector3(1.242588f, 1.242588f, 1); break;

            case 55:
                lj_v = new Vector3(0.067f,2.683f,-1); lj_s = new Vector3(1.682486f, 1.682486f, 1); break;
            case 56:
                lj_v = new Vector3(-1.729f,2.069f,-1); lj_s = new Vector3(1.352118f, 1.352118f, 1); break;
            case 57:
                lj_v = new Vector3(2.107f, 1.266f, -1); lj_s = new Vector3(1.528956f, 1.528956f, 1); break;
            case 58:
                lj_v = new Vector3(-0.776f, 0.827f, -1); lj_s = new Vector3(1.253744f, 1.253744f, 1); break;
            case 59:
                lj_v = new Vector3(-1.966f, -0.052f, -1); lj_s = new Vector3(1.328242f, 1.328242f, 1); break;
            case 60:
                lj_v = new Vector3(0.14f, -0.39f, -1); lj_s = new Vector3(1.594747f, 1.594747f, 1); break;
            case 61:
                lj_v = new Vector3(1.897f, -1.605f, -1); lj_s = new Vector3(1.310497f, 1.310497f, 1); break;
            case 62:
                lj_v = new Vector3(-1.237f, -1.88f, -1); lj_s = new Vector3(1.596558f, 1.596558f, 1); break;
            case 63:
                lj_v = new Vector3(0.149f, -3.429f, -1); lj_s = new Vector3(1.337563f, 1.337563f, 1); break;

            case 64:
                lj_v = new Vector3(-1.131f,2.146f,-1); lj_s = new Vector3(1.626491f, 1.626491f, 1); break;
            case 65:
                lj_v = new Vector3(2.114f, 2.154f, -1); lj_s = new Vector3(1.266024f, 1.266024f, 1); break;
            case 66:
                lj_v = new Vector3(0.859f,1.056f,-1); lj_s = new Vector3(1.341985f, 1.341985f, 1); break;
            case 67:
                lj_v = new Vector3(2.227f,0.489f,-1); lj_s = new Vector3(1.476184f, 1.476184f, 1); break;
            case 68:
                lj_v = new Vector3(0.027f,-0.119f,-1); lj_s = new Vector3(1.34692f, 1.34692f, 1); break;
            case 69:
                lj_v = new Vector3(-1.659f,-0.424f,-1); lj_s = new Vector3(1.50066f, 1.50066f, 1); break;
            case 70:
                lj_v = new Vector3(-0.993f,-1.716f,-1); lj_s = new Vector3(1.154185f, 1.154185f, 1); break;
            case 71:
                lj_v = new Vector3(1.126f,-1.572f,-1); lj_s = new Vector3(1.387179f, 1.387179f, 1); break;
            case 72:
                lj_v = new Vector3(0.06f,-3.15f,-1); lj_s = new Vector3(1.64814f, 1.64814f, 1); break;

            case 73:
                lj_v = new Vector3(-1.516f, 2.115f, -1); lj_s = new Vector3(1.234704f, 1.234704f, 1); break;
            case 74:
                lj_v = new Vector3(1.136f, 1.952f, -1); lj_s = new Vector3(1.378631f, 1.378631f, 1); break;
            case 75:
                lj_v = new Vector3(-2.242f,0.4f,-1); lj_s = new Vector3(1.553921f, 1.553921f, 1); break;
            case 76:
                lj_v = new Vector3(0.184f,0.87f,-1); lj_s = new Vector3(1.616078f, 1.616078f, 1); break;
            case 77:
                lj_v = new Vector3(2.417f,0.925f,-1); lj_s = new Vector3(1.164763f, 1.164763f, 1); break;
            case 78:
                lj_v = new Vector3(-0.973f,-0.48f,-1); lj_s = new Vector3(1.366892f, 1.366892f, 1); break;
            case 79:
                lj_v = new Vector3(1.228f,-0.493f,-1); lj_s = new Vector3(1.495574f, 1.495574f, 1); break;
            case 80:
                lj_v = new Vector3(-0.484f,-1.842f,-1); lj_s = new Vector3(1.234396f, 1.234396f, 1); break;
            case 81:
                lj_v = new Vector3(1.376f,-2.741f,-1); lj_s = new Vector3(1.600479f, 1.600479f, 1); break;

            case 82:
                lj_v = new Vector3(0.31f, 2.475f, -1); lj_s = new Vector3(1.201737f, 1.201737f, 1); break;
            case 83:
                lj_v = new Vector3(1.975f,1.403f,-1); lj_s = new Vector3(1.662943f, 1.662943f, 1); break;
            case 84:
                lj_v = new Vector3(-1.537f,1.17f,-1); lj_s = new Vector3(1.46339f, 1.46339f, 1); break;
            case 85:
                lj_v = new Vector3(0.362f,0.385f,-1); lj_s = new Vector3(1.101948f, 1.101948f, 1); break;
            case 86:
                lj_v = new Vector3(-0.7f,-0.597f,-1); lj_s = new Vector3(1.344377f, 1.344377f, 1); break;
            case 87:
                lj_v = new Vector3(1.542f,-1.219f,-1); lj_s = new Vector3(1.244905f, 1.244905f, 1); break;
            case 88:
                lj_v = new Vector3(-0.184f,-2.205f,-1); lj_s = new Vector3(1.244905f, 1.244905f, 1); break;
            case 89:
                lj_v = new Vector3(-1.973f,-2.711f,-1); lj_s = new Vector3(1.559152f, 1.559152f, 1); break;
            case 90:
                lj_v = new Vector3(1.997f,-2.704f,-1); lj_s = new Vector3(1.36425f, 1.36425f, 1); break;

            case 91:
                lj_v = new Vector3(2.148f, 2.939f,-1); lj_s = new Vector3(1.216762f, 1.216762f, 1); break;
            case 92:
                lj_v = new Vector3(-1.819f,2.191f,-1); lj_s = new Vector3(1.512763f, 1.512763f, 1); break;
            case 93:
                lj_v = new Vector3(0.301f,1.607f,-1); lj_s = new Vector3(1.35522f, 1.35522f, 1); break;
            case 94:
                lj_v = new Vector3(1.966f,0.712f,-1); lj_s = new Vector3(1.611261f, 1.611261f, 1); break;
            case 95:
                lj_v = new Vector3(-1.319f,0.494f,-1); lj_s = new Vector3(1.086718f, 1.086718f, 1); break;
            case 96:
                lj_v = new Vector3(0.176f,-0.273f,-1); lj_s = new Vector3(0.9781472f, 0.9781472f, 1); break;
            case 97:
                lj_v = new Vector3(-1.904f,-0.961f,-1); lj_s = new Vector3(1.477478f, 1.477478f, 1); break;
            case 98:
                lj_v = new Vector3(-0.539f,-2.814f,-1); lj_s = new Vector3(1.631345f, 1.631345f, 1); break;
            case 99:
                lj_v = new Vector3(2.042f,-3.489f,-1); lj_s = new Vector3(1.52406f, 1.52406f, 1); break;
            case 100:
                lj_v = new Vector3(-1.277f, 2.721f, -1); lj_s = new Vector3(1.52406f, 1.52406f, 1); break;

            case 101:
                lj_v = new Vector3(1.625f, 2.25f, -1); lj_s = new Vector3(1.204008f, 1.204008f, 1); break;
            case 102:
                lj_v = new Vector3(-0.074f, 0.674f, -1); lj_s = new Vector3(1.264208f, 1.264208f, 1); break;
            case 103:
                lj_v = new Vector3(-1.827f, 0.13f, -1); lj_s = new Vector3(1.370581f, 1.370581f, 1); break;
            case 104:
                lj_v = new Vector3(1.95f, -0.06f, -1); lj_s = new Vector3(1.494817f, 1.494817f, 1); break;
            case 105:
                lj_v = new Vector3(0.546f, -0.918f, -1); lj_s = new Vector3(1.304118f, 1.304118f, 1); break;
            case 106:
                lj_v = new Vector3(-2.251f, -2.975f, -1); lj_s = new Vector3(1.080072f, 1.080072f, 1); break;
            case 107:
                lj_v = new Vector3(0.174f, -2.905f, -1); lj_s = new Vector3(1.681414f, 1.681414f, 1); break;
            case 108:
                lj_v = new Vector3(2.377f, -3.127f, -1); lj_s = new Vector3(1.402539f, 1.402539f, 1); break;
        }
        // Applied as local values, so each button is placed relative to its group and moves with
        // that group during a slide.
        lj_level_select_go.transform.localPosition = lj_v;
        lj_level_select_go.transform.localScale = lj_s;
    }

}
