/*
 * Attaches the X_TRADER notification objects and the order set to this provider's handlers, and
 * detaches them again. CreateTtApi adds every handler before it opens the order set. DestroyTtApi
 * closes the order set before it removes any handler. The thirteen handlers added in one method
 * are the same thirteen removed in the other.
 */
namespace DallaNix.Tt.Adapter
{
    public sealed partial class TtProvider
    {
        /// <summary>
        /// Joins the X_TRADER objects that the constructor made to their handlers, then opens the
        /// order set.
        /// </summary>
        private void CreateTtApi()
        {
            // A second += of the same handler would deliver each event twice, so each CreateTtApi
            // call has to be matched by a DestroyTtApi before it runs again.
            _bbaDomNotify.OnNotifyFound += ApiOnNotifyFound;
            _bbaDomNotify.OnNotifyNotFound += ApiOnNotifyNotFound;
            _bbaDomNotify.OnNotifyUpdate += ApiOnNotifyUpdate;
            _bbaDomNotify.OnNotifyDepthData += ApiOnNotifyDepthData;
            _tradesNotify.OnPriceListUpdate += ApiOnPriceListUpdate;
            _ttOrderSet.OnOrderRejected += ApiOnOrderRejected;
            _ttOrderSet.OnOrderUpdated += ApiOnOrderUpdated;
            _ttOrderSet.OnOrderSubmitted += ApiOnOrderSubmitted;
            _ttOrderSet.OnOrderHeld += ApiOnOrderHeld;
            _ttOrderSet.OnOrderFilled += ApiOnOrderFilled;
            _ttOrderSet.OnOrderFillData += ApiOnOrderFillData;
            _ttOrderSet.OnOrderDeleted += ApiOnOrderDeleted;
            _drop.OnNotifyDrop += ApiOnNotifyDrop;
            // The order set is opened only after all handlers are attached, so any order event
            // raised while it opens already has a handler.
            _ttOrderSet.Open(1);
        }

        /// <summary>
        /// Undoes CreateTtApi: closes the order set and takes the handlers off.
        /// </summary>
        private void DestroyTtApi()
        {
            // The order set is closed while the handlers are still attached, so order events
            // raised during the close are still handled.
            _ttOrderSet.Close();
            _bbaDomNotify.OnNotifyFound -= ApiOnNotifyFound;
            _bbaDomNotify.OnNotifyNotFound -= ApiOnNotifyNotFound;
            _bbaDomNotify.OnNotifyUpdate -= ApiOnNotifyUpdate;
            _bbaDomNotify.OnNotifyDepthData -= ApiOnNotifyDepthData;
            _tradesNotify.OnPriceListUpdate -= ApiOnPriceListUpdate;
            _ttOrderSet.OnOrderRejected -= ApiOnOrderRejected;
            _ttOrderSet.OnOrderUpdated -= ApiOnOrderUpdated;
            _ttOrderSet.OnOrderSubmitted -= ApiOnOrderSubmitted;
            _ttOrderSet.OnOrderHeld -= ApiOnOrderHeld;
            _ttOrderSet.OnOrderFilled -= ApiOnOrderFilled;
            _ttOrderSet.OnOrderFillData -= ApiOnOrderFillData;
            _ttOrderSet.OnOrderDeleted -= ApiOnOrderDeleted;
            _drop.OnNotifyDrop -= ApiOnNotifyDrop;
        }
    }
}
