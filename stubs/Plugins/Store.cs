/*
 * Stand-in for the iOS in-app purchase plug-in, a store that can't be had here. It answers
 * unpaid: a restore request is counted and restores nothing.
 */
using UnityEngine;

public class ISN_Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
	static T single;

	public static T instance
	{
		get
		{
			if (single == null) single = new GameObject(typeof(T).Name).AddComponent<T>();
			return single;
		}
	}
}

public class IOSInAppPurchaseManager : ISN_Singleton<IOSInAppPurchaseManager>
{
	public int restoreRequests;

	public void restorePurchases()
	{
		restoreRequests++;
		Debug.Log("restorePurchases: nothing to restore");
	}
}
