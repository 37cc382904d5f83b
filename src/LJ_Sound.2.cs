using UnityEngine;



/// <summary>
/// Open_BGM starts at 0, so each value matches its declaration position.
/// </summary>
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
