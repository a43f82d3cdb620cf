using System.Globalization;
using String = java.lang.String;

namespace DallaNix.Cqg.Adapter
{
    public sealed partial class CqgProvider
    {
        /// <summary>
        /// A limit order at the given price, sent as the double form sends it.
        /// </summary>
        public void send_order(String alias, bool isbuy, String price, int qty)
        {
            send_order(alias, isbuy, double.Parse((string)price, CultureInfo.InvariantCulture), double.NaN, qty);
        }

        /// <summary>
        /// Makes the CQGCEL object, joins its events to their handlers and starts it.
        /// </summary>
        private void CreateCqgApi()
        {
            _api = new CQG.CQGCEL();
            _api.CELStarted += ApiOnCelStarted;
            _api.DataError += ApiOnDataError;
            _api.GWConnectionStatusChanged += ApiOnGwConnectionStatusChanged;
            _api.AccountChanged += ApiOnAccountChanged;
            _api.OrderChanged += ApiOnOrderChanged;
            _api.QueryProgress += ApiOnQueryProgress;
            _api.InstrumentSubscribed += ApiOnInstrumentSubscribed;
            _api.InstrumentChanged += ApiOnInstrumentChanged;
            _api.InstrumentDOMChanged += ApiOnInstrumentDomChanged;
            _api.IncorrectSymbol += ApiOnIncorrectSymbol;
            _api.Startup();
        }

        /// <summary>
        /// Undoes CreateCqgApi: takes the handlers off and shuts the API down.
        /// </summary>
        private void DestroyCqgApi()
        {
            if (_api == null)
            {
                return;
            }
            CQG.CQGCEL api = _api;
            _api = null;
            api.CELStarted -= ApiOnCelStarted;
            api.DataError -= ApiOnDataError;
            api.GWConnectionStatusChanged -= ApiOnGwConnectionStatusChanged;
            api.AccountChanged -= ApiOnAccountChanged;
            api.OrderChanged -= ApiOnOrderChanged;
            api.QueryProgress -= ApiOnQueryProgress;
            api.InstrumentSubscribed -= ApiOnInstrumentSubscribed;
            api.InstrumentChanged -= ApiOnInstrumentChanged;
            api.InstrumentDOMChanged -= ApiOnInstrumentDomChanged;
            api.IncorrectSymbol -= ApiOnIncorrectSymbol;
            api.Shutdown();
        }
    }
}
