/*
 * Seeds saved puzzle progress and the hint-item count in PlayerPrefs on first run, shows the count
 * on a TextMesh, and routes the Escape key to close the topmost open page. LJ_IAP credits
 * purchases through LJ_Set_Player_Tip_Count_FUN, which keeps the stored count and the display in
 * step.
 */
using UnityEngine;

public class LJ_SaveData_Game : MonoBehaviour {
	public GameObject LJ_Setting_Page_All_GO;//游戏设置界面
	public GameObject LJ_Clear_Page_All_GO;//游戏清除管理界面
	public GameObject LJ_Buy_Tip_Page_All_GO;//购买道具的界面
	public GameObject LJ_Finish_Total_GO;//完成第一关的提示页面（任何按钮退出这个提示）

	public LJ_Scene_Select_Level LJ_Scene_Select_Level_CS;
	public Game LJ_Game_CS;

	public TextMesh LJ_TXT_Tip_Count_TM;

	void Awake () {
		// For levels 1 to 108, only missing keys get an 81-character zero string and type 0, so
		// existing progress is kept.
		for (int i=1;i<=108;i++){
			if (!PlayerPrefs.HasKey("Save_Level_" + i.ToString())){
				PlayerPrefs.SetString("Save_Level_" + i.ToString() , "000000000000000000000000000000000000000000000000000000000000000000000000000000000");
				PlayerPrefs.SetInt("Save_Level_Type_" + i.ToString() , 0);
			}
		}

		if (!PlayerPrefs.HasKey("Player_Tip_Count")){ PlayerPrefs.SetInt("Player_Tip_Count" , 5);}//开始赠送5个提示道具
		LJ_Set_Player_Tip_Count_FUN(PlayerPrefs.GetInt("Player_Tip_Count"));
	}
	
	void Update () {
		LJ_Update();
	}

	void LJ_Update() {
		//重要条件，防止动画被破坏
		if (LJ_Game_CS.LJ_Solve_Animation_Start || LJ_Scene_Select_Level_CS.LJ_Level_Select_Animation_Start){return;}
		
		// Each press closes one page in the order clear, buy, finish; only when none is open does
		// it toggle the settings page.
		if( Input.GetKeyDown( "escape" ) ) {
			if (LJ_Clear_Page_All_GO.activeSelf) {//如果清除管理界面打开，优先级最高
				LJ_Clear_Page_All_GO.SetActive(false);
			}else if (LJ_Buy_Tip_Page_All_GO.activeSelf){  //如果购买道具的界面打开，优先级第二
				LJ_Buy_Tip_Page_All_GO.SetActive(false);
			}else if (LJ_Finish_Total_GO.activeSelf){//如果完成第一关的提示页面，优先级第三（任何按钮退出这个提示）
				LJ_Finish_Total_GO.SetActive(false);
			}else{//优先级最低（如果设置界面是关闭的，则打开，设置页面）
				LJ_Setting_Page_All_GO.SetActive(!LJ_Setting_Page_All_GO.activeSelf);
			}			
		}
	}
	
	/// <summary>
	/// Leaves LJ_Finish_Total_GO as it is.
	/// </summary>
	public void LJ_Close_All_Page_FUN() {
		LJ_Setting_Page_All_GO.SetActive(false);
		LJ_Clear_Page_All_GO.SetActive(false);
		LJ_Buy_Tip_Page_All_GO.SetActive(false);
	}

	//设置道具的数量
	public void LJ_Set_Player_Tip_Count_FUN(int tip_count) {
		PlayerPrefs.SetInt("Player_Tip_Count", tip_count);
		LJ_TXT_Tip_Count_TM.text = tip_count.ToString();
	}

	//SUB道具的数量
	public void LJ_SUB_Player_Tip_Count_FUN(int sub_count) {
		int tip_count = PlayerPrefs.GetInt("Player_Tip_Count");
		// No clamp is applied: a count of 2 minus 3 stores and shows -1.
		tip_count -= sub_count;
		PlayerPrefs.SetInt("Player_Tip_Count", tip_count);
		LJ_TXT_Tip_Count_TM.text = tip_count.ToString();
	}



}
