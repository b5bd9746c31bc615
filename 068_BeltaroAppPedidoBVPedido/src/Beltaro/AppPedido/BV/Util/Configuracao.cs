using Beltaro.POSConector.BM;
using System;
using System.Configuration;
using System.Data.Common;

namespace Beltaro.AppPedido.BV.Util
{
    /// <summary>
    /// The POS database and store that BeltaroMobComponents hands to the POS components: the server,
    /// database and sign-in of the "connPosConector" connection string, and the store and terminal
    /// the service started with (ContextStartEvents).
    /// </summary>
    public class Configuracao
    {
        public Configuracao()
        {
            Dados = new DadosConfiguracao();

            var conexao = ConfigurationManager.ConnectionStrings["connPosConector"];
            var builder = new DbConnectionStringBuilder();
            if (conexao != null && !string.IsNullOrEmpty(conexao.ConnectionString))
                builder.ConnectionString = conexao.ConnectionString;

            Dados.Datasource = Valor(builder, "Data Source", "Server");
            Dados.Banco = Valor(builder, "Initial Catalog", "Database");
            Dados.Usuario = Valor(builder, "User ID", "Uid");
            Dados.Senha = Valor(builder, "Password", "Pwd");
            string integrada = Valor(builder, "Integrated Security", "Trusted_Connection");
            Dados.WinAuth = integrada.Equals("true", StringComparison.OrdinalIgnoreCase)
                            || integrada.Equals("sspi", StringComparison.OrdinalIgnoreCase)
                            || integrada.Equals("yes", StringComparison.OrdinalIgnoreCase);
            Dados.CodFilial = ContextStartEvents._CodLoja ?? string.Empty;
            Dados.Filial = ContextStartEvents._Loja ?? string.Empty;
            Dados.Terminal = ContextStartEvents._CodTerminal ?? string.Empty;
        }

        public DadosConfiguracao Dados { get; private set; }

        private static string Valor(DbConnectionStringBuilder builder, params string[] chaves)
        {
            foreach (string chave in chaves)
            {
                object valor;
                if (builder.TryGetValue(chave, out valor) && valor != null)
                    return valor.ToString();
            }
            return string.Empty;
        }

        public class DadosConfiguracao
        {
            public string Datasource { get; set; }
            public string Banco { get; set; }
            public string Usuario { get; set; }
            public string Senha { get; set; }
            public bool WinAuth { get; set; }
            public string CodFilial { get; set; }
            public string Filial { get; set; }
            public string Terminal { get; set; }
        }
    }
}
