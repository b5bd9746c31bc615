using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace Backend.Tests
{
    /// <summary>
    /// A free loopback port for a test's server. The test classes run side by side in one process and the system may hand a
    /// released port out again before its first taker listens ("There's another listener"), so no port is given twice in a run.
    /// </summary>
    internal static class FreePorts
    {
        private static readonly HashSet<int> Given = new HashSet<int>();

        public static int Next()
        {
            lock (Given)
                while (true)
                {
                    var listener = new TcpListener(IPAddress.Loopback, 0);
                    listener.Start();
                    var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                    listener.Stop();
                    if (Given.Add(port))
                        return port;
                }
        }
    }
}
