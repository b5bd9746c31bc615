using System;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The store ETL data services of 122 brought into the build with the members they lacked (fiscal notes, retail
    /// customers, store entries), run by the RIA host stand-in against a SQLite POS9502 database made from the model's
    /// SQL, as the README starts them; each test makes its own rows.
    /// </summary>
    public class Etl9002ServicesTests
    {
        const string Namespace = "Beltaro.ETL9002.BO.";

        static (int ExitCode, string Output) Run(string folder, string service, string arguments) => StoreMovementsTests.Run(folder, service, arguments);

        static string NewDatabase(string model = "POS9502", string part = "145_BeltaroPOS9502EDM", string folder = null)
        {
            folder = folder ?? MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, model + ".db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, part, "Model", "Beltaro." + model + ".EDM.sql")), connection))
                    command.ExecuteNonQuery();
            }
            return folder;
        }

        [Fact]
        public void SubmitsAFiscalNoteWithItsItemsAndReferencedNoteAndQueriesThemBack()
        {
            var folder = NewDatabase();
            const string Service = "LjEtlLojaNotaFiscal.LjEtlLojaNotaFiscalDomainService";
            const string Type = Namespace + "LjEtlLojaNotaFiscal.";
            const string Keys = "'CodigoFilial':'LOJA01','NfNumero':'000123','SerieNf':'1'";
            const string Item = Keys + ",'SubItemTamanho':1,'CodigoFiscalOperacao':'5102','ClassifFiscal':'61091000','TributIcms':'00','OrigemItem':'0'";

            // One change set: the note, its two items and the note it refers to, linked by their keys alone.
            var submit = Run(folder, Service, "submit Changes \"[" +
                "{'Operation':'Insert','Type':'" + Type + "LojaNotaFiscal','Entity':{" + Keys + ",'NaturezaOperacaoCodigo':'5102','TranspRazaoSocial':'PROPRIO','TranspPfPj':false," +
                "'TipoOrigem':1,'UtcDataAutorizacaoNfe':0,'UtcDataSaida':0,'UtcEmissao':0,'ValorImpostoAgregar':0,'Emissao':'2026-03-01T00:00:00','StatusNfe':5,'ValorTotal':30," +
                "'FiltroRep':'-','TabelaRep':'LOJA_NOTA_FISCAL'}}," +
                "{'Operation':'Insert','Type':'" + Type + "LojaNotaFiscalItem','Entity':{" + Item + ",'ItemImpressao':'0001','CodigoItem':'P001','QtdeItem':1,'ValorItem':10}}," +
                "{'Operation':'Insert','Type':'" + Type + "LojaNotaFiscalItem','Entity':{" + Item + ",'ItemImpressao':'0002','CodigoItem':'P002','QtdeItem':2,'ValorItem':20}}," +
                "{'Operation':'Insert','Type':'" + Type + "LojaNotaFiscalReferenciadaItem','Entity':{" + Keys + ",'ItemImpressao':'0001','SubItemTamanho':1," +
                "'ChaveNfeRef':'35260100000000000000550010000001231000001234'}}]\"");
            Assert.True(submit.ExitCode == 0, submit.Output);
            Assert.Equal("2", StoreMovementsTests.Scalar(folder, "POS9502", "SELECT COUNT(*) FROM LOJA_NOTA_FISCAL_ITEM WHERE NF_NUMERO = '000123'"));

            // Read back with its lists, and keyed for replication as its publication field builds the key.
            var notes = Run(folder, Service, "query GetLojaNotaFiscal");
            Assert.True(notes.ExitCode == 0, notes.Output);
            Assert.Contains("\"FiltroRep\": \"CODIGO_FILIAL=LOJA01{#}NF_NUMERO=000123{#}SERIE_NF=1{#}STATUS_NFE=5\"", notes.Output);
            Assert.Contains("\"CodigoItem\": \"P001\"", notes.Output);
            Assert.Contains("\"CodigoItem\": \"P002\"", notes.Output);
            Assert.Contains("\"ChaveNfeRef\": \"35260100000000000000550010000001231000001234\"", notes.Output);
        }

        [Fact]
        public void InsertsAStoreReservationAndQueriesItBackWithAndWithoutItsProducts()
        {
            // The plain queries hand the reservation's search hook no search list.
            var folder = NewDatabase("POS9522", "036_BeltaroPOS9522EDM");
            const string Service = "LjEtlLojaReserva.LjEtlLojaReservaDomainService";

            var insert = Run(folder, Service, "submit Insert " + Namespace + "LjEtlLojaReserva.LojaReserva \"{'Filial':'LOJA01','NumeroReserva':'000124','CodigoReserva':'R2'," +
                "'VendedorFk':'V01','Emissao':'2026-03-02T00:00:00','CodigoCliente':'C00002','QtdeTotal':1,'FiltroRep':'-','TabelaRep':'LOJA_RESERVA'}\"");
            Assert.True(insert.ExitCode == 0, insert.Output);

            foreach (var query in new[] { "GetLojaReserva", "GetLojaReservaNoAssociations" })
            {
                var reservations = Run(folder, Service, "query " + query);
                Assert.True(reservations.ExitCode == 0, reservations.Output);
                Assert.Contains("\"FiltroRep\": \"FILIAL=LOJA01{#}NUMERO_RESERVA=000124\"", reservations.Output);
            }
        }

        [Fact]
        public void InsertsRetailCustomersAndFindsOneByASearch()
        {
            var folder = NewDatabase();
            const string Service = "LjEtlClientesVarejo.LjEtlClientesVarejoDomainService";
            const string Type = Namespace + "LjEtlClientesVarejo.ClientesVarejo";
            const string Common = "'FilialFk':'LOJA01','Cadastramento':'2026-03-01T00:00:00','PfPj':true,'FiltroRep':'-','TabelaRep':'CLIENTES_VAREJO'";

            var maria = Run(folder, Service, "submit Insert " + Type + " \"{'CodigoCliente':'C00001','ClienteVarejo':'MARIA SILVA','CpfCgc':'12345678909'," + Common + "}\"");
            Assert.True(maria.ExitCode == 0, maria.Output);
            var joao = Run(folder, Service, "submit Insert " + Type + " \"{'CodigoCliente':'C00002','ClienteVarejo':'JOAO SOUZA','CpfCgc':'98765432100'," + Common + "}\"");
            Assert.True(joao.ExitCode == 0, joao.Output);
            Assert.Equal("MARIA SILVA", StoreMovementsTests.Scalar(folder, "POS9502", "SELECT CLIENTE_VAREJO FROM CLIENTES_VAREJO WHERE CODIGO_CLIENTE = 'C00001'"));

            var found = Run(folder, Service, "query GetClientesVarejoByEntitySearch " + StoreMovementsTests.Search("ClientesVarejo", "CPF_CGC", "12345678909"));
            Assert.True(found.ExitCode == 0, found.Output);
            Assert.Contains("\"CodigoCliente\": \"C00001\"", found.Output);
            Assert.Contains("\"FiltroRep\": \"CODIGO_CLIENTE=C00001\"", found.Output);
            Assert.DoesNotContain("C00002", found.Output);
        }

        [Fact]
        public void PagesASearchOnTheReplicationKeyOverTheMatchingRowsOnly()
        {
            // Two stores' billing sequences; the first page of a search on the second store's replication key.
            var folder = NewDatabase("POS9503", "146_BeltaroPOS9503EDM");
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "POS9503.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("INSERT INTO FATURAMENTO_SEQUENCIAIS (FILIAL, SERIE_NF, SEQUENCIAL, INATIVA, TIPO_SERIE) VALUES " +
                    "('LOJA01', '1', '000100', 0, 1), ('LOJA01', '2', '000200', 0, 1), ('LOJA02', '1', '000300', 0, 1), ('LOJA02', '2', '000400', 0, 1)", connection))
                    command.ExecuteNonQuery();
            }

            var page = Run(folder, "LjEtlFaturamentoSequencias.LjEtlFaturamentoSequenciasDomainService",
                "query GetPagedFaturamentoSequenciais " + StoreMovementsTests.Searches(StoreMovementsTests.Search("FaturamentoSequenciais", true, "FiltroRep", "Like", "FILIAL=LOJA02%")) + " 0 2");
            Assert.True(page.ExitCode == 0, page.Output);
            Assert.Contains("\"FiltroRep\": \"FILIAL=LOJA02{#}SERIE_NF=1\"", page.Output);
            Assert.Contains("\"FiltroRep\": \"FILIAL=LOJA02{#}SERIE_NF=2\"", page.Output);
            Assert.DoesNotContain("LOJA01", page.Output);
        }

        [Fact]
        public void SubmitsAStoreEntryDiscrepancyWithItsLinesAsOneChangeSet()
        {
            // The entries' service reads POS9503; its after-save work opens POS9508 too.
            var folder = NewDatabase("POS9503", "146_BeltaroPOS9503EDM");
            NewDatabase("POS9508", "147_BeltaroPOS9508EDM", folder);
            const string Service = "LjEtlLojaEntradas.LjEtlLojaEntradasDomainService";
            const string Type = Namespace + "LjEtlLojaEntradas.";
            const string Keys = "'Filial':'LOJA 01','RomaneioProduto':'R100'";

            var submit = Run(folder, Service, "submit Changes \"[" +
                "{'Operation':'Insert','Type':'" + Type + "LojaEntradasDif','Entity':{" + Keys + ",'NumeroNfTransferencia':'000200','Emissao':'2026-03-02T00:00:00'," +
                "'EntradaConferida':true,'EntradaCancelada':false,'EntradaSemProdutos':false,'Obs':'DIVERGENTE'}}," +
                "{'Operation':'Insert','Type':'" + Type + "LojaEntradasProdutoDif','Entity':{" + Keys + ",'Produto':'P001','CorProduto':'01','QtdeEntrada':2,'En1':2}}," +
                "{'Operation':'Insert','Type':'" + Type + "LojaEntradasProdutoDif','Entity':{" + Keys + ",'Produto':'P002','CorProduto':'02','QtdeEntrada':1,'En1':1}}]\"");
            Assert.True(submit.ExitCode == 0, submit.Output);
            Assert.Equal("DIVERGENTE", StoreMovementsTests.Scalar(folder, "POS9503", "SELECT OBS FROM LOJA_ENTRADAS_DIF WHERE ROMANEIO_PRODUTO = 'R100'"));
            Assert.Equal("3", StoreMovementsTests.Scalar(folder, "POS9503", "SELECT SUM(QTDE_ENTRADA) FROM LOJA_ENTRADAS_PRODUTO_DIF WHERE ROMANEIO_PRODUTO = 'R100'"));
            // The record's after-save work gives it a transit status.
            Assert.Equal("0", StoreMovementsTests.Scalar(folder, "POS9503", "SELECT STATUS_TRANSITO FROM LOJA_ENTRADAS_DIF WHERE ROMANEIO_PRODUTO = 'R100'"));
        }

        [Fact]
        public void SubmitsAStoreEntryDiscrepancyWhoseOrderHasNoStoreEntry()
        {
            // A line with a purchase order whose shipment has no store entry (LOJA_ENTRADAS) yet: the after-save work skips
            // the fiscal entry of that order, and the save goes through.
            var folder = NewDatabase("POS9503", "146_BeltaroPOS9503EDM");
            NewDatabase("POS9508", "147_BeltaroPOS9508EDM", folder);
            const string Service = "LjEtlLojaEntradas.LjEtlLojaEntradasDomainService";
            const string Type = Namespace + "LjEtlLojaEntradas.";
            const string Keys = "'Filial':'LOJA 01','RomaneioProduto':'R200'";

            var submit = Run(folder, Service, "submit Changes \"[" +
                "{'Operation':'Insert','Type':'" + Type + "LojaEntradasDif','Entity':{" + Keys + ",'NumeroNfTransferencia':'000300','Emissao':'2026-03-03T00:00:00'," +
                "'EntradaConferida':true,'EntradaCancelada':false,'EntradaSemProdutos':false}}," +
                "{'Operation':'Insert','Type':'" + Type + "LojaEntradasProdutoDif','Entity':{" + Keys + ",'Produto':'P001','CorProduto':'01','PedidoCompra':'PC01','QtdeEntrada':2,'En1':2}}]\"");
            Assert.True(submit.ExitCode == 0, submit.Output);
            Assert.Equal("1", StoreMovementsTests.Scalar(folder, "POS9503", "SELECT COUNT(*) FROM LOJA_ENTRADAS_DIF WHERE ROMANEIO_PRODUTO = 'R200'"));
        }
    }
}
