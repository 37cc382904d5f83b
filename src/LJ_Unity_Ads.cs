/*
 * Shows Unity Ads videos and grants a tip when a rewarded video is watched to the end. The object
 * survives scene loads, and a shown-ad counter is kept in PlayerPrefs under ad_show_count.
 * LJ_ShowAd_FUN skips its first call, and also the first call after LJ_ShowRewardedAd_FUN, so an
 * ordinary video does not follow right after a rewarded one is requested.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class LJ_Unity_Ads : MonoBehaviour
{
    public LJ_SaveData_Game LJ_SaveData_Game_CS;

    private string lj_GameId;
    bool lj_Already_Show_Ad = false;
    private int lj_Ad_Show_Count = 0;

    private bool lj_First = true;
	void Awake()
    {
        DontDestroyOnLoad(this.gameObject);
        // Loads the saved counter, or creates the key at 0 on the first run.
        if (PlayerPrefs.HasKey("ad_show_count"))
        {
            lj_Ad_Show_Count = PlayerPrefs.GetInt("ad_show_count");
        }
        else
        {
            PlayerPrefs.SetInt("ad_show_count",0);
            lj_Ad_Show_Count = 0;
        }
	}
	// Use this for initialization
	void Start () 
    {

        lj_GameId = "UNITY_ADS_GAME_ID_PLACEHOLDER";

        if (Advertisement.isSupported) {
            Advertisement.Initialize(lj_GameId);
        }
        // Start zeroes the counter again, so each launch counts from 0 whatever Awake loaded.
        LJ_Reset_Ads_Count_FUN();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    //0.重置廣告的次數
    public void LJ_Reset_Ads_Count_FUN()
    {
        PlayerPrefs.SetInt("ad_show_count", 0);
        lj_Ad_Show_Count = 0;
    }
    public void LJ_ShowAd_FUN() 
    {
        if (lj_First)
        {
            lj_First = false;
            return;
        }
        if (lj_Already_Show_Ad)
        {
            lj_Already_Show_Ad = false;
            return;
        }
       
        // Nothing is shown or counted when no video is ready, and the call is not retried.
        if (Advertisement.IsReady("video"))
        {
        Advertisement.Show("video");
        lj_Ad_Show_Count++;
        PlayerPrefs.SetInt("ad_show_count", lj_Ad_Show_Count);
        }
    }
    
    public void LJ_ShowRewardedAd_FUN()
    {
        // Set before the readiness check, so even a request that finds no ad ready suppresses the
        // next ordinary video.
        lj_Already_Show_Ad = true;
        if(!Advertisement.IsReady("rewardedVideo"))
        {
            Debug.Log(string.Format("Ads not ready for zone '{0}'","rewardedVideo"));
            return;
        }
        var lj_Advertisement_ShowOptions = new ShowOptions {resultCallback = HandleShowResult };

        Advertisement.Show("rewardedVideo", lj_Advertisement_ShowOptions);
        lj_Ad_Show_Count++;
        PlayerPrefs.SetInt("ad_show_count", lj_Ad_Show_Count);
    }
    private void HandleShowResult(ShowResult _ShowResult)
    {
        
        int lj_Player_Tip_Count = 0;
        switch (_ShowResult)
        {
            
            case ShowResult.Finished:
                // Reads the tip total straight from PlayerPrefs, which gives 0 if the key is
                // missing, then stores that total plus one through the save-data component.
                lj_Player_Tip_Count = PlayerPrefs.GetInt("Player_Tip_Count");
                lj_Player_Tip_Count++;
                LJ_SaveData_Game_CS.LJ_Set_Player_Tip_Count_FUN(lj_Player_Tip_Count);
                Debug.Log("The ad was successfully shown.");
                break;
            // Skipped or failed ads only log a message and grant nothing.
            case ShowResult.Skipped:
       
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
}
