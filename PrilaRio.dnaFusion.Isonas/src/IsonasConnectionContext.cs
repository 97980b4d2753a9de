using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using PrilaRio.dnaFusion.EFData;
using PrilaRio.dnaFusion.Extensions;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Class to manage communications path with Isonas Equipment.
    /// Contains state/command variables, methods for sending commands, methods for processing/checksum
    /// validation of raw responses
    /// </summary>
    public partial class IsonasConnectionContext : IDisposable
    {
        private const int MaxTimeZoneIntervals = 12;
        #region Public Members

        public ConcurrentQueue<List<byte>> OutboundQueue { get; }
        public ConcurrentQueue<List<byte>> HighPriorityCmds { get; }

        /// <summary>
        /// Database ID of the controller
        /// </summary>
        public int ControllerUniqueKey { get; set; }

        /// <summary>
        /// Processed messages awaiting interpretation
        /// </summary>
        public ConcurrentQueue<IIsonasProtocolMessage> ProcessedIncomingMessages;

        public bool ConnectedAsClient;

        /// <summary>
        /// TcpClient, representing a TCP/IP connection. 
        /// </summary>
        public TcpClient IsonasTcpConnection;

        /// <summary>
        /// Trigger for restarting the Isonas connection
        /// </summary>
        public bool ForceRestartRequested;

        /// <summary>
        /// MAC Address of controller
        /// </summary>
        public string MacAddress;

        public int CtrlId;
        #endregion
        #region Private Fields (visibility/settability prevents comparing this vs saved snapshot of flags)

        /// <summary>
        /// Enum for Waiting for Message Processing state.
        /// </summary>
        private enum MessageReadState
        {
            Idle,
            WaitStartOfMessage,
            ReadHeader,
            ReadBody,
            ReadingBody,
            ProcessEscapeAndChecksum,
            ReadComplete,
            ReadCompleteError,
            ReadCompleteErrorChecksum
        };

        /// <summary>
        /// Kind of credential being downloaded
        /// </summary>
        internal enum DownloadType
        {
            CardNumber = 0,
            PinCode = 1
        }

        /// <summary>
        /// True if we're awaiting ACK or NAK from latest message transmission
        /// </summary>
        private bool _waitingForMessageAck;

        /// <summary>
        /// Time ProcessTransmit queued 'currently awaiting' message.  
        /// Used to abort controller if it takes too long for ack/nak.
        /// </summary>
        private DateTime _waitingForMessageAckSince;                            // IsonasControllerTcpClient->IsonasTransmitAckLock

        private DateTime _lastResponseReceivedTime;                             // Isonas Controller
        private DateTime _lastPollRequestedTime;                                // Isonas Controller

        /// <summary>
        /// Time we last transmitted a message on outbound connection.
        /// </summary>
        private DateTime _lastMessageSentTime;

        /// <summary>
        /// When not null, next poll should run even if queue is not empty.
        /// </summary>
        private DateTime? _forcePollTime;                                       // Isonas Controller

        /// <summary>
        /// Raw incoming bytes awaiting processing.
        /// </summary>
        private readonly List<byte> _incomingPreprocessedMessageBytes;

        /// <summary>
        /// Crypto State
        /// </summary>
        private CryptoState _cryptoStateTransmit;

        /// <summary>
        /// Crypto State
        /// </summary>
        private CryptoState _cryptoStateReceive;

        /// <summary>
        /// Current Lock Isolator state
        /// </summary>
        private bool _currentLockIsolatorEnabled;                               // Isonas Controller

        /// <summary>
        /// Current Lock Isolator code
        /// </summary>
        private string _currentLockIsolatorCode;                                // Isonas Controller

        /// <summary>
        /// Current stage of message state machine.
        /// </summary>
        private MessageReadState _incomingMessageState;

        /// <summary>
        /// Queue management - remembers what we send, so we know what the recipient might be replying about.
        /// </summary>
        private List<byte> _lastMessageTransmitted;

        /// <summary>
        /// True when we've emitted a Rijndael 256 IV (initial vector) 8-bit feedback (which is the Isonas weakest type), and need to encrypt/decrypt packet contents.
        /// </summary>
        private bool _connectionEncrypted;

        /// <summary>
        /// Cipher, in case we get to use one....
        /// </summary>
        private RijndaelManaged _rijnEncryptionObject;

        /// <summary>
        /// Database memory block presumably currently being accessed by Primary database (0x34) commands
        /// </summary>
        private IsonasMemoryBlock _currentPrimaryDatabase;

        /// <summary>
        /// Database memory block presumably current being accessed by secondary database (0x30) commands
        /// </summary>
        private IsonasMemoryBlock _currentCommandDatabase;

        /// <summary>
        /// True while sending initial information upon connection
        /// </summary>
        private bool _sendingStartupMessages;                                   // Isonas Controller

        private IsonasController _controller;
        #endregion

        /// <summary>
        /// Parameterless default constructor
        /// </summary>
        public IsonasConnectionContext()
        {
            OutboundQueue = new ConcurrentQueue<List<byte>>();
            HighPriorityCmds = new ConcurrentQueue<List<byte>>();
            ProcessedIncomingMessages = new ConcurrentQueue<IIsonasProtocolMessage>();

            IsonasTcpConnection = null;
            ConnectedAsClient = false;
            ControllerUniqueKey = -1;
            MacAddress = "";
            CtrlId = 1;
            IsProcessingReceive = false;

            // Comm state flags 
            _connectionEncrypted = false;
            _rijnEncryptionObject = null;
            _waitingForMessageAck = false;
            _sendingStartupMessages = false;
            _waitingForMessageAckSince = DateTime.MaxValue;
            _lastResponseReceivedTime = DateTime.Now;
            _lastPollRequestedTime = DateTime.Now;
            _lastMessageSentTime = DateTime.Now;

            // Message processing state
            _incomingPreprocessedMessageBytes = new List<byte>();
            _incomingMessageState = MessageReadState.Idle;

            // Controller status flags & data
            _currentPrimaryDatabase = IsonasMemoryBlock.Unknown;
            _currentCommandDatabase = IsonasMemoryBlock.Unknown;
            _currentLockIsolatorEnabled = false;
            _controller = null;
        }

        /// <summary>
        /// Secondary Constructor for Job server
        /// </summary>
        /// <param name="tcpClientConnection"></param>
        /// <param name="uniqueKeyOfController"></param>
        /// <param name="controller"></param>
        /// <param name="isClient"></param>
        public IsonasConnectionContext(TcpClient tcpClientConnection, int uniqueKeyOfController, IsonasController controller, bool isClient = false)
        {
            _controller = controller;                                           // IsonasController->this
            ControllerUniqueKey = uniqueKeyOfController;                        // IsonasController->ControllerUniqueKey
            ConnectedAsClient = isClient;                                       // IsonasController->this
            _connectionEncrypted = false;                                       // IsonasControllerTcpClient->IsonasControllerTcpClient
            _rijnEncryptionObject = null;                                       // IsonasControllerTcpClient->IsonasControllerTcpClient

            IsonasTcpConnection = tcpClientConnection;
            IsonasTcpConnection.Client.ReceiveBufferSize = AppSettings.ReceiveBufferSize;
            IsonasTcpConnection.Client.SendBufferSize = AppSettings.SendBufferSize;
            IsonasTcpConnection.Client.ReceiveTimeout = AppSettings.ReceiveTimeout;
            IsonasTcpConnection.Client.SendTimeout = AppSettings.SendTimeout;

            OutboundQueue = new ConcurrentQueue<List<byte>>();
            HighPriorityCmds = new ConcurrentQueue<List<byte>>();
            ProcessedIncomingMessages = new ConcurrentQueue<IIsonasProtocolMessage>();
            MacAddress = "";                                                        // IsonasControllerTcpClient->IsonasTransmitAckLock/RemoteAccessLock (no-op due to IsonasControllerTcpClient->IsonasControllerTcpClient but really should have lock anyway)
            ForceRestartRequested = false;
            _waitingForMessageAck = false;                                      // IsonasControllerTcpClient->IsonasTransmitAckLock
            _sendingStartupMessages = false;
            _waitingForMessageAckSince = DateTime.MaxValue;                     // IsonasControllerTcpClient->IsonasTransmitAckLock
            _lastResponseReceivedTime = DateTime.Now;                           // IsonasController->{LastBadgeReceivedTime/LastStatusReceivedTime/LastHeartBeatReceivedTime} (no-op due to IsonasController->this)
            _lastPollRequestedTime = DateTime.Now;                          
            _lastMessageSentTime = DateTime.Now;
            _incomingPreprocessedMessageBytes = new List<byte>();               // IsonasControllerTcpClient->IsonasControllerTcpClient
            _incomingMessageState = MessageReadState.Idle;                      // IsonasControllerTcpClient->IsonasControllerTcpClient

            _currentPrimaryDatabase = IsonasMemoryBlock.Unknown;
            _currentCommandDatabase = IsonasMemoryBlock.Unknown;
            IsProcessingReceive = false;
        }

        internal void SetController(IsonasController controller)
        {
            _controller = controller;
        }

        #region Connection State Maintenance
        internal void SetForcePollTime(DateTime time)
        {
            _forcePollTime = time;
        }

        internal void SetForcePollTime(int numberOfSeconds)
        {
            _forcePollTime = DateTime.Now.AddSeconds(numberOfSeconds);
        }

        public bool IsProcessingReceive { get; private set; }

        /// <summary>
        /// True if bytes are waiting on the socket or in the message buffer
        /// </summary>
        /// <returns></returns>
        public bool HasInboundData()
        {
            return IsonasTcpConnection != null && (IsonasTcpConnection.Available > 0 || _incomingPreprocessedMessageBytes.Any());
        }

        #endregion
        #region Transmit related public instance methods

        /// <summary>
        /// Check current messages for 'high priority' status
        /// </summary>
        /// <returns></returns>
        public List<byte> GetNextTransmitMsg()
        {
            List<byte> msg = null;

            // IsonasControllerTcpClient->IsonasTransmitLock (no-op)
            if (!HighPriorityCmds.IsEmpty)
            {
                if (!HighPriorityCmds.TryDequeue(out msg))
                {
                    Log.WriteError($"Controller {ControllerUniqueKey} Error dequeuing High Priority Command");
                }
            }
            else
            {
                // Non-high priority / firmware download
                if (!OutboundQueue.TryDequeue(out msg))
                {
                    Log.WriteError($"Controller {ControllerUniqueKey} Error dequeuing configuration Command");
                }
            }

            return msg;
        }

        /// <summary>
        /// Send a poll status download if the forceful time has elapsed
        /// </summary>
        public void CheckForPoll()
        {
            // IsonasController->PollUnlockLock
            if (_forcePollTime != null && _forcePollTime <= DateTime.Now)
            {
                // A forced poll is logged as overdue when it runs more than 1 s after its
                // scheduled time.
                if ((DateTime.Now - _forcePollTime)?.TotalMilliseconds > 1000)
                {
                    Log.WriteWarning($"Controller {ControllerUniqueKey} Executed Forced Poll - Overdue by {(DateTime.Now - _forcePollTime)?.TotalMilliseconds}ms");
                }

                QueuePollStatus();
                _lastPollRequestedTime = DateTime.Now;
                _forcePollTime = null;
            }

            // After 10 s with neither a reply nor a poll, only the poll timer is reset here.
            // VerifyConnection is what actually queues the poll.
            if (_lastResponseReceivedTime.AddSeconds(10.00) < DateTime.Now && _lastPollRequestedTime.AddSeconds(10.00) < DateTime.Now)
            {
                _lastPollRequestedTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Check state of underlying TCP connection.  Should be considered analogous to an isonas controller periodic heartbeat/status update.
        /// </summary>
        /// <returns></returns>
        public bool VerifyConnection()
        {
            try
            {
                bool bSocketConnectedWell = true;

                // First two tests come from https://msdn.microsoft.com/en-us/library/system.net.sockets.socket.connected(v=vs.110).aspx
                if ((IsonasTcpConnection.Client.Poll(1, SelectMode.SelectError)))
                {
                    Log.WriteLine($"Controller {ControllerUniqueKey} Socket Error sustained");
                }

                // A socket that is readable with 0 bytes available has been closed by the peer.
                if (IsonasTcpConnection != null && IsonasTcpConnection.Client.Poll(1, SelectMode.SelectRead) && (IsonasTcpConnection.Available == 0))
                {
                    Log.WriteLine($"Controller {ControllerUniqueKey} Poll(SelectRead) true but nothing available. Indicates a problem on the socket");
                    bSocketConnectedWell = false;
                }

                // IsonasController->LastStatusReceivedTime
                if (bSocketConnectedWell && (IsonasTcpConnection != null) && (_lastResponseReceivedTime.AddSeconds(90.0) < DateTime.Now))
                {
                    Log.WriteLine($"Controller {ControllerUniqueKey} Over 90 seconds since last response.");
                    bSocketConnectedWell = false;
                }

                if (ForceRestartRequested)
                {
                    Log.WriteLine($"Controller {ControllerUniqueKey} Isonas connection needs to restart");
                    bSocketConnectedWell = false;
                }

                // IsonasController->LastStatusReceivedTime
                if (bSocketConnectedWell && _lastResponseReceivedTime.AddSeconds(10.00) < DateTime.Now && _lastPollRequestedTime.AddSeconds(10.00) < DateTime.Now)
                {
                    QueuePollStatus();
                    _lastPollRequestedTime = DateTime.Now;
                }
                return bSocketConnectedWell;
            }
            catch (Exception e)
            {
                Log.WriteException($"$Controller {ControllerUniqueKey} Exception caught in VerifyConnection", e);
                return false;
            }
        }
        #endregion
        #region IDisposable Implementation

        /// <summary>
        /// Overridden Dispose()
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Get rid of any finalizer code
            GC.SuppressFinalize(this);
        }

        private bool _disposed;

        /// <summary>
        /// Dispose TCP connection.  Mostly copied from https://msdn.microsoft.com/en-us/library/aa720165%28v=vs.71%29.aspx unless specified otherwise.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // If you need thread safety, use a lock around these  
            // operations, as well as in your methods that use the resource. 
            if (_disposed)
                return;

            if (disposing)
            {
                try
                {
                    // Dispose IsonasControllerTcpClient
                    if (IsonasTcpConnection != null)
                    {
                        IsonasTcpConnection.Dispose();
                        IsonasTcpConnection = null;
                    }
                }
                catch (Exception e)
                {
                    Log.WriteException($"Controller {ControllerUniqueKey} Exception caught on TCP connection Disposal", e);
                }
            }

            // The controller reference is cleared even when disposing is false, so later replies
            // skip controller updates.
            _controller = null;

            // Indicate that the instance has been disposed.
            _disposed = true;
        }
        #endregion
        #region Message Receipt/Transmission

        /// <summary>
        /// Main message-gathering function for a client.  Reads the available bytes (decrypting them when the connection is encrypted),
        /// runs them through the message state machine and dispatches at most one complete message per call.
        /// 
        /// Incoming messages start with 10 03; a 0x10 inside the message is escaped as 10 01.  The last two bytes are the checksum.
        /// </summary>
        internal void ProcessReceive()
        {
            if (IsonasTcpConnection != null)
            {
                if (IsonasTcpConnection.Available > 0 || _incomingPreprocessedMessageBytes.Count > 0)
                {
                    IsProcessingReceive = true;
                    if (_controller != null && _controller.LogCommunications)
                    {
                        Log.WriteVerbose($"Controller {ControllerUniqueKey} ProcessReceive:  (Available): Available ({IsonasTcpConnection.Available}), RawMessageByteCount ({_incomingPreprocessedMessageBytes.Count})");
                    }

                    int readBytesIntoMessage = 0;
                    var readBuffer = new byte[1024];
                    var b = new byte[16];

                    // Trim bytes currently being processed into message, using state machine
                    int actualMessageLength = 0;

                    // Processed Byte
                    var processedMessageBytes = new List<byte>();
                    bool isCurrentlyIncoming = true;

                    var inStream = IsonasTcpConnection.GetStream();

                    MemoryStream ms = null;
                    if (0 < IsonasTcpConnection.Available)
                    {
                        // Reads at most 1024 bytes per call. Bytes left on the socket are picked
                        // up by a later call.
                        readBytesIntoMessage = inStream.Read(readBuffer, 0, IsonasTcpConnection.Available <= readBuffer.Length ? IsonasTcpConnection.Available : readBuffer.Length);
                        if (readBytesIntoMessage != 0)
                        {
                            // An encrypted controller can send the 6-byte end-of-stored-events
                            // frame in plain text. Those 6 bytes are kept as they are and only the
                            // bytes after them go through the receive cipher. Otherwise the
                            // receive cipher would fall out of step with the stream.
                            if (_connectionEncrypted && readBytesIntoMessage >= 6 && readBuffer[0] == 0x10 && readBuffer[1] == 0x03 && readBuffer[2] == 0x01 &&
                                readBuffer[3] == 0xDF && readBuffer[4] == 0x00 && readBuffer[5] == 0xF3)
                            {
                                // Encrypted controller sends an unencrypted (0xdf) end-of-stored-events (0xf3)
                                Log.WriteLine("Controller " + ControllerUniqueKey + " received UNENCRYPTED end-of-stored-events message!");
                                // Grab 6-byte message header and save as-is
                                var unencryptedEvent = new List<byte>();
                                unencryptedEvent.AddRange(readBuffer.Take(6));
                                // Process remaining bytes as encrypted
                                if (readBytesIntoMessage > 6)
                                {
                                    byte[] temp = Decrypt(readBuffer.Take(readBytesIntoMessage).Skip(6).Take(readBytesIntoMessage - 6).ToArray(), _cryptoStateReceive);
                                    unencryptedEvent.AddRange(temp);
                                }

                                // Treat what we have as the full set of inbound bytes
                                ms = new MemoryStream(unencryptedEvent.ToArray());
                            }
                            else
                            {
                                if (_connectionEncrypted)
                                {
                                    // The receive cipher state advances with every byte, so bytes
                                    // must be decrypted exactly once and in arrival order.
                                    byte[] temp = Decrypt(readBuffer.Take(readBytesIntoMessage).ToArray(), _cryptoStateReceive);
                                    ms = new MemoryStream(temp.Take(temp.Count()).ToArray());
                                }
                                else
                                {
                                    ms = new MemoryStream(readBuffer, 0, readBytesIntoMessage);
                                }
                            }
                        }
                    }

                    if (ms == null)
                    {
                        ms = new MemoryStream();
                    }

                    // The loop stops when a frame is complete or in error, or when the stream runs
                    // dry. Partial bytes stay in _incomingPreprocessedMessageBytes, and the state
                    // is kept, so the next call resumes from here.
                    while (isCurrentlyIncoming
                           && _incomingMessageState != MessageReadState.ReadComplete
                           && _incomingMessageState != MessageReadState.ReadCompleteError
                           && _incomingMessageState != MessageReadState.ReadCompleteErrorChecksum)
                    {
                        // Check state of process
                        if (_controller != null && _controller.LogCommunications)
                        {
                            Log.WriteVerbose($"Controller {ControllerUniqueKey} ProcessReceive: MessageState: {_incomingMessageState}");
                        }

                        switch (_incomingMessageState)
                        {
                            case MessageReadState.Idle:
                                _incomingPreprocessedMessageBytes.Clear();
                                _incomingMessageState = MessageReadState.WaitStartOfMessage;
                                break;

                            // waiting for the 0x10 start byte
                            case MessageReadState.WaitStartOfMessage:
                                // Bytes before the first 0x10 are also collected here. They are
                                // dropped when the frame completes or errors.
                                if (ms.Read(b, 0, 1) != 0)
                                {
                                    // Got a byte, add to 
                                    _incomingPreprocessedMessageBytes.Add(b[0]);

                                    // Check to see if we've found the header
                                    if (_incomingPreprocessedMessageBytes.Last() == 0x10)
                                    {
                                        // Found full header
                                        _incomingMessageState = MessageReadState.ReadHeader;
                                    }
                                }
                                else
                                {
                                    // No bytes left to read
                                    isCurrentlyIncoming = false;
                                }
                                break;

                            // found 0x10, need to evaluate if this header is legit.
                            case MessageReadState.ReadHeader:
                                if (ms.Read(b, 0, 1) != 0)
                                {
                                    _incomingPreprocessedMessageBytes.Add(b[0]);
                                    if (_incomingPreprocessedMessageBytes.Last() == 0x03)
                                        _incomingMessageState = MessageReadState.ReadBody; // 3 is correct header termination, now potentially 0x10 present
                                    else
                                        _incomingMessageState = MessageReadState.ReadCompleteError; // something wrong with message header - end/dump and start over
                                }
                                else
                                {
                                    // No bytes left to read
                                    isCurrentlyIncoming = false;
                                }
                                break;

                            // Read the remaining bytes of the body
                            case MessageReadState.ReadBody:
                                // Takes all remaining bytes at once; frame boundaries are found
                                // later by GetLengthOfFirstFullRawMessage.
                                while (ms.Read(b, 0, 1) != 0)
                                {
                                    _incomingPreprocessedMessageBytes.Add(b[0]);
                                    _incomingMessageState = MessageReadState.ReadingBody;
                                }

                                // The state is still ReadBody only if no byte arrived, so this
                                // waits for more data.
                                if (_incomingMessageState == MessageReadState.ReadBody)
                                {
                                    // No bytes left to read
                                    isCurrentlyIncoming = false;
                                }
                                break;

                            case MessageReadState.ReadingBody:
                                // Nothing to really do here - continue to read bytes from stream
                                _incomingMessageState = MessageReadState.ProcessEscapeAndChecksum;
                                break;

                            // remove escape sequences and validate checksum
                            case MessageReadState.ProcessEscapeAndChecksum:
                                actualMessageLength = GetLengthOfFirstFullRawMessage(_incomingPreprocessedMessageBytes);
                                var originalMessageBytes = new List<byte>(_incomingPreprocessedMessageBytes.GetRange(0, actualMessageLength));
                                processedMessageBytes = new List<byte>(_incomingPreprocessedMessageBytes.GetRange(0, actualMessageLength));
                                if (!RemoveEscapeSequences(processedMessageBytes))
                                {
                                    // A frame that runs to the end of the buffer may still be arriving, so wait for more bytes.
                                    _incomingMessageState = actualMessageLength == _incomingPreprocessedMessageBytes.Count ? MessageReadState.ReadBody : MessageReadState.ReadCompleteError;
                                }
                                else
                                {
                                    // Validate checksum
                                    if (_incomingPreprocessedMessageBytes.Count >= 5 && ValidateChecksum(originalMessageBytes, processedMessageBytes))
                                    {
                                        _incomingMessageState = MessageReadState.ReadComplete;
                                        // Only a checksum-valid frame refreshes the liveness time
                                        // used by VerifyConnection and the poll timer.
                                        _lastResponseReceivedTime = DateTime.Now;
                                    }
                                    else
                                    {
                                        // A frame that runs to the end of the buffer may still be arriving, so wait for more bytes.
                                        _incomingMessageState = actualMessageLength == _incomingPreprocessedMessageBytes.Count ? MessageReadState.ReadBody : MessageReadState.ReadCompleteErrorChecksum;
                                    }
                                }
                                break;

                            default:
                                isCurrentlyIncoming = false;
                                break;
                        }
                    }

                    if (_incomingMessageState == MessageReadState.ReadComplete
                        || _incomingMessageState == MessageReadState.ReadCompleteError
                        || _incomingMessageState == MessageReadState.ReadCompleteErrorChecksum)
                    {
                        if (_controller != null && _controller.LogCommunications)
                        {
                            Log.WriteLine($"Controller {ControllerUniqueKey} Received {processedMessageBytes.ToHexStr()} {_incomingMessageState}");
                        }
                        else if (_controller == null)
                        {
                            Log.WriteLine($"Received  {processedMessageBytes.ToHexStr()} {_incomingMessageState}");
                        }

                        if (_incomingMessageState == MessageReadState.ReadComplete)
                        {
                            ProcessRawResponse(processedMessageBytes);

                            // Check to see if we have more than one message loaded before starting to process next message
                            if (actualMessageLength < _incomingPreprocessedMessageBytes.Count)
                            {
                                _incomingMessageState = MessageReadState.ReadingBody;
                                Log.WriteLine($"Controller {ControllerUniqueKey} Multiple Messages, reprocessing");
                            }
                            else
                            {
                                _incomingMessageState = MessageReadState.Idle;
                            }

                            _incomingPreprocessedMessageBytes.RemoveRange(0, actualMessageLength);
                        }
                        else
                        {
                            // A corrupt frame can't be tied to the pending command, so the ACK
                            // wait is dropped and the buffer is discarded.
                            _waitingForMessageAck = false;
                            _incomingMessageState = MessageReadState.Idle;
                            Log.WriteLine("Controller " + ControllerUniqueKey + " dumping  {0} bytes on error.", _incomingPreprocessedMessageBytes.Count);
                            _incomingPreprocessedMessageBytes.Clear();
                        }
                    }
                    IsProcessingReceive = false;
                }
            }
        }

        /// <summary>
        /// Message dispatcher.  Uses command hex value as constant, from enum IsonasCommandByte 
        /// </summary>
        /// <param name="messageBytes">Checksum-validated set of bytes received from Isonas controller.</param>
        private void ProcessRawResponse(List<byte> messageBytes)
        {
            // Replies are read against the last transmitted command. Byte 3 is the command byte in
            // both directions, and byte 4 is the first argument.
            if (messageBytes.Count >= 5 && _lastMessageTransmitted != null && _lastMessageTransmitted.Count > 3)
            {
                var b = messageBytes[3];
                switch (b)
                {
                    case 0x01: // An ack - most common message.
                        _waitingForMessageAck = false;
                        // ACK handling depends on which command is being acknowledged, and many
                        // ACKs queue a read-back of the setting just changed.
                        switch (_lastMessageTransmitted[3])
                        {
                            case 0x2e: // Send Extended Settings
                                Log.WriteLine($"Controller {ControllerUniqueKey} Extended Settings Successfully sent");
                                //  query the setting we just set.
                                QueueGetExtendedSettings();
                                break;
                            case 0x3a:
                            case 0x3b:
                                QueueGetLockdownStatus();
                                QueueGetOutputStatus(); // Query lockdown outputs after latch/unlatch
                                break;
                            case 0x48: // Enable Lock Isolator (48H)
                                Log.WriteLine($"Controller {ControllerUniqueKey} Lock Isolator successfully enabled");
                                break;
                            case 0x49: // Disable Lock Isolator (49H)
                                Log.WriteLine($"Controller {ControllerUniqueKey} Lock Isolator successfully disabled");
                                break;
                            case 0x67: // enable badge auto-unlock
                            case 0x68: // disable badge auto-unlock
                                if (_lastMessageTransmitted[3] == 0x68)
                                {
                                    Log.WriteWarning($"Controller {ControllerUniqueKey} In the ACK for 0x68 - Forcing Polltime");
                                    SetForcePollTime(1);
                                }

                                // force update controller object status within broader scope
                                QueueGetBadgeAutoUnlockTimeZone();
                                break;
                            case 0x6a: // enable auto-unlock
                            case 0x6b: // disable auto-unlock
                                // force update controller object status within broader scope
                                QueueGetAutoUnlockTimeZone();
                                break;
                            case 0x7a:
                                {
                                    // QueueMomentaryUnlock, setting outputs - do not query!
                                    if (_lastMessageTransmitted.Count < 7)
                                        break;

                                    var hardwareOutputStatusInputValue =
                                        ((uint)_lastMessageTransmitted[4] << 16) + ((uint)_lastMessageTransmitted[5] << 8) + _lastMessageTransmitted[6];

                                    var outputsStatus = new OutputsStatusReport(hardwareOutputStatusInputValue, _controller);
                                    ProcessedIncomingMessages.Enqueue(outputsStatus);
                                }
                                break;
                            case 0x98:
                            case 0x99:
                            case 0x9A:
                            case 0x9B: // Change Aux state updates lockdown digital outputs
                                QueueGetOutputStatus();
                                break;
                            case 0x2B: // Keypad parameters
                                {
                                    if (_lastMessageTransmitted.Count < 5)
                                        break;

                                    // 0x2B byte 4 is the persisted keypad mode sent by
                                    // QueueKeypadParameters; 0 is reported as keypad disabled.
                                    var keypadStatusMsg = new PseudoStatusReport(_lastMessageTransmitted[4] == 0);
                                    ProcessedIncomingMessages.Enqueue(keypadStatusMsg);
                                }
                                break;
                            case 0x15: // Firmware download end or cancel
                                {
                                    Log.WriteLine($"Controller {ControllerUniqueKey} Firmware Download (end or cancel) sent for {_controller?.FirmwareCurrentFirmwareTransfer}");
                                    // On a bridge, finishing the first co-processor transfer on
                                    // door 1 or 2 marks the next door for the same transfer before
                                    // moving on to the next firmware file.
                                    if (_controller != null && _controller.IsBridge() && _controller.DoorNumber < 3 && _controller.FirmwareCurrentFirmwareTransfer == IsonasFirmwareXfer.CoProcessor1)
                                    {
                                        var nextDoor = _controller.Manager.OtherBridgeDoors(_controller.MacAddress, _controller.DoorNumber)
                                            .FirstOrDefault(door => door.DoorNumber == _controller.DoorNumber + 1);
                                        if (nextDoor != null)
                                        {
                                            nextDoor.FirmwareCurrentFirmwareTransfer = IsonasFirmwareXfer.CoProcessor1;
                                        }
                                    }

                                    _controller?.IncrementFirmwareFile();
                                }
                                break;
                            case 0xE2: // Set access databases - read them back
                                QueueGetAccessDatabases();
                                break;
                        }

                        break;
                    case 0x02: // not found/ wasn't able to action
                        _waitingForMessageAck = false;
                        Log.WriteLine($"Controller {ControllerUniqueKey} WARNING! Received NAK on message {_lastMessageTransmitted[3]:x2}");
                        switch (_lastMessageTransmitted[3])
                        {
                            case 0x11: // FirmwareDownloadInit
                            case 0x13: // Firmware data
                                Log.WriteLine($"Controller {ControllerUniqueKey} Received NAK status {messageBytes[4]:x2} on firmware download {_lastMessageTransmitted[3]:x2} command.  Dumping download and sending cancel");
                                // A NAK during firmware transfer discards every queued
                                // configuration command, not just the firmware records, before
                                // sending the cancel.
                                while (OutboundQueue.Count > 0)
                                {
                                    List<byte> bb;
                                    OutboundQueue.TryDequeue(out bb);
                                }

                                QueueFirmwareCancel();
                                break;
                        }

                        break;
                    case 0x03: // Message not allowed
                        _waitingForMessageAck = false;
                        switch (_lastMessageTransmitted[3])
                        {
                            case 0x11: // FirmwareDownloadInit
                            case 0x13: // Firmware data
                                Log.WriteLine($"Controller {ControllerUniqueKey} Received REJECT status {messageBytes[4]:x2} on firmware download {_lastMessageTransmitted[3]:x2} command.  Dumping download and sending cancel");
                                while (OutboundQueue.Count > 0)
                                {
                                    List<byte> bb;
                                    OutboundQueue.TryDequeue(out bb);
                                }

                                QueueFirmwareCancel();
                                break;
                            // A rejected 0xCC card audit ends the card audit and starts the time
                            // zone audit.
                            case 0xCC:
                                _controller?.ClearCardAuditIndex();
                                StartTimeZoneAudit();
                                break;
                            default:
                                Log.WriteLine($"Controller {ControllerUniqueKey} WARNING! Received REJECT on message {_lastMessageTransmitted[3]:x2}");
                                break;
                        }

                        break;
                    case 0x04: // Unsupported command - expected on card audit
                        _waitingForMessageAck = false;
                        Log.WriteWarning($"Controller {ControllerUniqueKey} WARNING! Received UNSUPPORTED on message {_lastMessageTransmitted[3]:x2}");
                        break;

                    case 0x1D: // Device type
                        var deviceType = new DeviceTypeReport(messageBytes.GetRange(4, messageBytes.Count - 4));
                        ProcessedIncomingMessages.Enqueue(deviceType);
                        if( _sendingStartupMessages )
                        {
                            QueueGetAccessDatabases();
                        }
                        _waitingForMessageAck = false;
                        break;

                    case 0x2D: // Get Active Passive
                        var activePassiveMsg = new PseudoStatusReport((messageBytes[4] == 0));
                        ProcessedIncomingMessages.Enqueue(activePassiveMsg);
                        _waitingForMessageAck = false;
                        break;

                    case 0x76: // Two Factor Time Zone
                        {
                            _waitingForMessageAck = false;
                            var twoFactorZone = messageBytes.GetRange(4, 1);
                            var convertedValue = new StringBuilder();
                            TwoFactorTimeZoneReport twoFactMsg;
                            if (twoFactorZone[0] > 0)
                            {
                                var result = $" {twoFactorZone[0]}";
                                convertedValue.Append(result);
                                twoFactMsg = new TwoFactorTimeZoneReport(twoFactorZone[0]);
                                ProcessedIncomingMessages.Enqueue(twoFactMsg);
                            } else
                            {
                                twoFactMsg = new TwoFactorTimeZoneReport(twoFactorZone[0]);
                                ProcessedIncomingMessages.Enqueue(twoFactMsg);
                            }
                            Log.WriteLine($"Controller {ControllerUniqueKey} Get 2-FA TZ: {convertedValue.ToString()}");
                        }
                        break;

                    case 0x2F: // ADA Unlock Interval, 2F Timeout, Extended Unlock
                        _waitingForMessageAck = false;
                        if (messageBytes.Count < 8)
                        {
                            break;
                        }
                        var settingsBytes = messageBytes.GetRange(4, 4);
                        var convertedValue2 = new StringBuilder();
                        if (settingsBytes[0] > 0)
                        {
                            var result = $"ADA unlock Interval: {settingsBytes[0]} ";
                            convertedValue2.Append(result);
                        }

                        // Extended settings byte 1: two-factor mode in bits 0..1, timeout in bits
                        // 3..7. Example: 0x2A gives mode 2 and timeout 5.
                        if ((settingsBytes[1] & 0x03) > 0)
                        {
                            var result = $"Two Factor Mode: {settingsBytes[1] & 0x03} ";
                            convertedValue2.Append(result);
                        }

                        if ((settingsBytes[1] & 0xF8) > 0)
                        {
                            var result = $"Two Factor Timeout: {(settingsBytes[1] & 0xF8) >> 3} ";
                            convertedValue2.Append(result);
                        }

                        if ((settingsBytes[3] & 0x80) == 0x80)
                        {
                            convertedValue2.Append("Rex Led Disable, ");
                        }

                        if ((settingsBytes[3] & 0x40) == 0x40)
                        {
                            convertedValue2.Append("Aux Status Only, ");
                        }

                        if ((settingsBytes[3] & 0x20) == 0x20)
                        {
                            convertedValue2.Append("No Pluse on Rex, ");
                        }

                        if ((settingsBytes[3] & 0x10) == 0x10)
                        {
                            convertedValue2.Append("Cut Short on Close, ");
                        }

                        if ((settingsBytes[3] & 0x08) == 0x08)
                        {
                            convertedValue2.Append("Cut Short on Open, ");
                        }

                        if ((settingsBytes[3] & 0x04) == 0x04)
                        {
                            convertedValue2.Append("Fail Secure, ");
                        }

                        if ((settingsBytes[3] & 0x02) == 0x02)
                        {
                            convertedValue2.Append("Keypad Backlight On RC04, ");
                        }

                        if ((settingsBytes[3] & 0x01) == 0x01)
                        {
                            convertedValue2.Append("Use Rex As Aux, ");
                        }

                        Log.WriteLine($"Controller {ControllerUniqueKey} Extended Setings: {convertedValue2}");
                        // _controller is dereferenced here without a null check, so this reply
                        // expects a controller to be attached.
                        _controller.UsingQuietRex = ((settingsBytes[3] & 0x20) == 0x20);
                        break;

                    case 0x38: // Switch status
                        var switchStatus = new SwitchStatusReport(messageBytes.GetRange(4, messageBytes.Count - 4));
                        ProcessedIncomingMessages.Enqueue(switchStatus);
                        _waitingForMessageAck = false;
                        break;
                    case 0x3C: // Lockdown Status
                        var lockdownStatus = new LockdownStatusReport(messageBytes.GetRange(4, messageBytes.Count - 4));
                        ProcessedIncomingMessages.Enqueue(lockdownStatus);
                        _waitingForMessageAck = false;
                        break;
                    case 0x4B: // Lock Isolator Status - sent on startup
                        _waitingForMessageAck = false;
                        // Reply layout: byte 4 is the enabled flag and bytes 5..8 are the code,
                        // shown as 8 hex digits.
                        var code = BitConverter.ToString(messageBytes.GetRange(5, messageBytes.Count-5).Take(4).ToArray()).Replace("-","");
                        _currentLockIsolatorEnabled = messageBytes[4] > 0;
                        var enabledStr = _currentLockIsolatorEnabled ? "Enabled" : "Disabled";
                        Log.WriteLine($"Controller {ControllerUniqueKey} Lock Isolator is {enabledStr} - Code is: 0x{code}");
                        _currentLockIsolatorCode = code;
                        using (var context = DNAFusion.DbContext())
                        {
                            var dbController = context.Isonas_Controller.FirstOrDefault(c => c.ID == ControllerUniqueKey);
                            if (dbController == null)
                            {
                                break;
                            }

                            // A blank database code falls back to the fixed code in this line.
                            // Mismatched code or enabled state is pushed back to the controller.
                            var recordedLockIsolatorCode = string.IsNullOrWhiteSpace(dbController.lock_isolator_code) ? "36353136" : dbController.lock_isolator_code;
                            if (string.CompareOrdinal(recordedLockIsolatorCode, _currentLockIsolatorCode) != 0)
                            {
                                QueueSetInternalLockIsolatorCode(recordedLockIsolatorCode);
                            }
                            if ((dbController.lock_isolator_enabled == 1) != _currentLockIsolatorEnabled)
                            {
                                QueueEnableIsolator(dbController.lock_isolator_enabled==1);
                            }
                        }
                        break;
                    case 0x69: // Get badge autounlock timezone
                        var badgeTz = new AutoBadgeUnlockTimeZone(messageBytes.GetRange(4, messageBytes.Count - 4));
                        ProcessedIncomingMessages.Enqueue(badgeTz);
                        _waitingForMessageAck = false;
                        break;
                    case 0x6C: // Get Autounlock timezone
                        var tz = new AutoUnlockTimeZone(messageBytes.GetRange(4, messageBytes.Count - 4));
                        ProcessedIncomingMessages.Enqueue(tz);
                        _waitingForMessageAck = false;
                        break;
                    case 0x7B: // Unlock-related state change report
                        var unlockInfo = new UnlockIntervalRemainingReport(messageBytes.GetRange(4, messageBytes.Count - 4));
                        ProcessedIncomingMessages.Enqueue(unlockInfo);
                        _waitingForMessageAck = false;
                        break;
                    case 0xC1:
                    case 0xCE:
                    case 0xEA: // comm configuration history
                        var commConfigReport = new CommConfigHistoryReport(messageBytes.GetRange(4, messageBytes.Count - 4));
                        ProcessedIncomingMessages.Enqueue(commConfigReport);
                        _waitingForMessageAck = false;
                        break;
                    case 0xCD: // Extended Stored Event Report
                    case 0xDA: // Stored Event Report
                        var eventReport = new EventReport(messageBytes.GetRange(4, messageBytes.Count - 4), true);
                        ProcessedIncomingMessages.Enqueue(eventReport);
                        _waitingForMessageAck = false;
                        if( _lastMessageTransmitted[3] == 0xD9 && messageBytes[3]==0xCD )
                        {
                            QueueGetNextStoredEvent();
                        }

                        break;
                    case 0xAB:
                    case 0xCA:
                    case 0xCB:
                        // Extended RealTime Event Reports
                        var realtimeEventReport = new EventReport(messageBytes.GetRange(4, messageBytes.Count - 4), false);
                        ProcessedIncomingMessages.Enqueue(realtimeEventReport);
                        _waitingForMessageAck = false;
                        break;
                    case 0xDF:
                        var endOfStoredEvents = new EndOfStoredEventsMarker(messageBytes.GetRange(4, messageBytes.Count - 4));
                        ProcessedIncomingMessages.Enqueue(endOfStoredEvents);
                        _waitingForMessageAck = false;
                        QueuePollStatus();
                        break;
                    case 0xE3:
                        _waitingForMessageAck = false;
                        var dbInfo = new AccessDatabaseReport(messageBytes.GetRange(4, messageBytes.Count - 4));
                        _currentPrimaryDatabase = dbInfo.PrimaryDatabase;
                        _currentCommandDatabase = dbInfo.CommandDatabase;
                        ProcessedIncomingMessages.Enqueue(dbInfo);
                        if (_sendingStartupMessages)
                        {
                            QueueStartupCommandsSecondary();
                        }
                        break;
                    case 0xEC: // get MAC address (first octet in process byte)
                        CtrlId= messageBytes[2];
                        RecordMacAddressOfController(messageBytes.GetRange(4, messageBytes.Count - 4));
                        _waitingForMessageAck = false;
                        break;

                    case 0xF0: // Microcode version
                        if (messageBytes.Count < 8)
                        {
                            _waitingForMessageAck = false;
                            break;
                        }
                        var microcode = new MicroCodeVersionMessage(messageBytes.GetRange(4, 4));
                        ProcessedIncomingMessages.Enqueue(microcode);
                        _waitingForMessageAck = false;
                        break;

                    case 0x1B:
                        {
                            if (messageBytes.Count < 8)
                            {
                                _waitingForMessageAck = false;
                                break;
                            }
                            var newFirmware = new FirmwareVersionMessage(messageBytes.GetRange(4, 4));
                            ProcessedIncomingMessages.Enqueue(newFirmware);
                            _waitingForMessageAck = false;
                        }
                        break;

                    case 0x52:
                        {
                            if (messageBytes.Count < 8)
                            {
                                _waitingForMessageAck = false;
                                break;
                            }
                            var dateTimeConverter = new DateTimeReport(messageBytes.GetRange(4, 4));
                            ProcessedIncomingMessages.Enqueue(dateTimeConverter);
                            _waitingForMessageAck = false;
                        }
                        break;

                    case 0x71: // HW Peripheral Output Status report
                        var outputStatus = new OutputsStatusReport(messageBytes.GetRange(4, messageBytes.Count - 4));
                        ProcessedIncomingMessages.Enqueue(outputStatus);
                        _waitingForMessageAck = false;
                        break;

                    case 0x73: // Timezone Report
                        if (messageBytes.Count < 7)
                        {
                            _waitingForMessageAck = false;
                            break;
                        }
                        // In the 0x73 reply, 0x80 in byte 6 marks an undefined interval. Setting
                        // the interval to 32 forces the audit on to the next zone.
                        if ((messageBytes[6] & 0x80) == 0x80)
                        {
                            _controller.CurrentAuditZoneInterval = 32;
                        }
                        else
                        {
                            var tzRep = new TimeZoneReport(messageBytes.GetRange(4, messageBytes.Count - 4));
                            ProcessedIncomingMessages.Enqueue(tzRep);
                        }

                        // Walks zone 1..32 and interval 1..32 by requesting one 0x73 per step. A
                        // zone is counted once, at its first defined interval. After zone 32, the
                        // zone is reset to 0 to end the audit.
                        if (_controller.CurrentAuditZoneInterval < 32)
                        {
                            if (_controller.CurrentAuditZoneInterval == 1)
                            {
                                _controller.AuditedZones++;
                            }

                            _controller.CurrentAuditZoneInterval++;
                            _controller.AuditedIntervals++;
                        }
                        else
                        {
                            _controller.CurrentAuditZone++;
                            _controller.CurrentAuditZoneInterval = 1;
                            if (_controller.CurrentAuditZone > 32)
                            {
                                _controller.CurrentAuditZone = 0;
                                _controller.CurrentAuditZoneInterval = 0;
                            }
                        }

                        if (_controller.CurrentAuditZone > 0)
                        {
                            QueueTimeZoneAudit(_controller.CurrentAuditZone, _controller.CurrentAuditZoneInterval);
                        }
                        else
                        {
                            Log.WriteLine($"Controller {ControllerUniqueKey} finished Time Zone audit.");
                            using (var context = DNAFusion.DbContext())
                            {
                                var controllerDataRecord = context.Isonas_Controller.FirstOrDefault(c => c.ID == ControllerUniqueKey);
                                if (controllerDataRecord != null)
                                {
                                        // Counts what the database expects, using the same rules
                                        // the download uses. Mode 1 is one zone with one interval.
                                        // Modes 2 and 4 count intervals with any day or a holiday,
                                        // and count the zone if it has at least one. Any mismatch
                                        // triggers a full clear and re-download.
                                        int dbZones = 0, dbIntervals = 0;
                                        var timeSchedSet = from p in context.TimeSchedules where
                                        p.TimeScheduleSet == controllerDataRecord.TimeScheduleSet &&
                                        p.TimeSchedule1 > 0 &&  p.TimeSchedule1 <= 32 
                                        select p;
                                        foreach (var timeSched in timeSchedSet)
                                        {
                                            switch (timeSched.Mode)
                                            {
                                                case 0:
                                                    continue; // not defined
                                                case 1:
                                                    // zone with 1 interval
                                                    dbZones++;
                                                    dbIntervals++;
                                                    break;
                                                case 2:
                                                case 4:
                                                    {
                                                        var intervalSet = from p in context.TimeScheduleIntervals where 
                                                        p.TimeSchedule == timeSched.TimeSchedule1 && 
                                                        p.TimeScheduleSet == timeSched.TimeScheduleSet && 
                                                        p.Interval > 0 && p.Interval <= MaxTimeZoneIntervals 
                                                        select p;
                                                        int zoneIntervalCount = 0;
                                                        foreach (var tzi in intervalSet)
                                                        {
                                                            if (tzi.Monday || tzi.Tuesday || tzi.Wednesday || tzi.Thursday || tzi.Friday || tzi.Saturday || tzi.Sunday || tzi.Holiday != 0)
                                                            {
                                                                dbIntervals++;
                                                                zoneIntervalCount++;
                                                            }
                                                        }
                                                        if (zoneIntervalCount > 0)
                                                        {
                                                            dbZones++;
                                                        }
                                                    }
                                                    break;
                                                default:
                                                    continue;
                                            }
                                        }
                                        Log.WriteLine($"Controller {ControllerUniqueKey} Audited/Actual Zones: {_controller.AuditedZones}/{dbZones} Audited/Actual Intervals: {_controller.AuditedIntervals}/{dbIntervals}");
                                        if (_controller.AuditedZones != dbZones || _controller.AuditedIntervals != dbIntervals)
                                        {
                                            Log.WriteLine($"Controller {ControllerUniqueKey} Time Zones out of sync - re-downloading");
                                            QueueClearTimeZones();
                                            QueueTimeSchedulesDownload(context, controllerDataRecord);
                                            QueueHolidaysDownload();
                                        }
                                }
                            }
                        }
                        _waitingForMessageAck = false;
                        break;

                    case 0x78: // Override mode detected etc
                        // This reply leaves the link waiting for a further ACK, unlike the other
                        // reports.
                        _waitingForMessageAck = true;
                        var override1 = new OverrideModeReport(messageBytes.GetRange(4, messageBytes.Count - 4));
                        ProcessedIncomingMessages.Enqueue(override1);
                        break;

                    case 0x57:
                    case 0xCC:
                        {
                            var cardInfo = new StoredCardBlockReport(messageBytes.GetRange(4, messageBytes.Count - 4), _controller.CurrentCardAuditIndex);
                            ProcessedIncomingMessages.Enqueue(cardInfo);

                            // Card audit pages by 6 entries and keeps requesting until the
                            // controller rejects the index. The reject is handled under 0x03/0xCC.
                            _controller.CurrentCardAuditIndex += 6;  // Controller returns 6 entries at a time
                            QueueCardAudit(_controller.CurrentCardAuditIndex);
                            _waitingForMessageAck = false;
                        }
                        break;

                    default: // general catch-all for a message we haven't gotten ack/nak/reject/unsupported/fail on.
                        _waitingForMessageAck = false;
                        break;
                }
            }
        }

        private void StartTimeZoneAudit()
        {
            // The audit starts at zone 1, interval 1 with zeroed counters. The 0x73 reply handler
            // advances it.
            _controller.CurrentAuditZone = 1;
            _controller.CurrentAuditZoneInterval = 1;
            _controller.AuditedZones = 0;
            _controller.AuditedIntervals = 0;
            QueueTimeZoneAudit(_controller.CurrentAuditZone, _controller.CurrentAuditZoneInterval);
        }

        private void RecordMacAddressOfController(List<byte> messageBytes)
        {
            if (messageBytes.Count >= 6)
            {
                MacAddress = Util.MacAddressFromBytes(messageBytes.ToArray(), 0, true);
                if (ControllerUniqueKey > -1)
                {
                    using (var context = DNAFusion.DbContext())
                    {
                        // The MAC is stored only when the database record has none, so a recorded
                        // MAC is never overwritten.
                        var controller = context.Isonas_Controller.FirstOrDefault(c => c.ID == ControllerUniqueKey && c.mac_address.Length == 0);
                        if (controller != null)
                        {
                            controller.mac_address = MacAddress;
                            context.SaveChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validate the packet contents (as defined in the isonas protocol) to make sure we aren't processing garbage data.
        /// </summary>
        /// <param name="originalMessageBytes">escaped bytes from the transport channel</param>
        /// <param name="processedMessageBytes">the same bytes with escape sequences removed</param>
        /// <returns>true if block checksum was correct</returns>
        private bool ValidateChecksum(List<byte> originalMessageBytes, List<byte> processedMessageBytes)
        {
            var bOut = false;
            try
            {
                if (originalMessageBytes != null && processedMessageBytes != null &&
                    originalMessageBytes.Count >= processedMessageBytes.Count && processedMessageBytes.Count >= 5)
                {
                    // Recomputes the sender's sum over the escaped bytes, leaving out the two
                    // checksum bytes and any 0x01 escapes inserted after them. The sum is compared
                    // modulo 65536.
                    var headerBytes = 2; // checksum bytes at the end
                    ulong runningChecksum = 0; // 0-65535

                    // Create a copy of the original message byte array that excludes the checksum
                    var bytesForChecksum = new List<byte>(originalMessageBytes);
                    // ReSharper disable once PossibleLossOfFraction
                    var real_checksum = (ushort) ((ushort) (processedMessageBytes[processedMessageBytes.Count - 2] << 8)
                                                  + processedMessageBytes[processedMessageBytes.Count - 1]);
                    // The checksum may have escape byte 0x10 embedded as its first byte - this escape byte is not included in the checksum.
                    headerBytes += processedMessageBytes[processedMessageBytes.Count - 2] == 0x10 ? 1 : 0;
                    headerBytes += processedMessageBytes[processedMessageBytes.Count - 1] == 0x10 ? 1 : 0;

                    bytesForChecksum.RemoveRange(originalMessageBytes.Count - headerBytes, headerBytes);

                    bytesForChecksum.ForEach(delegate (byte b)
                    {
                        runningChecksum += b;
                    });

                    bOut = (real_checksum == (runningChecksum & 0xFFFF));
                }
            }
            catch
            {
                return false;
            }

            return bOut;
        }

        /// <summary>
        /// Remove 0x10 replacement character sequence to make the message intelligable
        /// </summary>
        /// <param name="messageBytes">Un-escaped message bytes</param>
        /// <returns>True if the message was not corrupt and we successfully replaced the 0x10 chars</returns>
        private bool RemoveEscapeSequences(List<byte> messageBytes)
        {
            var bOut = true;

            if (messageBytes.Count >= 3)
            {
                // Starts at offset 2 so the 10 03 start pair is not taken for an escape. A 0x10
                // must be followed by 0x01, and only the 0x01 is removed. Any other follower marks
                // the frame corrupt.
                var i = 2;
                while (i < messageBytes.Count)
                {
                    // Hit an escape sequence, trim and move on
                    if (messageBytes[i] == 0x10)
                    {
                        if (i + 1 < messageBytes.Count && messageBytes[i + 1] == 0x01)
                        {
                            messageBytes.RemoveAt(++i);
                        }
                        else
                        {
                            bOut = false;
                            break;
                        }
                    }
                    else
                    {
                        i++;
                    }
                }
            }

            return bOut;
        }

        /// <summary>
        /// Helper function for ProcessReceive.
        /// </summary>
        /// <param name="messageBytes"></param>
        /// <returns></returns>
        private int GetLengthOfFirstFullRawMessage(List<byte> messageBytes)
        {
            // Returns the escaped length of the first frame in the buffer: the offset of the next
            // 10 03 pair, or the whole buffer when there is none. The caller keeps the remainder
            // for the next pass.
            int length = messageBytes.Count;
            // On an encrypted link, a 6-byte ACK may arrive with trailing bytes. When bytes 2 and
            // 5 pair as 01/15, 02/16 or 03/17, only those 6 bytes are taken as the frame.
            if (_connectionEncrypted && messageBytes.Count > 6 && messageBytes[0] == 0x10 && messageBytes[1] == 0x03 && messageBytes[3] == 0x01 && messageBytes[4] == 0x00)
            {
                if (((messageBytes[2] == 0x01 && messageBytes[5] == 0x15) ||
                    (messageBytes[2] == 0x02 && messageBytes[5] == 0x16) ||
                    (messageBytes[2] == 0x03 && messageBytes[5] == 0x17)))
                {
                    length = 6;
                    Log.WriteLine($"Controller {ControllerUniqueKey} WARNING! Received encrypted ACK with extra bytes.  Truncating.");
                    return length;
                }
            }

            if (messageBytes.Count >= 3)
            {
                var lengthSearchOffset = 2;
                while (lengthSearchOffset < messageBytes.Count)
                {
                    // Hit an escape sequence, trim and move on
                    if (messageBytes[lengthSearchOffset] == 0x10)
                    {
                        // A 0x10 followed by 0x03 can only start a new frame, because an escaped
                        // 0x10 inside a frame is always followed by 0x01.
                        if (lengthSearchOffset + 1 < messageBytes.Count && messageBytes[lengthSearchOffset + 1] == 0x03)
                        {
                            length = lengthSearchOffset;
                            break;
                        }
                        else
                        {
                            lengthSearchOffset++;
                            continue;
                        }
                    }

                    lengthSearchOffset++;
                }
            }

            return length;
        }
        /// <summary>
        /// Add escape sequences and checksum
        /// </summary>
        /// <param name="messageBytes">the original message bytes, escaped and checksummed in place</param>
        /// <returns>true if the message was long enough to be processed</returns>
        private bool AddEscapeSequencesAndChecksum(List<byte> messageBytes)
        {
            var success = false;

            if (messageBytes.Count >= 3)
            {
                // Outgoing frame: 10 02 01 cmd args. Every 0x10 after the two-byte start gets 0x01
                // inserted after it. Then the 16-bit sum of all escaped bytes is appended
                // big-endian and escaped the same way. Example: 10 02 01 A0 sums to 0xB3 and goes
                // out as 10 02 01 A0 00 B3.
                var length = 2; // First two bytes, 10 02, never require escape sequence
                ulong runningChecksum = 0;

                // Add escape characters
                while (length < messageBytes.Count)
                {
                    if (messageBytes[length] == 0x10)
                    {
                        messageBytes.Insert(length + 1, 0x01);
                        length += 2;
                    }
                    else
                    {
                        length++;
                    }
                }

                // add up checksum and store on messageBytes
                messageBytes.ForEach(b => { runningChecksum += b; });

                // ReSharper disable once PossibleLossOfFraction
                messageBytes.Add((byte)((runningChecksum >> 8) & 0xFF));
                messageBytes.Add((byte)(runningChecksum & 0xFF));

                // add escape characters to checksum, if required
                while (length < messageBytes.Count)
                {
                    if (messageBytes[length] == 0x10)
                    {
                        messageBytes.Insert(length + 1, 0x01);

                        length += 2;
                    }
                    else
                    {
                        length++;
                    }
                }
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Check for a pending download to controller
        /// </summary>
        /// <returns></returns>
        public bool HasPendingDownloads()
        {
            return (OutboundQueue.Count > 0 || HighPriorityCmds.Count > 0);
        }

        /// <summary>
        /// Get # of configuration downloads for this controller
        /// </summary>
        /// <returns></returns>
        public int PendingCount()
        {
            return OutboundQueue.Count + HighPriorityCmds.Count;
        }

        /// <summary>
        /// If awaiting a message ack, timeout if not received in a timely manner.  If not, check to see if we have a command to transmit.  If so, transmit.
        /// </summary>
        internal void ProcessTransmit()
        {
            // Clearing stored cards takes the controller longer to acknowledge
            var controllerResponseDelaySeconds = 5;
            if (_lastMessageTransmitted != null && _lastMessageTransmitted.Count > 3 && _lastMessageTransmitted[3] == 0xA1)
                controllerResponseDelaySeconds = 15;

            // After the timeout the command is treated as lost, and the queue moves on without
            // resending it.
            if (_waitingForMessageAck && _waitingForMessageAckSince.AddSeconds(controllerResponseDelaySeconds) < DateTime.Now)
            {
                _waitingForMessageAck = false;
                Log.WriteLine($"Controller {ControllerUniqueKey} waiting too long for an ACK");
            }

            if (!_waitingForMessageAck && HasPendingDownloads())
            {
                if (IsonasTcpConnection != null && IsonasTcpConnection.Client.Connected)
                {
                    var outStream = IsonasTcpConnection.GetStream();
                    var msg = GetNextTransmitMsg();
                    if (msg != null )
                    {
                        // A queued 0x22 set-time command is rebuilt at send time, so the
                        // controller gets the current time instead of the time it was queued.
                        if (msg.Count >= 4 && msg[3] == 0x22 )
                        {
                            // Insert current time as 0x22 command argument
                            msg = GetCommandCurrentTime();
                        }

                        if (_controller != null && _controller.LogCommunications)
                        {
                            Log.WriteLine($"Controller {ControllerUniqueKey} Transmitted: {msg.ToHexStr()}");
                        }

                        // Reboot (0xEF) gets no ACK, so the link does not wait after sending it.
                        _waitingForMessageAck = (msg[3] != 0xEF);  // IsonasTiming->IsonasTransmitAckLock
                        _waitingForMessageAckSince = DateTime.Now;  // IsonasTiming->IsonasTransmitAckLock
                        try
                        {
                            if (_connectionEncrypted)
                            {
                                byte[] temp = Encrypt(msg.ToArray(), _cryptoStateTransmit);
                                outStream.Write(temp, 0, temp.Length);
                            }
                            else
                            {
                                outStream.Write(msg.ToArray(), 0, msg.Count);
                            }
                            _lastMessageSentTime = DateTime.Now;
                            // Kept only after a successful write. ProcessRawResponse matches the
                            // next reply against it.
                            _lastMessageTransmitted = new List<byte>(msg);
                            if (_controller != null && _controller.LogCommunications)
                            {
                                Log.WriteLine($"Controller {ControllerUniqueKey} Sent Download Message, queue count is {PendingCount()}");
                            }
                        }
                        catch (Exception e)
                        {
                            Log.WriteException($"Controller {ControllerUniqueKey} Exception thrown on transmitStream.Write", e);
                        }
                    }
                }
                else
                {
                    Log.WriteLine($"Controller {ControllerUniqueKey} ProcessTransmit: connection is either null or not connected");
                }
            }
        }
        #region Message Composition for Send

        internal void QueueStartupCommandsInitial()
        {
            _controller?.ClearCardAuditIndex();
            _sendingStartupMessages = true;

            // On an encrypted client link the MAC is not requested at startup.
            if (!_connectionEncrypted || !ConnectedAsClient) QueueGetMacAddress();
            QueueGetTwoFactorTimeZone();
            QueueGetLockIsolatorStatus();
            QueueTimeDownload();
            QueueGetFirmwareVersion();
            QueueGetMicrocodeFirmwareVersion();
            QueueGetDeviceType();
            // An interrupted firmware transfer is restarted on every new connection until it
            // completes or is cancelled.
            if (_controller?.FirmwareCurrentFirmwareTransfer != IsonasFirmwareXfer.None)
            {
                // Firmware download failed - upload again
                _controller?.UploadFirmware(null);
            }
        }

        internal void QueueStartupCommandsSecondary()
        {
            QueueGetAutoUnlockTimeZone();
            QueueGetBadgeAutoUnlockTimeZone();
            QueueGetLockdownStatus();
            QueueGetOutputStatus();
            QueueGetSwitchStatus();
            QueueGetUnlockInterval();
            QueueGetKeypadConfig();

            if (AppSettings.SendTimeSchedulesOnStartup)
            {
                QueueControllersTimeScheduleDownload();
            }

            // Cleared before the rest is queued, so replies to these commands do not restart the
            // startup sequence.
            _sendingStartupMessages = false;
            // Both arguments are the command database, making it the primary database as well.
            QueueSetAccessDatabases(_currentCommandDatabase, _currentCommandDatabase);
            QueueGetNextStoredEvent();
            StartTimeZoneAudit();
        }

        internal void QueueControllersTimeScheduleDownload()
        {
            using (var context = DNAFusion.DbContext())
            {
                var controllerDataRecord = context.Isonas_Controller.FirstOrDefault(p => p.ID == ControllerUniqueKey);
                if (controllerDataRecord != null)
                {
                    try
                    {
                        QueueTimeSchedulesDownload(context, controllerDataRecord);
                        QueueHolidaysDownload();
                    }
                    catch (Exception ex)
                    {
                        Log.WriteException("Error with Time Schedules", ex);
                    }
                }
            }
        }

        internal void QueueTimeDownload()
        {
            var msg = GetCommandCurrentTime();
            if (msg != null && msg.Count > 4)
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void QueueGetDateTime()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x52);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }


        private List<byte> GetCommandCurrentTime()
        {
            var msg = new List<byte>();

            var now = DateTime.Now;

            byte b = 0x00;

            // The year is 6 bits from 1984, so only 1984..2047 can be sent. Outside that range an
            // empty list is returned, and QueueTimeDownload then queues nothing.
            if (1984 <= now.Year && now.Year <= 2047)
            {
                msg.Add(0x10);
                msg.Add(0x02);
                msg.Add(0x01);
                msg.Add(0x22);
                // Year
                b = (byte)((now.Year - 1984) << 2);
                b |= (byte)((now.Month & 0xC) >> 2);
                msg.Add(b);
                // Month
                b = (byte)((now.Month & 0x3) << 6);
                b |= (byte)((now.Day & 0x1F) << 1);
                b |= (byte)((now.Hour & 0x10) >> 4);
                msg.Add(b);
                // Hour
                b = (byte)((now.Hour & 0xF) << 4);
                b |= (byte)((now.Minute & 0x3C) >> 2);
                msg.Add(b);
                // Minute
                b = (byte)((now.Minute & 0x3) << 6);
                b |= (byte)(now.Second & 0x3F);
                msg.Add(b);
                // Day of Week
                b = (byte)(((int)now.DayOfWeek + 1) & 0x07);
                msg.Add(b);

                if (!AddEscapeSequencesAndChecksum(msg))
                {
                    msg.Clear();
                }
            }
            return msg;
        }

        private void QueueUploadStoredEvents()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0xDA);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        private void QueueGetNextStoredEvent()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0xD9);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }


        private void QueueGetCommConfig()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0xEA);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        private void QueueGetLockdownStatus()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x3C);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                HighPriorityCmds.Enqueue(msg);
            }
        }

        private void QueueGetOutputStatus()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x71);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                HighPriorityCmds.Enqueue(msg);
            }
        }

        private void QueueGetSwitchStatus()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x38);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        private void QueueGetUnlockInterval()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x7B);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        private void QueueGetKeypadConfig()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x2D);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        private void QueuePollStatus()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0xA0);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        public void QueueGetMacAddress()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0xEC);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        public void QueueGetTwoFactorTimeZone()
        {
            using (var context = DNAFusion.DbContext())
            {
                var controllerDataRecord = context.Isonas_Controller.FirstOrDefault(p => p.ID == ControllerUniqueKey);
                if (controllerDataRecord != null)
                {
                    if (controllerDataRecord.Extended > 0)
                    {
                        try
                        {
                            var msg = new List<byte>();

                            msg.Add(0x10);
                            msg.Add(0x02);
                            msg.Add(0x01);
                            msg.Add(0x76);

                            if (AddEscapeSequencesAndChecksum(msg))
                            {
                                OutboundQueue.Enqueue(msg);
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.WriteException("Error with 2F Time Zone", ex);
                        }
                    }
                }
            }
        }

        private void QueueGetDeviceType()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x1d);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        private void QueueGetLockIsolatorStatus()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x4B);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        private void QueueEnableIsolator(bool value)
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            var b = (byte)(value ? 0x48 : 0x49);
            msg.Add(b);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        private void QueueSetInternalLockIsolatorCode(string hexCode)
        {
            // Must be 8 hex chars - 2 per byte
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x4A);
            try
            {
                var bytes = hexCode.ToByteArray();
                if (bytes.Length == 4)
                {
                    Log.WriteLine($"Changing lock isolator code: {hexCode}");
                    foreach (var b in bytes)
                    {
                        msg.Add(b);
                    }
                    if (AddEscapeSequencesAndChecksum(msg))
                    {
                        OutboundQueue.Enqueue(msg);
                    }
                }
                else
                {
                    Log.WriteError($"Setting internal Lock Isolator was skipped due to incorrect length: {hexCode}");
                }
            }
            catch (Exception e)
            {
                Log.WriteException($"Error attempting to decode lock isolator code: {hexCode}", e);
            }
        }

        internal void QueueCardAudit(short cardIndex)
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0xCC);
            msg.Add((byte)((cardIndex >> 8) & 0xFF));
            msg.Add((byte)(cardIndex & 0xFF));

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void QueueTimeZoneAudit(byte timeZone, byte zoneInterval)
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x73);
            msg.Add(timeZone);
            msg.Add(zoneInterval);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void QueueGetMicrocodeFirmwareVersion()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0xF0);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }


        internal void QueueMomentaryUnlock(int duration)
        {
            var msg = new List<byte>();
            // Durations of 1..86400 s are sent as given, negatives as 0, and 0 or anything above a
            // day as 10. The result is 24-bit big-endian, so 86400 is sent as 01 51 80.
            var bUnlockTime = (uint)((0 < duration && duration <= 86400) ? duration : (duration < 0) ? 0 : 10);

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x7A);
            msg.Add((byte)((bUnlockTime >> 16) & 0xFF));
            msg.Add((byte)((bUnlockTime >> 8) & 0xFF));
            msg.Add((byte)(bUnlockTime & 0xFF));

            if (AddEscapeSequencesAndChecksum(msg))
            {
                HighPriorityCmds.Enqueue(msg);
            }
        }

        internal void QueueBeeps(int beeps)
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x64);
            msg.Add(0x08);
            // Beep counts outside 1..255 are sent as 1.
            msg.Add((byte)((0 < beeps && beeps <= 255) ? beeps : 1));

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void QueueSetTTL(bool bActivate, bool bTTL2)
        {
            if (_controller?.ReportedDeviceType == IsonasDeviceType.RC03 ||
                _controller?.ReportedDeviceType == IsonasDeviceType.IPBR2 ||
                _controller?.ReportedDeviceType == IsonasDeviceType.IPBR3 ||
                _controller?.ReportedDeviceType == IsonasDeviceType.IPBRV2_R2 ||
                _controller?.ReportedDeviceType == IsonasDeviceType.IPBRV2_R3)
            {
                var msg = new List<byte>();

                msg.Add(0x10);
                msg.Add(0x02);
                msg.Add(0x01);

                msg.Add(bTTL2 ? (bActivate ? (byte)0x9B : (byte)0x9A) : (bActivate ? (byte)0x99 : (byte)0x98));

                if (AddEscapeSequencesAndChecksum(msg))
                {
                    OutboundQueue.Enqueue(msg);
                }
            }
        }

        internal void QueueLockdownSetOrClear(bool setLockdown, EFData.Isonas_Controller controllerDataRecord)
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);

            if (setLockdown)
            {
                byte b = 0x80;

                // Latch argument: 0x80 is always set, plus 0x04/0x02/0x01 to disable aux, REX and
                // reader. Example: aux and reader disabled gives 0x85.
                b |= (byte)((controllerDataRecord.lockdown_disable_aux > 0) ? 4 : 0);
                b |= (byte)((controllerDataRecord.lockdown_disable_rex > 0) ? 2 : 0);
                b |= (byte)((controllerDataRecord.lockdown_disable_reader > 0) ? 1 : 0);

                msg.Add(0x3A); // Latch
                msg.Add(b);
            }
            else
            {
                msg.Add(0x3B); // Unlatch
            }

            if (AddEscapeSequencesAndChecksum(msg))
            {
                HighPriorityCmds.Enqueue(msg);
            }
        }

        internal void QueueGetFirmwareVersion()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x1B); // version report

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void QueueGetOverRideMode()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x78);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void QueueGetAutoUnlockTimeZone()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x6C);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void QueueGetBadgeAutoUnlockTimeZone()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x69);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void QueueSetExtendedSettings(EFData.Isonas_Controller controllerdataRecord)
        {
            byte b;

            byte ada_unlock_interval = 0x00;
            if (controllerdataRecord.Extended > 0)
            {
                ada_unlock_interval = (byte)controllerdataRecord.AdaInterval;
            }

            byte two_factor_mode = 0x00;

            if (controllerdataRecord.Extended > 0)
            {
                if (controllerdataRecord.TwoFactorMode > 0)
                {
                    byte bb = (byte)controllerdataRecord.TwoFactorMode;
                    // Two-factor byte: timeout in bits 3..7 and mode in bits 0..2. Example:
                    // timeout 5 and mode 2 give 0x2A.
                    two_factor_mode = (byte)((controllerdataRecord.TwoFactorTimeout << 3) | (bb & 0x07));
                }
            }

            // Process byte
            var aux_status_only = (byte)0;
            var rex_disableled = (byte)controllerdataRecord.rex_disableled;
            var cut_short_on_close_or_strike_mode = (byte)controllerdataRecord.strike_mode;
            var use_rex_as_aux = (byte)0;
            var rex_status_only = (byte)controllerdataRecord.rex_status_only;
            // The fail-secure and RC04 backlight bits are only sent for controller_type 2.
            var fail_secure = (controllerdataRecord.controller_type == 2) ? (byte)controllerdataRecord.fail_secure : (byte)0;
            var rc04_keypad_active = (controllerdataRecord.kp_backlight_on == 1 && controllerdataRecord.kp_backlight_disabled == 0 && controllerdataRecord.controller_type == 2) ? (byte)1 : (byte)0;  // Manage this via backlight on override

            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x2e);
            msg.Add(ada_unlock_interval);
            msg.Add(two_factor_mode);
            msg.Add(0);

            b = (byte)((rex_disableled > 0) ? 0x80 : 0x00);
            b |= (byte)((aux_status_only > 0) ? 0x40 : 0x00);
            b |= (byte)((rex_status_only > 0) ? 0x20 : 0x00);
            // strike_mode 1 sets 0x08 (cut short on open), 0 sets nothing, and any other value
            // sets 0x10 (cut short on close).
            b |= cut_short_on_close_or_strike_mode == 1 ? (byte)0x08 : cut_short_on_close_or_strike_mode == 0 ? (byte)0x00 : (byte)0x10;
            b |= (byte)((fail_secure > 0) ? 0x04 : 0x00);
            b |= (byte)((rc04_keypad_active > 0) ? 0x02 : 0x00);
            b |= (byte)((use_rex_as_aux > 0) ? 0x01 : 0x00);
            msg.Add(b);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
                // The two-factor time zone is queued after the settings. It is sent as zero when
                // the mode bits are 0.
                SetTwoFactorTimeZoneCommand(controllerdataRecord, (two_factor_mode&7)>0);
            }
        }

        private void QueueGetExtendedSettings()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x2F);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        /// <summary>
        /// Queue the time schedules (zones 1-32) of the controller's schedule set.
        /// </summary>
        /// <param name="databaseContext">Entity Framework context</param>
        /// <param name="controllerDataRecord">record containing controller definition</param>
        internal void QueueTimeSchedulesDownload(dnaModel databaseContext, EFData.Isonas_Controller controllerDataRecord, int schedSet = 0, int schedId = 0)
        {
            var schedules = from p in databaseContext.TimeSchedules where
                            p.TimeScheduleSet == controllerDataRecord.TimeScheduleSet &&
                            p.TimeSchedule1 > 0 && p.TimeSchedule1 <= 32 &&
                            (schedId == 0 || schedId == p.TimeSchedule1)
                            select p;
            foreach (var currentTimeSchedule in schedules)
            {
                switch (currentTimeSchedule.Mode)
                {
                    case 2:
                    case 4:
                        {
                            // Continue on to qualify this zone on a per-interval basis for defined intervals
                            var intervals = from p in databaseContext.TimeScheduleIntervals where
                                                p.TimeSchedule == currentTimeSchedule.TimeSchedule1 &&
                                                p.TimeScheduleSet == currentTimeSchedule.TimeScheduleSet && p.Interval > 0 && p.Interval <= MaxTimeZoneIntervals
                                                select p;
                            foreach (var intervalDefinition in intervals)
                            {
                                //  Holidy-SWDMTFS,Weekday-SWDMTFS,End-Time-(Minutes/60,Minutes%60),Start-Time-(Minutes/60,Minutes%60)

                                var timeZoneCmd = new List<byte>();
                                var timeZoneInfo = new List<byte>();
                                byte tmpTimeZoneMask = 0;

                                // Set FGI weekday mask
                                tmpTimeZoneMask |= (byte)(intervalDefinition.Sunday ? 0x40 : 0);
                                tmpTimeZoneMask |= (byte)(intervalDefinition.Monday ? 0x20 : 0);
                                tmpTimeZoneMask |= (byte)(intervalDefinition.Tuesday ? 0x10 : 0);
                                tmpTimeZoneMask |= (byte)(intervalDefinition.Wednesday ? 0x08 : 0);
                                tmpTimeZoneMask |= (byte)(intervalDefinition.Thursday ? 0x04 : 0);
                                tmpTimeZoneMask |= (byte)(intervalDefinition.Friday ? 0x02 : 0);
                                tmpTimeZoneMask |= (byte)(intervalDefinition.Saturday ? 0x01 : 0);
                                // An interval with no weekday and no holiday is sent with 0x80
                                // set, marking it never valid.
                                tmpTimeZoneMask |= (byte)((tmpTimeZoneMask == 0x00 && intervalDefinition.Holiday == 0) ? 0x80 : 0); // disable definition since it's never valid

                                timeZoneCmd.Add(0x10);
                                timeZoneCmd.Add(0x02);
                                timeZoneCmd.Add(0x01);
                                timeZoneCmd.Add(0x63);
                                timeZoneCmd.Add((byte)currentTimeSchedule.TimeSchedule1); //Time Zone
                                timeZoneCmd.Add(intervalDefinition.Interval); // Interval (1-12)

                                var holidayEnable = (intervalDefinition.Holiday > 0);

                                var dayMask = (byte)(holidayEnable ? 0x40 : 0);

                                if (holidayEnable)
                                {
                                    // A holiday interval sets every weekday bit in the header
                                    // mask. The per-day blocks still follow the weekday flags.
                                    tmpTimeZoneMask |= 0x7F; // MTWTFSS
                                }

                                timeZoneCmd.Add(tmpTimeZoneMask);

                                // "Template" for all weekdays
                                timeZoneInfo.Add((byte)((intervalDefinition.BeginMPM*60 & 0xFF0000) >> 16));
                                timeZoneInfo.Add((byte)((intervalDefinition.BeginMPM*60 & 0xFF00) >> 8));
                                timeZoneInfo.Add((byte)((intervalDefinition.BeginMPM*60 & 0xFF)));
                                timeZoneInfo.Add((byte)((intervalDefinition.EndMPM*60+59 & 0xFF0000) >> 16));
                                timeZoneInfo.Add((byte)((intervalDefinition.EndMPM*60+59 & 0xFF00) >> 8));
                                timeZoneInfo.Add((byte)((intervalDefinition.EndMPM*60+59 & 0xFF)));

                                // Bit 0x40 of the first time byte marks the holiday. The loop
                                // below sets or clears 0x80 for each day.
                                timeZoneInfo[0] |= dayMask;

                                // Always emits 7 six-byte blocks, Sunday to Saturday. A day that
                                // is not used gets zeros, so the command is always 6 header bytes
                                // plus 42.
                                for (var iDow = 0; iDow < 7; iDow++)
                                {
                                    // SMTWTFS DayOfWeekBit
                                    bool bWeekday = false;
                                    switch (iDow)
                                    {
                                        case 0:
                                            bWeekday = intervalDefinition.Sunday;
                                            break;
                                        case 1:
                                            bWeekday = intervalDefinition.Monday;
                                            break;
                                        case 2:
                                            bWeekday = intervalDefinition.Tuesday;
                                            break;
                                        case 3:
                                            bWeekday = intervalDefinition.Wednesday;
                                            break;
                                        case 4:
                                            bWeekday = intervalDefinition.Thursday;
                                            break;
                                        case 5:
                                            bWeekday = intervalDefinition.Friday;
                                            break;
                                        case 6:
                                            bWeekday = intervalDefinition.Saturday;
                                            break;
                                    }

                                    // Produce TimeZoneInfo for every day in order to allow add-on timezone functionality
                                    if (bWeekday)
                                    {
                                        timeZoneInfo[0] |= 0x80;
                                    }
                                    else
                                    {
                                        timeZoneInfo[0] &= 0x7F;
                                    }

                                    if (bWeekday || holidayEnable)
                                    {
                                        timeZoneCmd.AddRange(timeZoneInfo);
                                    }
                                    else
                                    {
                                        timeZoneCmd.AddRange(Enumerable.Repeat<byte>(0, 6).ToList());
                                    }
                                }

                                if (AddEscapeSequencesAndChecksum(timeZoneCmd))
                                {
                                    OutboundQueue.Enqueue(timeZoneCmd);
                                }
                            }

                            // Do a 'negative download' here, and pad time zone intervals out to max supported for the schedule bank
                            intervals = from p in databaseContext.TimeScheduleIntervals where
                                            p.TimeSchedule == currentTimeSchedule.TimeSchedule1 &&
                                            p.TimeScheduleSet == currentTimeSchedule.TimeScheduleSet && p.Interval > 0 && p.Interval <= MaxTimeZoneIntervals
                                        select p;
                            // Intervals above the highest defined one, up to 12, are overwritten
                            // as disabled, so stale intervals can't survive on the controller.
                            // Gaps below the highest one are not cleared.
                            for (var i = (intervals.Any() ? (intervals.Max(tsiv => tsiv.Interval) + 1) : 1); i <= MaxTimeZoneIntervals; i++)
                            {
                                var timeZoneCmd = new List<byte>();

                                timeZoneCmd.Add(0x10);
                                timeZoneCmd.Add(0x02);
                                timeZoneCmd.Add(0x01);
                                timeZoneCmd.Add(0x63);
                                timeZoneCmd.Add((byte)currentTimeSchedule.TimeSchedule1);
                                timeZoneCmd.Add((byte)i);
                                // Wipe out all days/holidays in order to overwrite any zombie data on controller
                                timeZoneCmd.Add((byte)0x80);
                                timeZoneCmd.AddRange(Enumerable.Repeat<byte>(0, 7 * 6).ToList());

                                if (AddEscapeSequencesAndChecksum(timeZoneCmd))
                                {
                                    OutboundQueue.Enqueue(timeZoneCmd);
                                }
                            }
                        }
                        break;
                    case 1:
                        {
                            // Always (1) - each time schedule should have only one interval
                            for (var i = 1; i <= 32; i++)
                            {
                                var timeZoneCmd = new List<byte>();

                                timeZoneCmd.Add(0x10);
                                timeZoneCmd.Add(0x02);
                                timeZoneCmd.Add(0x01);
                                timeZoneCmd.Add(0x63);
                                timeZoneCmd.Add((byte)currentTimeSchedule.TimeSchedule1); //Time Schedule Definition
                                timeZoneCmd.Add((byte)i); // Interval

                                if (i > 1)
                                {
                                    timeZoneCmd.Add(0x80); // Disabled Bit
                                    timeZoneCmd.AddRange(Enumerable.Repeat<byte>(0, 7 * 6).ToList()); // Interval Days (S,M,T,W,T,F,S)
                                }
                                else
                                {
                                    timeZoneCmd.Add(0x7F); // Interval Days (S,M,T,W,T,F,S)

                                    foreach (DayOfWeek dw in Enum.GetValues(typeof(DayOfWeek)))
                                    {
                                        timeZoneCmd.Add(0xC0);
                                        timeZoneCmd.AddRange(Enumerable.Repeat<byte>(0, 5).ToList());
                                    }
                                }

                                if (AddEscapeSequencesAndChecksum(timeZoneCmd))
                                {
                                    OutboundQueue.Enqueue(timeZoneCmd);
                                }
                            }
                        }
                        break;
                    default:
                        {
                            // Disabled (0), undefined and any other mode are processed identically
                            // This does a negative download on all time schedule intervals for this time schedule to force controller-side cleanup and eliminate zombie data
                            for (var i = 1; i <= 32; i++)
                            {
                                var timeZoneCmd = new List<byte>();

                                timeZoneCmd.Add(0x10);
                                timeZoneCmd.Add(0x02);
                                timeZoneCmd.Add(0x01);
                                timeZoneCmd.Add(0x63);
                                timeZoneCmd.Add((byte)currentTimeSchedule.TimeSchedule1);
                                timeZoneCmd.Add((byte)i);
                                // Wipe out all days/holidays in order to overwrite any zombie data on controller
                                timeZoneCmd.Add((byte)0x80);
                                timeZoneCmd.AddRange(Enumerable.Repeat<byte>(0, 7 * 6).ToList());

                                if (AddEscapeSequencesAndChecksum(timeZoneCmd))
                                {
                                    OutboundQueue.Enqueue(timeZoneCmd);
                                }
                            }
                        }
                        break;
                }
            }
        }

        internal void QueueHolidaysDownload()
        {
            int itemCount = 0;
            var msg = new List<byte>
            {
                0x10,
                0x02,
                0x01,
                0x6e
            };

            using (var context = DNAFusion.DbContext())
            {
                var controllerDataRecord = context.Isonas_Controller.FirstOrDefault(c => c.ID == ControllerUniqueKey);
                if (controllerDataRecord == null)
                {
                    return;
                }
                Log.WriteLine($"Controller {ControllerUniqueKey} Download Holidays for Set {controllerDataRecord.HolidaySet}");
                var availableHolidaysQuery = from hs in context.HolidaySetHolidays
                    join hol in context.Holidays on hs.HolidayID equals hol.HolidayID
                    where hs.HolidaySet == controllerDataRecord.HolidaySet && hol.Enabled != 0
                select hol;
                // added to get rid of error "LINQ to Entities' recognized method... and this method cannot be translated into a store expression."
                var availableHolidays = availableHolidaysQuery.AsEnumerable();
                var moments = new List<string>();
                foreach (var holiday in availableHolidays.OrderBy(h => h.StartDate).Where(h => h.StartDate != null))
                {
                    if (holiday.Duration == null || holiday.StartDate.Value.AddDays(Convert.ToDouble(holiday.Duration)) < DateTime.Today)
                    {
                        continue;
                    }

                    // The controller holds 16 holiday dates, and the command always carries 16
                    // two-byte slots, padded with zeros.
                    if (itemCount >= 16)
                    {
                        // Controller is full
                        break;
                    }

                    var yearOffset = 1984;

                    // Firmware 73.00 uses a different year offset for holiday uploading
                    if (controllerDataRecord.controller_type == 2 && !string.IsNullOrEmpty(controllerDataRecord.Firmware) && controllerDataRecord.Firmware.Equals("73.00"))
                    {
                        yearOffset = 2000;
                    }

                    // Extract individual days from 'Duration'
                    for (int i = 0; ((i < holiday.Duration) || (i == 0)) && itemCount < 16; i++)
                    {
                        var thisDate = holiday.StartDate.Value.AddDays(i);

                        if (thisDate < DateTime.Today)
                        {
                            continue;
                        }

                        // Annoying hack but controller won't accept repeats
                        var momentDatestamp = $"{thisDate:yyyyMMdd}";

                        if (moments.Contains(momentDatestamp))
                        {
                            continue;
                        }

                        if (yearOffset > thisDate.Year || thisDate.Year > 2047)
                        {
                            continue;
                        }

                        // Year
                        var b = (byte)(((thisDate.Year - yearOffset) << 2) | ((thisDate.Month & 0xC) >> 2));
                        msg.Add(b);
                        b = (byte)(((thisDate.Month & 0x3) << 6) | ((thisDate.Day & 0x1F) << 1));
                        msg.Add(b);

                        itemCount++;

                        moments.Add(momentDatestamp);
                    }
                }

                // Pad with zeroes
                if (itemCount < 16)
                {
                    msg.AddRange(Enumerable.Repeat<byte>(0, ((16 - itemCount) * 2)).ToList());
                }

                if (AddEscapeSequencesAndChecksum(msg))
                {
                    OutboundQueue.Enqueue(msg);
                }
            }
        }

        /// <summary>
        /// Queue up the full download of card credentials, pin codes, time zone information and ADA / unlock settings.
        /// </summary>
        /// <param name="context">Entity framework context</param>
        /// <param name="controllerDataRecord">database record for the controller in question/</param>
        internal void QueueDownloadAllDownload(dnaModel context, EFData.Isonas_Controller controllerDataRecord)
        {
            QueueTimeDownload();
            QueueGetLockIsolatorStatus();
            QueueSetStandaloneParameters(controllerDataRecord);
            QueueSetFipsDateCheck(controllerDataRecord);
            QueueCardFormatParameters(context, controllerDataRecord);

            // Downloading to currently active memory block or only memory block
            var commandDatabase = QueueSwapCommandDatabase();

            QueueFullCardDownload(context, controllerDataRecord, commandDatabase != IsonasMemoryBlock.Unknown);

            if (commandDatabase != IsonasMemoryBlock.Unknown)
            {
                // Only need to update database on controllers with 2 readable cardholder data tables 
                QueueSetAccessDatabases(commandDatabase, IsonasMemoryBlock.Unknown);
            }

            QueueAutoUnlockTimezone(controllerDataRecord);
            QueueBadgeUnlockTimezone(controllerDataRecord);
            if (controllerDataRecord.Extended > 0)
                SetTwoFactorTimeZoneCommand(controllerDataRecord, controllerDataRecord.TwoFactorTimeZone > 0);
            QueueSetExtendedSettings(controllerDataRecord);
        }

        /// <summary>
        /// Send everything except credentials.  A light-weight configuration provisioning pass.
        /// </summary>
        /// <param name="context">entity framework context</param>
        /// <param name="controllerDataRecord">pocco object from database</param>
        /// <param name="controllerInMemory">overlying system reflection of controller state</param>
        internal void QueueDownloadDoorParameters(dnaModel context, EFData.Isonas_Controller controllerDataRecord, IsonasController controllerInMemory)
        {
            // In-place updates
            controllerInMemory.StrikeTime = controllerDataRecord.strike_time;
            controllerInMemory.HeldOpenTime = controllerDataRecord.held_time;

            // Required for normal operations
            QueueGetLockIsolatorStatus();
            QueueAutoUnlockTimezone(controllerDataRecord);
            QueueBadgeUnlockTimezone(controllerDataRecord);

            // Optional to be safe - but let's reset
            QueueSetStandaloneParameters(controllerDataRecord);
            QueueSetFipsDateCheck(controllerDataRecord);
            QueueKeypadParameters(controllerDataRecord, controllerInMemory);

            if (controllerDataRecord.controller_type == 0)
            {
                QueueWiegandParameters(controllerDataRecord);
            }
            QueueCardFormatParameters(context, controllerDataRecord);
            QueueSetExtendedSettings(controllerDataRecord);
        }

        private void QueueWiegandParameters(EFData.Isonas_Controller controllerDataRecord)
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0xE7);

            var b = (byte)(controllerDataRecord.wiegand_input);
            msg.Add(b);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }
        internal void QueueCardFormatParameters(dnaModel context, EFData.Isonas_Controller controllerDataRecord)
        {
            // hid_mode:
            //  0 - none/unsupported RC-03 card format (no card stream download supported for RC-03)
            //  1 - RC-04 card format 0 + RC-02/03 style commands to make sure card ID echoing matches _exactly_ IPBR/RC04 HW card format 0x00
            //  2 - RC-04 card format 0x81 and everything else standard RC-04 'factory' fare.  Shorter history buffer, but that's okay.
            //
            // hid_mode for IPBR/RC04 controllers allows SW to force where the format is interpreted
            //
            // NOTE!  It's really important that weird / non-matching card formats work on every controller type!

            var msgResetCardFormats = new List<byte>();
            var msgCardFormat = new List<byte>();

            // hid_mode chooses card format handling: 1 sends 0x30 and a zero format, 2 sends 0x37
            // and a format computed from the database, and anything else sends 0x31 and a zero
            // format.
            switch (controllerDataRecord.hid_mode)
            {
                case 1: // Hack to ensure RC-04 will accept the card format and to stop the RC-04 from overwriting the format!!
                    msgCardFormat.Add(0x10);
                    msgCardFormat.Add(0x02);
                    msgCardFormat.Add(0x01);
                    msgCardFormat.Add(0x30);

                    if (AddEscapeSequencesAndChecksum(msgCardFormat))
                    {
                        OutboundQueue.Enqueue(msgCardFormat);
                    }

                    msgResetCardFormats.Add(0x10);
                    msgResetCardFormats.Add(0x02);
                    msgResetCardFormats.Add(0x01);
                    msgResetCardFormats.Add(0xE0);
                    // MaxTimeZoneIntervals is used here only as the length, 12 bytes, of the card
                    // format block.
                    msgResetCardFormats.AddRange(Enumerable.Repeat<byte>(0, MaxTimeZoneIntervals).ToList());

                    if (AddEscapeSequencesAndChecksum(msgResetCardFormats))
                    {
                        OutboundQueue.Enqueue(msgResetCardFormats);
                    }
                    break;
                case 2:
                    // Direct card format download to RC-04
                    msgCardFormat.Add(0x10);
                    msgCardFormat.Add(0x02);
                    msgCardFormat.Add(0x01);
                    msgCardFormat.Add(0x37);

                    if (AddEscapeSequencesAndChecksum(msgCardFormat))
                    {
                        OutboundQueue.Enqueue(msgCardFormat);
                    }

                    msgResetCardFormats.Add(0x10); // header
                    msgResetCardFormats.Add(0x02);
                    msgResetCardFormats.Add(0x01);
                    msgResetCardFormats.Add(0xE0); // Download 1-bit format info on index (zero-based) of 1 card format with header

                    // Try to download card format from DB
                    var cardFormatRecord = context.CardFormats.FirstOrDefault<CardFormat>(cf => cf.CardFormatID == controllerDataRecord.card_fmt_id);
                    if (cardFormatRecord != null && cardFormatRecord.FunctionID == 1 && 0 < cardFormatRecord.BitsorMinDigits && cardFormatRecord.BitsorMinDigits <= 96 &&
                        0 < cardFormatRecord.CHLen  && cardFormatRecord.CHLen <= 32 && 0 <= cardFormatRecord.CHLoc && cardFormatRecord.CHLoc <= 32)
                    {
                        ulong addFacilityCodeBitmask = 0x0000000000000000;
                        // The mask holds CHLen ones, shifted so it ends at bit CHLoc+CHLen counted
                        // from the card's high end. Example: 26 bits, CHLoc 9, CHLen 16 gives
                        // 0xFFFF<<1 = 0x1FFFE. It is sent as 4 zero bytes plus 8 big-endian bytes.
                        for (int i = 0; i < cardFormatRecord.CHLen; i++)
                        {
                            addFacilityCodeBitmask = addFacilityCodeBitmask << 1;
                            addFacilityCodeBitmask = addFacilityCodeBitmask + 1;
                        }
                        // Controller Format Settings
                        ulong encodingMask = addFacilityCodeBitmask;
                        encodingMask = (ulong)(encodingMask << (cardFormatRecord.BitsorMinDigits - (cardFormatRecord.CHLoc + cardFormatRecord.CHLen)));
                        msgResetCardFormats.AddRange(Enumerable.Repeat<byte>(0, 4));
                        msgResetCardFormats.Add((byte)((encodingMask & 0xFF00000000000000) >> 56));
                        msgResetCardFormats.Add((byte)((encodingMask & 0x00FF000000000000) >> 48));
                        msgResetCardFormats.Add((byte)((encodingMask & 0x0000FF0000000000) >> 40));
                        msgResetCardFormats.Add((byte)((encodingMask & 0x000000FF00000000) >> 32));
                        msgResetCardFormats.Add((byte)((encodingMask & 0x00000000FF000000) >> 24));
                        msgResetCardFormats.Add((byte)((encodingMask & 0x0000000000FF0000) >> 16));
                        msgResetCardFormats.Add((byte)((encodingMask & 0x000000000000FF00) >> 8));
                        msgResetCardFormats.Add((byte)((encodingMask & 0x00000000000000FF)));
                    }
                    else
                    {
                        // If there was an error, send a bogus format
                        msgResetCardFormats.AddRange(Enumerable.Repeat<byte>(0xFF, MaxTimeZoneIntervals));
                    }

                    if (AddEscapeSequencesAndChecksum(msgResetCardFormats))
                    {
                        OutboundQueue.Enqueue(msgResetCardFormats);
                    }
                    break;
                case 0:
                default: // RC-04 in-hardware card decode / RC-03
                    msgCardFormat.Add(0x10);
                    msgCardFormat.Add(0x02);
                    msgCardFormat.Add(0x01);
                    msgCardFormat.Add(0x31);

                    if (AddEscapeSequencesAndChecksum(msgCardFormat))
                    {
                        OutboundQueue.Enqueue(msgCardFormat);
                    }

                    msgResetCardFormats.Add(0x10);
                    msgResetCardFormats.Add(0x02);
                    msgResetCardFormats.Add(0x01);
                    msgResetCardFormats.Add(0xE0);
                    msgResetCardFormats.AddRange(Enumerable.Repeat<byte>(0, MaxTimeZoneIntervals).ToList());

                    if (AddEscapeSequencesAndChecksum(msgResetCardFormats))
                    {
                        OutboundQueue.Enqueue(msgResetCardFormats);
                    }
                    break;
            }
        }

        internal void QueueAutoUnlockTimezone(EFData.Isonas_Controller controllerDataRecord)
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x6a);

            // Time zones outside 0..32 are sent as 0, but the raw database value is still recorded
            // on the controller object.
            msg.Add((0 <= controllerDataRecord.tz_unlock && controllerDataRecord.tz_unlock <= 32) ? (byte)controllerDataRecord.tz_unlock : (byte)0);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
            _controller.DbAutoUnlockTimeZone = (byte)controllerDataRecord.tz_unlock;
        }

        internal void QueueDisableAutoUnlockTimezone()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x6b);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }

            if (_controller.UnlockState == AutoUnlockState.AutoUnlockActive)
            {
                _controller.AutoUnlockActive = false;
            }
        }

        internal void QueueBadgeUnlockTimezone(EFData.Isonas_Controller controllerDataRecord)
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x67);

            msg.Add((0 <= controllerDataRecord.tz_enable && controllerDataRecord.tz_enable <= 32) ? (byte)controllerDataRecord.tz_enable : (byte)0);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
            _controller.DbBadgeUnlockTimeZone = (byte)controllerDataRecord.tz_enable;
        }

        internal void QueueDisableBadgeUnlockTimezone()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x68);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }

            if (_controller.UnlockState == AutoUnlockState.BadgeUnlockActive)
            {
                _controller.AutoUnlockActive = false;
            }
        }

        private void QueueSetStandaloneParameters(EFData.Isonas_Controller controllerDataRecord)
        {
            var msg = new List<byte>();
            byte activation_flags = 0x00;

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x40);

            activation_flags |= (byte)((controllerDataRecord.rex_alarm > 0) ? 0x80 : 0);
            activation_flags |= (byte)((controllerDataRecord.door_alarm > 0) ? 0x40 : 0);
            activation_flags |= (byte)((controllerDataRecord.tamper_alarm > 0) ? 0x20 : 0);
            activation_flags |= (byte)((controllerDataRecord.rex_beep == 0) ? 0 : 0x10);
            activation_flags |= (byte)((controllerDataRecord.tamper_beep > 0) ? 0x08 : 0);
            activation_flags |= (byte)((controllerDataRecord.denied_beep > 0) ? 0x04 : 0);
            activation_flags |= (byte)((controllerDataRecord.access_beep > 0) ? 0x01 : 0);

            msg.Add(activation_flags); // Activation Flags (IPBR only)
            // A strike time outside 1..255 is sent as 10, and a network timeout outside 0..255 is
            // sent as 15.
            msg.Add((byte)((0 < controllerDataRecord.strike_time && controllerDataRecord.strike_time <= 255) ? controllerDataRecord.strike_time : 10)); // Strike Time
            msg.Add((byte)((0 <= controllerDataRecord.network_timeout && controllerDataRecord.network_timeout <= 255) ? controllerDataRecord.network_timeout : 15));  // IPBR network timeout

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }
        public void QueueKeypadParameters(EFData.Isonas_Controller controllerDataRecord, IsonasController controllerInMemory)
        {
            var msg = new List<byte>();
            byte persisted_mode = 0;
            byte serial_length = 0;
            byte serial_timeout = 0;
            byte first_case_01 = 0xFF;
            byte second_case_01 = 0xFF;
            byte first_case_02 = 0xFF;
            byte second_case_02 = 0xFF;

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x2b);
            void SetPersistedMode()
            {
                switch (controllerDataRecord.serial_mode)
                {
                    case 1:
                        persisted_mode = 0x06;
                        break;
                    case 2:
                        persisted_mode = 0x03;
                        break;
                    default:
                        persisted_mode = 0;
                        break;
                }
            }

            // A keypad disabled by command overrides the database serial mode only on non-extended
            // controllers.
            if (controllerDataRecord.Extended == 0)
            {
                if (controllerInMemory.CommandedKeypadDisabled != null)
                {
                    if (controllerInMemory.CommandedKeypadDisabled.Value)
                    {
                        persisted_mode = 0;
                    }
                    else
                    {
                        SetPersistedMode();
                    }
                }
                else
                {
                    SetPersistedMode();
                }
            }
            else
            {
                SetPersistedMode();
            }

            msg.Add(persisted_mode);

            serial_length = (0 <= controllerDataRecord.serial_length && controllerDataRecord.serial_length <= 64) ? (byte)controllerDataRecord.serial_length : (byte)0; // Serial Length
            msg.Add(serial_length);
            serial_timeout = (0 <= controllerDataRecord.serial_timeout && controllerDataRecord.serial_timeout < 255) ? (byte)controllerDataRecord.serial_timeout : (byte)0; // Serial Timeout
            msg.Add(serial_timeout);

            static bool local_starter(int start_byte)
            {
                switch((char) (start_byte & 0xFF))
                {
                    case '#':
                    case '*':
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        return true;
                    default:
                        return false;
                }
            }
            // serial start and stop bytes.  Note that the RC-03 will reject most of this command for serial (non-wiegand) mode.  this is truly a keypad (rc-04) only command.
            first_case_01 = local_starter(controllerDataRecord.serial_start_byte1) ? (byte)(controllerDataRecord.serial_start_byte1 & 0xFF) : (byte)0xFF; // only 0-9, '#' and '*' are allowed
            msg.Add(first_case_01);
            if (first_case_01 != 0xFF)
            {
                second_case_01 = local_starter(controllerDataRecord.serial_start_byte2) ? (byte)(controllerDataRecord.serial_start_byte2 & 0xFF) : (byte)0xFF;
            }
            msg.Add(second_case_01);

            first_case_02 = local_starter(controllerDataRecord.serial_end_byte1) ? (byte)(controllerDataRecord.serial_end_byte1 & 0xFF) : (byte)0xFF; // Serial End First Byte (IPBR Only)
            msg.Add(first_case_02);
            if (first_case_02 != 0xFF)
            {
                second_case_02 = local_starter(controllerDataRecord.serial_end_byte2) ? (byte)(controllerDataRecord.serial_end_byte2 & 0xFF) : (byte)0xFF; // Serial End Second Byte (IPBR Only)
            }

            msg.Add(second_case_02);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }
        private void QueueSetFipsDateCheck(EFData.Isonas_Controller controllerDataRecord)
        {
            if (_controller != null && _controller.ReportedDeviceType == IsonasDeviceType.RC03)
            {
                var msg = new List<byte>();
                byte fips_flags = 0x00;

                msg.Add(0x10);
                msg.Add(0x02);
                msg.Add(0x01);
                msg.Add(0xDB);

                fips_flags |= (byte)((controllerDataRecord.fips_date_check > 0) ? 0x01 : 0);
                msg.Add(fips_flags);

                if (AddEscapeSequencesAndChecksum(msg))
                {
                    OutboundQueue.Enqueue(msg);
                }
            }
        }

        internal void QueueReboot()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0xEF);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void QueueClearTimeZones()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0xAA);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void QueueClearStoredEvents()
        {
            var msg = new List<byte>();

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0xA3);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void QueueFirmwareDownload(string dirName, string fileName, IsonasController controllerInMemory)
        {
            Log.WriteLine($"Controller {ControllerUniqueKey} Processing firmware download for file: {dirName}\\{fileName}");

            var fwInfo = new IsonasFirmwareUpdate(dirName, fileName);

            if (LegalFirmwareForDevice(controllerInMemory.ReportedDeviceType, controllerInMemory.ReportedFirmwareVersion, fwInfo.FirmwareType))
            {
                // Firmware Init
                var msgFirmwareInit = new List<byte>();
                msgFirmwareInit.Add(0x10);
                msgFirmwareInit.Add(0x02);
                msgFirmwareInit.Add(0x01);
                msgFirmwareInit.Add(0x11);

                // Byte 4 selects co-processor (0x85) or main (0x05) firmware, and the next two
                // bytes give the record count as a 16-bit value.
                var bChecksum = fwInfo.IsCoprocessor ? (byte)0x85 : (byte)0x05;
                msgFirmwareInit.Add(bChecksum);
                msgFirmwareInit.Add((byte)((fwInfo.SRecords.Count() & 0xFF00) >> 8));
                msgFirmwareInit.Add((byte)(fwInfo.SRecords.Count() & 0xFF));

                if (AddEscapeSequencesAndChecksum(msgFirmwareInit))
                {
                    OutboundQueue.Enqueue(msgFirmwareInit);
                }

                Log.WriteLine($"Controller {ControllerUniqueKey} Firmware: About to send {fwInfo.SRecords.Count()} records from file {fileName}.");

                foreach (var srec in fwInfo.SRecords)
                {
                    // Firmware Data
                    var msgFirmwareData = new List<byte>();

                    msgFirmwareData.Add(0x10);
                    msgFirmwareData.Add(0x02);
                    msgFirmwareData.Add(0x01);
                    msgFirmwareData.Add(0x13);

                    // Each S-record is sent as ASCII followed by CR.
                    msgFirmwareData.AddRange(Encoding.ASCII.GetBytes(srec));
                    msgFirmwareData.Add(0x0D);

                    if (AddEscapeSequencesAndChecksum(msgFirmwareData))
                    {
                        OutboundQueue.Enqueue(msgFirmwareData);
                    }
                }

                var msgFirmwareEnd = new List<byte>();
                msgFirmwareEnd.Add(0x10);
                msgFirmwareEnd.Add(0x02);
                msgFirmwareEnd.Add(0x01);
                msgFirmwareEnd.Add(0x15);
                // An end argument of 0x01 finishes the transfer and 0x02 cancels it. The 0x15 ACK
                // advances to the next firmware file in both cases.
                msgFirmwareEnd.Add(0x01);

                if (AddEscapeSequencesAndChecksum(msgFirmwareEnd))
                {
                    OutboundQueue.Enqueue(msgFirmwareEnd);
                }
            }
            else
            {
                Log.WriteError($"Controller {ControllerUniqueKey} Unable to download firmware due to illegal firmware file. {controllerInMemory.ReportedDeviceType} - {controllerInMemory.ReportedFirmwareVersion} - {fwInfo.FirmwareType}");
            }
        }

        internal IsonasMemoryBlock QueueSwapCommandDatabase()
        {
            var currentCommandDatabase = _currentCommandDatabase;
            var newCommandDatabase = IsonasMemoryBlock.Unknown;

            switch (_currentCommandDatabase)
            {
                case IsonasMemoryBlock.Block1:
                case IsonasMemoryBlock.Block2:
                    // compute target memory segment
                    newCommandDatabase = currentCommandDatabase == IsonasMemoryBlock.Block1 ? IsonasMemoryBlock.Block2 : IsonasMemoryBlock.Block1;
                    QueueSetAccessDatabases(IsonasMemoryBlock.Unknown, newCommandDatabase);
                    Log.WriteLine("Controller {0} Switching Command Database from {1} to {2}", ControllerUniqueKey, currentCommandDatabase, newCommandDatabase);
                    break;

                case IsonasMemoryBlock.Unknown:
                default:
                    Log.WriteLine("Controller {0} Cannot swap Command Database because current value is unknown", ControllerUniqueKey);
                    break;
            }

            return newCommandDatabase;
        }
        internal void QueueGetAccessDatabases()
        {
            var msg = new List<byte>();

            // Retrieve primary and command databases
            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0xE3);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void QueueSetAccessDatabases(IsonasMemoryBlock primaryDatabase, IsonasMemoryBlock commandDatabase)
        {
            var msg = new List<byte>();

            // Set primary and command databases
            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0xE2);
            switch (primaryDatabase)
            {
                case IsonasMemoryBlock.Block1: msg.Add(0x01); break;
                case IsonasMemoryBlock.Block2: msg.Add(0x02); break;
                default: msg.Add(0x00); break;
            }

            switch (commandDatabase)
            {
                case IsonasMemoryBlock.Block1: msg.Add(0x01); break;
                case IsonasMemoryBlock.Block2: msg.Add(0x02); break;
                default: msg.Add(0x00); break;
            }

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        private bool LegalFirmwareForDevice(IsonasDeviceType isonasDeviceType, string firmwareVersion, IsonasFirmwareType isonasFirmwareType)
        {
            var bLegalFirmware = false;
            var parseFwVersion = 0;    // Used for version check of 'dynamic' firmware branches

            Log.WriteLine($"Controller {ControllerUniqueKey} Checking firmware parameters: Version: {firmwareVersion}, Device Type: {isonasDeviceType}, FirmwareType: {isonasFirmwareType}");

            if (firmwareVersion != null && firmwareVersion.Length >= 2)
            {
                // Only the first two characters are parsed. RC-03 firmware up to 31 takes the
                // Nxp64 images and later firmware takes the ColdFire/Pic images. A version that
                // can't be parsed blocks the download.
                int.TryParse(firmwareVersion.Substring(0, 2), out parseFwVersion);
            }

            // ReSharper disable once SwitchStatementMissingSomeCases
            switch (isonasDeviceType)
            {
                case IsonasDeviceType.IPBRV2_R2:
                case IsonasDeviceType.IPBRV2_R3:
                    bLegalFirmware = (isonasFirmwareType == IsonasFirmwareType.ColdFireIPBRV2 || isonasFirmwareType == IsonasFirmwareType.PidcIPBRV2);
                    break;

                case IsonasDeviceType.IPBR2:
                case IsonasDeviceType.IPBR3:
                    bLegalFirmware = (isonasFirmwareType == IsonasFirmwareType.ColdFireIPBR || isonasFirmwareType == IsonasFirmwareType.PicIPBR);
                    break;

                case IsonasDeviceType.RC03:
                    if (parseFwVersion > 0)
                    {
                        if (parseFwVersion <= 31)
                        {
                            bLegalFirmware = (isonasFirmwareType == IsonasFirmwareType.Nxp64RC03 || isonasFirmwareType == IsonasFirmwareType.Nxp64PicRC03);
                        }
                        else
                        {
                            bLegalFirmware = (isonasFirmwareType == IsonasFirmwareType.ColdFireRC03 || isonasFirmwareType == IsonasFirmwareType.PicRC03);
                        }
                    }
                    else
                    {
                        Log.WriteError($"Controller {ControllerUniqueKey} Unable to determine firmware version for RC-03. Aborting download");
                    }

                    break;

                case IsonasDeviceType.RC04:
                    bLegalFirmware = (isonasFirmwareType == IsonasFirmwareType.ColdFireRC04 || isonasFirmwareType == IsonasFirmwareType.Rd4RC04 || isonasFirmwareType == IsonasFirmwareType.WlxRC04 || isonasFirmwareType == IsonasFirmwareType.BleRC04);
                    break;
            }

            return bLegalFirmware;
        }

        internal void QueueFirmwareCancel()
        {
            if (_controller != null) _controller.FirmwareCurrentFirmwareTransfer = IsonasFirmwareXfer.None;

            var msg = new List<byte>();
            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x15);
            msg.Add(0x02);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void SetTwoFactorTimeZoneCommand(EFData.Isonas_Controller controllerDataRecord, bool bTwoFactor = false)
        {
            var msg = new List<byte>();
            byte bTime = (byte)controllerDataRecord.TwoFactorTimeZone;

            if (!bTwoFactor)
            {
                // this won't take if there is a unlock_mode that has two-factor security enabled; don't send that mode.
                bTime = 0;
            }

            msg.Add(0x10);
            msg.Add(0x02);
            msg.Add(0x01);
            msg.Add(0x74);
            // A time zone outside 0..32 is sent as 0. The 0x76 read-back updates the reported
            // value.
            msg.Add((0 <= controllerDataRecord.TwoFactorTimeZone && controllerDataRecord.TwoFactorTimeZone <= 32) ? bTime : (byte)0);

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);

                // Read back the two factor time zone
                var msgGet = new List<byte>
                {
                    0x10,
                    0x02,
                    0x01,
                    0x76
                };

                if (AddEscapeSequencesAndChecksum(msgGet))
                {
                    OutboundQueue.Enqueue(msgGet);
                }
            }
        }

        internal void QueueSingleExtCardDownload(dnaModel context, EFData.Isonas_Controller controllerDataRecord, int keycardId, int? originalPin = null)
        {
            var keycard = context.Keycards.FirstOrDefault(kcr => keycardId == kcr.KeyCardID);

            if (keycard != null)
            {
                var msg = new List<byte>
                {
                    0x10,
                    0x02,
                    0x01,
                    0xE4
                };

                var cardID = GetCardId(context, keycardId);
                msg.AddRange(cardID);

                var addCrdInfo = new CardInfo();
                addCrdInfo.KeyCardId = keycard.KeyCardID;
                addCrdInfo.Number = Convert.ToInt64(keycard.KeyNumber);
                addCrdInfo.PinCode = keycard.PIN2;
                addCrdInfo.FacilityCode = Convert.ToInt64(keycard.FacilityCode);
                addCrdInfo.Active = keycard.Active;
                addCrdInfo.StartDate = keycard.StartDate;
                addCrdInfo.StopDate = keycard.StopDate;
                addCrdInfo.IsonasDSA = keycard.IsonasDSA;
                addCrdInfo.IsonasSpecAction = keycard.IsonasSpecAction;
                addCrdInfo.VIP = keycard.VIP;
                addCrdInfo.Override = keycard.OverrideCard;
                addCrdInfo.ADAMode = keycard.ADAMode;
                cardID = FormatExtCardBlock(addCrdInfo);
                msg.AddRange(cardID);

                if (AddEscapeSequencesAndChecksum(msg))
                {
                    OutboundQueue.Enqueue(msg);
                }
            }
        }

        internal void QueueClearStoredCards()
        {
            var msg = new List<byte>
            {
                0x10,
                0x02,
                0x01,
                0xA1
            };

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }
        }

        internal void DeleteStoredCard(ulong keyNumber, string pinCode = null)
        {
            var msg = new List<byte>
            {
                0x10,
                0x02,
                0x01,
                0xD7
            };

            // Clear card/pin01
            msg.AddRange(ConvertCredentialNumberToByteList(keyNumber));

            if (AddEscapeSequencesAndChecksum(msg))
            {
                OutboundQueue.Enqueue(msg);
            }

            // Clear pin02
            if (!string.IsNullOrEmpty(pinCode))
            {
                var pinMsg = new List<byte>
                {
                    0x10,
                    0x02,
                    0x01,
                    0xD7
                };

                // A PIN is deleted as its own virtual credential, the number itself, through the
                // same 0xD7 command as the card.
                pinMsg.AddRange(ConvertCredentialNumberToByteList((ulong)Convert.ToInt32(pinCode)));

                if (AddEscapeSequencesAndChecksum(pinMsg))
                {
                    OutboundQueue.Enqueue(pinMsg);
                }
            }
        }
        #region Private methods for formatting credential downloads

        /// <summary>
        /// Core pin code processing logic for a controller.  Pin codes are downloaded as virtual credentials,
        /// skipping empty and "0" pin codes.
        /// </summary>
        /// <param name="context">entity framework!</param>
        /// <param name="cardRecords">Subset of controller credentials to be downloaded</param>
        /// <param name="tzMasks">time zone bitmask for all time zones on controller</param>
        /// <param name="controllerDataRecord">database record for the controller in question</param>
        internal void ProcessPinsForCardSubset(dnaModel context, IQueryable<CardInfo> cardRecords, Dictionary<int, uint> tzMasks, EFData.Isonas_Controller controllerDataRecord)
        {
            // Encode Pin Codes as Cards
            var pinSets = cardRecords.ToList().Where(r => r.PinCode != null && r.PinCode.Any() && r.PinCode != "0");
            // PINs "0" and empty are skipped. A PIN equal to its card number is skipped unless
            // card encoding is active, since it would duplicate the card.
            if (pinSets.Any())
            {
                var pinSetCreds = new List<CardInfo>();
                foreach (var set in pinSets)
                {
                    long pending;
                    if ((long.TryParse(set.PinCode, out pending)))
                    {
                        if (pending != (long)set.Number || (GenCardFormats.FormatId > 0 && !_controller.SuppressCardEncoding))
                        {
                            pinSetCreds.Add(new CardInfo
                            {
                                KeyCardId = set.KeyCardId,
                                Number = pending,
                                PinCode = set.PinCode,
                                // Active/StartDate/StopDate mean same thing on a virtual credential as regular
                                Active = set.Active,
                                StartDate = set.StartDate,
                                StopDate = set.StopDate,
                                FacilityCode = 0,
                                // Isonas specific ACS Action instructions
                                IsonasDSA = set.IsonasDSA,
                                IsonasSpecAction = set.IsonasSpecAction,
                                ADAMode = set.ADAMode,
                            });
                        }
                    }
                }

                if (pinSetCreds.Any())
                {
                    pinSetCreds.Sort(new CardInfoComparer());
                    ProcessBlockCredentialDownloads(context, pinSetCreds, controllerDataRecord, tzMasks, DownloadType.PinCode);
                }
            }
        }

        internal void ProcessBlockCredentialDownloads(dnaModel context, IEnumerable<CardInfo> cardsForController, EFData.Isonas_Controller controllerDataRecord, Dictionary<int, uint> tzMasks, DownloadType downloadType)
        {
            bool isExtended = controllerDataRecord.Extended > 0; 
            var msg = new List<byte>
            {
                0x10,
                0x02,
                0x01,
                0xD8 // Download contiguous list of card/pin code records
            };
            var msgExt = new List<byte>
            {
                0x10,
                0x02,
                0x01,
                0xE5 // Download contiguous list of extended card info records
            };
            var recordCount = 0;

            // When isonas computes encoding - filter out duplicate encodings
            var credentialList = new Dictionary<ulong, int>();

            // Records go six per 0xD8 message, with matching extended 0xE5 messages on extended
            // controllers. Credentials with the same encoded number are dropped after the first.
            var cardList = cardsForController.ToList();

            if (GenCardFormats.FormatId > 0 && !_controller.SuppressCardEncoding)
            {
                cardList.Sort(CardInfoComparer.EncodedCardSort);
            }

            foreach (var crd in cardList)
            {
                var crdinfo = FormatCardBlock(context, crd, tzMasks, DownloadType.PinCode == downloadType);
                var crdinfoext = FormatExtCardBlock(crd);
                // A record that isn't 21 bytes long can't be downloaded (inactive, no time zones,
                // or an illegal PIN), so it is left out without using a slot.
                if (crdinfo.Count == 21)
                {
                    var encodedCard = GenCardFormats.EncodeIsonasCard(unchecked((ulong)crd.Number), unchecked((ulong)crd.FacilityCode), _controller.SuppressCardEncoding);
                    if (!credentialList.ContainsKey(encodedCard))
                    {
                        msg.AddRange(crdinfo);
                        if (isExtended) msgExt.AddRange(crdinfoext.Count > 0 ? crdinfoext : Enumerable.Repeat<byte>(0, 12).ToList());
                        recordCount++;

                        credentialList[encodedCard] = 1;
                    }
                    else
                    {
                        string typeName = downloadType == DownloadType.CardNumber ? "Card" : "Pin";
                        Log.WriteError($"Controller {ControllerUniqueKey} {typeName} {crd.Number}/{encodedCard} is a duplicate and will be ignored.");
                    }
                }

                if (recordCount != 6) continue;

                // Terminate command data and burn
                if (AddEscapeSequencesAndChecksum(msg))
                {
                    OutboundQueue.Enqueue(msg);
                }

                if (isExtended)
                {
                    if (AddEscapeSequencesAndChecksum(msgExt))
                    {
                        OutboundQueue.Enqueue(msgExt);
                    }
                }

                msg = new List<byte>
                {
                    0x10,
                    0x02,
                    0x01,
                    0xD8
                };
                msgExt = new List<byte>
                {
                    0x10,
                    0x02,
                    0x01,
                    0xE5
                };
                recordCount = 0;
            }

            // Finish download if encodings are left over (not padded to length of 6)
            if (recordCount > 0)
            {
                if (recordCount < 6)
                {
                    // A short last batch is padded with zero records, so every message holds
                    // exactly 6 records.
                    msg.AddRange(Enumerable.Repeat<byte>(0, (6 - recordCount) * 21) // 21 = 16 credential bytes + 4 time zone bytes + 1 flag byte
                    .ToList());
                    msgExt.AddRange(Enumerable.Repeat<byte>(0, (6 - recordCount) * 12) // # of extended card info bytes = 12
                    .ToList());
                }

                if (AddEscapeSequencesAndChecksum(msg))
                {
                    OutboundQueue.Enqueue(msg);
                }
                if (isExtended)
                {
                    if (AddEscapeSequencesAndChecksum(msgExt))
                    {
                        OutboundQueue.Enqueue(msgExt);
                    }
                }
            }
        }

        internal void ProcessBlockCredentialDownloads(dnaModel context, IQueryable<CardInfo> cardsForController, Dictionary<int, uint> tzMasks, DownloadType downloadType)
        {
            var msg = new List<byte>
            {
                0x10,
                0x02,
                0x01,
                0xD8 // Download contiguous list of card/pin code records
            };
            var recordCount = 0;

            // When isonas computes encoding - filter out duplicate encodings
            var credentialList = new Dictionary<ulong, int>();

            var cardList = cardsForController.ToList();

            if (GenCardFormats.FormatId > 0 && !_controller.SuppressCardEncoding)
            {
                cardList.Sort(CardInfoComparer.EncodedCardSort);
            }

            foreach (var crd in cardList)
            {
                var crdinfo = FormatCardBlock(context, crd, tzMasks, DownloadType.PinCode == downloadType);
                if (crdinfo.Count == 21)
                {
                    var encodedCard = GenCardFormats.EncodeIsonasCard((ulong)crd.Number, (ulong)crd.FacilityCode, _controller.SuppressCardEncoding);

                    if (!credentialList.ContainsKey(encodedCard))
                    {
                        msg.AddRange(crdinfo);
                        recordCount++;
                        credentialList[encodedCard] = 1;
                    }
                    else
                    {
                        string typeName = downloadType == DownloadType.CardNumber ? "Card" : "Pin";
                        Log.WriteError($"Controller {ControllerUniqueKey} {typeName} {crd.Number}/{encodedCard:x} is a duplicate and will be ignored.");
                    }
                }

                if (recordCount != 6) continue;

                // Terminate command data and burn
                if (AddEscapeSequencesAndChecksum(msg))
                {
                    OutboundQueue.Enqueue(msg);
                }

                msg = new List<byte>()
                {
                    0x10,
                    0x02,
                    0x01,
                    0xD8
                };
                recordCount = 0;
            }

            // Finish download if encodings are left over (not padded to length of 6)
            if (recordCount > 0)
            {
                if (recordCount < 6)
                {
                    msg.AddRange(
                        Enumerable.Repeat<byte>(0, ((6 - recordCount) * 21))
                        .ToList()
                    );
                }

                if (AddEscapeSequencesAndChecksum(msg))
                {
                    OutboundQueue.Enqueue(msg);
                }
            }
        }

        /// <summary>
        /// Build the credential record (credential number, time zone bit field and flags) for a card number or pin code
        /// </summary>
        /// <param name="context">Entity framework!</param>
        /// <param name="crdInfo">
        /// Contents are as follows (by field):
        /// KeyCardId:  PK on EF-based database
        /// Active:  flag to determine whether card is actively in normal mode.
        /// PinCode:  pin code of the credential
        /// FacilityCode:  facility code of the credential
        /// VIP / Override:  sets the VIP flag bit
        /// </param>
        /// <param name="tzMasks">time zone bit fields by KeyCardId</param>
        /// <param name="isPin"></param>
        /// <returns>
        /// 21-byte credential record, or an empty list if the credential can't be downloaded.
        /// </returns>
        internal List<byte> FormatCardBlock(dnaModel context, CardInfo crdInfo, Dictionary<int, uint> tzMasks, bool isPin)
        {
            var crdinfo = new List<byte>();
            // tzMasks must hold every KeyCardId passed in. A missing key throws.
            var fakeTzMask = tzMasks[crdInfo.KeyCardId];

            if (crdInfo.Active && fakeTzMask > 0)
            {
                // Flag byte: 0x81 for a card or 0x82 for a PIN, 0x02 when a card's PIN equals its
                // encoded number, and 0x08 for VIP or override.
                byte b = (isPin) ? (byte)0x82 : (byte)0x81;  // Build it up piecewise.  
                long pincodeInt;
                bool legalCard = false;

                if (!isPin)
                {
                    // Flag cards whose pin code equals the encoded card number
                    if (long.TryParse(crdInfo.PinCode, out pincodeInt) && pincodeInt == (long)GenCardFormats.EncodeIsonasCard(Convert.ToUInt64(crdInfo.Number), Convert.ToUInt64(crdInfo.FacilityCode), _controller.SuppressCardEncoding))
                    {
                        b |= 0x02;
                    }

                    legalCard = true;
                    crdinfo.AddRange(ConvertCredentialNumberToByteList(GenCardFormats.EncodeIsonasCard(Convert.ToUInt64(crdInfo.Number), Convert.ToUInt64(crdInfo.FacilityCode), _controller.SuppressCardEncoding)));
                }
                else
                {
                    if(long.TryParse(crdInfo.PinCode, out pincodeInt))
                    {
                        // We can't push any pin codes where PinCode="0"
                        if (pincodeInt > 0)
                        {
                            if (GenCardFormats.FormatId <= 0 || _controller.SuppressCardEncoding)
                            {
                                // A pin code matching an existing card number can't be downloaded
                                if (context.Keycards.Count(key => key.KeyNumber == (decimal)pincodeInt) == 0)
                                {
                                    legalCard = true;

                                    crdinfo.AddRange(ConvertCredentialNumberToByteList((ulong)pincodeInt));
                                }
                            }
                            else
                            {
                                legalCard = true;
                                var encodedCode = GenCardFormats.EncodeIsonasCard((ulong)pincodeInt, (ulong)crdInfo.FacilityCode, _controller.SuppressCardEncoding);

                                crdinfo.AddRange(ConvertCredentialNumberToByteList(encodedCode));
                            }
                        }
                    }
                }

                if (legalCard)
                {
                    crdinfo.AddRange(ConvertTimeZoneBitsToByteList(fakeTzMask));

                    b |= (byte)((!(crdInfo.VIP || crdInfo.Override)) ? 0x00 : 0x08); // VIP bit
                    crdinfo.Add(b);
                }
                else
                {
                    Log.WriteError("PIN " + crdInfo.PinCode + " not downloaded due to error, most likely existing matching card.");
                }
            }
            return crdinfo;
        }
        private List<byte> ConvertCredentialNumberToByteList(ulong keyNumber)
        {
            var credentialList = new List<byte>();

            // The credential field is 16 bytes: 8 zero bytes, then the 64-bit number big-endian.
            credentialList.AddRange(Enumerable.Repeat<byte>(0, 8));
            credentialList.Add((byte)((keyNumber & 0xFF00000000000000) >> 56));
            credentialList.Add((byte)((keyNumber & 0x00FF000000000000) >> 48));
            credentialList.Add((byte)((keyNumber & 0x0000FF0000000000) >> 40));
            credentialList.Add((byte)((keyNumber & 0x000000FF00000000) >> 32));
            credentialList.Add((byte)((keyNumber & 0x00000000FF000000) >> 24));
            credentialList.Add((byte)((keyNumber & 0x0000000000FF0000) >> 16));
            credentialList.Add((byte)((keyNumber & 0x000000000000FF00) >> 8));
            credentialList.Add((byte)((keyNumber & 0x00000000000000FF) >> 0));

            return credentialList;
        }

        private List<byte> ConvertTimeZoneBitsToByteList(uint timeZoneBits)
        {
            return new List<byte>()
            {
                (byte)((timeZoneBits & 0xFF000000) >> 24),
                (byte)((timeZoneBits & 0x00FF0000) >> 16),
                (byte)((timeZoneBits & 0x0000FF00) >> 8),
                (byte)((timeZoneBits & 0x000000FF) >> 0)
            };
        }
        #endregion

        internal void SetEncryption(string encryptionKey)
        {
            this._rijnEncryptionObject = new RijndaelManaged();
            this._rijnEncryptionObject.Mode = CipherMode.CFB;
            this._rijnEncryptionObject.Padding = PaddingMode.None;
            this._rijnEncryptionObject.KeySize = 256;
            this._rijnEncryptionObject.BlockSize = 128;
            this._rijnEncryptionObject.FeedbackSize = 8;

            // An empty key falls back to this fixed phrase.
            var defaultKey = "DEFAULT_ENCRYPTION_KEY_PLACEHOLDER";
            var keyPhrase = encryptionKey.Length > 0 ? encryptionKey : defaultKey;

            // Code to do ensure the key is 32 bytes (256 bits).
            // This keeps the key length consistent across key gen programs
            // (C++, C#, and Java).
            while (keyPhrase.Length < 32)
            {
                keyPhrase += keyPhrase;
            }

            // Pad or truncate here if key phrase length isn't 32
            this._rijnEncryptionObject.Key = Encoding.UTF8.GetBytes(keyPhrase).ToList().GetRange(0, 32).ToArray();
            // A fresh random IV is sent in the clear before any encrypted traffic. Transmit and
            // receive start from copies of the same key and IV.
            this._rijnEncryptionObject.GenerateIV();

            this._cryptoStateTransmit = new CryptoState();
            this._cryptoStateReceive = new CryptoState();
            this._cryptoStateTransmit.Key = new byte[32];
            this._cryptoStateTransmit.Iv = new byte[this._rijnEncryptionObject.IV.Length];
            this._cryptoStateTransmit.PStat = 0;
            this._cryptoStateReceive.Key = new byte[32];
            this._cryptoStateReceive.Iv = new byte[this._rijnEncryptionObject.IV.Length];
            this._cryptoStateReceive.PStat = 0;

            Array.Copy(this._rijnEncryptionObject.Key, this._cryptoStateTransmit.Key, 32);
            Array.Copy(this._rijnEncryptionObject.Key, this._cryptoStateReceive.Key, 32);
            Array.Copy(this._rijnEncryptionObject.IV, this._cryptoStateTransmit.Iv, this._rijnEncryptionObject.IV.Length);
            Array.Copy(this._rijnEncryptionObject.IV, this._cryptoStateReceive.Iv, this._rijnEncryptionObject.IV.Length);

            if (this.IsonasTcpConnection != null && this.IsonasTcpConnection.Client.Connected)
            {
                try
                {
                    Log.WriteLine($"Controller {ControllerUniqueKey} Transmitting IV: {this._rijnEncryptionObject.IV.ToHexStr()}");
                    this.IsonasTcpConnection.GetStream().Write(this._rijnEncryptionObject.IV, 0, this._rijnEncryptionObject.IV.Length);
                    // Encryption is turned on only after the IV write succeeds, so no frame is
                    // encrypted before the controller has the IV.
                    this._connectionEncrypted = true;
                }
                catch (Exception e)
                {
                    Log.WriteException($"Controller {ControllerUniqueKey} Exception caught while sending IV", e);
                }
            }
            else
            {
                Log.WriteLine($"Controller {ControllerUniqueKey} Could not sent IV to Controller {this.ControllerUniqueKey}");
            }
        }

        public Byte[] Encrypt(Byte[] plainText, CryptoState cryptoState)
        {
            // Stream cipher: when the 16 keystream bytes run out, the IV block is encrypted again.
            // Each plaintext byte is XORed in and the ciphertext byte replaces that IV byte. PStat
            // counts the bytes left in the block and carries across calls.
            int pStatRef = cryptoState.PStat;
            byte[] ivTemp = cryptoState.Iv;
            Byte[] cipherText = new Byte[plainText.Length];
            for (int i = 0; i < plainText.Length; i++)
            {
                if (pStatRef == 0)
                {
                    ivTemp = IsonasRijndael.encrypt(ivTemp, cryptoState.Key);
                    pStatRef = 16;
                }

                ivTemp[16 - pStatRef] = (byte)(ivTemp[16 - pStatRef] ^ plainText[i]);
                cipherText[i] = ivTemp[(16 - pStatRef)];
                pStatRef--;
            }
            cryptoState.Iv = ivTemp;
            cryptoState.PStat = pStatRef;
            return cipherText;
        }

        public Byte[] Decrypt(Byte[] cipherText, CryptoState cryptoState)
        {
            Byte[] plainText = new byte[cipherText.Length];
            var pStatRef = cryptoState.PStat;
            var ivTemp = cryptoState.Iv;
            for (var i = 0; i < cipherText.Length; i++)
            {
                if (pStatRef == 0)
                {
                    ivTemp = IsonasRijndael.encrypt(ivTemp, cryptoState.Key);
                    pStatRef = 16;
                }

                var tmp = (byte)(ivTemp[16 - pStatRef] ^ cipherText[i]);

                // The received ciphertext byte is written into the IV, matching what Encrypt
                // stores, so both sides keep the same chain.
                ivTemp[16 - pStatRef] = cipherText[i];
                plainText[i] = tmp;
                pStatRef--;
            }

            cryptoState.Iv = ivTemp;
            cryptoState.PStat = pStatRef;

            return plainText;
        }

        /// <summary>
        /// Append the 4-byte date/time encoding of a moment.  The last byte carries the DSA and special action flags for a start time
        /// and the ADA flag for a stop time.
        /// </summary>
        /// <param name="crdInfo"></param>
        /// <param name="moment"></param>
        /// <param name="actTimeList"></param>
        /// <param name="bStart"></param>
        private static void IsonasTimeGen(CardInfo crdInfo, DateTime moment, List<byte> actTimeList, bool bStart = true)
        {
            // Four packed bytes: (year%100)<<1 | month bit 3; month low bits<<5 | day; hour<<3 |
            // minute bits 5..3; minute low bits<<5 | flags. Example: 2025-11-04 09:37 gives 0x33,
            // 0x64, 0x4C, 0xA0 plus flags.
            byte b = (byte)(((moment.Year % 100) << 1) | ((moment.Month & 0x08) >> 3));
            actTimeList.Add(b);
            b = (byte)(((moment.Month & 0x07) << 5) | (moment.Day & 0x1F));
            actTimeList.Add(b);
            b = (byte)(((moment.Hour & 0x1F) << 3) | ((moment.Minute & 0x38) >> 3));
            actTimeList.Add(b);
            // Process DSA and Override on xth byte
            if (bStart)
            {
                // Last byte of a start time: low three minute bits in 0xE0, DSA flag in 0x10,
                // special-action flag in 0x01.
                b = (byte)((((moment.Minute & 0x07) << 5) | (byte)((crdInfo.IsonasDSA ?? 0) != 0 ? 0x01 : 0x00) << 4) | (byte)((crdInfo.IsonasSpecAction ?? 0) != 0 ? 0x01 : 0x00));
            }
            else
            {
                // For a stop time, the last byte carries the ADA flag in 0x10 in place of the DSA
                // and special-action flags.
                int b2 = System.Convert.ToInt32((crdInfo.ADAMode));
                b = (byte)(((moment.Minute & 0x07) << 5) | ((b2 & 0x01) << 4));
            }

            actTimeList.Add(b);
        }
        internal List<byte> FormatExtCardBlock(CardInfo crdInfo)
        {
            var extCrdInfo = new List<byte>();

            if(crdInfo.StartDate != null)
            {
                var crdInfoExt = new List<byte>();

                // The extended block is 12 bytes: start time, stop time and a 4-byte big-endian
                // PIN. It is only built when a start date exists; otherwise the list is empty.
                IsonasTimeGen(crdInfo,crdInfo.StartDate ?? new DateTime(1900,1,1, 0, 0, 0), crdInfoExt, true);

                IsonasTimeGen(crdInfo, crdInfo.StopDate ?? new DateTime(1900, 1, 1, 0, 0, 0), crdInfoExt, false);

                if (long.TryParse(crdInfo.PinCode, out var pinCodeInt))
                {
                    var b = (byte)(pinCodeInt >> 24);
                    crdInfoExt.Add(b);
                    b = (byte)((pinCodeInt & 0xFF0000) >> 16);
                    crdInfoExt.Add(b);
                    b = (byte)((pinCodeInt & 0xFF00) >> 8);
                    crdInfoExt.Add(b);
                    b = (byte)(pinCodeInt & 0xFF);
                    crdInfoExt.Add(b);
                }
                else
                {
                    crdInfoExt.AddRange(Enumerable.Repeat<byte>(0, 4));
                }

                extCrdInfo.AddRange(crdInfoExt);

            }

            return extCrdInfo;
        }

        /// <summary>
        /// Given keyCard ID, compute the encoded card number of an active keycard
        /// </summary>
        /// <param name="context"></param>
        /// <param name="keyCardId">DB identifier.</param>
        internal List<byte> GetCardId(dnaModel context, int keyCardId)
        {
            // Just as simple as possible - obtain card number
            var CardId = new List<byte>();

            var keycard = context.Keycards.FirstOrDefault(kcr => kcr.KeyCardID == keyCardId);
            // An inactive or unknown keycard gives an empty ID, and the 0xE4 message then carries
            // only the extended block.
            if (keycard != null && keycard.Active)
            {
                var encodedCard = GenCardFormats.EncodeIsonasCard(Convert.ToUInt64(keycard.KeyNumber), Convert.ToUInt64(keycard.FacilityCode), _controller.SuppressCardEncoding);
                CardId.AddRange(ConvertCredentialNumberToByteList(encodedCard));
            }

            return CardId;
        }

        #endregion Message Composition for Send
        #endregion
    }
}
