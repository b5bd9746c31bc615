using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.ETL9001.BO;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Filter field matching

        /// <summary>
        /// Tells whether the expression is the company field or a null field
        /// </summary>
        private static bool MatchTmpEmpresa1 (EntitySearchExpression e)
        {
            // A match needs both the name "Field" and one of the two values, so an expression with
            // a matching value under any other name is rejected. Comparison goes through ToString,
            // so a null Value throws rather than returning false.
            return e.Name == @"Field" && (e.Value.ToString() == @"Empresa" || e.Value.ToString() == @"null");
        }

        /// <summary>
        /// Tells whether the expression is the replication filter field or its default value
        /// </summary>
        private static bool MatchTmpFiltroRep2 (EntitySearchExpression e)
        {
            // The second accepted value is an expression text, compared as one exact string,
            // spaces and quotes included.
            return e.Name == @"Field" && (e.Value.ToString() == @"FiltroRep" || e.Value.ToString() == @"'CODIGO_CLIENTE=' + CLIENTES_VAREJO.CODIGO_CLIENTE");
        }

        /// <summary>
        /// Tells whether the expression is the replication table field or its default value
        /// </summary>
        private static bool MatchTmpTabelaRep1 (EntitySearchExpression e)
        {
            // The quotes are part of the value, so a bare CLIENTES_VAREJO does not match.
            return e.Name == @"Field" && (e.Value.ToString() == @"TabelaRep" || e.Value.ToString() == @"'CLIENTES_VAREJO'");
        }

        #endregion
    }
}
