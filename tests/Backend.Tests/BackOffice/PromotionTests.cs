using System.Data.SQLite;
using System.IO;
using System.Linq;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The promotion data service (064) on the ConectorPRM model (045, EF6), run by the RIA host stand-in
    /// against a SQLite database made from the model's SQL, as the README starts it.
    /// </summary>
    public class PromotionTests
    {
        const string Service = "Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "064_BeltaroOmniPOSPromocaoPromotion", "bin", "Debug", "Beltaro.OmniPOS.Promocao.Promotion.dll");

        static (int ExitCode, string Output) Search(string folder, string operation, string entity, string field, params int[] values) =>
            MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " search " + operation + " \"" + Definition(entity, field, values).Replace("\"", "\\\"") + "\"", folder);

        /// <summary>The serialized search (Beltaro.Tools.EntitySearch) "field == v1 || field == v2 ...".</summary>
        static string Definition(string entity, string field, int[] values)
        {
            string Expression(string name, string type, object value) =>
                "<EntitySearchExpression><Name>" + name + "</Name><Value i:type=\"a:" + type + "\">" + value + "</Value></EntitySearchExpression>";
            var expressions = values.Select(v => Expression("Field", "string", field) + Expression("Operator", "string", "==") + Expression("Value", "int", v));
            return "<ArrayOfEntitySearch xmlns=\"http://schemas.datacontract.org/2004/07/Beltaro.Tools\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:a=\"http://www.w3.org/2001/XMLSchema\">"
                + "<EntitySearch><EntityName>" + entity + "</EntityName><Expressions>"
                + string.Join(Expression("Condition", "string", "||"), expressions)
                + "</Expressions></EntitySearch></ArrayOfEntitySearch>";
        }

        static string NewDatabase()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "ConectorPRM.db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "045_BeltaroUXPromocaoBM", "Model", "ConectorPRM.sql")));
                Execute(connection, "INSERT INTO PRM_PROMOCAO (ID_PROMOCAO, DATA_CADASTRAMENTO, DESC_PROMOCAO, LX_STATUS, DATA_ATIVAR, DATA_DESATIVAR, INDICA_PROMOCAO_POR_CLIENTE, LX_FILTRO_TIPO_PGTO, LX_FILTRO_TIPO_OPERACAO, LX_FILTRO_TIPO_LOJA, LX_PRIORIDADE_PROMOCAO, INDICA_EXCLUSIVA, INDICA_COMPULSORIA, INDICA_INATIVO) VALUES "
                    + "(1, '2026-01-01', 'LEVE 3 PAGUE 2', 1, '2026-01-01', '2027-01-01', 0, 1, 1, 1, 1, 0, 0, 0), (2, '2026-01-01', 'CALCADOS 20%', 1, '2026-01-01', '2027-01-01', 0, 1, 1, 1, 1, 0, 0, 0)");
                Execute(connection, "INSERT INTO PRM_TIPO_OFERTA (ID_TIPO_OFERTA, COD_TIPO_OFERTA, DESC_TIPO_OFERTA, LX_TIPO_OFERTA) VALUES (1, 'DESC', 'DESCONTO', 1)");
                Execute(connection, "INSERT INTO PRM_PROMOCAO_TIPO_OFERTA (ID_PRM_PROMOCAO_TIPO_OFERTA, ID_PROMOCAO, ID_TIPO_OFERTA, PORCENTAGEM_DESCONTO, SOLICITA_CONFIRMACAO_OPERADOR, INDICA_MULTIPLA) VALUES (11, 1, 1, 33.33, 0, 1), (12, 2, 1, 20, 0, 0)");
                Execute(connection, "INSERT INTO PRM_PROMOCAO_FILTRO_PRODUTO (ID_PROMOCAO_FILTRO_PRODUTO, ID_PROMOCAO, QTDE_PECAS, INDICA_EXCLUSAO, ID_SKU, LX_OPERADOR) VALUES (21, 1, 3, 0, 101, 0), (22, 2, 1, 0, 303, 0)");
            }
            return folder;
        }

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        [Fact]
        public void FindsThePromotionsOfACartsSkusAndTheirOffersThroughTheRiaHost()
        {
            var folder = NewDatabase();

            // The cart holds SKUs 101 and 202: only promotion 1 filters on one of them.
            var filters = Search(folder, "GetPrmPromocaoFiltroProdutoByEntitySearchId", "PrmPromocaoFiltroProduto", "IdSku", 101, 202);
            Assert.True(filters.ExitCode == 0, filters.Output);
            Assert.Contains("\"IdPromocao\": 1,", filters.Output);
            Assert.Contains("\"QtdePecas\": 3,", filters.Output);
            Assert.DoesNotContain("\"IdPromocao\": 2,", filters.Output);

            var offers = Search(folder, "GetPrmPromocaoTipoOfertaByEntitySearchId", "PrmPromocaoTipoOferta", "IdPromocao", 1);
            Assert.True(offers.ExitCode == 0, offers.Output);
            Assert.Contains("\"DescTipoOferta\": \"DESCONTO\"", offers.Output);
            Assert.Contains("\"PorcentagemDesconto\": 33.33", offers.Output);
            Assert.DoesNotContain("\"IdPrmPromocaoTipoOferta\": 12,", offers.Output);
        }
    }
}
