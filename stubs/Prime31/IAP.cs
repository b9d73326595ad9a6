// Stand-in for Prime31's billing (IAP, GoogleIAB and its event listener): the store answers unpaid.
// A purchase completes with didSucceed false and restoring finds nothing, unless a test's own call
// (PayNextPurchase) makes the next purchase pay. What was paid for is kept, so a restore or an
// inventory query finds it.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
    public class IAPProduct
    {
        public string productId { get; set; }
    }

    public static class IAP
    {
        static bool payNext;

        /// <summary>The non-consumable products paid for.</summary>
        public static readonly List<string> owned = new List<string>();

        /// <summary>Only for a test: the store takes the payment for the next purchase.</summary>
        public static void PayNextPurchase() => payNext = true;

        public static void init(string androidPublicKey) { }

        public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
        {
            List<IAPProduct> products = new List<IAPProduct>();
            foreach (string sku in androidSkus) products.Add(new IAPProduct { productId = sku });
            Engine.Later(() => completionHandler(products));
        }

        public static void purchaseConsumableProduct(string productId, Action<bool, string> completionHandler) => Purchase(productId, false, completionHandler);

        public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completionHandler) => Purchase(productId, true, completionHandler);

        static void Purchase(string productId, bool keep, Action<bool, string> completionHandler)
        {
            bool paid = payNext;
            payNext = false;
            if (paid && keep && !owned.Contains(productId)) owned.Add(productId);
            completionHandler(paid, paid ? "" : "the purchase was not paid");
        }

        public static void restoreCompletedTransactions(Action<string> completionHandler)
        {
            foreach (string productId in owned.ToArray()) completionHandler(productId);
        }
    }

    public static class GoogleIAB
    {
        /// <summary>The owned products among the skus reach the listener in the next frame.</summary>
        public static void queryInventory(string[] skus)
        {
            Engine.Later(() =>
            {
                foreach (string sku in skus)
                {
                    if (!IAP.owned.Contains(sku)) continue;
                    if (sku.Contains("unlockallbuildings")) GoogleIABEventListener.unlockbuildings = true;
                    if (sku.Contains("removeads")) GoogleIABEventListener.desBanner = true;
                }
            });
        }
    }

    public static class GoogleIABEventListener
    {
        public static bool unlockbuildings { get; set; }

        public static bool desBanner { get; set; }
    }
}
