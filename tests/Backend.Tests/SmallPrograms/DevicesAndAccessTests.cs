using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using Beltaro.OmniPOS.Restart;
using Teste_SAT;
using Xunit;

namespace Backend.Tests.SmallPrograms
{
    public class DevicesAndAccessTests
    {
        [Fact]
        public void QseRefusesAUserOutsideTheCompanysDomain()
        {
            var run = MonoProgram.Run("QSE.exe", "", MonoProgram.NewFolder());

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("Você não está autorizado a utilizar este aplicativo!", run.Output);
            Assert.DoesNotContain("Selecione uma opção", run.Output);
        }

        [Fact]
        public void FindPinPadExitsWithThePortWhereThePadAnswers()
        {
            var ports = SerialPort.GetPortNames().OrderBy(it => it).ToList();
            var environment = new System.Collections.Generic.Dictionary<string, string>
            {
                ["SEPPEMV_PINPAD_PORT"] = ports.FirstOrDefault() ?? "none",
                ["LD_LIBRARY_PATH"] = Path.Combine(MonoProgram.RepoDirectory, "stubs", "libseppemv", "bin")
            };

            var run = MonoProgram.Run("Beltaro.OmniPOS.FindPinPad.exe", "", MonoProgram.NewFolder(), environment);

            // A port found exits with the digits of its name ("COM3" gives 3; a name without them gives 0);
            // with no serial port at all, -1.
            Assert.Equal(ports.Count == 0 ? 255 : 0, run.ExitCode);
        }

        [Fact]
        public void TesteSatLoadsTheDeviceLibraryAndQueriesTheDevice()
        {
            var folder = Directory.CreateDirectory(Path.Combine(MonoProgram.BinDirectory, "DLLINTEGRADOR")).FullName;
            File.Copy(Path.Combine(MonoProgram.RepoDirectory, "stubs", "IntegradorSAT", "bin", "Integrador.dll"), Path.Combine(folder, "Integrador.dll"), true);

            new Teste_SAT.Integrador();
            IntegradorDll.Load_ConsultarSAT();
            var reply = Marshal.PtrToStringAnsi(IntegradorDll.consultarSAT(4711));

            Assert.NotEqual(System.IntPtr.Zero, IntegradorDll.gDllHandle);
            Assert.StartsWith("4711|08000|", reply);
        }

        [Fact]
        public void RestartStringRulesCutAtTheMarkers()
        {
            Assert.Equal("a/b", "a/b/c".Left("/c"));
            Assert.Equal("", "abc".Left("x"));
            Assert.Equal("c", "a/b/c".Right("/"));
            Assert.Equal("", "a/b/".Right("/"));
            Assert.Equal(@"C:\dir\", @"C:\dir".AddBS());
            Assert.Equal("bc", "abc".Right(2));
            Assert.Equal("a", "a".Right(1));
            Assert.Equal(@"\", @"\".AddBS());
        }
    }
}
