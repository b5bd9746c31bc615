using System.Linq;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// ETL9001's (121) branch, retail customer and supplier services on POS9531 (148), run by the RIA host stand-in against a
    /// SQLite database made from the model's SQL, as the README starts them.
    /// </summary>
    public class Etl9001ServicesTests
    {
        const string Bo = "Beltaro.ETL9001.BO.";

        static string Database(params string[] rows)
        {
            var folder = MonoProgram.NewFolder();
            var branches = "INSERT INTO FILIAIS (FILIAL, CGC_CPF, CLIFOR_FK, COD_FILIAL_FK, EMPRESA, ESTOQUE_CTRL_PECA, ESTOQUE_CTRL_PECA_UNICA, FILIAL_PROPRIA, INDICA_FRANQUIA, REGIAO, TIPO_TRIBUTACAO, REDE_LOJAS) VALUES " +
                "('LOJA CENTRO', '111', 'C1', '000001', 1, 0, 0, 1, 0, 'SUL', '1', 'REDE1'), ('LOJA NORTE', '222', 'C2', '000002', 1, 0, 0, 1, 0, 'NORTE', '1', 'REDE1');" +
                "INSERT INTO LOJAS_VAREJO (CODIGO_FILIAL, FILIAL) VALUES ('000001', 'LOJA CENTRO'), ('000002', 'LOJA NORTE');" +
                "INSERT INTO LOJA_TERMINAIS (TERMINAL, CODIGO_FILIAL, TIPO_TERMINAL) VALUES ('001', '000001', 'P'), ('001', '000002', 'P'), ('002', '000002', 'M')";
            EtlLoadTablesTests.Database(folder, "POS9531", "148_BeltaroPOS9531EDM", new[] { branches }.Concat(rows).ToArray());
            return folder;
        }

        static string Rows(string folder, string sql) => EtlLoadTablesTests.Rows(folder, "POS9531", sql);

        [Fact]
        public void BranchesAreSearchedWithTheirStoresAndTerminalsAndInsertedAsOneComposition()
        {
            var folder = Database();
            const string service = "LjEtlFiliais.LjEtlFiliaisDomainService", type = Bo + "LjEtlFiliais.";

            // A branch search returns the branch with its store and the store's terminals.
            var found = EtlLoadTablesTests.Run(folder, service, "query GetFiliaisByEntitySearch " + EtlLoadTablesTests.Search("Filiais", "Regiao", "==", "NORTE"));
            Assert.Contains("\"FilialFk\": \"LOJA NORTE\"", found);
            Assert.Contains("\"CodigoFilial\": \"000002\"", found);
            Assert.Contains("\"Terminal\": \"002\"", found);
            Assert.DoesNotContain("LOJA CENTRO", found);

            // A new branch, its store and the store's terminal in one change set: the composition links them for saving.
            EtlLoadTablesTests.Run(folder, service, "submit Changes \"[" +
                "{'Operation':'Insert','Type':'" + type + "Filiais','Entity':{'FilialFk':'LOJA LESTE','CgcCpf':'333','CliforFk':'C3','CodFilialFk':'000003','Empresa':1,'Regiao':'LESTE'," +
                "'TipoTributacao':'1','FilialPropria':true,'EstoqueCtrlPeca':false,'EstoqueCtrlPecaUnica':false,'IndicaFranquia':false,'FiltroRep':'FILIAL=LOJA LESTE','TabelaRep':'FILIAIS'}}," +
                "{'Operation':'Insert','Type':'" + type + "LojasVarejo','Entity':{'CodigoFilial':'000003','Filial':'LOJA LESTE','SequenciaPedido':7}}," +
                "{'Operation':'Insert','Type':'" + type + "LojaTerminais','Entity':{'CodigoFilial':'000003','Terminal':'001','TipoTerminal':'P'}}]\"");
            Assert.Equal("LOJA LESTE|LESTE|000003|7|001;",
                Rows(folder, "SELECT F.FILIAL, F.REGIAO, L.CODIGO_FILIAL, L.SEQUENCIA_PEDIDO, T.TERMINAL FROM FILIAIS F JOIN LOJAS_VAREJO L ON L.FILIAL = F.FILIAL JOIN LOJA_TERMINAIS T ON T.CODIGO_FILIAL = L.CODIGO_FILIAL WHERE F.FILIAL = 'LOJA LESTE'"));
        }

        [Fact]
        public void RetailCustomersAreFoundBySearchAndInsertedWithTheirProperties()
        {
            var folder = Database(
                "INSERT INTO CLIENTES_VAREJO (CODIGO_CLIENTE, CLIENTE_VAREJO, FILIAL, CADASTRAMENTO, PF_PJ, SEM_CREDITO, CIDADE, ID) VALUES " +
                "('C001', 'ANA', 'LOJA CENTRO', '2026-01-02 00:00:00', 1, 0, 'Porto Alegre', 1), ('C002', 'BRUNO', 'LOJA NORTE', '2026-01-03 00:00:00', 1, 0, 'Manaus', 2)");
            const string service = "LjEtlClientesVarejo.LjEtlClientesVarejoDomainService", type = Bo + "LjEtlClientesVarejo.";

            // A new customer and its property in one change set: the composition links them for saving.
            EtlLoadTablesTests.Run(folder, service, "submit Changes \"[" +
                "{'Operation':'Insert','Type':'" + type + "ClientesVarejo','Entity':{'CodigoCliente':'C003','ClienteVarejo':'CARLA','Filial':'LOJA CENTRO','Cadastramento':'2026-02-01T00:00:00'," +
                "'PfPj':true,'SemCredito':false,'Cidade':'Pelotas','LimiteCredito':150.5,'FiltroRep':'CODIGO_CLIENTE=C003','TabelaRep':'CLIENTES_VAREJO'}}," +
                "{'Operation':'Insert','Type':'" + type + "PropClientesVarejo','Entity':{'CodigoCliente':'C003','Propriedade':'00002','ItemPropriedade':'1','ValorPropriedade':'VIP'}}]\"");
            Assert.Equal("C003|CARLA|Pelotas|150.5|00002|VIP;",
                Rows(folder, "SELECT C.CODIGO_CLIENTE, C.CLIENTE_VAREJO, C.CIDADE, C.LIMITE_CREDITO, P.PROPRIEDADE, P.VALOR_PROPRIEDADE FROM CLIENTES_VAREJO C JOIN PROP_CLIENTES_VAREJO P ON P.CODIGO_CLIENTE = C.CODIGO_CLIENTE"));

            // The export's query of the customers a search names (the city's column); its catalog check on a multi-company
            // table goes to the database as T-SQL.
            var found = EtlLoadTablesTests.Run(folder, service, "query GetClientesVarejoByEntitySearch " + EtlLoadTablesTests.Search("ClientesVarejo", "Cidade", "Like", "P%"));
            Assert.Contains("\"ClienteVarejo\": \"ANA\"", found);
            Assert.Contains("\"ClienteVarejo\": \"CARLA\"", found);
            Assert.DoesNotContain("BRUNO", found);
        }

        [Fact]
        public void ASupplierInsertedIsSavedToItsTable()
        {
            var folder = Database();
            const string type = Bo + "LjEtlCadastroCliFor.";
            EtlLoadTablesTests.Run(folder, "LjEtlCadastroCliFor.LjEtlCadastroCliForDomainService", "submit Insert " + type + "CadastroCliFor \"{'NomeClifor':'FORNECEDOR A','CliFor':'F0001'," +
                "'RazaoSocial':'FORNECEDOR A LTDA','CgcCpf':'12345678000199','RgIe':'ISENTO','Uf':'RS','Cadastramento':'2026-03-01T00:00:00','PjPf':false,'IndicaFornecedor':true," +
                "'IndicaCliente':false,'IndicaFilial':false,'IndRepresentante':false,'Inativo':false,'IsentoIcms':false,'IsentoIpi':false,'CobrancaIe':'','CobrancaCgc':'','CobrancaUf':''," +
                "'EntregaIe':'','EntregaCgc':'','EntregaUf':'','FiltroRep':'NOME_CLIFOR=FORNECEDOR A','TabelaRep':'CADASTRO_CLI_FOR'}\"");
            Assert.Equal("FORNECEDOR A|F0001|FORNECEDOR A LTDA|RS|True;", Rows(folder, "SELECT NOME_CLIFOR, CLIFOR, RAZAO_SOCIAL, UF, INDICA_FORNECEDOR FROM CADASTRO_CLI_FOR"));
        }
    }
}
