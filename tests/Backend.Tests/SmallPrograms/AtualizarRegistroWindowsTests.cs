using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Backend.Tests.SmallPrograms
{
    [Collection("Registry")]
    public class AtualizarRegistroWindowsTests
    {
        [Fact]
        public void CopiesTheUsersPointOfSaleKeyToTheMachineAndTheDllsToCommonFiles()
        {
            var root = MonoProgram.NewFolder();
            var app = Directory.CreateDirectory(Path.Combine(root, "app")).FullName;
            var programFiles = Path.Combine(root, "pf");
            var pos = Path.Combine(root, "pos") + "/";
            // The program's Windows paths are read literally here: a folder "DllPagamento\" beside the exe.
            var source = Directory.CreateDirectory(Path.Combine(app, "DllPagamento\\", "NotaFiscalDll 7.9")).FullName;
            var shared = Directory.CreateDirectory(Path.Combine(programFiles, @"Common Files\Beltaro Sistemas\Shared\")).FullName;
            Directory.CreateDirectory(Path.Combine(pos, @"ServicePack\Modules"));
            File.WriteAllText(Path.Combine(pos, @"ServicePack\PackInfo.bin"), "7.9.3");
            File.Copy(Path.Combine(MonoProgram.BinDirectory, "AtualizarRegistroWindows.exe"), Path.Combine(app, "AtualizarRegistroWindows.exe"));
            File.Copy(Path.Combine(MonoProgram.BinDirectory, "Teste_SAT.dll"), Path.Combine(source, "Beltaro.NFCe.FoxPro.dll"));
            File.WriteAllText(Path.Combine(source, "Beltaro.NFCe.FoxPro.tlb"), "tlb");
            File.WriteAllText(Path.Combine(app, "DllPagamento\\", "linxmobcomponents.dll"), "pagamento");
            File.WriteAllText(Path.Combine(app, "DllPagamento\\", "linxmobcomponents.tlb"), "tlb");

            // The "-e" key has no "Default directory", so the plain key is the one copied.
            using (new PointOfSaleRegistry(PointOfSaleRegistry.Key + "-e", new Dictionary<string, string> { ["Somente-e"] = "x" }))
            using (var registry = new PointOfSaleRegistry(PointOfSaleRegistry.Key, new Dictionary<string, string> { ["Default directory"] = pos, ["Loja"] = "12" }))
            {
                var environment = registry.Environment;
                environment["ProgramFiles(x86)"] = programFiles;
                var run = MonoProgram.Run(Path.Combine(app, "AtualizarRegistroWindows.exe"), "", root, environment);

                Assert.True(run.ExitCode == 0, run.Output);
                var machine = registry.MachineValues();
                Assert.Contains(pos, machine);
                Assert.Contains(">12<", machine);
                Assert.DoesNotContain("Somente-e", machine);
                Assert.True(File.Exists(Path.Combine(shared, "Beltaro.NFCe.FoxPro.dll")));
                Assert.True(File.Exists(Path.Combine(pos, @"ServicePack\Modules", "Beltaro.NFCe.FoxPro.dll")));
                Assert.Equal("pagamento", File.ReadAllText(Path.Combine(shared, "linxmobcomponents.dll")));
            }
        }

        [Fact]
        public void EndsWithoutCopyingWhenThePointOfSaleIsNotInstalled()
        {
            var root = MonoProgram.NewFolder();
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Beltaro Sistemas", false);
            Registry.CurrentUser.Flush();

            var run = MonoProgram.Run("AtualizarRegistroWindows.exe", "", root,
                new Dictionary<string, string> { ["MONO_REGISTRY_PATH"] = MonoProgram.NewFolder() });

            Assert.True(run.ExitCode == 0, run.Output);
            Assert.Contains("Ops!", run.Output);
            Assert.DoesNotContain("Copiando as dlls", run.Output);
        }
    }
}
