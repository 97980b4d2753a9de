// Stands in for an Isonas reader (an RC-04 door reader) on this machine, for the Isonas driver
// (001). Its TCP link, as the driver's IsonasConnectionContext builds and parses it: the driver
// sends 10 02 01 <command> <arguments>, the reader answers 10 03 01 <reply> <data>, where the reply
// is the command's own byte with the data asked for, or 01 (done), 03 (refused) or 04 (unknown); a
// 0x10 after the first two bytes goes as 10 01, and a frame ends in the 16-bit sum of its bytes.
// With encryption the driver first sends a 16-byte IV in clear, then both ways run AES-256 (the key
// phrase repeated to 32 bytes) in byte-wise cipher feedback. Its UDP discovery and configuration on
// port 30718, as IsonasUdpDiscovery sends and reads them: F6 is answered with the F7 identity, E0
// with the D0 communication record, the D1 encryption record and, while a remote host name is set,
// D3; C0 and FC set the communication record and C3 clears the host name; over TCP on port 30718
// C1 sets the encryption and C0 the communication record, each answered with its record.
// What the driver's commands set is kept and answered from. A card presented, the door position
// input and the relay falling back are reported as real-time events (0xAB), or kept for the
// stored-event replay (0xD9) while no driver is connected.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Stubs
{
    public class IsonasReader : IDisposable, IObserver<string>
    {
        public const int DiscoveryPort = 30718;

        private readonly TcpListener _listener;
        private readonly UdpClient _udp;
        private readonly TcpListener _configListener;
        private readonly object _sendLock = new object();
        private readonly Timer _relayTimer;
        private readonly byte[] _config = new byte[128];
        private TcpClient _client;
        private Cipher _transmit;
        private TimeSpan _clockOffset;
        private List<ulong> _lastBlock = new List<ulong>();

        /// <summary>
        /// A reader at address:port (the driver dials it, server mode); with discovery it also
        /// answers on UDP and TCP port 30718 of that address. The MAC is 12 hex digits.
        /// </summary>
        public IsonasReader(IPAddress address, int port, string mac, bool discovery = true, string encryptionKey = null)
        {
            Mac = Enumerable.Range(0, 6).Select(i => Convert.ToByte(mac.Substring(i * 2, 2), 16)).ToArray();
            // The communication record (D0/C0): address, one door, 24 host bits, gateway, server
            // mode on the port, the driver's host as gateway and host, and its end mark.
            Array.Copy(address.GetAddressBytes(), 0, _config, 4, 4);
            _config[9] = 1;
            _config[10] = 24;
            Array.Copy(IPAddress.Loopback.GetAddressBytes(), 0, _config, 16, 4);
            _config[24] = (byte)port;
            _config[25] = (byte)(port >> 8);
            Array.Copy(IPAddress.Loopback.GetAddressBytes(), 0, _config, 28, 4);
            Array.Copy(IPAddress.Loopback.GetAddressBytes(), 0, _config, 76, 4);
            Array.Copy(new byte[] { 0xF0, 0xF1, 0xF2, 0xF3 }, 0, _config, 124, 4);
            if (encryptionKey != null)
            {
                EncryptionEnabled = true;
                while (encryptionKey.Length < 32)
                {
                    encryptionKey += encryptionKey;
                }

                EncryptionKey = Encoding.UTF8.GetBytes(encryptionKey).Take(32).ToArray();
            }

            _relayTimer = new Timer(_ => Report(0, 0, 0));
            _listener = new TcpListener(address, port);
            _listener.Start();
            Task.Run(() => Serve());
            if (discovery)
            {
                _udp = new UdpClient(new IPEndPoint(address, DiscoveryPort));
                Task.Run(() => Discover());
                _configListener = new TcpListener(address, DiscoveryPort);
                _configListener.Start();
                Task.Run(() => ServeConfiguration());
            }
        }

        public TextWriter Log { get; set; } = TextWriter.Null;
        public byte[] Mac { get; }
        /// <summary>Major and minor, "74.02".</summary>
        public byte[] FirmwareVersion { get; } = { 0x74, 0x02 };
        public byte[] MicrocodeVersion { get; } = { 0x02, 0x10 };

        /// <summary>How many of each command came in.</summary>
        public ConcurrentDictionary<byte, int> Received { get; } = new ConcurrentDictionary<byte, int>();
        public int Connections { get; private set; }
        public bool Connected => _client != null;
        public int Reboots { get; private set; }
        public int DiscoveryRequests { get; private set; }
        public DateTime Clock { get => DateTime.Now + _clockOffset; set => _clockOffset = value - DateTime.Now; }
        public DateTime RelayOffAt { get; private set; }
        public bool RelayActive => DateTime.Now < RelayOffAt;
        /// <summary>The lockdown latch byte (0x80 and what it disables), 0 when not latched.</summary>
        public byte Lockdown { get; private set; }
        /// <summary>The door position input; with the usual normally-closed contact, active is open.</summary>
        public bool DoorPositionActive { get; private set; }
        /// <summary>The keypad mode (0x2B): 0 card only, else card or PIN.</summary>
        public byte KeypadMode { get; private set; }
        public byte AutoUnlockZone { get; private set; }
        public byte BadgeUnlockZone { get; private set; }
        public byte TwoFactorZone { get; private set; }
        /// <summary>The card format chosen: 0x30, 0x31 or 0x37.</summary>
        public byte CardFormat { get; private set; }
        public byte PrimaryDatabase { get; private set; } = 1;
        public byte CommandDatabase { get; private set; } = 1;
        public bool IsolatorEnabled { get; private set; }
        public byte[] IsolatorCode { get; private set; } = { 0x36, 0x35, 0x31, 0x36 };
        /// <summary>Card or PIN number to what its record holds.</summary>
        public ConcurrentDictionary<ulong, StoredCard> Cards { get; } = new ConcurrentDictionary<ulong, StoredCard>();
        /// <summary>Zone and interval to the day mask (0x80: not in use) and seven day blocks.</summary>
        public ConcurrentDictionary<(byte Zone, byte Interval), byte[]> TimeZones { get; } = new ConcurrentDictionary<(byte, byte), byte[]>();
        public List<DateTime> Holidays { get; private set; } = new List<DateTime>();
        /// <summary>The arguments of the other settings: 0x2E extended, 0x40 door, 0xDB, 0xE0 card format bits, 0xE7.</summary>
        public ConcurrentDictionary<byte, byte[]> Settings { get; } = new ConcurrentDictionary<byte, byte[]>();
        /// <summary>The firmware records of the transfer under way, and of the last one finished.</summary>
        public List<string> FirmwareRecords { get; private set; } = new List<string>();
        public List<string> InstalledFirmware { get; private set; }
        public ConcurrentQueue<byte[]> StoredEvents { get; } = new ConcurrentQueue<byte[]>();
        public bool EncryptionEnabled { get; private set; }
        public byte[] EncryptionKey { get; private set; }
        public string HostName { get; set; } = "";
        /// <summary>The communication record as D0 reports it.</summary>
        public byte[] Configuration => _config;

        public class StoredCard
        {
            /// <summary>Bit 0 is zone 1.</summary>
            public uint Zones;
            public byte Flags;
            /// <summary>Start, stop and PIN (0xE5), for extended readers.</summary>
            public byte[] Extended;
        }

        /// <summary>
        /// A card at the reader: refused in lockdown or when it is not stored with a time zone,
        /// else the relay is energised for the strike time (0x40, else 5 s).
        /// </summary>
        public void Present(ulong card)
        {
            var result = 1;
            if (Lockdown != 0)
            {
                result = 4;
            }
            else if (!Cards.TryGetValue(card, out var stored) || stored.Zones == 0)
            {
                result = 2;
            }
            else
            {
                Relay(Settings.TryGetValue(0x40, out var door) ? door[1] : 5);
            }

            Report(result, 1, card);
        }

        public void DoorPosition(bool active)
        {
            DoorPositionActive = active;
            Report(0, 0, 0);
        }

        /// <summary>Runner input: "card 12345", "door open", "door closed".</summary>
        public void OnNext(string line)
        {
            var words = line.Split(' ');
            if (words[0] == "card" && words.Length > 1)
            {
                Present(ulong.Parse(words[1]));
            }
            else if (words[0] == "door" && words.Length > 1)
            {
                DoorPosition(words[1] == "open");
            }
        }

        public void OnError(Exception error)
        {
        }

        public void OnCompleted()
        {
        }

        private void Relay(int seconds)
        {
            RelayOffAt = seconds > 0 ? DateTime.Now.AddSeconds(seconds) : DateTime.MinValue;
            _relayTimer.Change(seconds > 0 ? seconds * 1000 : Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// An event: the reader's time, the result (0 status change, 1 accepted, 2 no such card,
        /// 4 lockdown) with the origin (1 prox), the inputs and relay, the credential.
        /// </summary>
        private void Report(int result, int origin, ulong card)
        {
            var now = Clock;
            var data = new List<byte> { (byte)(now.Year - 1984), (byte)now.Month, (byte)now.Day, (byte)now.Hour, (byte)now.Minute, (byte)now.Second };
            data.Add((byte)(result << 5 | origin));
            data.Add((byte)((RelayActive ? 0x80 : 0) | (DoorPositionActive ? 0x01 : 0)));
            data.AddRange(Credential(card));
            Log.WriteLine($"event {result}/{origin} card {card} relay {RelayActive} door position {DoorPositionActive}");
            if (!Send(0xAB, data.ToArray()))
            {
                StoredEvents.Enqueue(data.ToArray());
            }
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }

                Connections++;
                Log.WriteLine("connected from " + client.Client.RemoteEndPoint);
                try
                {
                    var stream = client.GetStream();
                    Cipher receive = null;
                    byte[] iv = null;
                    if (EncryptionEnabled)
                    {
                        iv = new byte[16];
                        for (int read = 0, n; read < 16; read += n)
                        {
                            if ((n = stream.Read(iv, read, 16 - read)) == 0) throw new IOException();
                        }

                        receive = new Cipher(EncryptionKey, iv, true);
                    }

                    lock (_sendLock)
                    {
                        _transmit = iv == null ? null : new Cipher(EncryptionKey, iv, false);
                        _client = client;
                    }

                    var buffer = new List<byte>();
                    var chunk = new byte[1024];
                    int count;
                    var rebooting = false;
                    while (!rebooting && (count = stream.Read(chunk, 0, chunk.Length)) > 0)
                    {
                        buffer.AddRange(chunk.Take(count).Select(b => receive?.Apply(b) ?? b));
                        foreach (var frame in TakeFrames(buffer))
                        {
                            rebooting |= !Answer(frame[3], frame.Skip(4).Take(frame.Count - 6).ToArray());
                        }
                    }
                }
                catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                }

                lock (_sendLock)
                {
                    _client = null;
                    _transmit = null;
                }

                client.Close();
                Log.WriteLine("disconnected");
            }
        }

        /// <summary>
        /// Whole frames, unescaped, cut off the front of what came in. A frame runs from its 10 02
        /// to the next one (inside a frame a 0x10 is followed by 01), or to the end once its sum
        /// is right: the sum of its bytes as sent, but for the two sum bytes and their escapes.
        /// </summary>
        private static List<List<byte>> TakeFrames(List<byte> buffer)
        {
            var frames = new List<List<byte>>();
            int Start(int from)
            {
                for (var i = from; i + 1 < buffer.Count; i++)
                {
                    if (buffer[i] == 0x10 && buffer[i + 1] == 0x02) return i;
                }

                return -1;
            }

            for (var start = Start(0); start >= 0; start = Start(0))
            {
                buffer.RemoveRange(0, start);
                var next = Start(2);
                var raw = buffer.GetRange(0, next < 0 ? buffer.Count : next);
                var frame = raw.Take(2).ToList();
                for (var i = 2; i < raw.Count; i++)
                {
                    frame.Add(raw[i]);
                    if (raw[i] == 0x10 && i + 1 < raw.Count && raw[i + 1] == 0x01) i++;
                }

                var whole = frame.Count >= 6 && (raw.Take(raw.Count - 2 - (frame[frame.Count - 2] == 0x10 ? 1 : 0) - (frame[frame.Count - 1] == 0x10 ? 1 : 0))
                    .Sum(b => b) & 0xFFFF) == (frame[frame.Count - 2] << 8 | frame[frame.Count - 1]);
                if (next < 0 && !whole) return frames;
                buffer.RemoveRange(0, raw.Count);
                if (whole) frames.Add(frame);
            }

            buffer.Clear();
            return frames;
        }

        /// <summary>
        /// Keeps what a command sets and answers it; false for a reboot, which drops the link.
        /// </summary>
        private bool Answer(byte command, byte[] a)
        {
            Log.WriteLine($"command {command:X2} {BitConverter.ToString(a).Replace('-', ' ')}");
            Received.AddOrUpdate(command, 1, (_, n) => n + 1);
            switch (command)
            {
                case 0xEC: return Send(0xEC, Mac);
                case 0x1D: return Send(0x1D, 0x50, 0x34, 0x00, 0x01); // "P4": an RC-04
                case 0x1B: return Send(0x1B, FirmwareVersion[0], FirmwareVersion[1], 0, 0);
                case 0xF0: return Send(0xF0, MicrocodeVersion[0], MicrocodeVersion[1], 0, 0);
                case 0x22:
                    Clock = new DateTime(1984 + (a[0] >> 2), (a[0] & 0x03) << 2 | a[1] >> 6, a[1] >> 1 & 0x1F, (a[1] & 0x01) << 4 | a[2] >> 4, (a[2] & 0x0F) << 2 | a[3] >> 6, a[3] & 0x3F);
                    return Done();
                case 0x52:
                    var c = Clock;
                    return Send(0x52, (byte)((c.Year - 1984) << 2 | c.Month >> 2), (byte)((c.Month & 0x03) << 6 | c.Day << 1 | c.Hour >> 4), (byte)((c.Hour & 0x0F) << 4 | c.Minute >> 2), (byte)((c.Minute & 0x03) << 6 | c.Second));
                case 0x4B: return Send(0x4B, new[] { (byte)(IsolatorEnabled ? 1 : 0) }.Concat(IsolatorCode).ToArray());
                case 0x48:
                case 0x49:
                    IsolatorEnabled = command == 0x48;
                    return Done();
                case 0x4A:
                    IsolatorCode = a.Take(4).ToArray();
                    return Done();
                case 0x74:
                    TwoFactorZone = a[0];
                    return Done();
                case 0x76: return Send(0x76, TwoFactorZone);
                case 0x6A:
                case 0x6B:
                    AutoUnlockZone = command == 0x6A ? a[0] : (byte)0;
                    return Done();
                case 0x6C: return Send(0x6C, AutoUnlockZone);
                case 0x67:
                case 0x68:
                    BadgeUnlockZone = command == 0x67 ? a[0] : (byte)0;
                    return Done();
                case 0x69: return Send(0x69, BadgeUnlockZone);
                case 0x3A:
                    Lockdown = a[0];
                    Relay(0);
                    return Done();
                case 0x3B:
                    Lockdown = 0;
                    return Done();
                case 0x3C: return Send(0x3C, Lockdown);
                case 0x7A:
                    Relay(a[0] << 16 | a[1] << 8 | a[2]);
                    return Done();
                case 0x71: return Send(0x71, (byte)(RelayActive ? 0x01 : 0), 0, 0);
                case 0x38: return Send(0x38, 0, (byte)(DoorPositionActive ? 0x08 : 0));
                case 0x7B:
                    var left = RelayActive ? (int)(RelayOffAt - DateTime.Now).TotalSeconds : 0;
                    return Send(0x7B, (byte)(left >> 16), (byte)(left >> 8), (byte)left);
                case 0x2B:
                    KeypadMode = a[0];
                    return Done();
                case 0x2D: return Send(0x2D, KeypadMode);
                case 0x2F: return Send(0x2F, Settings.TryGetValue(0x2E, out var extended) ? extended : new byte[4]);
                case 0x30:
                case 0x31:
                case 0x37:
                    CardFormat = command;
                    return Done();
                case 0xE2:
                    PrimaryDatabase = a[0] != 0 ? a[0] : PrimaryDatabase;
                    CommandDatabase = a[1] != 0 ? a[1] : CommandDatabase;
                    return Done();
                case 0xE3: return Send(0xE3, PrimaryDatabase, CommandDatabase);
                case 0xD9: return StoredEvents.TryDequeue(out var stored) ? Send(0xCD, stored) : Send(0xDF);
                case 0xA0:
                    Report(0, 0, 0);
                    return true;
                case 0x63:
                    TimeZones[(a[0], a[1])] = a.Skip(2).ToArray();
                    return Done();
                case 0x73:
                    if (!TimeZones.TryGetValue((a[0], a[1]), out var interval))
                    {
                        interval = new byte[43];
                        interval[0] = 0x80;
                    }

                    return Send(new byte[] { 0x73, a[0], a[1] }.Concat(interval).ToArray());
                case 0xAA:
                    TimeZones.Clear();
                    return Done();
                case 0x6E:
                    Holidays = Enumerable.Range(0, a.Length / 2).Where(i => a[i * 2] != 0 || a[i * 2 + 1] != 0)
                        .Select(i => new DateTime(1984 + (a[i * 2] >> 2), (a[i * 2] & 0x03) << 2 | a[i * 2 + 1] >> 6, a[i * 2 + 1] >> 1 & 0x1F)).ToList();
                    return Done();
                case 0xD8:
                    _lastBlock = new List<ulong>();
                    for (var i = 0; i + 21 <= a.Length; i += 21)
                    {
                        var number = a.Skip(i + 8).Take(8).Aggregate(0UL, (n, b) => n << 8 | b);
                        _lastBlock.Add(number);
                        if (a[i + 20] != 0)
                        {
                            Cards[number] = new StoredCard { Zones = (uint)(a[i + 16] << 24 | a[i + 17] << 16 | a[i + 18] << 8 | a[i + 19]), Flags = a[i + 20] };
                        }
                    }

                    return Done();
                case 0xE5:
                    for (var i = 0; i < _lastBlock.Count && (i + 1) * 12 <= a.Length; i++)
                    {
                        if (Cards.TryGetValue(_lastBlock[i], out var card)) card.Extended = a.Skip(i * 12).Take(12).ToArray();
                    }

                    return Done();
                case 0xD7:
                    Cards.TryRemove(a.Skip(8).Take(8).Aggregate(0UL, (n, b) => n << 8 | b), out _);
                    return Done();
                case 0xA1:
                    Cards.Clear();
                    return Done();
                case 0xCC:
                    var page = Cards.OrderBy(p => p.Key).Skip((a[0] << 8 | a[1]) - 1).Take(6)
                        .SelectMany(p => Credential(p.Key).Concat(new[] { (byte)(p.Value.Zones >> 24), (byte)(p.Value.Zones >> 16), (byte)(p.Value.Zones >> 8), (byte)p.Value.Zones, p.Value.Flags })).ToArray();
                    return page.Length > 0 ? Send(0xCC, page) : Send(0x03);
                case 0x78: return Send(0x78, 0) && Done();
                case 0x11:
                    FirmwareRecords = new List<string>();
                    return Done();
                case 0x13:
                    FirmwareRecords.Add(Encoding.ASCII.GetString(a).TrimEnd('\r'));
                    return Done();
                case 0x15:
                    InstalledFirmware = a[0] == 0x01 ? FirmwareRecords : InstalledFirmware;
                    return Done();
                case 0xEF:
                    Reboots++;
                    return false;
                case 0x40:
                case 0x2E:
                case 0xDB:
                case 0xE0:
                case 0xE7:
                    Settings[command] = a;
                    return Done();
                default: return Send(0x04);
            }
        }

        private bool Done() => Send(0x01);

        private bool Send(byte reply, byte[] data) => Send(new[] { reply }.Concat(data).ToArray());

        private static IEnumerable<byte> Credential(ulong number)
        {
            return new byte[8].Concat(Enumerable.Range(0, 8).Select(i => (byte)(number >> (56 - i * 8))));
        }

        /// <summary>
        /// Sends 10 03 01 with the reply and its data, escaped and summed as the driver checks them;
        /// false when no driver is connected.
        /// </summary>
        private bool Send(params byte[] reply)
        {
            var frame = new List<byte> { 0x10, 0x03, 0x01 };
            void Add(byte b)
            {
                frame.Add(b);
                if (b == 0x10) frame.Add(0x01);
            }

            foreach (var b in reply) Add(b);
            var sum = frame.Sum(b => b);
            Add((byte)(sum >> 8));
            Add((byte)sum);
            lock (_sendLock)
            {
                if (_client == null) return false;
                var bytes = frame.Select(b => _transmit?.Apply(b) ?? b).ToArray();
                try
                {
                    _client.GetStream().Write(bytes, 0, bytes.Length);
                }
                catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return false;
                }
            }

            return true;
        }

        private void Discover()
        {
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                try
                {
                    var message = _udp.Receive(ref from);
                    foreach (var reply in Configure(message, false)) _udp.Send(reply, reply.Length, from);
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
        }

        private void ServeConfiguration()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _configListener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }

                using (client)
                {
                    var stream = client.GetStream();
                    var message = new byte[256];
                    int count;
                    try
                    {
                        while ((count = stream.Read(message, 0, message.Length)) > 0)
                        {
                            // The driver reads one answer of up to 128 bytes.
                            foreach (var reply in Configure(message.Take(count).ToArray(), true)) stream.Write(reply, 0, Math.Min(reply.Length, 128));
                        }
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// One discovery or configuration message, and the records it is answered with; C0 and C1
        /// are answered over TCP only.
        /// </summary>
        private IEnumerable<byte[]> Configure(byte[] m, bool tcp)
        {
            if (m.Length < 4) return new byte[0][];
            Log.WriteLine($"{(tcp ? "tcp" : "udp")} {m[3]:X2}");
            var replies = new List<byte[]>();
            switch (m[3])
            {
                case 0xF6:
                    DiscoveryRequests++;
                    var identity = new byte[41];
                    identity[3] = 0xF7;
                    identity[4] = _config[10];
                    identity[6] = FirmwareVersion[1];
                    identity[7] = FirmwareVersion[0];
                    identity[8] = 0x50;
                    identity[9] = 0x34;
                    Array.Copy(_config, 4, identity, 16, 4);
                    Array.Copy(_config, 16, identity, 20, 4);
                    Array.Copy(Mac, 0, identity, 24, 6);
                    Array.Copy(_config, 76, identity, 36, 4);
                    identity[40] = 1;
                    replies.Add(identity);
                    break;
                case 0xE0:
                    replies.Add(Record(0xD0));
                    replies.Add(Record(0xD1));
                    if (HostName.Length > 0) replies.Add(Record(0xD3));
                    break;
                case 0xC0:
                    Array.Copy(m, 4, _config, 4, Math.Min(m.Length, 124) - 4);
                    if (tcp) replies.Add(Record(0xD0));
                    break;
                case 0xC1:
                    EncryptionEnabled = m[4] != 0;
                    EncryptionKey = m.Skip(5).Take(16).Concat(m.Skip(54).Take(16)).ToArray();
                    if (tcp) replies.Add(Record(0xD1));
                    break;
                case 0xFC:
                    if (m.Length >= 32 && m[14] == Mac[4] && m[15] == Mac[5])
                    {
                        Array.Copy(m, 16, _config, 4, 4);
                        _config[118] = m[24];
                        Array.Copy(m, 25, _config, 16, 4);
                        _config[10] = m[29];
                        _config[24] = m[30];
                        _config[25] = m[31];
                    }

                    break;
                case 0xC3:
                    HostName = "";
                    break;
            }

            return replies;
        }

        /// <summary>
        /// D0: the communication record; D1: the encryption flag (0x04) and the key's two halves;
        /// D3: the remote host name.
        /// </summary>
        private byte[] Record(byte type)
        {
            var record = type == 0xD0 ? (byte[])_config.Clone() : new byte[type == 0xD1 ? 134 : 130];
            record[3] = type;
            if (type == 0xD1)
            {
                record[4] = (byte)(EncryptionEnabled ? 0x04 : 0);
                Array.Copy(EncryptionKey ?? new byte[32], 0, record, 5, 16);
                record[53] = 32;
                Array.Copy(EncryptionKey ?? new byte[32], 16, record, 54, 16);
                Array.Copy(new byte[] { 0xF0, 0xF1, 0xF2, 0xF3 }, 0, record, 130, 4);
            }
            else if (type == 0xD3)
            {
                Encoding.ASCII.GetBytes(HostName).Take(99).ToArray().CopyTo(record, 4);
            }

            return record;
        }

        public void Dispose()
        {
            _listener.Stop();
            _configListener?.Stop();
            _udp?.Close();
            _client?.Close();
            _relayTimer.Dispose();
        }

        /// <summary>
        /// One direction of the encrypted link: the IV block, encrypted, gives 16 key stream bytes;
        /// each byte as sent takes the place of the one it was combined with, and when all 16 are
        /// used the block is encrypted again.
        /// </summary>
        private class Cipher
        {
            private readonly ICryptoTransform _aes;
            private readonly bool _decrypt;
            private byte[] _block;
            private int _used = 16;

            public Cipher(byte[] key, byte[] iv, bool decrypt)
            {
                var aes = Aes.Create();
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                aes.Key = key;
                _aes = aes.CreateEncryptor();
                _block = (byte[])iv.Clone();
                _decrypt = decrypt;
            }

            public byte Apply(byte b)
            {
                if (_used == 16)
                {
                    _block = _aes.TransformFinalBlock(_block, 0, 16);
                    _used = 0;
                }

                var result = (byte)(_block[_used] ^ b);
                _block[_used++] = _decrypt ? b : result;
                return result;
            }
        }
    }
}
