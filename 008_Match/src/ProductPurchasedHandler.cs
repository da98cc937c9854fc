/*
 * Callback reporting whether a purchase succeeded, with product and transaction ids.
 */
namespace Match
{
	public delegate void ProductPurchasedHandler(bool isSuccess, string productId, string transactionId);
}
