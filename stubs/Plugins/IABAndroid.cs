// Stand-in for the Prime31 in-app billing (IAB v2) Android plug-in. No store is reached and no
// purchase is ever made: by default it answers as the store does for a user who has not paid, a
// purchase is cancelled and a restore finds nothing. Only a test's own call to answerPaid(true)
// makes it answer as for a paid user. Asked whether billing is supported, it answers as a device
// that can bill.
using System;

public static class IABAndroidManager
{
	public static event Action<bool> billingSupportedEvent;
	public static event Action purchaseSucceededEvent;
	public static event Action purchaseCancelledEvent;
	public static event Action purchaseFailedEvent;
	public static event Action transactionsRestoredEvent;
	public static event Action transactionRestoreFailedEvent;

	// A new run of the process starts with no listeners.
	public static void Reset()
	{
		billingSupportedEvent = null;
		purchaseSucceededEvent = null;
		purchaseCancelledEvent = null;
		purchaseFailedEvent = null;
		transactionsRestoredEvent = null;
		transactionRestoreFailedEvent = null;
	}

	internal static void billingSupported(bool supported)
	{
		billingSupportedEvent?.Invoke(supported);
	}

	internal static void purchase(bool paid)
	{
		if (paid)
			purchaseSucceededEvent?.Invoke();
		else
			purchaseCancelledEvent?.Invoke();
	}

	internal static void restore(bool paid)
	{
		if (paid)
			transactionsRestoredEvent?.Invoke();
		else
			transactionRestoreFailedEvent?.Invoke();
	}
}

public static class IABAndroid
{
	static bool paid;

	// For tests only: makes the store answer as for a user who has bought the game.
	public static void answerPaid(bool value)
	{
		paid = value;
	}

	public static void startCheckBillingAvailableRequest()
	{
		IABAndroidManager.billingSupported(true);
	}

	public static void purchaseProduct(string productId)
	{
		IABAndroidManager.purchase(paid);
	}

	public static void restoreTransactions()
	{
		IABAndroidManager.restore(paid);
	}
}
