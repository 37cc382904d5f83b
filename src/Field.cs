/*
 * Drives one cell of a number-grid puzzle. Every frame it redraws the cell's digit, background and
 * text color from its own flags and the shared Game controller, and it spins the cell briefly when
 * an error animation is flagged. Clicks arrive through OnBtn, which updates Game.selected and the
 * same-number highlight. While skill 1 is active, a click spends a tip to fill in the value from
 * game.LJ_Field_Get_True_Number. Awake finds Game, the level-select object and the save-data
 * object by name, so objects named Canvas, LJ_Scene_Select_Level and LJ_SaveData must exist when
 * it runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class Field : MonoBehaviour
{
    private LJ_SaveData_Game lj_SaveData_Game_CS;
    private LJ_Scene_Select_Level lj_Scene_Select_Level_CS;
    //判斷格子是A格子還是B格子
    public bool LJ_Field_2_Color_BOO = false;
    //格子所在的行
    public int row = 0;
    //格子上的數字
	public int value;
    //格子可以設定的，如果為false代表固定值
    public bool canPlace;
    //確認格子上的數字
    public Text fieldText;
    //格子的顏色
    Color fieldColor;
    //遊戲控制器
    Game game;
    //是否符合答案
    public bool LJ_Right_Event = false;
    //格子的XY坐標
    public int LJ_Position_X;
    public int LJ_Position_Y;

    //是否有錯誤的可能性
    public bool LJ_Maybe_Error = false;

    //筆記格子控制器
    public LJ_Small_Number_All LJ_Small_Number_All_CS;

    //技能2顏色
    public bool LJ_Skill_2_Error = false;

    //是否顯示錯誤震盪
    public bool LJ_Error_Animation_Start = false;
    //震盪的角度
    public float LJ_Error_Animation_Angle = 0f;

    void Awake()
    {
        // Uses row as set on the object when it loads; later changes to row do not rename it.
        this.gameObject.name += row.ToString();


        fieldColor = GetComponent<Image>().color;
        game = GameObject.Find("Canvas").GetComponent<Game>();
        // Takes the first LJ_Small_Number_All found on this object or its children, which holds
        // the note digits.
        LJ_Small_Number_All_CS = this.gameObject.GetComponentInChildren<LJ_Small_Number_All>();

        
        lj_Scene_Select_Level_CS = GameObject.Find("LJ_Scene_Select_Level").GetComponent<LJ_Scene_Select_Level>();
        lj_SaveData_Game_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Game>();
    }
    void Update()
    {
        LJ_Update();
    }

    private void LJ_Update()
    {
        //顯示格子上的數字
        if (value == 0)
        {
            // Zero means an empty cell, so nothing is drawn rather than a 0.
            fieldText.text = string.Empty;
        }
        else
        {
            fieldText.text = value.ToString();
        }

        //改變格子顏色

        //被選擇的顏色
        if (gameObject == game.selected)
        {
            // The branches are checked in priority order: selection wins over the skill 2 mark,
            // which wins over the error mark, then the same-number highlight, then the two base
            // colors. A selected cell that may be wrong gets its own combined color.
            if (LJ_Maybe_Error)
            {
                GetComponent<Image>().color = game.selectedAndErrorColor;
            }
            else
            {
                GetComponent<Image>().color = game.selectedColor;
            }

        }
        //技能2顯示的可以與不可以顏色
        else if (LJ_Skill_2_Error)
        {

            GetComponent<Image>().color = game.LJ_Skill_2_Error_Color;

        }
        //格子為可能錯誤
        else if (LJ_Maybe_Error)
        {
            GetComponent<Image>().color = game.ErrorColor;
        }
        //這個格子與被選擇的格子一樣
        else if (game.LJ_Same_Number_Field_Save == value && value != 0)
        {
            // Matches any cell whose digit equals the number Game stored for highlighting; empty
            // cells are excluded so blanks never light up.
            GetComponent<Image>().color = game.LJ_SameNumberColor;
        }
        
        //一般格子的顏色
        else if(!LJ_Field_2_Color_BOO)
        {
            // LJ_Field_2_Color_BOO chooses between the two base colors, so neighbouring groups of
            // cells can look different.
            GetComponent<Image>().color = game.LJ_Field_Color;
        }
        else
        {
            GetComponent<Image>().color = game.LJ_Field_2_Color;
        }

        //設置格子上數字的顏色
        if (canPlace)
        {
            // Player-entered digits and fixed clue digits get distinct text colors.
            fieldText.color = game.LJ_Normal_Text_Color;
        }
        else
        {
            fieldText.color = game.fixedText;
        }

        //如果開啟動畫的話
        if (LJ_Error_Animation_Start)
        {
            

            // At 2000 degrees per second a full turn takes 0.18 seconds; at 60 frames per second
            // each frame adds about 33 degrees, so the spin lasts about 11 frames.
            LJ_Error_Animation_Angle += Time.deltaTime*2000;
            if (LJ_Error_Animation_Angle >= 360)
            {
                // Once the angle reaches a full turn, the animation stops and the cell is set back
                // upright.
                LJ_Error_Animation_Init_FUN();
            }
            this.transform.localEulerAngles = new Vector3(0, 0, LJ_Error_Animation_Angle);
        }
    }
    //0.錯誤震動初始
    public void LJ_Error_Animation_Init_FUN()
    {
        // Clears the flag and the angle and resets the rotation, so other code can call this to
        // cancel a running spin.
        LJ_Error_Animation_Start = false;
        LJ_Error_Animation_Angle = 0;
        this.transform.localEulerAngles = new Vector3(0, 0, LJ_Error_Animation_Angle);
    }
    //按下按鈕後觸發的事件
    public void OnBtn()
    {
        // Clicks are ignored while the level-select animation plays or the settings page is open.
        if (lj_Scene_Select_Level_CS.LJ_Level_Select_Animation_Start)
        {
            return;
        }
        if (game.LJ_Setting_Page_All_GO.activeSelf)
        {
            return;
        }
        if (game.lj_Music_All_CS != null)//按鈕聲音
        {
            game.lj_Music_All_CS.LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Button_Touch);
        }
        if (!game.solved) //遊戲開始後
        {
            // Any click during play resets the skill 2 button to its first sprite.
            game.LJ_Use_Skill_2_Image.sprite = game.LJ_Use_Skill_2_BTN_Sprite[0];
            //可以改變的話
            if (canPlace)
            {

                game.PlayClick();
                //如果按到一樣的話不要顯示該顏色
                if (game.selected != null)
                {
                    // Clicking the cell that is already selected deselects it, unless skill 1 is
                    // active, in which case the click applies the skill to it instead.
                    if (game.selected == this.gameObject)
                    {
                        
                        if (game.LJ_Using_Skill_1)
                        {
                            //使用技能狀態1
                            lj_Skill_1_FUN();
                        }
                        else
                        {
                            game.selected = null;
                            // Passes this cell's value so Game can update the same-number
                            // highlight after deselection.
                            game.LJ_Show_Same_Number_Field_FUN(value);
                        }
                        
                        
                    }
                    else
                    {
                        // Selecting another cell clears this cell's skill 2 mark and highlights
                        // matching digits only when the cell holds a value.
                        game.selected = this.gameObject;

                        //設置技能2的可能值
                        LJ_Skill_2_Error = false;
                        if (game.selected.GetComponent<Field>().value != 0)
                        {
                            game.LJ_Show_Same_Number_Field_FUN(value);
                        }

                        //使用技能狀態1
                        lj_Skill_1_FUN();

                    }

                }
                else
                {
                    game.selected = this.gameObject;

                    if (game.selected.GetComponent<Field>().value != 0)
                    {
                        game.LJ_Show_Same_Number_Field_FUN(value);
                    }

                    //設置技能2的可能值
                    LJ_Skill_2_Error = false;
                    //使用技能狀態1
                    lj_Skill_1_FUN();
                    
                }
            }
            else
            {
                // Fixed cells are never selected; clicking one clears the selection and highlights
                // cells that share its clue digit.
                game.selected = null;
                game.LJ_Show_Same_Number_Field_FUN(value);
            }
        }



    }
    private void lj_Skill_1_FUN()
    {
        //使用技能狀態1
        if (game.LJ_Using_Skill_1)
        {
            // Deducts one tip from the saved data and records skill 1 as used. It then passes the
            // number from game.LJ_Field_Get_True_Number to game.OnNumberBtn with its second
            // argument set to true.
            lj_SaveData_Game_CS.LJ_SUB_Player_Tip_Count_FUN(1);
            game.LJ_Use_Skill_FUN(1);
            game.OnNumberBtn(game.LJ_Field_Get_True_Number(), true);
        }
    }


}
