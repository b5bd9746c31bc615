using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace Beltaro.OmniPOS.Queries.Business
{
    /// <summary>
    /// A closed, not cancelled sale as the sales query reads it from VW_CONSULTA_VENDAS_ATENDIMENTOS,
    /// with the COO of the gift vouchers' receipt, which the view does not carry.
    /// </summary>
    [Table("VW_CONSULTA_VENDAS_ATENDIMENTOS")]
    public class VwConsultaVendasAtendimentos : VwConsultaVendasAtendimentosModel
    {
        /// <summary>
        /// The COO of the fiscal operation that received the sale's gift vouchers (item type 4):
        /// item, cash receipt, cash entry, fiscal operation.
        /// </summary>
        [Ignore]
        public int? CooValePresente { get; set; }

        /// <summary>
        /// The sales of the days from start to end (both whole days), in date order.
        /// </summary>
        public static List<VwConsultaVendasAtendimentos> GetSales(DateTime start, DateTime end)
        {
            List<VwConsultaVendasAtendimentos> sales = DatabaseModel.Connection.Query<VwConsultaVendasAtendimentos>(
                "SELECT * FROM VW_CONSULTA_VENDAS_ATENDIMENTOS WHERE DATA_ATENDIMENTO >= ? AND DATA_ATENDIMENTO < ? ORDER BY DATA_ATENDIMENTO",
                start.Date, end.Date.AddDays(1));

            foreach (VwConsultaVendasAtendimentos sale in sales.Where(it => (it.ValorItensValePresente ?? 0) > 0))
            {
                sale.CooValePresente = DatabaseModel.Connection.ExecuteScalar<int?>(
                    "SELECT O.COO FROM LJV_ATENDIMENTO_ITEM I " +
                    "INNER JOIN LJV_CAIXA_RECEBIMENTO R ON R.ID_CAIXA_RECEBIMENTO = I.ID_CAIXA_RECEBIMENTO " +
                    "INNER JOIN LJV_CAIXA_LANCAMENTO L ON L.ID_CAIXA_LANCAMENTO = R.ID_CAIXA_LANCAMENTO " +
                    "INNER JOIN LJV_ECF_OPERACAO O ON O.ID_ECF_OPERACAO = L.ID_ECF_OPERACAO " +
                    "WHERE I.ID_ATENDIMENTO = ? AND I.LX_TIPO_ITEM = 4 AND I.ITEM_CANCELADO = 0 LIMIT 1",
                    sale.IdAtendimento);
            }

            return sales;
        }

        /// <summary>
        /// The payments of the sales of the days from start to end (the same sales as GetSales).
        /// </summary>
        public static List<LjvAtendimentoPgtoModel> GetPayments(DateTime start, DateTime end)
        {
            return DatabaseModel.Connection.Query<LjvAtendimentoPgtoModel>(
                "SELECT P.* FROM LJV_ATENDIMENTO_PGTO P INNER JOIN VW_CONSULTA_VENDAS_ATENDIMENTOS V ON V.ID_ATENDIMENTO = P.ID_ATENDIMENTO " +
                "WHERE V.DATA_ATENDIMENTO >= ? AND V.DATA_ATENDIMENTO < ?",
                start.Date, end.Date.AddDays(1));
        }
    }
}
