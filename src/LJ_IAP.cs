/*
 * Sets up consumable in-app purchases through the Reign plugin and credits hint items when one
 * succeeds. Start initializes the purchase manager once per app run, and its created callback asks
 * the store to replay interrupted purchases. LJ_Buy_Money_FUN starts a purchase whose callback
 * adds items to the PlayerPrefs count through LJ_SaveData_Game and hides the buy page.
 */
using UnityEngine;
using Reign;

public class LJ_IAP : MonoBehaviour {
	//----------other----------
	public LJ_SaveData_Game LJ_SaveData_Game_CS;
	//----------other----------
	//----------IAP----------

	string item1 = "sudoku_tip_1";//擦子5个
	string item2 = "sudoku_tip_2";//擦子18个

	static bool created = false;//静态类型只剩下一个
	void Start () {

		//确保只有一个物件
		if(created){
			return;
		}
		created = true;

		// The buy callback adds 5 items for app index 0 and 18 for index 1, so this array order
		// must match those cases.
		Reign.InAppPurchaseID[] product_IDs_temp = new Reign.InAppPurchaseID[2];
		product_IDs_temp[0] = new Reign.InAppPurchaseID(item1, 1.00M, "USD", Reign.InAppPurchaseTypes.Consumable);
		product_IDs_temp[1] = new Reign.InAppPurchaseID(item2, 3.00M, "USD", Reign.InAppPurchaseTypes.Consumable);

		Reign.InAppPurchaseDesc iap_desc = new Reign.InAppPurchaseDesc();
		iap_desc.Testing = false;//如果要测试可以用沙盒账户
		iap_desc.ClearNativeCache = false;
		
		iap_desc.Editor_InAppIDs = product_IDs_temp;
		
		iap_desc.iOS_InAppPurchaseAPI = Reign.InAppPurchaseAPIs.AppleStore;//接口
		iap_desc.iOS_AppleStore_InAppIDs = product_IDs_temp;
		iap_desc.iOS_AppleStore_SharedSecretKey = "YOUR_APPLE_SHARED_SECRET";
		
		
		iap_desc.Android_InAppPurchaseAPI = Reign.InAppPurchaseAPIs.GooglePlay;//接口
		iap_desc.Android_GooglePlay_InAppIDs = product_IDs_temp;
		iap_desc.Android_GooglePlay_Base64Key = "YOUR_GOOGLE_PLAY_BASE64_PUBLIC_KEY";//唯一标识 base64

		Reign.InAppPurchaseManager.Init(iap_desc,
			new Reign.InAppPurchaseCreatedCallbackMethod(createdCallback));
	}

	public void LJ_Buy_Money_FUN(int lj_money_type) {

		// Only the remainder by 9 counts: 0 or 9 buys item1, 1 or 10 buys item2, and any other
		// remainder starts no purchase.
		switch ( lj_money_type % 9 ) {
		case 0:
			Reign.InAppPurchaseManager.MainInAppAPI.Buy(item1, new Reign.InAppPurchaseBuyCallbackMethod(buyAppCallback_game_money));
			break;
		case 1:
			Reign.InAppPurchaseManager.MainInAppAPI.Buy(item2, new Reign.InAppPurchaseBuyCallbackMethod(buyAppCallback_game_money));
			break;
		}

	}
	
	void backClicked(){
		Application.LoadLevel("MainDemo");
	}
	
	
	void createdCallback(bool succeeded) {
		// This runs whether or not initialization succeeded.
		Reign.InAppPurchaseManager.MainInAppAPI.AwardInterruptedPurchases(new Reign.InAppPurchaseAwardCallbackMethod(awardInterruptedPurchases));
	}
	
	void awardInterruptedPurchases(string inAppID, bool succeeded) {
		int appIndex = Reign.InAppPurchaseManager.MainInAppAPI.GetAppIndexForAppID(inAppID);
		
		if (appIndex != -1) {
		}
	}

	void buyAppCallback_game_money(string inAppID, string receipt, bool succeeded)
	{

		int appIndex = Reign.InAppPurchaseManager.MainInAppAPI.GetAppIndexForAppID(inAppID);
		if (appIndex != -1) {
			if (succeeded) {
				//得到钱的数量
				int lj_money_number = PlayerPrefs.GetInt("Player_Tip_Count");

				// Example: a stored count of 3 becomes 8 after item1 or 21 after item2, and the
				// buy page closes on any success.
				switch (appIndex) {
				case 0:
					lj_money_number += 5;
					LJ_SaveData_Game_CS.LJ_Set_Player_Tip_Count_FUN(lj_money_number);
					break;
				case 1:
					lj_money_number += 18;
					LJ_SaveData_Game_CS.LJ_Set_Player_Tip_Count_FUN(lj_money_number);
					break;
				}

				//加成功后应该让进入购买界面取消
				LJ_SaveData_Game_CS.LJ_Buy_Tip_Page_All_GO.SetActive(false);
			
			}
		}

	}


}
