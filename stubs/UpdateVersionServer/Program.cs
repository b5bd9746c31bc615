// Stand-in for the back office that Beltaro.UpdateVersion asks for new versions, a program the
// tree does not hold. It answers the calls of BeltaroUpdateVersionWebApi (161) from versions kept
// in a folder, serves their packages for download and records what the updater reports
// (received.jsonl in that folder). It also makes sample versions ("pack") and is the setup those
// versions run ("install"), which records the installed version where the updater looks for it.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;

namespace UpdateVersionServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length >= 2 && args[0] == "serve")
                return Serve(args[1], args.Length > 2 ? args[2] : "http://127.0.0.1:8787/");
            if (args.Length >= 4 && args[0] == "pack")
            {
                Console.WriteLine(Pack(args[1], args[2], args[3], args.Skip(4).ToArray()));
                return 0;
            }
            if (args.Length >= 4 && args[0] == "install")
                return Install(args[1], args[2], args[3]);

            Console.Error.WriteLine("UpdateVersionServer serve <pasta de versões> [http://127.0.0.1:8787/]");
            Console.Error.WriteLine("UpdateVersionServer pack <pasta de versões> <NomeTecnico> <versão> [--alert <minutos>] [--target <pasta de instalação>]");
            Console.Error.WriteLine("UpdateVersionServer install <NomeTecnico> <versão> <pasta de instalação>");
            return 1;
        }

        private static int Serve(string folder, string prefix)
        {
            using (var server = new VersionServer(folder, prefix))
            {
                server.Start();
                Console.WriteLine("Servindo as versões de {0} em {1}; o que o atualizador envia fica em {2}", Path.GetFullPath(folder), server.Prefix, server.ReceivedFile);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        /// <summary>
        /// Makes version <paramref name="versao"/> of <paramref name="nomeTecnico"/> in the folder: a
        /// package holding this program as setup.exe and a small payload file, and version.json
        /// with the setup command. --alert makes it a version the user confirms (the alert starts
        /// it by itself after the given minutes). Returns the package path.
        /// </summary>
        public static string Pack(string folder, string nomeTecnico, string versao, string[] options)
        {
            var alert = Array.IndexOf(options, "--alert");
            var target = Array.IndexOf(options, "--target");
            var installDir = target >= 0 ? Path.GetFullPath(options[target + 1])
                : Path.Combine(Path.GetDirectoryName(Path.GetFullPath(folder).TrimEnd('/')), "installed", nomeTecnico);

            var versionDir = Path.Combine(folder, nomeTecnico, versao);
            var stage = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(versionDir);
            Directory.CreateDirectory(stage);
            File.Copy(Assembly.GetExecutingAssembly().Location, Path.Combine(stage, "setup.exe"));
            File.WriteAllText(Path.Combine(stage, nomeTecnico + ".txt"), string.Format("{0} {1}{2}", nomeTecnico, versao, Environment.NewLine));

            var package = Path.Combine(versionDir, string.Format("{0}-{1}.zip", nomeTecnico, versao));
            File.Delete(package);
            ZipFile.CreateFromDirectory(stage, package);
            Directory.Delete(stage, true);

            VersionServer.WriteVersionInfo(versionDir, nomeTecnico,
                string.Format("setup.exe|install {0} {1} \"{2}\"", nomeTecnico, versao, installDir),
                alert < 0, alert < 0 ? 0 : int.Parse(options[alert + 1]));
            return package;
        }

        /// <summary>
        /// The setup of a packed version: copies the files beside it into the install folder and
        /// records the application in the uninstall registry (DisplayName, DisplayVersion), as a
        /// Windows setup does.
        /// </summary>
        public static int Install(string nomeTecnico, string versao, string installDir)
        {
            var source = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var self = Path.GetFileName(Assembly.GetExecutingAssembly().Location);
            Directory.CreateDirectory(installDir);
            foreach (var file in Directory.GetFiles(source).Where(f => Path.GetFileName(f) != self))
                File.Copy(file, Path.Combine(installDir, Path.GetFileName(file)), true);

            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + nomeTecnico))
            {
                key.SetValue("DisplayName", nomeTecnico);
                key.SetValue("DisplayVersion", versao);
                key.SetValue("InstallLocation", installDir);
            }
            Console.WriteLine("{0} {1} instalado em {2}", nomeTecnico, versao, installDir);
            return 0;
        }
    }
}
