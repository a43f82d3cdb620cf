#region Using declarations
using System;
using System.ComponentModel;

using NinjaTrader.Data;

using DallaNix.WcfProxy;
#endregion

namespace NinjaTrader.Indicator {
	/// <summary>
	/// Indicator for connecting to DallaNix application
	/// </summary>
	[Description("Indicator for connecting to DallaNix application")]
	public class DallaNixIndicator : Indicator {

		/// <summary>
		/// Not used: the proxy is built from instrument fields, not from this id.
		/// </summary>
		private readonly Guid _id = Guid.NewGuid();
		private bool _initialDataReported = false;
		private DallaNixProxy _proxy = null;

		protected override void Initialize() {
			this.Name            = "DallaNix xRay";
			this.Overlay         = true;
			this.BarsRequired    = 0;
			this.CalculateOnBarClose = false;
		}

		protected override void OnBarUpdate() {
			if (this._proxy == null)
				return; // do nothing if connection failed
			if (this._initialDataReported)
				return;
			// The first bar update marks the initial chart data as loaded; from then on live
			// trades and depth changes are forwarded.
			this._initialDataReported = true;

		} // end of OnBarUpdate()
		

		protected override void OnStartUp() {
			// A repeated startup first closes the existing connection so two proxies never stay
			// open at once.
			if (this._proxy != null)
				this.OnTermination();
			try {
				this._proxy = new DallaNixProxy(Instrument.FullName, Instrument.Exchange.ToString(),
					Instrument.MasterInstrument.InstrumentType.ToString(), Instrument.MasterInstrument.TickSize,
					Instrument.MasterInstrument.PointValue);
				this._proxy.OnStartUp();
			} catch (Exception) {
				this.Print(String.Format("DallaNixIndicator.OnStartUp({0}): Unable to open WCF communitation channel.", Instrument.FullName));
				// A null proxy means the connection failed; every handler then returns early, so
				// no further sends are attempted.
				this._proxy = null;
			}
		}

		protected override void OnMarketData(MarketDataEventArgs ea) {
			if (this._proxy == null)
				return; // do nothing if connection failed; do nothing if initial data hasn't been loaded
			if (!this._initialDataReported)
				return;
			try {
				this._proxy.OnMarketData((int)ea.MarketDataType, ea.Price, ea.Volume);
			} catch (Exception) {
				this.Print(String.Format("DallaNixIndicator.OnMarketData({0}): Unable to open WCF communitation channel.", Instrument.FullName));
				// After a single failed send the proxy is dropped and not rebuilt here; forwarding
				// stops until startup runs again.
				this._proxy = null;
			}

		} // end of OnMarketData()


		protected override void OnMarketDepth(MarketDepthEventArgs ea) {
			if (this._proxy == null)
				return; // do nothing if connection failed; do nothing if initial data hasn't been loaded
			if (!this._initialDataReported)
				return;
			try {
				this._proxy.OnMarketDepth((int)ea.MarketDataType, ea.Position, (int)ea.Operation, ea.Price, ea.Volume);
			} catch (Exception) {
				this.Print(String.Format("DallaNixIndicator.OnMarketDepth({0}): Unable to open WCF communitation channel.", Instrument.FullName));
				this._proxy = null;
			}

		} // end of OnMarketDepth()


		protected override void OnTermination() {
			if (this._proxy == null)
				return; // do nothing if connection failed
			try {
				this._proxy.OnTermination();
			} catch (Exception) {
				this.Print(String.Format("DallaNixIndicator.OnTermination({0}): Unable to open WCF communitation channel.", Instrument.FullName));
			} finally {
				// Reset in finally so the state is cleared even when closing throws, and a later
				// startup waits again for initial data.
				this._initialDataReported = false;
				this._proxy = null;
			}
		} // end of OnTermination()


		public override void Dispose() {
            // OnTermination is a no-op once the proxy is null, so calling it again here after
            // termination does nothing.
            this.OnTermination();
            base.Dispose();
		} // end of Dispose()

		
	} // DallaNixIndicator class

} // namespace NinjaTrader.Indicator
