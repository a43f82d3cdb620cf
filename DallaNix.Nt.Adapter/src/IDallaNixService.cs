/*
 * Declares the WCF contract through which another process pushes instruments, connection status,
 * market data and order events into the adapter. Every operation is one-way, so the caller does
 * not wait for a reply and gets no fault back when a handler fails.
 */
namespace DallaNix.Nt.Adapter
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IDallaNixService
    {
        [OperationContract(IsOneWay = true)]
        void OnWarning(string message, bool showPopup);

        [OperationContract(IsOneWay = true)]
        void AddInstrument(string symbol, string exchange, string type, double pips, double multiplier, string alias, string aux);

        /// <summary>
        /// Takes a symbol, not an alias. The provider only forwards it and leaves its own
        /// subscription entry for that instrument in place.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void DelInstrument(string symbol, string message);

        [OperationContract(IsOneWay = true)]
        void InstrumentNotFound(string symbol, string exchange, string type, string msg);

        /// <summary>
        /// Size travels as a long here, but the provider narrows it to int before passing it on,
        /// together with a running volume.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnTrade(string alias, double price, long size);

        [OperationContract(IsOneWay = true)]
        void OnConnectionStatus(int tradingStatus, int dataStatus);

        #region entries (on_data)

        /// <summary>
        /// The provider stores each bid or ask as the alias's latest quote, which later decides a
        /// trade's aggressor side.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnBid(string alias, double price, long volume);

        [OperationContract(IsOneWay = true)]
        void OnAsk(string alias, double price, long volume);

        /// <summary>
        /// The integer codes for market data type, position and operation are passed through
        /// unchanged by the provider, and only for subscribed aliases.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnDepthData(string alias, int marketDataType, int position, int operation, double price, long volume);

        #endregion

        #region status

        /// <summary>
        /// The status and order operations are forwarded for any alias. The market data operations,
        /// by contrast, are dropped for aliases the provider has not subscribed.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnStatus(string alias, double pnl, int position, int workingBuy, int workingSell, int volume);

        [OperationContract(IsOneWay = true)]
        void OnExecution(string alias, string orderId, double price, int size, string aux);

        [OperationContract(IsOneWay = true)]
        void OnNewOrder(string alias, string orderId, bool isBusy, double price, int size, string aux);

        [OperationContract(IsOneWay = true)]
        void OnOrderCancelled(string alias, string orderId, string aux);

        [OperationContract(IsOneWay = true)]
        void OnOrderUpdated(string alias, string orderId, double price, int size, string aux);

        [OperationContract(IsOneWay = true)]
        void OnOrderBookReset(string alias);

        #endregion
    }
}
