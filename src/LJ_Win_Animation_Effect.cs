/*
 * Plays a texture flipbook on a mesh, then fades it out and hides the object. Each Update advances
 * one frame only when the wait flag is clear, and an Invoke after LJ_Change_Time clears the flag
 * again. After the last frame the texture is removed and alpha falls by 0.5 per second. LJ_Start
 * then restores frame 0 and full alpha, and the object deactivates.
 */
using UnityEngine;

public class LJ_Win_Animation_Effect : MonoBehaviour
{
    int lj_Now_Number = 0;
    public Texture[] LJ_Texture_Now;

    bool lj_Wait_Change_BOO = false;

    public float LJ_Change_Time = 0.1f;

    public MeshRenderer LJ_Target_MR;

    float LJ_Alpha_SUB_Number = 1.0f;
    bool LJ_Alpha_SUB_BOO = false;
	
    // Use this for initialization
	void Start () {
        LJ_Start();
	}
    public void LJ_Start()
    {
        LJ_Alpha_SUB_BOO = false;
        // Set to -1 so the next Update's increment lands on frame 0.
        lj_Now_Number = -1;
        LJ_Target_MR.material.mainTexture = LJ_Texture_Now[0];
        LJ_Target_MR.material.color = new Color(LJ_Target_MR.material.color.r,
                LJ_Target_MR.material.color.g, LJ_Target_MR.material.color.b, 1);
    }
	// Update is called once per frame
	void Update () {
        lj_Update_FUN();
    }
    private void lj_Update_FUN()
    {
        
        if (LJ_Alpha_SUB_BOO)
        {
            // Starting from 1, the fade takes two seconds.
            LJ_Alpha_SUB_Number -= Time.deltaTime * 0.5f;
            if (LJ_Alpha_SUB_Number <= 0)
            {
                LJ_Alpha_SUB_Number = 0;
                LJ_Start();
                this.gameObject.SetActive(false);
            }
            else
            {
                LJ_Target_MR.material.color = new Color(LJ_Target_MR.material.color.r,
                    LJ_Target_MR.material.color.g, LJ_Target_MR.material.color.b, LJ_Alpha_SUB_Number);
            }
            return;
        }




        if (lj_Wait_Change_BOO)
        {
            return;
        }

        lj_Now_Number++;
        //當時的動畫已經播完了
        if (lj_Now_Number >= LJ_Texture_Now.Length)
        {
            LJ_Alpha_SUB_BOO = true;
            LJ_Target_MR.material.mainTexture = null;
            LJ_Alpha_SUB_Number = 1;
            lj_Now_Number = -1;
            return;
        }

        lj_Wait_Change_BOO = true;
        LJ_Target_MR.material.mainTexture = LJ_Texture_Now[lj_Now_Number];
        // With LJ_Change_Time at 0 or below, nothing clears the wait flag, so the sequence holds
        // on the current frame.
        if (LJ_Change_Time > 0)
        {
            Invoke("lj_Wait_Time_FUN", LJ_Change_Time);
        }
        
        
    }
    private void lj_Wait_Time_FUN()
    {
        lj_Wait_Change_BOO = false;
    }
}
