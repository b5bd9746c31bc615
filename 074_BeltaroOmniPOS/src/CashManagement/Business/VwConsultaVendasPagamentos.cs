using System;
using SQLite;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    /// <summary>
    /// The card payments of one cash session for the A4 cash report: the payment rows with a
    /// card administrator of its closed, not cancelled sales. MakeReportA4 gathers them in
    /// VW_CONSULTA_VENDAS_PAGAMENTOS, a table of this connection only, which Query then reads.
    /// </summary>
    [Table("VW_CONSULTA_VENDAS_PAGAMENTOS")]
    public class VwConsultaVendasPagamentos : LjvAtendimentoPgtoModel
    {
        public static void MakeReportA4(Guid idCaixaCtrl)
        {
            DatabaseModel.Connection.Execute("DROP TABLE IF EXISTS temp.VW_CONSULTA_VENDAS_PAGAMENTOS");
            DatabaseModel.Connection.Execute("CREATE TEMP TABLE VW_CONSULTA_VENDAS_PAGAMENTOS AS SELECT P.* FROM LJV_ATENDIMENTO_PGTO P " +
                "INNER JOIN LJV_ATENDIMENTO A ON A.ID_ATENDIMENTO = P.ID_ATENDIMENTO WHERE A.ID_CAIXA_CTRL = ? AND A.LX_STATUS_ATENDIMENTO = 3 " +
                "AND A.ATENDIMENTO_CANCELADO = 0 AND P.ID_ADM_CARTAO IS NOT NULL", idCaixaCtrl);
        }
    }
}
