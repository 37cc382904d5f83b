// Stand-in for the Reign in-app purchase plug-in (namespace Reign), a billing service that is not
// rebuilt. It answers unpaid: Buy reports succeeded = false with no receipt, and there are never
// interrupted purchases to award. Only a test's own call to PayNextPurchaseForTest makes the next
// Buy report a paid purchase.
namespace Reign
{
	public enum InAppPurchaseTypes { NonConsumable, Consumable }

	public enum InAppPurchaseAPIs { None, AppleStore, GooglePlay }

	public delegate void InAppPurchaseCreatedCallbackMethod(bool succeeded);
	public delegate void InAppPurchaseBuyCallbackMethod(string inAppID, string receipt, bool succeeded);
	public delegate void InAppPurchaseAwardCallbackMethod(string inAppID, bool succeeded);

	public class InAppPurchaseID
	{
		public string ID;
		public decimal Price;
		public string CurrencyCode;
		public InAppPurchaseTypes Type;

		public InAppPurchaseID(string id, decimal price, string currencyCode, InAppPurchaseTypes type)
		{
			ID = id;
			Price = price;
			CurrencyCode = currencyCode;
			Type = type;
		}
	}

	public class InAppPurchaseDesc
	{
		public bool Testing, ClearNativeCache;
		public InAppPurchaseID[] Editor_InAppIDs, iOS_AppleStore_InAppIDs, Android_GooglePlay_InAppIDs;
		public InAppPurchaseAPIs iOS_InAppPurchaseAPI, Android_InAppPurchaseAPI;
		public string iOS_AppleStore_SharedSecretKey, Android_GooglePlay_Base64Key;
	}

	public class InAppPurchaseAPI
	{
		readonly InAppPurchaseID[] ids;
		bool payNext;

		internal InAppPurchaseAPI(InAppPurchaseID[] ids) { this.ids = ids; }

		public void PayNextPurchaseForTest() { payNext = true; }

		public void Buy(string inAppID, InAppPurchaseBuyCallbackMethod callback)
		{
			bool paid = payNext;
			payNext = false;
			callback(inAppID, paid ? "test-receipt" : null, paid);
		}

		public void AwardInterruptedPurchases(InAppPurchaseAwardCallbackMethod callback) { }

		public int GetAppIndexForAppID(string inAppID)
		{
			return System.Array.FindIndex(ids, id => id.ID == inAppID);
		}
	}

	public static class InAppPurchaseManager
	{
		public static InAppPurchaseAPI MainInAppAPI;

		public static void Init(InAppPurchaseDesc desc, InAppPurchaseCreatedCallbackMethod createdCallback)
		{
			MainInAppAPI = new InAppPurchaseAPI(desc.Editor_InAppIDs);
			createdCallback(true);
		}
	}
}
