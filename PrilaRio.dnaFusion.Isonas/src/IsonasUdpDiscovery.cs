/*
 * Finds Isonas readers on the local network over UDP and keeps a table, keyed by MAC address, of
 * what each reader has reported, raising OnReaderUpdateData when an entry is added or changes.
 * Startup launches several workers. A send loop drains a shared command queue onto a socket bound
 * to the discovery port and also receives replies on that socket. A second listener watches the
 * DHCP notification port. A broadcast discovery repeats every two minutes, and a database sweep
 * every five minutes unicasts discovery to stored controllers not yet seen. Both receive paths
 * feed ProcessReceivedData, which parses F7, D0, D1 and D3 replies and may queue follow-up
 * commands. QueueCommConfigChange compares a database record with the discovered state and pushes
 * new settings over TCP or as queued UDP packets.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using IPNetwork = System.Net.IPNetwork2;
using PrilaRio.dnaFusion.EFData;

namespace PrilaRio.dnaFusion.Isonas
{
	public class IsonasUdpDiscovery
	{
		// Required for using reset request on udp client below
		// which is necessary if first UDP send fails due to no port response
		// otherwise only sends in the future work. 
		public const int SIO_UDP_CONNRESET = -1744830452;
		/// <summary>
		/// Discovery port: the send socket binds to it locally, every queued UDP command is sent to
		/// it, and the TCP configuration connection targets it as well.
		/// </summary>
		private const int IsonasDiscPort = 30718;
		/// <summary>
		/// Only the separate listener started by BeginReceiveLoop binds to this port.
		/// </summary>
		private const int IsonasDhcpNotificationPort = 30652;
		/// <summary>
		/// Each invocation passes a new DiscoveredReader built from the table entry, with an Add or
		/// Update action.
		/// </summary>
		public event ControllerConfigurationChanged OnReaderUpdateData;
		/// <summary>
		/// Set by ReceiveAsync when EndReceive or processing throws. The send loop sees it, breaks
		/// out, disposes the socket, and the outer loop opens a new socket, which resets it to
		/// false.
		/// </summary>
		public bool SocketFailed { get; set; }
		private readonly IPAddress _thisIpAddress;
		/// <summary>
		/// Polled by both loops. CancelComm and the finalizer are the places in this class that set
		/// it.
		/// </summary>
		internal bool IsCancelled { get; set; }
		/// <summary>
		/// Destination of the periodic broadcast scan. The send loop also builds an endpoint from
		/// it, but only to log it.
		/// </summary>
		internal IPAddress NetworkBroadcast = Util.BroadcastAddress();
		/// <summary>
		/// Written both from the receive callback and from the listener task, which can run at the
		/// same time. Within this class, entries are only added and their fields changed in place.
		/// </summary>
		public readonly ConcurrentDictionary<string, DiscoveredReader> VisibleReaders = new ConcurrentDictionary<string, DiscoveredReader>();
		/// <summary>
		/// Only the listener awaits with this token. CancelComm cancels it, which ends a pending
		/// receive.
		/// </summary>
		private readonly CancellationTokenSource _cts = new CancellationTokenSource();
		/// <summary>
		/// Filled by QueueCommand from any thread and drained by the single send loop, at most one
		/// message per pass.
		/// </summary>
		private readonly ConcurrentQueue<UdpMessage> _sendQueue = new ConcurrentQueue<UdpMessage>();

		public IsonasUdpDiscovery()
		{
			IsCancelled = false;
			// Util.LocalAddress wins. Otherwise the first Ethernet adapter that is up and has a
			// gateway is used. The result may be null; the listener then binds to any address, and
			// the self-echo check in ProcessReceivedData compares against null.
			_thisIpAddress = Util.LocalAddress ?? GetLocalIPv4(NetworkInterfaceType.Ethernet);
		}

		~IsonasUdpDiscovery()
		{
			// Only sets the flag; neither the socket nor the token source is touched here.
			IsCancelled = true;
		}
		#region Task operations

		// Starts the device and sends
		public void Startup(CancellationToken managerCancellationToken)
		{
			// The send and receive loops start before the repeating jobs so that queued discovery
			// commands have a consumer. The manager token passed in goes only to the two repeating
			// jobs; CancelComm stops the loops.
			BeginSendLoop();
			BeginReceiveLoop();
			var actLocalScan = ActionExtensions.RepeatEvery(() => QueueInitialScan(), TimeSpan.FromMinutes(2), managerCancellationToken);
			Task.Run(() => actLocalScan, managerCancellationToken);
			var actSyncDiscovery = ActionExtensions.RepeatEvery(() => DiscoverySync(), TimeSpan.FromMinutes(5), managerCancellationToken);
			Task.Run(() => actSyncDiscovery, managerCancellationToken);
		}

		public void CancelComm()
		{
			IsCancelled = true;
			_cts.Cancel();
		}

		/// <summary>
		/// Selects stored controllers whose door_number is 0 or 1. Each one whose MAC is absent
		/// from VisibleReaders and whose stored IP parses gets a unicast discovery request. A
		/// directed request can reach a reader outside the broadcast domain. An exception is
		/// logged, and the closing log line still reports the count forced up to that point.
		/// </summary>
		public void DiscoverySync()
		{
			Log.WriteLine("Starting Discovery Synchronization Process...");
			var forced = 0;

			try
			{
				using (var db = DNAFusion.DbContext())
				{
					// The query runs lazily inside the using block, so the context is still open
					// while foreach enumerates it.
					var isIds = db.Isonas_Controller.Where(c => c.door_number == 0 || c.door_number == 1);
					foreach (Isonas_Controller ctrlDbRec in isIds)
					{
						if (VisibleReaders.ContainsKey(ctrlDbRec.mac_address))
							continue;

						Log.WriteLine($"Controller {ctrlDbRec.ID}-{ctrlDbRec.mac_address}:{ctrlDbRec.ip_address} Hasn't had discovery record transmitted.  Most likely out of current subnet. Forcing the issue");

						if (IPAddress.TryParse(ctrlDbRec.ip_address, out IPAddress ip))
						{
							QueueDiscovery(ip);
							forced++;
						}
						else
							Log.WriteWarning($"Controller {ctrlDbRec.ID}-{ctrlDbRec.mac_address} Unable to force discovery due to invalid IP {ctrlDbRec.ip_address}");
					};
				}
			} 
			catch(Exception e)
			{
				Log.WriteException($"Discovery Process aborted due to exception: {e.Message}", e);
			}
			Log.WriteLine($"Ending Discovery Synchronization Process. {forced} controllers were forced to sync.");
		}

		#endregion // Task operations

		#region UDP Send

		/// <summary>
		/// Nothing is sent here; the send loop later transmits the bytes to the target on the
		/// discovery port. With 10 commands already queued, a new one waits roughly 300 ms at 30 ms
		/// per pass.
		/// </summary>
		public void QueueCommand(IPAddress targetIp, byte[] cmd)
		{
			_sendQueue.Enqueue(new UdpMessage { DestinationIp = targetIp, MessageBytes = cmd });
		}

		private void QueueInitialScan()
		{
			QueueDiscovery(NetworkBroadcast);
		}

		public void QueueDiscovery(IPAddress address)
		{
			// Four-byte discovery request. Replies whose byte 3 is 0xF7 are handled by the F7
			// branch of ProcessReceivedData.
			byte[] cmdSend = { 0, 0, 0, 246 };
			QueueCommand(address, cmdSend);
		}

		private void BeginSendLoop()
		{
			// The outer while reopens the socket after a socket failure or send exception until
			// IsCancelled is set.
			Task.Run(async () =>
			{
				// Binding the sender to the discovery port means replies to its sends come back to
				// this same socket, where ReceiveAsync picks them up.
				IPEndPoint senderEndPoint = new IPEndPoint(Util.BindAddress, IsonasDiscPort);
				while (!IsCancelled)
				{
					// Open client port
					try
					{
						// If the bind fails, the exception is logged and rethrown, which ends this
						// task and with it all sending.
						using (var udpClient = new UdpClient(senderEndPoint)
						{
							EnableBroadcast = true,
							MulticastLoopback = false
						})
						{
							SocketFailed = false;
							IPEndPoint remoteSendEp = new IPEndPoint(NetworkBroadcast, IsonasDiscPort);
							// Passing a zero value to SIO_UDP_CONNRESET stops an ICMP
							// port-unreachable from a earlier send being raised as a
							// ConnectionReset on later receives. Without it, one send to an absent
							// device would break the socket for all later traffic. The control code is
							// Windows' own; elsewhere an unconnected UDP socket raises no such error.
							if (Environment.OSVersion.Platform == PlatformID.Win32NT)
								udpClient.Client.IOControl((IOControlCode)SIO_UDP_CONNRESET, new byte[] { 0, 0, 0, 0 }, null);
							Log.WriteLine("Starting UDP Broadcast on: {0}", remoteSendEp);

							// Carries the client and bound endpoint to each ReceiveAsync callback
							// through AsyncState.
							var state = new UdpState();
							state.e = senderEndPoint;
							state.u = udpClient;

							// The receive chain is started before any send, so early replies are
							// not missed.
							udpClient.BeginReceive(ReceiveAsync, state);

							while (!IsCancelled)
							{
								try
								{
									if (SocketFailed)
									{
										Log.WriteLine("Discovery Send Loop Error: Socket failed.");
										break;
									}
									// One message per 30 ms pass: ten queued messages take about
									// 300 ms to go out.
									if (_sendQueue.TryDequeue(out UdpMessage msg))
									{
										udpClient.Send(msg.MessageBytes, msg.MessageBytes.Length, new IPEndPoint(msg.DestinationIp, IsonasDiscPort));
										Log.WriteLine("UDP TX " + msg.DestinationIp.ToString() + ":" + msg.MessageBytes.ToHexStr());
									}
								}
								catch (Exception e)
								{
									// A send error ends the inner loop. The message was already
									// dequeued and is not retried. The socket is disposed, and the
									// outer loop reopens it unless cancelled.
									Log.WriteLine("Discovery Send loop cancelled: {0}", e.Message);
									break;
								}
								await Task.Delay(30);
							}
							udpClient.Close();
						}
					}
					catch (Exception e)
					{
						Log.WriteException("Unable to open Discovery Port:" + senderEndPoint.ToString(), e);
						throw;
					}
					Log.WriteLine("Discovery Send loop closed");
				}
			});
		}
		/// <summary>
		/// Completion callback for the send socket's receive chain. It re-arms BeginReceive before
		/// parsing, so the next datagram can arrive while this one is processed. Once EndReceive
		/// throws, including after the socket is closed, the chain stops and SocketFailed tells the
		/// send loop to rebuild the socket.
		/// </summary>
		private void ReceiveAsync(IAsyncResult ar)
		{
			UdpClient c = ((UdpState)(ar.AsyncState)).u;
			IPEndPoint e = ((UdpState)(ar.AsyncState)).e;
			try
			{
				Byte[] receiveBytes = null;
				try
				{
					// EndReceive overwrites e with the sender's endpoint, whose address is passed
					// to ProcessReceivedData.
					receiveBytes = c.EndReceive(ar, ref e);
				}
				catch(Exception exc)
				{
					SocketFailed = true;
					Log.WriteLine("Exception in Discovery EndReceive: " + exc.Message);
				}
				if (!SocketFailed)
				{
					c.BeginReceive(ReceiveAsync, ar.AsyncState);
					// An exception thrown while parsing reaches the outer catch and also sets
					// SocketFailed, so the send loop recycles the socket.
					ProcessReceivedData(e.Address, receiveBytes);
				}
			}
			catch (Exception f)
			{
				SocketFailed = true;
				Log.WriteException("Exception in ReceiveAsync", f);
			}
		}
		#endregion // UDP Send

		#region UDP Receive
		private void BeginReceiveLoop()
		{
			Task.Run(async () =>
			{
				// The listener binds to the address chosen by GetLocalIPv4, or to any address when
				// none was found. With an adapter address it only sees notifications that arrive
				// on that adapter.
				IPEndPoint rcvEndPoint = new IPEndPoint(_thisIpAddress ?? IPAddress.Any, IsonasDhcpNotificationPort);
				// Open receive on port
				using (var udpClient = new UdpClient(rcvEndPoint))
				{
					// After OperationCanceledException is caught, this condition sees the
					// cancelled token and the loop exits. Other exceptions are logged, and
					// listening continues.
					while (!_cts.IsCancellationRequested && !IsCancelled)
					{
						try
						{
							var rcvResult = await udpClient.ReceiveAsync().WithCancellation(_cts.Token);
							ProcessReceivedData(rcvResult.RemoteEndPoint.Address, rcvResult.Buffer);
						}
						catch (OperationCanceledException)
						{
							Log.WriteLine("Discovery Listener Canceled");
						}
						catch (Exception e)
						{
							Log.WriteException("Exception in Discovery Listener", e);
						}
					}
					udpClient.Close();
					Log.WriteLine("Discovery Listener closed.");
				}
			});

		}
		#endregion // UDP Receive

		#region Comm Message Processing
		/// <summary>
		/// Dispatches on byte 3 together with a length check. Datagrams from this host's own
		/// address, and any shorter than 4 bytes, are ignored. A datagram that matches no branch is
		/// dropped silently.
		/// </summary>
		private void ProcessReceivedData(IPAddress receivedIpAddress, byte[] receivedBytes)
		{
			Log.WriteVerbose($"UDP RX - IP:{receivedIpAddress} {receivedBytes.ToHexStr()}");
			if (!receivedIpAddress.Equals(_thisIpAddress) && receivedBytes.Length >= 4)
			{
				// Discovery Command "F7" responses
				if (receivedBytes[3] == 0xF7 && (receivedBytes.Length == 41 || receivedBytes.Length == 43))
				{
					var controllerMac = Util.MacAddressFromBytes(receivedBytes, 24, true);
					Log.WriteLine("Discovery F7: " + receivedBytes.ToHexStr());
					IPAddress controllerIp = new IPAddress(0);
					// Byte 4 holds 32 minus the prefix length. For example, 8 gives ToNetmask(24)
					// = 255.255.255.0.
					IPAddress readerSubnetMask = IPNetwork.ToNetmask((byte)(32 - receivedBytes[4]), AddressFamily.InterNetwork);
					IPAddress readerGateway = IPAddress.Parse(Util.IPAddressFromBytes(receivedBytes, 20));
					IPAddress controllerIpReported = IPAddress.Parse(Util.IPAddressFromBytes(receivedBytes, 16));
					Log.WriteVerbose($"UDP F7 {controllerMac} Received IP: {receivedIpAddress} Subnet: {readerSubnetMask} Gateway: {readerGateway}");
					// When the reported and source addresses differ, the packet's source address
					// is kept as the controller address.
					if (!controllerIpReported.Equals(receivedIpAddress))
					{
						Log.WriteWarning($"UDP F7 {controllerMac} WARNING: IP Address {receivedIpAddress} in UDP packet and data content ({controllerIpReported}) do not match!  Using IP address from packet.");
						controllerIpReported = receivedIpAddress;
					}

					var ctrlType = Util.GetIsonasDeviceTypeFromBytes(new[] { receivedBytes[8], receivedBytes[9] }, (receivedBytes[receivedBytes.Length - 1]));
					// Device types not listed leave controllerIp at 0.0.0.0.
					switch (ctrlType)
					{
						case IsonasDeviceType.RC03:
						case IsonasDeviceType.RC04:
							controllerIp = IPAddress.Parse(Util.IPAddressFromBytes(receivedBytes, 36));
							break;
						case IsonasDeviceType.IPBR2:
						case IsonasDeviceType.IPBR3:
						case IsonasDeviceType.IPBRV2_R2:
						case IsonasDeviceType.IPBRV2_R3:
							controllerIp = IPAddress.Parse(Util.IPAddressFromBytes(receivedBytes, 38));
							break;
					}
					// A reply whose MAC parses to an empty string is neither stored nor logged.
					if (controllerMac != "")
					{
						// A new MAC is stored, announced with Add, and sent a four-byte follow-up
						// command at its reported address. The firmware string puts byte 7 first:
						// bytes 6=0x05 and 7=0x02 give "02.05".
						if (!VisibleReaders.ContainsKey(controllerMac))
						{
							var reader = new DiscoveredReader
							{
								IpControllerAddress = controllerIpReported,
								MacAddress = controllerMac,
								MacAddressBytes = receivedBytes.Skip(24).Take(6).ToArray(),
								IsonasControllerType = ctrlType,
								SubnetMask = readerSubnetMask,
								GatewayAddress = readerGateway,
								IpHostAddress = controllerIp,
								FirmwareVersion = $"{receivedBytes[7]:x2}.{receivedBytes[6]:x2}",
								DnsAddress = new IPAddress(0)
							};
							VisibleReaders[controllerMac] = reader;
							OnReaderUpdateData?.Invoke(this, new DiscoveredReaderArgs { ReaderRecord = new DiscoveredReader(reader), RecordAction = DiscoveryAction.Add });

							byte[] cmdSend = { 0x00, 0x00, 0x00, 0xE0 };
							QueueCommand(controllerIpReported, cmdSend);
						}
						else
						{
							// For a known MAC, only the address, mask and firmware are refreshed.
							// The gateway, device type and host IP from the new reply are not
							// written back. Update is raised only if one of the three changed.
							var ctrlInfo = VisibleReaders[controllerMac];
							DiscoveredReader preRecord = new DiscoveredReader(ctrlInfo);

							bool needUpdate = false;
							if (!ctrlInfo.IpControllerAddress.Equals(controllerIpReported))
							{
								ctrlInfo.IpControllerAddress = controllerIpReported;
								needUpdate = true;
							}

							var fw = $"{receivedBytes[7]:x2}.{receivedBytes[6]:x2}";
							// Mask and firmware are both written whenever either one differs.
							if (!preRecord.SubnetMask.Equals(readerSubnetMask) || preRecord.FirmwareVersion != fw)
							{
								needUpdate = true;
								ctrlInfo.SubnetMask = readerSubnetMask;
								ctrlInfo.FirmwareVersion = fw;
							}

							if (needUpdate)
								OnReaderUpdateData?.Invoke(this, new DiscoveredReaderArgs { ReaderRecord = new DiscoveredReader(ctrlInfo), RecordAction = DiscoveryAction.Update });
						}
						// The database lookup only supplies the ID used in the log lines below; it
						// is 0 when no stored controller has this MAC. A context is opened for
						// every F7 reply.
						int controllerId = 0;
						using (var db = DNAFusion.DbContext())
						{
							var ctrl = db.Isonas_Controller.FirstOrDefault(c => c.mac_address == controllerMac);
							if (ctrl != null)
								controllerId = ctrl.ID;
						}
						Log.WriteLine($"Controller {controllerId} MAC Address: {controllerMac}");
						Log.WriteLine($"Controller {controllerId} IP Address: {controllerIpReported}");
						Log.WriteLine($"Controller {controllerId} SubNet Address: {readerSubnetMask}");
						Log.WriteLine($"Controller {controllerId} Gateway: {readerGateway}");
						Log.WriteLine($"Controller {controllerId} Device: {ctrlType.ToString()} ");
						Log.WriteLine($"Controller {controllerId} Host IP: {controllerIp}");
						Log.WriteLine($"Controller {controllerId} Firmware: {receivedBytes[7]:x2}.{receivedBytes[6]:x2}");
					}
				}
				// D0 Controller communications configuration (Server)
				else if (receivedBytes[3] == 208 && (receivedBytes.Length >= 124))
				{
					IPAddress controllerIp = IPAddress.Parse(Util.IPAddressFromBytes(receivedBytes, 4));
					Log.WriteVerbose("Processing D0 record for {0}", controllerIp);
					if (!controllerIp.Equals(receivedIpAddress))
					{
						Log.WriteWarning($"UDP D0: WARNING: IP Address {receivedIpAddress} in packet and data content ({controllerIp}) do not match!  Using IP address from packet.");
						controllerIp = receivedIpAddress;
					}

					var ctrlInfo = VisibleReaders.FirstOrDefault(vr => vr.Value.IpControllerAddress.Equals(controllerIp));
					if (ctrlInfo.Value != null)
					{
						var preRecord = new DiscoveredReader(ctrlInfo.Value);

						ctrlInfo.Value.ActiveDoors = receivedBytes[9]; // (1 door, 9 = 2 door)
						ctrlInfo.Value.LineInterfaceMode = receivedBytes[20]; //flags : Please DO NOT change these flags
						ctrlInfo.Value.PortSpeed = receivedBytes[21]; //flags : Please DO NOT change these flags
						ctrlInfo.Value.KeepAlive = receivedBytes[22];
						ctrlInfo.Value.IsClient = receivedBytes[23] > 0;
						ctrlInfo.Value.IsDHCP = receivedBytes[118] > 0;
						ctrlInfo.Value.KillPicDays = receivedBytes[119];
						// Ports are little-endian. Byte 24=0x90 and byte 25=0x1F give 0x1F90 =
						// 8080.
						ctrlInfo.Value.ServerPort = (receivedBytes[25] << 8) + receivedBytes[24];
						ctrlInfo.Value.ClientPort = (receivedBytes[75] << 8) + receivedBytes[74];
						ctrlInfo.Value.IpHostAddress = IPAddress.Parse(Util.IPAddressFromBytes(receivedBytes, 76));
						ctrlInfo.Value.DnsAddress = IPAddress.Parse(Util.IPAddressFromBytes(receivedBytes, 111));
						ctrlInfo.Value.Timeout = (receivedBytes[117] << 8) + receivedBytes[116];
						ctrlInfo.Value.ConnectTimeout = (receivedBytes[121] << 8) + receivedBytes[120];
						ctrlInfo.Value.HasKeypad = receivedBytes[26] > 0;
						// Byte 27 packs the keypad settings: 0x80 disables the backlight, 0x20
						// accepts the first keypress, 0x10 keeps the backlight on, and the low
						// nibble is the timeout. For example, 0xA5 gives disabled, accept-first,
						// not always-on, and timeout 5. The C0 builders pack the same byte.
						ctrlInfo.Value.KeypadBacklightDisabled = (receivedBytes[27] & 0x80) > 0;
						ctrlInfo.Value.AcceptFirstKeypress = (receivedBytes[27] & 0x20) > 0;
						ctrlInfo.Value.KeypadBacklightAlwaysOn = (receivedBytes[27] & 0x10) > 0;
						ctrlInfo.Value.KeypadBacklightTimeout = receivedBytes[27] & 0x0F;

						// ActiveDoors, LineInterfaceMode, PortSpeed, KeepAlive, KillPicDays,
						// Timeout and ConnectTimeout are stored above but left out of this
						// comparison, so a change in them alone raises no event.
						if (preRecord.IpControllerAddress == ctrlInfo.Value.IpControllerAddress &&
							preRecord.IsDHCP == ctrlInfo.Value.IsDHCP &&
							preRecord.ServerPort == ctrlInfo.Value.ServerPort &&
							preRecord.ClientPort == ctrlInfo.Value.ClientPort &&
							preRecord.DnsAddress.Equals(ctrlInfo.Value.DnsAddress) &&
							preRecord.IpHostAddress.Equals(ctrlInfo.Value.IpHostAddress) &&
							preRecord.IsClient == ctrlInfo.Value.IsClient &&
							preRecord.HasKeypad == ctrlInfo.Value.HasKeypad &&
							preRecord.KeypadBacklightDisabled == ctrlInfo.Value.KeypadBacklightDisabled &&
							preRecord.AcceptFirstKeypress == ctrlInfo.Value.AcceptFirstKeypress &&
							preRecord.KeypadBacklightAlwaysOn == ctrlInfo.Value.KeypadBacklightAlwaysOn &&
							preRecord.KeypadBacklightTimeout == ctrlInfo.Value.KeypadBacklightTimeout) { } // Don't raise update since we update every 20 seconds
						else
						{
							OnReaderUpdateData?.Invoke(this, new DiscoveredReaderArgs { ReaderRecord = new DiscoveredReader(ctrlInfo.Value), RecordAction = DiscoveryAction.Update });
						}
						// IsDHCP and IsClient were assigned just above, so .Value has a value
						// here.
						Log.WriteLine($"UDP D0: {controllerIp}/{ctrlInfo.Value.MacAddress} DHCP is {(ctrlInfo.Value.IsDHCP.Value ? "On" : "Off")}");
						Log.WriteLine($"UDP D0: {controllerIp}/{ctrlInfo.Value.MacAddress} Client Mode is {(ctrlInfo.Value.IsClient.Value ? "True" : "False")}");
						Log.WriteLine($"UDP D0: {controllerIp}/{ctrlInfo.Value.MacAddress} Server Port is {ctrlInfo.Value.ServerPort.ToString()}");
						Log.WriteLine($"UDP D0: {controllerIp}/{ctrlInfo.Value.MacAddress} Line Interface Mode is {ctrlInfo.Value.LineInterfaceMode:x}");
						Log.WriteLine($"UDP D0: {controllerIp}/{ctrlInfo.Value.MacAddress} Port Speed is {ctrlInfo.Value.PortSpeed:x}");
						Log.WriteLine($"UDP D0: {controllerIp}/{ctrlInfo.Value.MacAddress} Host IP is {ctrlInfo.Value.IpHostAddress:x}");
					}
					else
					{
						Log.WriteWarning($"UDP D0 {controllerIp} IP not found in discovered readers");
					}
				}
				// D1 Controller encryption configuration
				else if (receivedBytes[3] == 209 && receivedBytes.Length >= 130)
				{
					var ctrlInfo = VisibleReaders.FirstOrDefault(vr => vr.Value.IpControllerAddress.Equals(receivedIpAddress));
					if (ctrlInfo.Value != null)
					{
						var preRecord = new DiscoveredReader(ctrlInfo.Value);

						ctrlInfo.Value.EncryptionEnabled = receivedBytes[4] > 0;

						if (preRecord.EncryptionEnabled != ctrlInfo.Value.EncryptionEnabled)
							OnReaderUpdateData?.Invoke(this, new DiscoveredReaderArgs { ReaderRecord = new DiscoveredReader(ctrlInfo.Value), RecordAction = DiscoveryAction.Update });
						Log.WriteLine("UDP D1: " + ctrlInfo.Value.MacAddress + " Encryption Setting is " + (ctrlInfo.Value.EncryptionEnabled.Value ? "On" : "Off"));
					}
				}
				// D3 Controller Remote Host Name Set Response
				else if (receivedBytes[3] == 211)
				{
					// Acted on only for a 130-byte reply whose name starts with a nonzero byte 4.
					// The name ends at the first zero from offset 4. The reply is 4 header bytes,
					// 100 zeros, byte 104 echoed back, 25 zeros and the trailer: 134 bytes in all.
					if ((receivedBytes.Length == 130) && (receivedBytes[4] != 0))
					{
						List<byte> rxbuf = receivedBytes.Skip(4).ToList();
						int pos = rxbuf.IndexOf(0);
						Log.WriteLine($"UDP D3: {receivedIpAddress} Remote Host Name was \"{Encoding.UTF8.GetString(rxbuf.ToArray(), 0, pos)}\".  Clearing it.");
						List<byte> cmdSend = new List<byte> { 0, 0, 0, 0xc3 };
						cmdSend.AddRange(Enumerable.Repeat<byte>(0x00, 100).ToList());
						cmdSend.Add(receivedBytes[104]);
						cmdSend.AddRange(Enumerable.Repeat<byte>(0x00, 25).ToList());
						cmdSend.AddRange(new byte[] { 0xF0, 0xF1, 0xF2, 0xF3 });
						QueueCommand(receivedIpAddress, cmdSend.ToArray());
					}
				}
			}
		}
		#endregion // Comm Message Processing
		#region Utilities
		/// <summary>
		/// Returns the first IPv4 unicast address of the first adapter that is up, matches the
		/// given type and has at least one gateway, in the order the OS lists them. Returns null
		/// when none qualifies.
		/// </summary>
		private IPAddress GetLocalIPv4(NetworkInterfaceType networkInterfaceType)
		{
			foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces().Where(i => i.NetworkInterfaceType == networkInterfaceType && i.OperationalStatus == OperationalStatus.Up))
			{
				if (item.GetIPProperties().GatewayAddresses.FirstOrDefault() != null)
				{
					foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
					{
						if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
						{
							return ip.Address;
						}
					}
				}
			}
			return null;
		}

		#endregion // Utilities

		#region Comm Functions

		/// <summary>
		/// Declared async void, so callers cannot await it or catch its exceptions. Controller
		/// types 0 to 5 go through TCP; all others get queued UDP packets. IPAddress.Parse throws
		/// on any malformed address string in the record.
		/// </summary>
		public async void QueueCommConfigChange(Isonas_Controller ctrlDbRec)
		{
			if (ctrlDbRec.controller_type == 0 || ctrlDbRec.controller_type == 1 || ctrlDbRec.controller_type == 2 || ctrlDbRec.controller_type == 3 || ctrlDbRec.controller_type == 4 || ctrlDbRec.controller_type == 5)
			{
				await TransmitCommConfigViaTcp(ctrlDbRec);
			}
			else
			{
				// A MAC that has not been discovered yields no entry, so nothing is sent.
				// This means the reader must have answered discovery before its configuration can
				// be pushed.
				VisibleReaders.TryGetValue(ctrlDbRec.mac_address, out DiscoveredReader ctrlInfo);
				if (ctrlInfo != null)
				{
					// Transmit the Network Configuration (0xFC)
					if ((ctrlInfo.IsDHCP != (ctrlDbRec.address_mode == 1)) ||
						(!ctrlInfo.IpControllerAddress.Equals(IPAddress.Parse(ctrlDbRec.ip_address))) ||
						(!ctrlInfo.GatewayAddress.Equals(IPAddress.Parse(ctrlDbRec.gateway_address))) ||
						(!ctrlInfo.SubnetMask.Equals(IPAddress.Parse(ctrlDbRec.subnet_mask))) ||
						((ctrlInfo.IsClient.HasValue && ctrlInfo.IsClient.Value && (ctrlInfo.ClientPort != ctrlDbRec.ip_port)) ||
						(ctrlInfo.IsClient.HasValue && !ctrlInfo.IsClient.Value && (ctrlInfo.ServerPort != ctrlDbRec.ip_port))))
					{
						// Layout: header, ten fixed bytes, the last two MAC bytes, the new IP, the
						// F0–F3 marker, the DHCP flag, the gateway, the mask byte and the port
						// (low byte first). It is sent to the currently discovered address, where
						// the reader still answers.
						List<byte> cmdArray = new List<byte> { 0, 0, 0, 0xFC, 0x49, 0x50, 0x2D, 0x53, 0x45, 0x54, 0x55, 0x50, 0x00, 0x00 };
						cmdArray.AddRange(ctrlInfo.MacAddressBytes.Skip(4).Take(2));
						cmdArray.AddRange(IPAddress.Parse(ctrlDbRec.ip_address).GetAddressBytes());
						cmdArray.AddRange(new byte[] { 0xF0, 0xF1, 0xF2, 0xF3 });
						cmdArray.Add((byte)(ctrlDbRec.address_mode == 1 ? 1 : 0));
						cmdArray.AddRange(IPAddress.Parse(ctrlDbRec.gateway_address).GetAddressBytes());
						byte cidr = 8;
						if (IPAddress.TryParse(ctrlDbRec.subnet_mask, out IPAddress subNetmask))
							cidr = (byte)(32 - IPNetwork.ToCidr(subNetmask));
						cmdArray.Add(cidr);
						cmdArray.Add((byte)(ctrlDbRec.ip_port & 0xff));
						cmdArray.Add((byte)((ctrlDbRec.ip_port & 0xff00) >> 8));
						Log.WriteLine($"Controller {ctrlDbRec.ID} UDP Configuration (0xFC) sent:{cmdArray.ToArray().ToHexStr()}");
						QueueCommand(ctrlInfo.IpControllerAddress, cmdArray.ToArray()); // Write new Settings
					}
				}
				// Transmit the Access Parameter Configuration (0xC0)
				if (ctrlInfo != null && ctrlInfo.IsClient.HasValue)
					if ((ctrlInfo.AcceptFirstKeypress != (ctrlDbRec.kp_accept_first_key == 1)) ||
						(ctrlInfo.KeypadBacklightAlwaysOn != (ctrlDbRec.kp_backlight_on == 1)) ||
						(ctrlInfo.KeypadBacklightDisabled != (ctrlDbRec.kp_backlight_disabled == 1)) ||
						(ctrlInfo.KeypadBacklightTimeout != ctrlDbRec.keypad_timeout) ||
						(ctrlInfo.IsClient.Value != (ctrlDbRec.server_mode == 1)) ||
						(!ctrlInfo.IpHostAddress.Equals(IPAddress.Parse(ctrlDbRec.host_ip_address))) ||
						((ctrlInfo.IsClient.Value && (ctrlInfo.ClientPort != ctrlDbRec.ip_port)) ||
						(!ctrlInfo.IsClient.Value && (ctrlInfo.ServerPort != ctrlDbRec.ip_port))))
					{
						// Laid out at the offsets D0 is parsed from: 9 doors, 20–22 flags, 23
						// mode, 24–25 port, 27 keypad bits, 74–75 port, 76 host IP, 111 DNS,
						// 116–117 timeout, 118 DHCP, 119 days and 120–121 connect timeout. That
						// gives 128 bytes, with the trailer at 124. The flag, timeout and day
						// bytes echo the values last read from D0.
						List<byte> cmdArray = new List<byte> { 0, 0, 0, 0xC0 };
						cmdArray.AddRange(IPAddress.Parse(ctrlDbRec.ip_address).GetAddressBytes());
						cmdArray.Add(0x00); //High order byte reserved for 9 digit
						cmdArray.Add(ctrlInfo.ActiveDoors);
						byte cidr = 8;
						if (IPAddress.TryParse(ctrlDbRec.subnet_mask, out IPAddress subNetmask))
							cidr = (byte)(32 - IPNetwork.ToCidr(subNetmask));
						cmdArray.Add(cidr);
						cmdArray.AddRange(Enumerable.Repeat((byte)0x00, 5).ToList());
						cmdArray.AddRange(IPAddress.Parse(ctrlDbRec.gateway_address).GetAddressBytes());
						cmdArray.Add(ctrlInfo.LineInterfaceMode); //flags : Please DO NOT change these flags
						cmdArray.Add(ctrlInfo.PortSpeed);//flags : Please DO NOT change these flags
						cmdArray.Add(ctrlInfo.KeepAlive);//flags : Please DO NOT change these flags
						cmdArray.Add((byte)(ctrlDbRec.server_mode == 1 ? 1 : 0)); // 0x01 Client(TCP)/Server(UDP) communication
						cmdArray.Add((byte)(ctrlDbRec.ip_port & 0xff));
						cmdArray.Add((byte)((ctrlDbRec.ip_port & 0xff00) >> 8));
						cmdArray.Add(0x00); //Unused
						cmdArray.Add((byte)((ctrlDbRec.kp_backlight_disabled > 0 ? 0x80 : 0x00) |
							(ctrlDbRec.kp_accept_first_key > 0 ? 0x20 : 0x00) |
							(ctrlDbRec.kp_backlight_on > 0 ? 0x10 : 0x00) |
							(ctrlDbRec.keypad_timeout & 0x0F)));
						cmdArray.AddRange(IPAddress.Parse(ctrlDbRec.host_ip_address).GetAddressBytes());
						cmdArray.AddRange(Enumerable.Repeat((byte)0x00, 42));
						if (ctrlDbRec.server_mode == 1)
						{
							cmdArray.Add((byte)(ctrlDbRec.ip_port & 0xff));  //The Server Port is decoded here rather than the bytes next to the host IP Address
							cmdArray.Add((byte)((ctrlDbRec.ip_port & 0xff00) >> 8));
						}
						else
						{
							cmdArray.AddRange(Enumerable.Repeat((byte)0x00, 2));
						}
						cmdArray.AddRange(IPAddress.Parse(ctrlDbRec.host_ip_address).GetAddressBytes());
						cmdArray.AddRange(Enumerable.Repeat((byte)0x00, 31));
						cmdArray.AddRange(IPAddress.Parse(ctrlDbRec.dns_address).GetAddressBytes());  //DNS Address
						cmdArray.Add(0x00);  //High order byte reserved for 9 digit timeout
						cmdArray.Add((byte)(ctrlInfo.Timeout & 0xff));
						cmdArray.Add((byte)((ctrlInfo.Timeout & 0xff00) >> 8));  //Timeout of pic refreshes in minutes
						cmdArray.Add((byte)(ctrlDbRec.address_mode == 1 ? 1 : 0));
						cmdArray.Add(ctrlInfo.KillPicDays);
						cmdArray.Add((byte)(ctrlInfo.ConnectTimeout & 0xff));
						cmdArray.Add((byte)((ctrlInfo.ConnectTimeout & 0xff00) >> 8));
						cmdArray.AddRange(Enumerable.Repeat((byte)0x00, 2));
						cmdArray.AddRange(new byte[] { 0xF0, 0xF1, 0xF2, 0xF3 });

						Log.WriteLine($"Controller {ctrlDbRec.ID} UDP Configuration (0xC0) sent:{cmdArray.ToArray().ToHexStr()}");
						QueueCommand(IPAddress.Parse(ctrlDbRec.ip_address), cmdArray.ToArray());
					}
			}
		}

        /// <summary>
        /// Runs only if the MAC has been discovered and a D0 has set IsClient, and only when some
        /// setting differs. It connects to the discovered address on the discovery port with a
        /// 3-second wait. It may first send an encryption packet, then always sends the 128-byte C0
        /// packet, reading one reply after each.
        /// </summary>
        private async Task TransmitCommConfigViaTcp(Isonas_Controller ctrlDbRec)
		{

			VisibleReaders.TryGetValue(ctrlDbRec.mac_address, out DiscoveredReader ctrlInfo);
			if (ctrlInfo != null && ctrlInfo.IsClient != null && 
				((ctrlInfo.IsDHCP != (ctrlDbRec.address_mode == 1)) ||
				!ctrlInfo.IpControllerAddress.Equals(IPAddress.Parse(ctrlDbRec.ip_address)) ||
				!ctrlInfo.GatewayAddress.Equals(IPAddress.Parse(ctrlDbRec.gateway_address)) ||
				!ctrlInfo.SubnetMask.Equals(IPAddress.Parse(ctrlDbRec.subnet_mask)) ||
				((ctrlInfo.IsClient.Value && (ctrlInfo.ClientPort != ctrlDbRec.ip_port)) ||
				(!ctrlInfo.IsClient.Value && (ctrlInfo.ServerPort != ctrlDbRec.ip_port))) ||
				(ctrlInfo.AcceptFirstKeypress != (ctrlDbRec.kp_accept_first_key == 1)) ||
				(ctrlInfo.KeypadBacklightAlwaysOn != (ctrlDbRec.kp_backlight_on == 1)) ||
				(ctrlInfo.KeypadBacklightDisabled != (ctrlDbRec.kp_backlight_disabled == 1)) ||
				(ctrlInfo.KeypadBacklightTimeout != ctrlDbRec.keypad_timeout) ||
				(ctrlInfo.IsClient.Value != (ctrlDbRec.server_mode == 1)) ||
				(!ctrlInfo.IpHostAddress.Equals(IPAddress.Parse(ctrlDbRec.host_ip_address))) ||
				((ctrlInfo.IsClient.Value && (ctrlInfo.ClientPort != ctrlDbRec.ip_port)) ||
				(!ctrlInfo.IsClient.Value && (ctrlInfo.ServerPort != ctrlDbRec.ip_port))) ||
				(ctrlInfo.EncryptionEnabled.HasValue && (ctrlInfo.EncryptionEnabled != (ctrlDbRec.use_encryption == 1))) ||
				(ctrlInfo.EncryptionKey != ctrlDbRec.encryption_key)))
			{
				using (var tcpClient = new TcpClient())
				{
					var connectSync = tcpClient.BeginConnect(ctrlInfo.IpControllerAddress, IsonasDiscPort, null, null);
					var connectSuccess = connectSync.AsyncWaitHandle.WaitOne(3000);
					if (connectSuccess && connectSync.IsCompleted && tcpClient.Client.Connected)
					{
						var stream = tcpClient.GetStream();
						Log.WriteLine($"Controller {ctrlDbRec.ID} TCP Configuration connection success to {ctrlInfo.IpControllerAddress.ToString()} - {ctrlDbRec.mac_address}");
						// Because && binds tighter than ||, the encryption packet is sent when the
						// known encryption state differs, or whenever the key differs, even if the
						// state is still unknown.
						if (ctrlInfo.EncryptionEnabled.HasValue && (ctrlInfo.EncryptionEnabled != (ctrlDbRec.use_encryption == 1)) || (ctrlInfo.EncryptionKey != ctrlDbRec.encryption_key))
						{
							// An empty stored key falls back to the built-in constant. The key
							// doubles until it has at least 32 characters: 10 gives 20 and then
							// 40. The first 32 UTF-8 bytes are split into two 16-byte halves
							// below.
							string key = ctrlDbRec.encryption_key.Length > 0 ? ctrlDbRec.encryption_key : "YOUR_DEFAULT_ENCRYPTION_KEY";
							while (key.Length < 32)
								key = key + key;
							List<byte> bKey = Encoding.UTF8.GetBytes(key).ToList();
							List<byte> setEncryption = new List<byte> { 0x00, 0x01, 0x00, 0xC1 };
							setEncryption.Add((ctrlDbRec.use_encryption == 1) ? (byte)0x04 : (byte)0x00);
							// Write 16 ASCII bytes of key
							setEncryption.AddRange(bKey.GetRange(0, 16));
							// Pad 32 bytes
							setEncryption.AddRange(Enumerable.Repeat<byte>((byte)0x00, 32));
							// Second key section Length (2 Blocks).
							setEncryption.Add(32);
							// Write second key section of 16 ASCII bytes
							setEncryption.AddRange(bKey.GetRange(16, 16));
							// Pad remainder to 128 bytes
							setEncryption.AddRange(Enumerable.Repeat<byte>((byte)0x00, 60));
							setEncryption.AddRange(new byte[] { 0xF0, 0xF1, 0xF2, 0xF3 });
							Log.WriteLine($"Controller {ctrlDbRec.ID} Set encryption to {ctrlDbRec.mac_address} TX:{setEncryption.ToArray().ToHexStr()}");
							// The read timeout must be set before ReadReply runs. Here it is set
							// before the write; for the C0 packet it is set after the write, which
							// is still in time.
							stream.ReadTimeout = 2000;
							stream.Write(setEncryption.ToArray(), 0, setEncryption.Count);
							byte[] recvBuffer = new byte[128];
							if (ReadReply(stream, recvBuffer) > 0)
							{
								Log.WriteLine($"Controller {ctrlDbRec.ID} Received set encryption response:{recvBuffer.ToHexStr()} ");
							}
							else
							{
								Log.WriteLine($"Controller {ctrlDbRec.ID} NO set encryption response received  {ctrlDbRec.mac_address}");
							}

						}

						List<byte> cmdArray = new List<byte> { 0, 0, 0, 0xC0 };
						cmdArray.AddRange(IPAddress.Parse(ctrlDbRec.ip_address).GetAddressBytes());
						cmdArray.Add(0x00); //High order byte reserved for 9 digit
						cmdArray.Add(ctrlInfo.ActiveDoors);
						byte cidr = 8;
						if (IPAddress.TryParse(ctrlDbRec.subnet_mask, out IPAddress subNetmask))
							cidr = (byte)(32 - IPNetwork.ToCidr(subNetmask));
						cmdArray.Add(cidr);
						cmdArray.AddRange(Enumerable.Repeat((byte)0x00, 5).ToList());
						cmdArray.AddRange(IPAddress.Parse(ctrlDbRec.gateway_address).GetAddressBytes());
						cmdArray.Add(ctrlInfo.LineInterfaceMode); //flags : Please DO NOT change these flags
						cmdArray.Add(ctrlInfo.PortSpeed);//flags : Please DO NOT change these flags
						cmdArray.Add(ctrlInfo.KeepAlive);//flags : Please DO NOT change these flags
						cmdArray.Add((byte)(ctrlDbRec.server_mode == 1 ? 1 : 0)); // 0x01 Client(TCP)/Server(UDP) communication
						cmdArray.Add((byte)(ctrlDbRec.ip_port & 0xff));
						cmdArray.Add((byte)((ctrlDbRec.ip_port & 0xff00) >> 8));
						cmdArray.Add(0x00); //Unused
						cmdArray.Add((byte)((ctrlDbRec.kp_backlight_disabled > 0 ? 0x80 : 0x00) |
							(ctrlDbRec.kp_accept_first_key > 0 ? 0x20 : 0x00) |
							(ctrlDbRec.kp_backlight_on > 0 ? 0x10 : 0x00) |
							(ctrlDbRec.keypad_timeout & 0x0F)));
						cmdArray.AddRange(IPAddress.Parse(ctrlDbRec.host_ip_address).GetAddressBytes());
						cmdArray.AddRange(Enumerable.Repeat((byte)0x00, 42));
						if (ctrlDbRec.server_mode == 1)
						{
							cmdArray.Add((byte)(ctrlDbRec.ip_port & 0xff));  //The Server Port is decoded here rather than the bytes next to the host IP Address
							cmdArray.Add((byte)((ctrlDbRec.ip_port & 0xff00) >> 8));
						}
						else
						{
							cmdArray.AddRange(Enumerable.Repeat((byte)0x00, 2));
						}
						cmdArray.AddRange(IPAddress.Parse(ctrlDbRec.host_ip_address).GetAddressBytes());
						cmdArray.AddRange(Enumerable.Repeat((byte)0x00, 31));
						cmdArray.AddRange(IPAddress.Parse(ctrlDbRec.dns_address).GetAddressBytes());  //DNS Address
						cmdArray.Add(0x00);  //High order byte reserved for 9 digit timeout
						cmdArray.Add((byte)(ctrlInfo.Timeout & 0xff));
						cmdArray.Add((byte)((ctrlInfo.Timeout & 0xff00) >> 8));  //Timeout of pic refreshes in minutes
						cmdArray.Add((byte)(ctrlDbRec.address_mode == 1 ? 1 : 0));
						cmdArray.Add(ctrlInfo.KillPicDays);
						cmdArray.Add((byte)(ctrlInfo.ConnectTimeout & 0xff));
						cmdArray.Add((byte)((ctrlInfo.ConnectTimeout & 0xff00) >> 8));
						cmdArray.AddRange(Enumerable.Repeat((byte)0x00, 2));
						cmdArray.AddRange(new byte[] { 0xF0, 0xF1, 0xF2, 0xF3 });
						Log.WriteLine($"Controller {ctrlDbRec.ID} TCP Configuration (0xC0) sent:{cmdArray.ToArray().ToHexStr()}");
						stream.Write(cmdArray.ToArray(), 0, cmdArray.Count);
						stream.ReadTimeout = 2000;
						byte[] recvBuff = new byte[128];
						if (ReadReply(stream, recvBuff) > 0)
						{
							Log.WriteLine($"Controller {ctrlDbRec.ID} Received configuration response:{recvBuff.ToHexStr()}");
						}
						else
						{
							Log.WriteLine($"Controller {ctrlDbRec.ID} NO configuration response");
						}
						tcpClient.Close();
					}
					else
					{
						// A failed or timed-out connect closes the client, then calls EndConnect
						// to finish the pending attempt, discarding whatever it throws.
						Log.WriteLine($"Controller {ctrlDbRec.ID} TCP Configuration connection FAILURE!");
						tcpClient.Close();
						try
						{
							tcpClient.EndConnect(connectSync);
						}
						catch (Exception)
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// A reply that doesn't come within the stream's read timeout counts as no reply (0 bytes).
		/// </summary>
		private static int ReadReply(NetworkStream stream, byte[] buffer)
		{
			try
			{
				// A single Read returns whatever has arrived, up to 128 bytes; a reply split
				// across segments yields only its first part. A connection closed by the peer
				// returns 0, the same as a timeout.
				return stream.Read(buffer, 0, buffer.Length);
			}
			catch (System.IO.IOException)
			{
				return 0;
			}
		}

		#endregion // Comm Functions
	}
}
