/*
 * Gathers this machine's hardware, OS, terminal and data-lot details into a Dashboard record and
 * sends it to the server through an OmniClient ping. DoWork skips everything when the configured
 * database file is absent; otherwise it opens the connection, sets Timeout and then calls
 * PingWorkArea. PingWorkArea reads manufacturer and model through WMI and lot data from
 * LjvDatabase, and logs any failure instead of throwing.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Model;
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Management;

namespace Beltaro.OmniPOS.Services.Processes
{
    public class WorkAreaServiceMonitor : OmniServiceBase
    {
        public override bool DoWork()
        {
            // Returning true here ends the run without opening a connection or pinging.
            if (!File.Exists(OmniConfiguration.DatabaseFile)) return true;

            OpenConnection();

            // The parameter is multiplied by 60, so the default of 30 gives a Timeout of 1800.
            Timeout = Parameter.GetParameter<int>("TEMPO_ENVIO_INDICADORES", 30, true) * 60;

            PingWorkArea();

            return true;
        }

        public bool PingWorkArea()
        {
            try
            {
            Dashboard _dashboard = new Dashboard();

             ManagementObjectSearcher Sistema = new ManagementObjectSearcher("select * from Win32_ComputerSystem");
        
             // If WMI returns several objects, the last non-null Manufacturer and Model win.
             foreach (ManagementObject objSistema in Sistema.Get())
             {
                   if(objSistema["Manufacturer"] != null)
                    _dashboard.FabricanteEquipamento =  objSistema.GetPropertyValue("Manufacturer").ToString(); 
     
                    if(objSistema["Model"] != null)
                    _dashboard.ModeloEquipamento = objSistema.GetPropertyValue("Model").ToString(); 
             }
                
               // The Count check keeps the later FirstOrDefault calls from returning null.
               var hasLjvDatabase = LjvDatabaseModel.Query<LjvDatabase>().Count() > 0;
            
                _dashboard.NomeEquipamento = System.Environment.MachineName.ToString();
                _dashboard.VersaoSO = System.Environment.OSVersion.ToString();
                _dashboard.IdBeltaro = DatabaseModel.IdBeltaro;
                _dashboard.IdTerminal = OmniConfiguration.TerminalId;
                _dashboard.StoreId =  OmniConfiguration.StoreId;
                _dashboard.TerminalMobile = false;
                _dashboard.TipoServico = 2;
                _dashboard.Ativo = true;
                _dashboard.NomeTecnicoApp = "Beltaro OmniPOS Services";           
                // Joins the assembly version parts with dots, for example 1.2.3.4.
                _dashboard.VersaoAplicacao = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + '.' +System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString() + '.' + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build.ToString() + '.' + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString(); 

                if (hasLjvDatabase)
                {
                    _dashboard.DataLote = ((LjvDatabaseModel)LjvDatabaseModel.Query<LjvDatabase>().FirstOrDefault()).DataGeracao;
                    _dashboard.Lote = ((LjvDatabaseModel)LjvDatabaseModel.Query<LjvDatabase>().FirstOrDefault()).NumeroLote;
                }
                else
                {
                    // 1900-01-01 and lot 0 are sent when no LjvDatabase record exists.
                    _dashboard.DataLote = new DateTime(1900,01,01);
                    _dashboard.Lote = 0;
                }

                _dashboard.DataUltimaComunicacao = DateTime.Now;

                // The client is disposed right after the single ping.
                using (var client = BeltaroActivator.CreateInstance<OmniClient>())
                    client.PingDashboard(_dashboard);
            }
            catch (Exception e)
            {

                // Only the message is logged; DoWork ignores this false result and still returns
                // true.
                Logging.Write(Logging.Event.ServiceError, e.Message);
                return false;
            }


            return true;
        }

    }
}
