using System.CodeDom.Compiler;
using System.ServiceModel;

namespace DallaNix.WcfService
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(ConfigurationName="DallaNix.WcfService.IDallaNixService")]
	internal interface IDallaNixService
	{
		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/OnWarning")]
		void OnWarning(string message, bool showPopup);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/AddInstrument")]
		void AddInstrument(string symbol, string exchange, string type, double pips, double multiplier, string alias, string aux);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/DelInstrument")]
		void DelInstrument(string symbol, string message);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/InstrumentNotFound")]
		void InstrumentNotFound(string symbol, string exchange, string type, string msg);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/OnTrade")]
		void OnTrade(string alias, double price, long size);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/OnConnectionStatus")]
		void OnConnectionStatus(int tradingStatus, int dataStatus);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/OnBid")]
		void OnBid(string alias, double price, long volume);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/OnAsk")]
		void OnAsk(string alias, double price, long volume);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/OnDepthData")]
		void OnDepthData(string alias, int marketDataType, int position, int operation, double price, long volume);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/OnStatus")]
		void OnStatus(string alias, double pnl, int position, int workingBuy, int workingSell, int volume);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/OnExecution")]
		void OnExecution(string alias, string orderId, double price, int size, string aux);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/OnNewOrder")]
		void OnNewOrder(string alias, string orderId, bool isBusy, double price, int size, string aux);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/OnOrderCancelled")]
		void OnOrderCancelled(string alias, string orderId, string aux);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/OnOrderUpdated")]
		void OnOrderUpdated(string alias, string orderId, double price, int size, string aux);

		[OperationContract(IsOneWay=true, Action="http://tempuri.org/IDallaNixService/OnOrderBookReset")]
		void OnOrderBookReset(string alias);
	}
}
