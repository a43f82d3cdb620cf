namespace DallaNix.WcfService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class DallaNixServiceClient : System.ServiceModel.ClientBase<DallaNix.WcfService.IDallaNixService>, DallaNix.WcfService.IDallaNixService {
        
        public DallaNixServiceClient() {
        }
        
        public DallaNixServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DallaNixServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DallaNixServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DallaNixServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void OnWarning(string message, bool showPopup) {
            base.Channel.OnWarning(message, showPopup);
        }
        
        public void AddInstrument(string symbol, string exchange, string type, double pips, double multiplier, string @alias, string aux) {
            base.Channel.AddInstrument(symbol, exchange, type, pips, multiplier, @alias, aux);
        }
        
        public void DelInstrument(string symbol, string message) {
            base.Channel.DelInstrument(symbol, message);
        }
        
        public void InstrumentNotFound(string symbol, string exchange, string type, string msg) {
            base.Channel.InstrumentNotFound(symbol, exchange, type, msg);
        }
        
        public void OnTrade(string @alias, double price, long size) {
            base.Channel.OnTrade(@alias, price, size);
        }
        
        public void OnConnectionStatus(int tradingStatus, int dataStatus) {
            base.Channel.OnConnectionStatus(tradingStatus, dataStatus);
        }
        
        public void OnBid(string @alias, double price, long volume) {
            base.Channel.OnBid(@alias, price, volume);
        }
        
        public void OnAsk(string @alias, double price, long volume) {
            base.Channel.OnAsk(@alias, price, volume);
        }
        
        public void OnDepthData(string @alias, int marketDataType, int position, int operation, double price, long volume) {
            base.Channel.OnDepthData(@alias, marketDataType, position, operation, price, volume);
        }
        
        public void OnStatus(string @alias, double pnl, int position, int workingBuy, int workingSell, int volume) {
            base.Channel.OnStatus(@alias, pnl, position, workingBuy, workingSell, volume);
        }
        
        public void OnExecution(string @alias, string orderId, double price, int size, string aux) {
            base.Channel.OnExecution(@alias, orderId, price, size, aux);
        }
        
        public void OnNewOrder(string @alias, string orderId, bool isBusy, double price, int size, string aux) {
            base.Channel.OnNewOrder(@alias, orderId, isBusy, price, size, aux);
        }
        
        public void OnOrderCancelled(string @alias, string orderId, string aux) {
            base.Channel.OnOrderCancelled(@alias, orderId, aux);
        }
        
        public void OnOrderUpdated(string @alias, string orderId, double price, int size, string aux) {
            base.Channel.OnOrderUpdated(@alias, orderId, price, size, aux);
        }
        
        public void OnOrderBookReset(string @alias) {
            base.Channel.OnOrderBookReset(@alias);
        }
    }
}
