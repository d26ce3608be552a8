// In-app store stand-in: takes the place of the platform's billing service, which can't be had
// here. It answers unpaid: every purchase and every inventory query ends without a payment, as a
// store that is not available. Only a test's own call to PayNext makes its next answer a paid one;
// nothing in the game, a host, a setting or a file can.
using System;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]

namespace Store
{
	/// <summary>What the store answered: paid, with the order's id, payload and receipt, or not.</summary>
	public class Purchase
	{
		public bool Paid;
		public string OrderID = "";
		public string Payload = "";
		public string Receipt = "";
	}

	public static class Billing
	{
		static Purchase next;

		/// <summary>Buys lQuantity of the product: unpaid unless a test set the next answer.</summary>
		public static Purchase Buy(string lProductID, int lQuantity)
		{
			return Answer("buy " + lProductID + " x" + lQuantity);
		}

		/// <summary>Asks whether the product was bought and not yet used up: unpaid unless a test set the next answer.</summary>
		public static Purchase Query(string lProductID, int lQuantity)
		{
			return Answer("query " + lProductID + " x" + lQuantity);
		}

		/// <summary>For tests only: the next Buy or Query is paid with this order.</summary>
		internal static void PayNext(string lOrderID, string lPayload, string lReceipt)
		{
			next = new Purchase { Paid = true, OrderID = lOrderID, Payload = lPayload, Receipt = lReceipt };
		}

		static Purchase Answer(string lAsked)
		{
			Purchase lAnswer = next ?? new Purchase();
			next = null;
			Console.WriteLine("[Store] " + lAsked + (lAnswer.Paid ? ": paid" : ": store not available"));
			return lAnswer;
		}
	}
}
