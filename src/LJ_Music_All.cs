/*
 * Applies the stored sound and music on/off settings at startup and writes new choices to
 * PlayerPrefs. A missing key defaults to on and is saved as 1, 0 means off, and any other value
 * means on.
 */
using UnityEngine;

public class LJ_Music_All : MonoBehaviour {
	public LJ_BGM LJ_BGM_CS;
	public LJ_Sound LJ_Sound_CS;

	//首次进入大厅，设置 背景音和音效都启用效果
	void Awake () {
		LJ_Init_Setting_FUN();
	}

	public void LJ_Init_Setting_FUN(){
		if (!PlayerPrefs.HasKey("Sound")){
			PlayerPrefs.SetInt("Sound", 1);//打开设置，1
			LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Open_Sound);
		}else{
			if (PlayerPrefs.GetInt("Sound") == 0){
				LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Close_Sound);
			}else{
				LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Open_Sound);
			}
		}
		
		if (!PlayerPrefs.HasKey("BGM")){
			PlayerPrefs.SetInt("BGM", 1);//打开设置，1
			LJ_BGM_CS.LJ_Play_FUN(BGM_Enum.Open_BGM);
		}else{
			if (PlayerPrefs.GetInt("BGM") == 0){
				LJ_BGM_CS.LJ_Play_FUN(BGM_Enum.Close_BGM);
			}else{
				LJ_BGM_CS.LJ_Play_FUN(BGM_Enum.Open_BGM);
			}
		}
	}

	//保存背景音设置
	public void LJ_Save_BGM_FUM(bool lj_is_close) {
		// Only stores the choice; no playback call is made here, and the sound setter below works
		// the same way.
		if (lj_is_close){
			PlayerPrefs.SetInt("BGM", 0);
		}else{
			PlayerPrefs.SetInt("BGM", 1);
		}
	}

	//保存音效设置
	public void LJ_Save_Sound_FUM(bool lj_is_close) {
		if (lj_is_close){
			PlayerPrefs.SetInt("Sound", 0);
		}else{
			PlayerPrefs.SetInt("Sound", 1);
		}
	}


}
