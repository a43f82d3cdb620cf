/*
 * Forwards chart events for one instrument to the app through a WCF named-pipe client, and
 * launches the app if the mutex probe finds none running. Proxies with the same alias share a list
 * in a static dictionary. Only the first proxy in that list sends, so each alias is reported once.
 * Two static flags, changed under the dictionary lock, record whether a launch is pending or the
 * app is known to be running. While a launch is pending, events are queued as delegates and
 * replayed after the app sets a named event. A send or launch failure clears the flags and the
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.ServiceModel;
using DallaNix.Nt.Adapter;
using DallaNix.WcfService;

namespace DallaNix.WcfProxy
{
	public sealed class DallaNixProxy
	{
		/// <summary>
		/// Each proxy owns its own client, which is closed or aborted in OnTermination.
		/// </summary>
		private readonly DallaNixServiceClient _dallaNixServiceClient = new DallaNixServiceClient(new NetNamedPipeBinding(NetNamedPipeSecurityMode.None), new EndpointAddress(DallaNixServiceHost.ServiceAddress));
		
		/// <summary>
		/// List order decides which proxy sends for an alias.
		/// </summary>
		private static readonly IDictionary<string, List<DallaNixProxy>> _proxies = new Dictionary<string, List<DallaNixProxy>>(StringComparer.Ordinal);
		private static volatile bool _isDallaNixProcessStartPending;
		/// <summary>
		/// These are volatile because TryToStartDallaNixIfNeeded reads them without the lock.
		/// </summary>
		private static volatile bool _isDallaNixProcessWorking;
		
		/// <summary>How long a launched app has to signal that it is ready.</summary>
		private static readonly TimeSpan LaunchTimeout = TimeSpan.FromMinutes(2);
		
		private readonly string _symbol;
		private readonly string _exchange;
		private readonly string _type;
		private readonly double _pips;
		private readonly double _multiplier;
		private readonly string _alias;
		/// <summary>
		/// Queued sends, added only under the lock while a launch is pending.
		/// </summary>
		private Action _pendingEvents;
		
		public DallaNixProxy(string symbol, string exchange, string type, double pips, double multiplier)
		{
			_symbol = symbol;
			_exchange = exchange;
			_type = type;
			_multiplier = multiplier;
			_pips = pips;
			// For example, symbol "ES" and exchange "CME" give "ES @ CME".
			_alias = _symbol + " @ " + _exchange;
			
			TryToStartDallaNixIfNeeded();
			
			List<DallaNixProxy> proxiesList;
			
			lock (_proxies)
			{
				// A later proxy for the same alias joins behind the first and stays silent until
				// the first one terminates.
				if (_proxies.TryGetValue(_alias, out proxiesList))
				{
					proxiesList.Add(this);
				}
				else
				{
					proxiesList = new List<DallaNixProxy> { this };
					_proxies.Add(_alias, proxiesList);
				}
			}
		}
		
		private void TryToStartDallaNixIfNeeded()
		{
			if (_isDallaNixProcessWorking)
			{
				return;
			}
			
			if (_isDallaNixProcessStartPending)
			{
				return;
			}
			
			// A null result means the mutex name is already held, which is taken to mean the app
			// is running.
			var mutex = DallaNixServiceHost.IsAnyInstanceRunning();
			
			if (mutex == null)
			{
				_isDallaNixProcessWorking = true;
				return;
			}
			
			_isDallaNixProcessStartPending = true;
			
			// The mutex was only a probe, so it is closed at once.
			mutex.Close();
			
			ThreadPool.QueueUserWorkItem(delegate
			{
				// The braced GUID names the event that the app is expected to set, and it reaches
				// the app as "ninja@{guid}" on the command line.
				string secretGuid = Guid.NewGuid().ToString("B");
				
				using (var waitHandle = new EventWaitHandle(false, EventResetMode.ManualReset, secretGuid))
				{
					// Falls back to the current directory when the registry key or value is
					// absent.
					string runningDir = DallaNixServiceHost.GetRunningDirectory() ?? Environment.CurrentDirectory;
				
					string workingDir = DallaNixServiceHost.GetWorkingDirectory() ?? Environment.CurrentDirectory;
					
					var psi = new ProcessStartInfo(Path.Combine(runningDir, "DallaNix.exe"), "ninja@" + secretGuid) { WorkingDirectory = workingDir };
					
					try
					{
						// Only the process handle is released; the app runs on.
						using (Process.Start(psi))
						{
						}
					}
					catch (Exception)
					{
						// A failed launch is forgotten like a failed send: the next new proxy
						// probes and relaunches.
						ClearActiveProxiesList();
						return;
					}
					
					// An app that never signals is given up on the same way.
					if (!waitHandle.WaitOne(LaunchTimeout))
					{
						ClearActiveProxiesList();
						return;
					}
					
					// Give WCF client a couple seconds to connect.
					Thread.Sleep(2000);
					
					// Held while the flags change and the queues replay, so that no event is
					// queued unseen or sent ahead of the queued ones.
					lock (_proxies)
					{
						// Monitor locks are reentrant, so replayed handlers can take this lock
						// again on this thread. They now find the pending flag cleared and send
						// directly.
						_isDallaNixProcessStartPending = false;
						_isDallaNixProcessWorking = true;
					
						foreach (var proxiesList in _proxies.Values)
						{
							if (proxiesList == null)
							{
								continue;
							}
							
							if (proxiesList.Count <= 0)
							{
								continue;
							}
							
							// Only the first proxy's queue is replayed, because only it passes
							// IsActiveProxy.
							var handler = proxiesList[0]._pendingEvents;
							
							if (handler == null)
							{
								continue;
							}
							
							// The queue is cleared before it runs, so no event is replayed twice.
							proxiesList[0]._pendingEvents = null;
							
							try
							{
								handler();
							}
							catch (Exception)
							{
								// The failed send has forgotten all proxies: nothing is left to replay.
								return;
							}
						}
					}
				}
			});
		}
		
		private static void ClearActiveProxiesList()
		{
			// Any send or launch failure forgets all proxies and flags, so the next new proxy
			// probes and relaunches the app.
			lock (_proxies)
			{
				_isDallaNixProcessStartPending = false;
				_isDallaNixProcessWorking = false;
			
				_proxies.Clear();
			}
		}
		
		public void OnStartUp()
		{
			lock (_proxies)
			{
				if (_isDallaNixProcessStartPending)
				{
					// The replay calls this method again once the pending flag is cleared.
					_pendingEvents += OnStartUp;
					return;
				}
			}
			
			// Proxies that are not first, or events sent while the app is not known to be running,
			// are dropped.
			if (!IsActiveProxy())
			{
				return;
			}
			
			try
			{
				_dallaNixServiceClient.AddInstrument(_symbol, _exchange, _type, _pips, _multiplier, _alias, string.Empty);
			}
			catch (Exception)
			{
				ClearActiveProxiesList();
				// The failure is rethrown after clearing, so the caller still sees it.
				throw;
			}
		}
		
		public void OnMarketData(int marketDataType, double price, long volume)
		{
			lock (_proxies)
			{
				if (_isDallaNixProcessStartPending)
				{
					_pendingEvents += delegate { OnMarketData(marketDataType, price, volume); };
					return;
				}
			}
			
			if (!IsActiveProxy())
			{
				return;
			}
			
			try
			{
				switch (marketDataType)
				{
					// 0 is bid, 1 is ask and 2 is trade, and any other value is ignored.
					case 0:
						_dallaNixServiceClient.OnBid(_alias, price, volume);
						break;
					case 1:
						_dallaNixServiceClient.OnAsk(_alias, price, volume);
						break;
					case 2:
						_dallaNixServiceClient.OnTrade(_alias, price, volume);
						break;
				}
			}
			catch (Exception)
			{
				ClearActiveProxiesList();
				throw;
			}
		}
		
		public void OnMarketDepth(int marketDataType, int position, int operation, double price, long volume)
		{
			lock (_proxies)
			{
				if (_isDallaNixProcessStartPending)
				{
					_pendingEvents += delegate { OnMarketDepth(marketDataType, position, operation, price, volume); };
					return;
				}
			}
			
			if (!IsActiveProxy())
			{
				return;
			}
			
			try
			{
				_dallaNixServiceClient.OnDepthData(_alias, marketDataType, position, operation, price, volume);
			}
			catch (Exception)
			{
				ClearActiveProxiesList();
				throw;
			}
		}
		
		public void OnTermination()
		{
			List<DallaNixProxy> proxiesList;
			
			lock (_proxies)
			{
				// proxiesList stays null if a failure has cleared the dictionary.
				if (_proxies.TryGetValue(_alias, out proxiesList))
				{
					// Removing the first proxy makes the next one the sender.
					proxiesList.Remove(this);
				}
			}
		
			// With two proxies on "ES @ CME", the first termination leaves one in the list, and
			// the second leaves zero and sends DelInstrument.
			if (proxiesList != null && proxiesList.Count == 0)
			{
				try
				{
					_dallaNixServiceClient.DelInstrument(_alias, "Last chart pane closed.");
				}
				catch (Exception)
				{
					ClearActiveProxiesList();
					// A faulted channel cannot be closed, only aborted.
					_dallaNixServiceClient.Abort();
					throw;
				}
			}
			
			_dallaNixServiceClient.Close();
		}
		
		private bool IsActiveProxy()
		{
			List<DallaNixProxy> proxiesList;
			lock (_proxies)
			{
				// This is true only when the app is known to be running and this proxy heads its
				// alias list.
				return _isDallaNixProcessWorking && _proxies.TryGetValue(_alias, out proxiesList) && proxiesList.Count > 0 && ReferenceEquals(proxiesList[0], this);
			}
		}
	}
}
