using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using Beltaro.Security.POS.Model;

namespace Beltaro.Security.POS.Controler
{
    /// <summary>
    /// Reads the store, its parameters and the machine for the inventory from the POS database
    /// (connection string "connPosConector"). A failed read leaves the message in MsgError and
    /// gives an empty table or "" values.
    /// </summary>
    public class DataConnection
    {
        public string StrConnection { get; set; }
        public DadosPDV InfPDV { get; set; }
        public string MsgError { get; set; } = "";

        public DataConnection()
        {
            StrConnection = ConfigurationManager.ConnectionStrings["connPosConector"]?.ConnectionString ?? "";
            InfPDV = new AppManager().GetAppVersion(new DadosPDV { CodigoFilial = "", Terminal = "", Cnpj = "", RazaoSocial = "", Aplicativo = "", AppVersion = "" });
            if (StrConnection.Length > 0)
            {
                InfPDV.CodigoFilial = Param("CODIGO_FILIAL");
                using (DataTable loja = GetStore(InfPDV.CodigoFilial))
                    if (loja.Rows.Count > 0)
                    {
                        InfPDV.RazaoSocial = loja.Rows[0].ItemArray[1].ToString().Trim();
                        InfPDV.Cnpj = loja.Rows[0].ItemArray[2].ToString().Trim();
                    }
            }
        }

        DataTable Query(string sql, params SqlParameter[] parameters)
        {
            var table = new DataTable();
            try
            {
                using (var cnn = new SqlConnection(StrConnection))
                using (var cmd = new SqlCommand(sql, cnn))
                {
                    cmd.Parameters.AddRange(parameters);
                    new SqlDataAdapter(cmd).Fill(table);
                }
            }
            catch (Exception ex)
            {
                MsgError = ex.Message;
            }
            return table;
        }

        /// <summary>Store row: code, company name, tax ID, state, city, address.</summary>
        public DataTable GetStore(string codigoFilial)
        {
            return Query("SELECT L.CODIGO_FILIAL, C.RAZAO_SOCIAL, C.CGC_CPF, C.UF, C.CIDADE, C.ENDERECO FROM LOJAS_VAREJO L JOIN CADASTRO_CLI_FOR C ON C.NOME_CLIFOR = L.FILIAL WHERE L.CODIGO_FILIAL = @codigoFilial",
                new SqlParameter("@codigoFilial", codigoFilial ?? ""));
        }

        /// <summary>Parameter rows: name, description, current value.</summary>
        public DataTable GetParameters(string parametro)
        {
            return Query("SELECT PARAMETRO, DESC_PARAMETRO, VALOR_ATUAL FROM PARAMETROS WHERE PARAMETRO = @parametro",
                new SqlParameter("@parametro", parametro));
        }

        string Param(string parametro)
        {
            DataTable t = GetParameters(parametro);
            return t.Rows.Count > 0 ? t.Rows[0].ItemArray[2].ToString().Trim() : "";
        }

        bool On(string parametro)
        {
            string v = Param(parametro).ToUpper();
            return v == ".T." || v == "1" || v == "TRUE" || v == "S";
        }

        public TEFInfo GetTEFInfo()
        {
            string servidor = Param("TEF_SERVIDOR");
            return new TEFInfo { UseTEF = servidor.Length > 0, TypeTEF = Param("TEF_EMPRESA"), ValueParameters = servidor };
        }

        public QRBeltaroInfo GetQRBeltaroInfo()
        {
            string credencial = Param("QRLINX_ID_CREDENCIADORA_CARTAO");
            return new QRBeltaroInfo { UseQRBeltaro = credencial.Length > 0, Credencial = credencial, UrlQRBeltaro = Param("QRLINX_URL") };
        }

        public BeltaroOMSInfo GetOMSInfo()
        {
            string url = Param("OMS_URL");
            return new BeltaroOMSInfo { UseBeltaroOMS = url.Length > 0, Showrooming = Param("OMS_SHW_URL_CAD").Length > 0, UrlBeltaroOMS = url };
        }

        public BeltaroReshopInfo GetReshopInfo()
        {
            string url = Param("RESHOP_URL");
            return new BeltaroReshopInfo { UseBeltaroReshop = url.Length > 0, Vitrine = On("RESHOP_VITRINE"), CampanhasFidelidade = On("RESHOP_CAMPANHA"), LGPD = On("RESHOP_LGPD"), UrlBeltaroReshop = url, ReshopClientVersion = Param("RESHOP_VERSAO") };
        }

        public DocFiscalConsumerInfo GetDocFiscalConsumerInfo()
        {
            string urlNfce = Param("NFCE_CLIENT_URL");
            return new DocFiscalConsumerInfo
            {
                UseECF = On("ECF_HABILITA"),
                NFCe = new DocFiscalConsumerInfoNFCe { UseNFCe = urlNfce.Length > 0, URLNFCe = urlNfce, Ambiente = Param("NFCE_AMBIENTE") },
                SATMFE = new DocFiscalConsumerInfoSAT { UseSATMRE = On("SAT_HABILITA"), URLSATMRE = Param("SAT_CLIENT_URL") }
            };
        }

        public NFeInfo GetNFeInfo()
        {
            string url = Param("NFE_CLIENT_URL");
            return new NFeInfo { UseNFe = url.Length > 0, URLNFe = url, Ambiente = Param("NFE_AMBIENTE") };
        }

        /// <summary>The machine, Windows and the database server this connection reaches.</summary>
        public EnvironmentInfo GetAmbienteiNFO()
        {
            var info = new EnvironmentInfo
            {
                IsAcessTerminalService = (Environment.GetEnvironmentVariable("SESSIONNAME") ?? "").StartsWith("RDP-"),
                MachineName = Environment.MachineName,
                DomainName = Environment.UserDomainName,
                UserName = Environment.UserName,
                WindowsVersionName = Environment.OSVersion.VersionString,
                WindowsBuild = Environment.OSVersion.Version.Build.ToString()
            };
            DataTable t = Query("SELECT @@VERSION, @@SERVERNAME, SYSTEM_USER");
            if (t.Rows.Count > 0)
            {
                info.SQLServerVersion = t.Rows[0].ItemArray[0].ToString();
                info.SQLServerInstance = t.Rows[0].ItemArray[1].ToString();
                info.SQLServerUser = t.Rows[0].ItemArray[2].ToString();
            }
            return info;
        }

        public IntegrationsInfo GetIntegrationsInfo()
        {
            string url = Param("ETL_URL");
            return new IntegrationsInfo { UseSolsaDex = url.Length > 0, URLSolsaDex = url, UseBeltaroDatasync = On("DATASYNC_HABILITA"), BeltaroDatasyncVersion = Param("DATASYNC_VERSAO") };
        }

        public BeltaroPromoInfo GetBeltaroPromoInfo()
        {
            string compId = Param("PROMO_COMPANY_ID");
            return new BeltaroPromoInfo { UseBeltaroPromo = compId.Length > 0, CredencialCompID = compId, URLBeltaroPromo = Param("PROMO_URL") };
        }

        public OthersPaymentsInfo OthersPaymentsInfo()
        {
            string url = Param("LINK_PGTO_URL");
            return new OthersPaymentsInfo
            {
                UseBeltaroGiftCard = On("TEF_GIFT_CARD"),
                URLLinkPgto = url,
                UseLinkPgto = url.Length > 0
            };
        }
    }
}
