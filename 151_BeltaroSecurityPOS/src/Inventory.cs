/*
 * Builds a license key and a JSON inventory of one point-of-sale installation, and decides whether
 * it runs as production or test. GetKey must run before InventoryProduct: it fills StoreKeyLicense
 * by joining the CNPJ, branch code, terminal and machine name, taking store data from Dt or from a
 * store lookup. InventoryProduct produces nothing while that key is empty; otherwise it gathers
 * store and terminal details into a ProductInventory and serializes it. GetInfoAmbiente stands
 * apart, layering checks that can each switch "PROD" to "HML". Errors caught in the store lookup
 * and the environment check go to MsgError instead of being thrown.
 */
using Beltaro.Security.POS.Controler;
using Beltaro.Security.POS.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Beltaro.Security.POS
{

    /// <summary>
    /// Exposes the class to COM clients, which create it through the public parameterless
    /// constructor below.
    /// </summary>
    [ComVisible(true)]

    public class Inventory
    {
        /// <summary>
        /// Last error text: each catch overwrites it rather than appending, and it starts null
        /// because the constructor does not set it.
        /// </summary>
        public string MsgError { get; set; }
        /// <summary>
        /// Key built by GetKey; it stays empty until then, which makes InventoryProduct return an
        /// empty list.
        /// </summary>
        public string StoreKeyLicense { get; set; }

        /// <summary>
        /// Windows account name of the current user, set by InventoryProduct but not written into
        /// the JSON.
        /// </summary>
        public string UserBeltaroLicense { get; set; }

        public RegistryUtil Reg { get; set; }

        public DataConnection Dt { get; set; }

        /// <summary>
        /// Both strings start empty so the Length check in InventoryProduct works before GetKey,
        /// and the registry and database helpers used by every method are created here.
        /// </summary>
        public Inventory()
        {
            StoreKeyLicense = "";
            UserBeltaroLicense = "";
            Reg = new RegistryUtil();
            Dt = new DataConnection();
        }

        public void GetKey()
        {
            string MachineName = System.Environment.MachineName;

            // When the registry helper has no connection string yet, it borrows Dt's string and
            // DadosPDV; Reg.InfPDV and Dt.InfPDV then refer to the same object, so later writes
            // through one show in the other.
            if (string.IsNullOrEmpty(Reg.StrConnection))
            {
                Reg.StrConnection = Dt.StrConnection;
                Reg.InfPDV = Dt.InfPDV;
            }

            // A CNPJ already known to Dt wins; otherwise the store row for the branch code
            // supplies the CNPJ (column 2) and company name (column 1).
            if (!string.IsNullOrEmpty(Dt.InfPDV.Cnpj))
                Reg.InfPDV.Cnpj = Dt.InfPDV.Cnpj;
            else
            {
                // Copies the connection string the other way so Dt can query the store table.
                if (string.IsNullOrEmpty(Dt.StrConnection) && !string.IsNullOrEmpty(Reg.StrConnection))
                    Dt.StrConnection = Reg.StrConnection;

                using (DataTable CNPJ = Dt.GetStore(Reg.InfPDV.CodigoFilial))
                {
                    // With no row, Reg.InfPDV keeps its previous CNPJ and company name.
                    if (CNPJ.Rows.Count > 0)
                    {
                        Reg.InfPDV.Cnpj = CNPJ.Rows[0].ItemArray[2].ToString().Trim();
                        Reg.InfPDV.RazaoSocial = CNPJ.Rows[0].ItemArray[1].ToString().Trim();
                    }
                }
            }

            // When neither object knows the application name, the terminal is blanked so it drops
            // out of the key.
            if (string.IsNullOrEmpty(Dt.InfPDV.Aplicativo) && string.IsNullOrEmpty(Reg.InfPDV.Aplicativo))
            {
                Dt.InfPDV.Terminal = "";
                Reg.InfPDV.Terminal = "";
            }

            // Plain concatenation with no separator: CNPJ 12345678000190, branch 01, terminal 003
            // and machine CAIXA1 give 1234567800019001003CAIXA1.
            StoreKeyLicense = $"{Reg.InfPDV.Cnpj.Trim()}{Reg.InfPDV.CodigoFilial.Trim()}{Reg.InfPDV.Terminal.Trim()}{MachineName.Trim()}";
        }

        public List<string> InventoryProduct()
        {
            List<string> InventoryProduct = new List<string>();
            UserBeltaroLicense = WindowsIdentity.GetCurrent().Name;

            // Without a key from GetKey the list is returned empty.
            if (StoreKeyLicense.Length > 0)
            {
                // Application and version come from Dt.InfPDV, and the full version comes from the
                // registry value "Service Pack Versao".
                ProductInventory Inventory = new ProductInventory
                {
                    Aplicacao = Dt.InfPDV.Aplicativo.Trim(),
                    Chave = StoreKeyLicense,
                    Versao = Dt.InfPDV.AppVersion.Trim(),
                    VersaoFull = Reg.LerRegistro("Service Pack Versao")
                };
                // Both calls query the database again, for store and terminal details.
                Inventory.Loja = GetInfoStore();
                Inventory.TerminalInfo = GetInfoTerminal();

                //Serializa o objeto Inventário em JSon e adiciona na lista de Json.
                InventoryProduct.Add(Newtonsoft.Json.JsonConvert.SerializeObject(Inventory));
            }

            return InventoryProduct;
        }

        /// <summary>
        /// Reads the store row for Dt's branch code, where columns 1 to 5 give name, CNPJ, state,
        /// city and address. An empty result returns a StoreInfo with every field null. A CNPJ
        /// shorter than 7 characters makes Substring throw, so the catch records MsgError and the
        /// name and full CNPJ set before it remain.
        /// </summary>
        private StoreInfo GetInfoStore()
        {
            StoreInfo CompanyInfo = new StoreInfo();
            try
            {
                using (DataTable CNPJ = Dt.GetStore(Dt.InfPDV.CodigoFilial))
                {
                    if (CNPJ.Rows.Count > 0)
                    {
                        CompanyInfo.RazaoSocial = CNPJ.Rows[0].ItemArray[1].ToString().Trim();
                        CompanyInfo.CNPJFull = CNPJ.Rows[0].ItemArray[2].ToString().Trim();
                        // Keeps the first 7 characters, so 12345678000190 gives 1234567.
                        CompanyInfo.CNPJRaiz = CNPJ.Rows[0].ItemArray[2].ToString().Trim().Substring(0, 7);
                        CompanyInfo.UF = CNPJ.Rows[0].ItemArray[3].ToString().Trim();
                        CompanyInfo.Cidade = CNPJ.Rows[0].ItemArray[4].ToString().Trim();
                        CompanyInfo.Endereco = CNPJ.Rows[0].ItemArray[5].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                // Appends Dt's own error text, if any, to the exception message.
                MsgError = ex.Message + (!string.IsNullOrEmpty(Dt.MsgError.Trim()) ? Dt.MsgError.Trim() : "");
            }
            return CompanyInfo;
        }

        /// <summary>
        /// Collects each terminal section from Dt in turn. The fiscal consumer document data is
        /// read only when a terminal number is known, otherwise it stays null. Nothing here catches
        /// exceptions, so a failing query ends InventoryProduct.
        /// </summary>
        private TerminalInfo GetInfoTerminal()
        {
            TerminalInfo _TerminalInfo = new TerminalInfo
            {
                CodigoFilial = Dt.InfPDV.CodigoFilial.Trim(),
                Terminal = Dt.InfPDV.Terminal.Trim()
            };
            // Licensing details come from StringBuffer rather than from Dt.
            StringBuffer sBuffer = new StringBuffer();
            _TerminalInfo.Licenciamento = sBuffer.GetLicensingInfo();
            _TerminalInfo.TEF = Dt.GetTEFInfo();
            _TerminalInfo.QRBeltaro = Dt.GetQRBeltaroInfo();
            _TerminalInfo.OMS = Dt.GetOMSInfo();
            _TerminalInfo.BeltaroReshop = Dt.GetReshopInfo();
            if (!string.IsNullOrEmpty(Dt.InfPDV.Terminal))
                _TerminalInfo.DocFiscalConsumer = Dt.GetDocFiscalConsumerInfo();
            _TerminalInfo.NFe = Dt.GetNFeInfo();
            _TerminalInfo.Ambiente = Dt.GetAmbienteiNFO();
            _TerminalInfo.Integrations = Dt.GetIntegrationsInfo();
            _TerminalInfo.BeltaroPromo = Dt.GetBeltaroPromoInfo();
            _TerminalInfo.OthersPayments = Dt.OthersPaymentsInfo();

            return _TerminalInfo;
        }

        /// <summary>
        /// Starts at "PROD" and switches to "HML" if any of four checks hits, skipping later checks
        /// once switched: a domain name containing "BELTARO", one of two fixed CNPJs, the CODIGO
        /// parameter value passed through StringBuffer containing a fixed prefix, or registry value
        /// TipoAmbiente equal to "1".
        /// </summary>
        public string GetInfoAmbiente()
        {
            string _Ambiente = "PROD";
            try
            {
                TerminalInfo Info = new TerminalInfo
                {
                    CodigoFilial = Dt.InfPDV.CodigoFilial.Trim(),
                    Terminal = Dt.InfPDV.Terminal.Trim(),
                    Ambiente = Dt.GetAmbienteiNFO()
                };

                // Contains compares ordinally, so a domain written "beltaro" does not match.
                if (Info.Ambiente.DomainName.Contains("BELTARO"))
                {
                    _Ambiente = "HML";
                }

                if (_Ambiente.Equals("PROD"))
                {
                    StringBuffer sBuffer = new StringBuffer();
                    if (Dt.InfPDV.Cnpj.Equals("54517628001593") || Dt.InfPDV.Cnpj.Equals("54517628000198"))
                    {
                        _Ambiente = "HML";
                    }
                    if (_Ambiente.Equals("PROD"))
                    {
                        // Column 2 of the first row holds the value handed to
                        // StringBuffer.LoadBuffer.
                        DataTable Others = Dt.GetParameters("CODIGO");
                        if (Others.Rows.Count > 0)
                        {
                            string Value = sBuffer.LoadBuffer(sBuffer.BuildBuffer(), Others.Rows[0].ItemArray[2].ToString().Trim());
                            if (Value.Contains("5451762800") || Value.Contains("5451762800"))
                            {
                                _Ambiente = "HML";
                            }
                        }
                    }
                }
                if (_Ambiente.Equals("PROD"))
                {
                    // Opens HKCU\SOFTWARE\Beltaro Sistemas\Config read-only. If that key is
                    // missing, OpenSubKey returns null and GetValue throws, ending in the catch
                    // with the result still "PROD".
                    using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\" + "Beltaro Sistemas" + "\\" + "Config", false))
                    {
                        string _TipoAmbiente = (string)key.GetValue("TipoAmbiente");
                        if (!string.IsNullOrEmpty(_TipoAmbiente) && _TipoAmbiente.Equals("1"))
                        {
                            _Ambiente = "HML";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure keeps the value reached so far, which is "PROD" unless an earlier
                // check had already switched it.
                MsgError = string.Format("Erro ao identificar o tipo de ambiente. \n {0} ", ex.Message);
            }

            return _Ambiente;
        }

    }
}
