/*
 * Static predicates that check entity-search nodes, so the domain service can spot queries on
 * wLjValeProduto and field expressions for FiltroRep or TabelaRep, whether given as the alias or
 * the full expression text.
 */
using System;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.ETL9001.BO;

namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
    public partial class LjEtlLjValeProdutoDomainService
    {


        private static bool interceptsWLjValeProdutoQuery(EntitySearch e)
        {
            return e.EntityName == "wLjValeProduto";
        }
        private static bool interceptsFiltroRepExp(EntitySearchExpression e)
        {
            // The long string is the expanded form: EMPRESA, ITEM, LANCAMENTO and SUB_ITEM as
            // name=value pairs joined by {#}.
            return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'EMPRESA=' + (SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.EMPRESA)).Trim() + '{#}ITEM=' + (SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.ITEM)).Trim() + '{#}LANCAMENTO=' + (SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.LANCAMENTO)).Trim() + '{#}SUB_ITEM=' + (SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.SUB_ITEM)).Trim()");
        }
        private static bool interceptsTabelaRepExp(EntitySearchExpression e)
        {
            // This matches either the alias or the quoted literal 'CTB_AVISO_LANCAMENTO'.
            return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CTB_AVISO_LANCAMENTO'");
        }
    }
}
