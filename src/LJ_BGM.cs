/*
 * Plays the level-select music and turns music on or off. Open and close change the volume and
 * store the choice through LJ_Music_All; starting the track uses volume 0 while music is off. The
 * track therefore keeps playing silently rather than stopping.
 */
using UnityEngine;

public class LJ_BGM : MonoBehaviour
{
    public LJ_Music_All LJ_Music_All_CS; //音樂控制器
    public AudioSource LJ_AudioSource;

    public AudioClip LJ_Login_SelectLevel_AC; //選關背景音樂

    public BGM_Enum LJ_BGM_Enum_Now = BGM_Enum.Login_SelectLevel; //現在的背景音樂
    public bool LJ_BGM_Close = false; //背景音樂關閉

    //0.播放背景音樂FUN
    public void LJ_Play_FUN(BGM_Enum lj_BGM_Enum)
    {
        switch (lj_BGM_Enum)
        {
            //打開背景音樂
            case BGM_Enum.Open_BGM:
                LJ_BGM_Close = false;
                LJ_AudioSource.volume = 1f;
                LJ_Music_All_CS.LJ_Save_BGM_FUM(LJ_BGM_Close);
                break;
            //關閉背景音樂
            case BGM_Enum.Close_BGM:
                LJ_BGM_Close = true;
                LJ_AudioSource.volume = 0f;
                LJ_Music_All_CS.LJ_Save_BGM_FUM(LJ_BGM_Close);
                break;
            //選關背景音樂，關閉時音量為0
            case BGM_Enum.Login_SelectLevel:
                LJ_BGM_Enum_Now = lj_BGM_Enum;
                // The track starts even with music off, at volume 0.
                LJ_AudioSource.volume = LJ_BGM_Close ? 0f : 1f;
                LJ_AudioSource.clip = LJ_Login_SelectLevel_AC;
                LJ_AudioSource.Play();
                break;
        }
    }
}
