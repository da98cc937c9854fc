/*
 * Shows a purchase-cancelled message; a static flag keeps only one on screen at a time.
 */
using System;

namespace Match
{
    using Lime;

    internal class PurchaseCancelledDialog : Dialog
    {
        public event Action Closed;

        private static bool isShown = false;
        public PurchaseCancelledDialog() : base("Shell/Wait", "Show", Layer.Dialog)
        {
            if (isShown)
            {
                Hide(null);
                Closed.SafeInvoke();
                return;
            }
            
            isShown = true;
            Root["Dialog"].RunAnimation("PurchaseCancelled");
            Root["BtnOk"].Clicked = () =>
            {
                // Clearing the flag on OK lets the next cancelled purchase show the message again.
                isShown = false;
                Hide("Hide");
                Closed.SafeInvoke();
            };
        }
    }
}
