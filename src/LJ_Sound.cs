/*
 * Plays one-shot sound effects through a single AudioSource and handles muting. LJ_Play_FUN maps
 * each Sound_Enum value to a clip. For Open_Sound and Close_Sound it instead sets the mute flag
 * and the volume, and saves the choice through LJ_Music_All. BGM_Enum lists the background tracks
 * that LJ_BGM handles.
 */
using UnityEngine;
using UnityEngine.UI;
public enum BGM_Enum
{
    Open_BGM = 0,
    Close_BGM,
    Login_SelectLevel,
}

public enum Sound_Enum
{
    Open_Sound = 0,
    Close_Sound,
    Button_Touch,
    Stamp,
    Game_Win,
    Field_Error,
}

public class LJ_Sound : MonoBehaviour
{
    public LJ_Music_All LJ_Music_All_CS; //音樂控制器

    public LJ_BGM LJ_BGM_CS;
    public AudioSource LJ_AudioSource;

    public AudioClip LJ_Button_Touch_AC; //按鈕音效
    public AudioClip LJ_Game_Win_AC; //遊戲勝利音效
    public AudioClip LJ_Stamp_AC; //蓋章音效
    public AudioClip LJ_Field_Error_AC; //格子錯誤音效

    public bool LJ_Sound_Close = false; //音效全關閉

    void Start()
    {
        
    }
    //0.播放音效FUN
    public void LJ_Play_FUN(Sound_Enum lj_Sound_Enum)
    {
        // While muted, every request is dropped except Open_Sound, so sound can still be switched
        // back on.
        if (LJ_Sound_Close && lj_Sound_Enum != Sound_Enum.Open_Sound)
        {
            return;
        }
        switch (lj_Sound_Enum)
        {
            //關閉與開啟聲音
            
            //打開聲音
            case Sound_Enum.Open_Sound:
                LJ_Sound_Close = false;
                LJ_AudioSource.volume = 1f;

                LJ_Music_All_CS.LJ_Save_Sound_FUM(LJ_Sound_Close);
                break;
            case Sound_Enum.Close_Sound:
                LJ_Sound_Close = true;
                LJ_AudioSource.volume = 0f;
                LJ_Music_All_CS.LJ_Save_Sound_FUM(LJ_Sound_Close);
                break;
            //按鈕聲音
            case Sound_Enum.Button_Touch:
                LJ_AudioSource.PlayOneShot(LJ_Button_Touch_AC, 1);
                break;
            //遊戲勝利音效
            case  Sound_Enum.Game_Win:
                LJ_AudioSource.PlayOneShot(LJ_Game_Win_AC, 1);
                break;
            //蓋章音效
            case Sound_Enum.Stamp:
                // The stamp effect plays at 0.3 volume scale; the other clips use full scale.
                LJ_AudioSource.PlayOneShot(LJ_Stamp_AC, 0.3f);
                break;
            case Sound_Enum.Field_Error:
                LJ_AudioSource.PlayOneShot(LJ_Field_Error_AC,1);
                break;

        }
    }
    private void lj_ReOpen_BGM_FUN()
    {
        // Replays whichever background track LJ_BGM records as current.
        LJ_BGM_CS.LJ_Play_FUN(LJ_BGM_CS.LJ_BGM_Enum_Now);
    }

    
}
