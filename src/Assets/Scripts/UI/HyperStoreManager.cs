/*
 * Starts an in-app purchase for a product chosen by its position in a fixed ID list. Each purchase
 * reported back to PurchaseSucceeded is rebroadcast through the static successCall event.
 * GetIndexWithID maps a Product back to that position, so the list order is what links buy buttons
 * to purchased products.
 */
using System;
using UnityEngine.Purchasing;

namespace HyperStore
{
    public static class HyperStoreManager
    {
        public static event Action<Product> successCall;

        // in StoreUI's order: gem packs, gem dog deals, room deals, ultimate deal (rows of the Google2u Store sheet)
        static readonly string[] ProductIDs =
        {
            "com.rensavia.kleptodogs.gempack1", "com.rensavia.kleptodogs.gempack2", "com.rensavia.kleptodogs.gempack3", "com.rensavia.kleptodogs.gempack4",
            "com.rensavia.kleptodogs.specialdeal1", "com.rensavia.kleptodogs.specialdeal2", "com.rensavia.kleptodogs.specialdeal3", "com.rensavia.kleptodogs.specialdeal4",
            "com.rensavia.kleptodogs.roomdeal1", "com.rensavia.kleptodogs.roomdeal2", "com.rensavia.kleptodogs.roomdeal3", "com.rensavia.kleptodogs.roomdeal4",
            "com.rensavia.kleptodogs.ultimatedeal1"
        };

        // called by the store's buy buttons
        public static void BuyProduct(int index)
        {
            // An index outside 0 to 12 throws IndexOutOfRangeException before Billing is called.
            Billing.InitiatePurchase(ProductIDs[index], PurchaseSucceeded);
        }

        static void PurchaseSucceeded(Product product)
        {
            if (successCall != null)
                successCall(product);
        }

        public static int GetIndexWithID(Product product)
        {
            // Gives -1 when the product's ID is not in the list.
            return Array.IndexOf(ProductIDs, product.definition.id);
        }
    }
}
