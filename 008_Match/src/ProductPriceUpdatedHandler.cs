/*
 * Callback reporting a product's updated price string, currency and numeric value.
 */
namespace Match
{
	public delegate void ProductPriceUpdatedHandler(string productId, string priceString, string currency, double value);
}
