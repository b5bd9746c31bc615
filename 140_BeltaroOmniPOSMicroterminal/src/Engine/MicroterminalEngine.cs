using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Beltaro.OmniPOS.Microterminal.Resources;
using Beltaro.OmniPOS.Request.Business;
using SQLite;

namespace Beltaro.OmniPOS.Microterminal.Engine
{
    /// <summary>
    /// Drives the microterminals' menu flows: opens the microterminal's database
    /// (Database\Microterminal.sqlite beside the program) and the point of sale's (Database.sqlite
    /// in the folder of the parameter BeltaroOmniPOSDatabaseDirectory), takes the store, terminal
    /// and price table from the point of sale, then starts TerminalDevice's loop; Stop ends it.
    /// </summary>
    public static class MicroterminalEngine
    {
                public static void Start(bool isService)
        {
            var directory = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            EnvironmentBase.CurrentDirectory = directory.AddBS();

            SQLiteMicroterminal.DatabaseModel.Connection = new SQLiteConnection(Path.Combine(directory, "Database", "Microterminal.sqlite"), SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.FullMutex, false);

            var posDirectory = ParametersTools.GetParameter<string>("BeltaroOmniPOSDatabaseDirectory", "", true);
            if (string.IsNullOrWhiteSpace(posDirectory))
                throw new Exception("O diretório do banco de dados do Beltaro OmniPOS não está configurado (parâmetro \"BeltaroOmniPOSDatabaseDirectory\").");
            DatabaseModel.Connection = new SQLiteConnection(Path.Combine(posDirectory, "Database.sqlite"), SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.FullMutex, false);

            TerminalDevice.IdLoja = DatabaseModel.IdLoja;
            TerminalDevice.IdTerminal = DatabaseModel.IdTerminal;
            TerminalDevice.IdTabPreco = DatabaseModel.IdTabPrecoPadrao;
            TerminalDevice.CodLoja = LjvLojaModel.Query<LjvLoja>(it => it.IdLoja == DatabaseModel.IdLoja).FirstOrDefault()?.CodLoja;

            TerminalDevice.InitializeMicroterminalDevice(isService);
            TerminalDevice.StartProcess();
        }

        public static void Stop()
        {
            if (TerminalDevice.ServiceRun)
                TerminalDevice.Close();
        }
    }
}
