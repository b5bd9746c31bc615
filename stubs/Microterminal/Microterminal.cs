// Stand-in for a network microterminal (models VT100 and Gradual): the store's keypad-and-display
// terminal, a device that cannot be had here. It waits on 127.0.0.1 at a port for the driver
// (Wtechlpt) and speaks its frames, STX command data ETX: 'T' status (answered STX 'T' status 0
// ETX, status 1: connected), 'L' clear, 'C' line, column as two digits, 'D' one character at the
// cursor, 'K' the next key pressed (answered like the status, 0 when none). Its display is kept
// as text; keys are queued by Press. As a program: Microterminal PORT, each key typed on the input
// going through as it is typed (Enter as the terminal's Return, Ctrl+D ends), the display printed
// when it changes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MicroterminalStandIn
{
    public class Microterminal : IDisposable
    {
        public const int Lines = 4, Columns = 20;

        private readonly TcpListener _Listener;
        private readonly char[,] _Display = new char[Lines, Columns];
        private readonly Queue<byte> _Keys = new Queue<byte>();
        private readonly Thread _Thread;
        private int _Line, _Column;
        private volatile bool _Running = true;

        public int Port { get; }
        public bool Connected { get; private set; }
        /// <summary>Raised when the display changed.</summary>
        public event Action DisplayChanged;

        public Microterminal(int port)
        {
            _Listener = new TcpListener(IPAddress.Loopback, port);
            _Listener.Start();
            Port = ((IPEndPoint)_Listener.LocalEndpoint).Port;
            Clear();
            _Thread = new Thread(Serve) { IsBackground = true };
            _Thread.Start();
        }

        /// <summary>The display, lines joined by "\n", trailing blanks removed.</summary>
        public string Display
        {
            get
            {
                lock (_Display)
                    return string.Join("\n", Enumerable.Range(0, Lines).Select(l => new string(Enumerable.Range(0, Columns).Select(c => _Display[l, c]).ToArray()).TrimEnd())).TrimEnd('\n');
            }
        }

        /// <summary>Queues keys: characters as they are, "\r" or "\n" for Return.</summary>
        public void Press(string keys)
        {
            lock (_Keys)
                foreach (var key in keys)
                    _Keys.Enqueue((byte)(key == '\n' ? '\r' : key));
        }

        public int PendingKeys
        {
            get { lock (_Keys) return _Keys.Count; }
        }

        /// <summary>Waits until the display satisfies the condition; false when the time runs out.</summary>
        public bool WaitFor(Func<string, bool> condition, TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (DateTime.UtcNow < end)
            {
                if (condition(Display))
                    return true;
                Thread.Sleep(20);
            }
            return condition(Display);
        }

        private void Clear()
        {
            lock (_Display)
            {
                for (int l = 0; l < Lines; l++)
                    for (int c = 0; c < Columns; c++)
                        _Display[l, c] = ' ';
                _Line = _Column = 0;
            }
        }

        private void Serve()
        {
            while (_Running)
            {
                TcpClient client;
                try
                {
                    client = _Listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                Connected = true;
                try
                {
                    using (client)
                    using (var stream = client.GetStream())
                    {
                        var frame = new List<byte>();
                        int b;
                        while (_Running && (b = stream.ReadByte()) >= 0)
                        {
                            if (frame.Count == 0 && b != 0x02)
                                continue;
                            frame.Add((byte)b);
                            if (!Complete(frame))
                                continue;
                            var reply = Execute(frame);
                            frame.Clear();
                            if (reply != null)
                                stream.Write(reply, 0, reply.Length);
                        }
                    }
                }
                catch (Exception)
                {
                }
                Connected = false;
            }
        }

        // The length of each frame is fixed by its command.
        private static bool Complete(List<byte> frame)
        {
            if (frame.Count < 3)
                return false;
            switch ((char)frame[1])
            {
                case 'C': return frame.Count == 6;
                case 'D': return frame.Count == 4;
                default: return true;
            }
        }

        private byte[] Execute(List<byte> frame)
        {
            switch ((char)frame[1])
            {
                case 'T':
                    return new byte[] { 0x02, (byte)'T', 1, 0, 0x03 };
                case 'K':
                    byte key = 0;
                    lock (_Keys)
                        if (_Keys.Count > 0)
                            key = _Keys.Dequeue();
                    return new byte[] { 0x02, (byte)'K', key, 0, 0x03 };
                case 'L':
                    Clear();
                    break;
                case 'C':
                    lock (_Display)
                    {
                        _Line = Math.Min(frame[2], (byte)(Lines - 1));
                        _Column = Math.Min((frame[3] - '0') * 10 + frame[4] - '0', Columns - 1);
                    }
                    return null;
                case 'D':
                    lock (_Display)
                    {
                        if (_Column < Columns)
                            _Display[_Line, _Column] = (char)frame[2];
                        _Column = Math.Min(_Column + 1, Columns);
                    }
                    break;
            }
            DisplayChanged?.Invoke();
            return null;
        }

        public void Dispose()
        {
            _Running = false;
            _Listener.Stop();
        }

        public static void Main(string[] args)
        {
            using (var terminal = new Microterminal(int.Parse(args[0])))
            {
                string shown = null;
                terminal.DisplayChanged += () =>
                {
                    var display = terminal.Display;
                    if (display != shown)
                        Console.WriteLine($"----\n{shown = display}");
                };
                int key;
                while ((key = Console.IsInputRedirected ? Console.In.Read() : Console.ReadKey(true).KeyChar) >= 0 && key != 4)
                    terminal.Press(((char)key).ToString());
            }
        }
    }
}
