// Stand-in for Unity IAP (UnityEngine.Purchasing): the app store and its billing. Billing answers unpaid unless a test sets Billing.PayNext.
using System;

namespace UnityEngine.Purchasing
{
    public enum AppStore
    {
        NotSpecified,
        GooglePlay,
        AppleAppStore,
        AmazonAppStore
    }

    public class StandardPurchasingModule
    {
        static readonly StandardPurchasingModule instance = new StandardPurchasingModule();

        /// <summary>
        /// Always NotSpecified in this stub, whatever store the build targets.
        /// </summary>
        public AppStore appStore { get { return AppStore.NotSpecified; } }

        public static StandardPurchasingModule Instance()
        {
            return instance;
        }
    }

    public class ProductDefinition
    {
        public string id { get; internal set; }
    }

    public class Product
    {
        public ProductDefinition definition { get; internal set; }
    }

    public static class Billing
    {
        // only a test sets this: the next purchase is paid
        public static bool PayNext;

        public static void InitiatePurchase(string productId, Action<Product> onPaid)
        {
            bool paid = PayNext;
            PayNext = false;
            Engine.Record("store: purchase " + productId + (paid ? " paid" : " not paid"));
            if (paid)
                onPaid(new Product { definition = new ProductDefinition { id = productId } });
        }
    }
}
