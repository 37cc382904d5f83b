/*
 * Fades a mesh's material in. LJ_Start_FUN sets alpha to 0, then each Update adds the frame time,
 * caps alpha at 1 and keeps the colour's RGB.
 */
using UnityEngine;

public class LJ_Ball_Link_Line : MonoBehaviour {
	public MeshRenderer LJ_Target_MR;
	float lj_Alpha_Now = 0;

	//一個大分類全部完成時畫的連線，從透明開始顯示
	public void LJ_Start_FUN() {
		lj_Alpha_Now = 0;
		lj_Set_Alpha_FUN();
	}

	void Update () {
		if (lj_Alpha_Now < 1){
			lj_Alpha_Now += Time.deltaTime;
			if (lj_Alpha_Now > 1){
				lj_Alpha_Now = 1;
			}
			lj_Set_Alpha_FUN();
		}
	}

	void lj_Set_Alpha_FUN() {
		LJ_Target_MR.material.color = new Color(LJ_Target_MR.material.color.r,
			LJ_Target_MR.material.color.g, LJ_Target_MR.material.color.b, lj_Alpha_Now);
	}
}
