/*
 * Cycles a MeshRenderer's main texture through LJ_Texture_Now, one step per LJ_Change_Time seconds
 * at most once a frame; a wait flag set on each swap and cleared by a delayed Invoke gates the
 * next step.
 */
using UnityEngine;

public class LJ_Loop_Animation : MonoBehaviour {
	int lj_Now_Number;
	bool lj_Wait_Change_BOO;
	public float LJ_Change_Time = 0.10f;

	public Texture[] LJ_Texture_Now;//需要变换的资源
	public MeshRenderer LJ_Target_MR;

	void Start () {
		lj_Now_Number = -1;
		LJ_Target_MR.material.mainTexture = LJ_Texture_Now[0];
	}
	
	// Update is called once per frame
	void Update () {
		lj_Update_FUN();
	}

	void lj_Update_FUN() {
		if (!lj_Wait_Change_BOO){
			lj_Now_Number++;

			if (lj_Now_Number >=LJ_Texture_Now.Length){ 
				lj_Now_Number = 0;
			}

			lj_Wait_Change_BOO = true;
			LJ_Target_MR.material.mainTexture = LJ_Texture_Now[lj_Now_Number];

			// With a zero or negative delay the flag is never cleared, so the texture stays on the
			// first frame.
			if (LJ_Change_Time > 0f) {
				Invoke("lj_Wait_Time_FUN", LJ_Change_Time);
			}

		}
	
	}

	void lj_Wait_Time_FUN() {
		lj_Wait_Change_BOO = false;
	}


}
