/*
 * Tapping a level ball, unless the select animation is running, stores that ball's level in the
 * Settings object's UISettings and then starts the animation. For example, slot 3 in group 2 gives
 * 3 + (2 - 1) * 9 = 12.
 */
using UnityEngine;

public class LJ_BTN_Level_Select : MonoBehaviour {
	public MeshRenderer LJ_This_MR;//球的貼圖
	public MeshRenderer LJ_Ball_Glow_MR;//完成關卡的光
	public int LJ_Slot_Number = 1;//在組裡的位置 1~9
	public LJ_Scene_Select_Level LJ_Scene_Select_Level_CS;

	//選擇這個關卡
	void OnMouseDown () {
		if (LJ_Scene_Select_Level_CS.LJ_Level_Select_Animation_Start){return;}

		UISettings lj_settings = GameObject.Find("Settings").GetComponent<UISettings>();
		lj_settings.level = LJ_Slot_Number + (LJ_Scene_Select_Level_CS.LJ_Big_Range_Level_Now - 1) * 9;
		LJ_Scene_Select_Level_CS.LJ_Level_Select_Animation_FUN();
	}
}
