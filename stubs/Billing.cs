// Stand-in for the app store's billing service: no store is reached. Every purchase answers unpaid;
// only a test's own call may set answersPaid.
using System;

public static class Billing
{
	internal static bool answersPaid;

	public static void purchase(string productID, Action<bool> didFinish)
	{
		didFinish(answersPaid);
	}
}
