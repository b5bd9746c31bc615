using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using UxServiceBus;
using Xunit;

namespace Backend.Tests.PosServices
{
    public class MonitorPingTests
    {
        internal static string FreePrefix()
        {
            return "http://127.0.0.1:" + FreePorts.Next() + "/";
        }

        private static Dictionary<string, string> Native => new Dictionary<string, string>
        {
            ["LD_LIBRARY_PATH"] = Path.Combine(PosFolder.RepoDirectory, "stubs", "kernel32", "bin")
        };

        private static string Monitor(PosFolder pos, string busAddress)
        {
            var stamp = "/[*]\\" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var file = Path.Combine(Directory.CreateDirectory(Path.Combine(pos.App, "Monitor")).FullName, "Monitor.ctrl");
            File.WriteAllText(file, string.Join("\r\n", "[Main]", "IsMaster=False" + stamp, "IdLoja=1" + stamp,
                "UxPrimaryBus=" + busAddress + stamp, "UxUserName=pos" + stamp, "UxAppId=" + Guid.NewGuid() + stamp,
                "UxPassword=secret" + stamp, ""));
            return file;
        }

        /// <summary>105 reads the bus from the monitor's file, pings it and writes the status back.</summary>
        [Fact]
        public void PingsTheMasterBusAndWritesTheStatusToTheMonitorFile()
        {
            using (var pos = new PosFolder("105_BeltaroOmniPOSServicesMonitorPin"))
            using (var bus = new ServiceBus(Path.Combine(pos.Root, "bus"), FreePrefix()))
            {
                bus.Start();
                var file = Monitor(pos, bus.Prefix);

                var run = pos.Run("Beltaro.OmniPOS.Services.Monitor.Ping.exe", "Main", Native);

                Assert.True(run.ExitCode == 0, run.Output);
                var lines = File.ReadAllLines(file);
                Assert.Contains(lines, it => it.StartsWith("PingMasterUx=True/[*]\\"));
                Assert.Contains(lines, it => it.StartsWith("PingingMasterUx=False/[*]\\"));
                Assert.Contains(lines, it => it.StartsWith("PingingMasterUxException=False/[*]\\"));
                Assert.Contains(File.ReadAllLines(bus.ReceivedFile), it => it.Contains("/api/OmniWebAPI/Ping") && it.Contains("storeId=1"));
            }
        }

        /// <summary>A bus address longer than 100 characters is read whole and pinged.</summary>
        [Fact]
        public void PingsABusWhoseAddressIsLongerThanOneHundredCharacters()
        {
            using (var pos = new PosFolder("105_BeltaroOmniPOSServicesMonitorPin"))
            using (var bus = new ServiceBus(Path.Combine(pos.Root, "bus"), FreePrefix() + "beltaro-omnipos-services/store-service-bus/primary-bus-of-the-master-terminal/api-version-one/"))
            {
                bus.Start();
                var file = Monitor(pos, bus.Prefix);

                var run = pos.Run("Beltaro.OmniPOS.Services.Monitor.Ping.exe", "Main", Native);

                Assert.True(run.ExitCode == 0, run.Output);
                Assert.Contains(File.ReadAllLines(file), it => it.StartsWith("PingMasterUx=True/[*]\\"));
            }
        }

        /// <summary>A bus that does not answer is written as a failed ping, not left as pinging.</summary>
        [Fact]
        public void WritesAFailedPingWhenTheBusDoesNotAnswer()
        {
            using (var pos = new PosFolder("105_BeltaroOmniPOSServicesMonitorPin"))
            {
                var file = Monitor(pos, FreePrefix());

                var run = pos.Run("Beltaro.OmniPOS.Services.Monitor.Ping.exe", "Main", Native);

                Assert.True(run.ExitCode == 0, run.Output);
                var lines = File.ReadAllLines(file);
                Assert.Contains(lines, it => it.StartsWith("PingMasterUx=False/[*]\\"));
                Assert.Contains(lines, it => it.StartsWith("PingingMasterUx=False/[*]\\"));
            }
        }
    }
}
