namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo {
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Omni.Stage.ERP.EDM;
    using Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo;
    
    
    public partial class LojaVenda : global::Beltaro.Data.Entity {
        public static System.Linq.IQueryable<LojaVenda> OnSearchingReplacement(Omni_Stage_ERP context,string dynQuery, List<ObjectParameter> parameters, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList) {
            					var query = context.LOJA_VENDA.Where(dynQuery, parameters.ToArray());
            					IQueryable<LojaVenda> result = query.Select(entity0 => new LojaVenda { CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA, CodFidelidadeResgate = entity0.COD_FIDELIDADE_RESGATE, CodigoCliente = entity0.CODIGO_CLIENTE, CodigoDesconto = entity0.CODIGO_DESCONTO, CodigoFilial = entity0.CODIGO_FILIAL, CodigoFilialPgto = entity0.CODIGO_FILIAL_PGTO, CodigoTabPreco = entity0.CODIGO_TAB_PRECO, Comissao = entity0.COMISSAO, CpfCgcEcf = entity0.CPF_CGC_ECF, DataDigitacao = entity0.DATA_DIGITACAO, DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataVenda = entity0.DATA_VENDA, Desconto = entity0.DESCONTO, Fator = entity0.FATOR, GerenteLoja = entity0.GERENTE_LOJA, GerentePeriodo = entity0.GERENTE_PERIODO, HoraAcumuloFidelidade = entity0.HORA_ACUMULO_FIDELIDADE, HoraResgateFidelidade = entity0.HORA_RESGATE_FIDELIDADE, IdAcaoCampanha = entity0.ID_ACAO_CAMPANHA, IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO, NsuAcumuloFidelidade = entity0.NSU_ACUMULO_FIDELIDADE, NsuResgateFidelidade = entity0.NSU_RESGATE_FIDELIDADE, OperacaoVenda = entity0.OPERACAO_VENDA, Periodo = entity0.PERIODO, PeriodoFechamento = entity0.PERIODO_FECHAMENTO, PrefixoErpOrigem = entity0.ID_BELTARO, QtdeItem = entity0.QTDE_ITEM, QtdeIxranoAcumulados = entity0.QTDE_IXRANO_ACUMULADOS, 
                QtdeIxranoResgatados = entity0.QTDE_IXRANO_RESGATADOS, QtdeTotal = entity0.QTDE_TOTAL, QtdeTrocaTotal = entity0.QTDE_TROCA_TOTAL, SugestaoCodFormaPgto = entity0.SUGESTAO_COD_FORMA_PGTO, Terminal = entity0.TERMINAL, TerminalPgto = entity0.TERMINAL_PGTO, TerminalVendaSuspensa = entity0.TERMINAL_VENDA_SUSPENSA, TerminalVerndaSuspensa = entity0.TERMINAL_VERNDA_SUSPENSA, Ticket = entity0.TICKET, TicketImpresso = entity0.TICKET_IMPRESSO, TotalQtdeCancelada = entity0.TOTAL_QTDE_CANCELADA, ValorCancelado = entity0.VALOR_CANCELADO, ValorIpi = entity0.VALOR_IPI, ValorPago = entity0.VALOR_PAGO, ValorTiket = entity0.VALOR_TIKET, ValorTroca = entity0.VALOR_TROCA, ValorVendaBruta = entity0.VALOR_VENDA_BRUTA, Vendedor = entity0.VENDEDOR, FiltroRep = (("CODIGO_FILIAL=" + (string) entity0.CODIGO_FILIAL) + "{#}TICKET=") + (string) entity0.TICKET + "{#}DATA_VENDA=" + (SqlFunctions.DateName("year", (DateTime?) entity0.DATA_VENDA) + "/" + SqlFunctions.DateName("month", (DateTime?) entity0.DATA_VENDA) + "/" + SqlFunctions.DateName("day", (DateTime?) entity0.DATA_VENDA)).Trim(), TabelaRep = "OMNI_LOJA_VENDA" });
            					return result;
        }
    }
}
