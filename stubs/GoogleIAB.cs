// Plain stand-in for Google Play billing (GoogleIAB): it records the product asked for and never
// completes a purchase, so every request stays unpaid.
using System.Collections.Generic;

public class GoogleIAB
{
	/// <summary>The products asked for, in order.</summary>
	public static readonly List<string> Requested = new List<string>();

	public static void purchaseProduct(string sku) { Requested.Add(sku); }
}
