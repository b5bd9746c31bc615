/*
 * Holds a predicate that picks out replication search fields, plus two private holder classes of
 * five string fields each. The predicate reads an EntitySearchExpression's name and value, while
 * the holders carry strings and contain no logic of their own.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Common;
    using System.Data.Objects;
    using System.Diagnostics.CodeAnalysis;
    using System.Security;
    using System.Security.Permissions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.UI;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using System.Transactions;
    using SolsaDex.EDM;
    using Beltaro.Tools;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;

    public partial class LjEtlLojaComprasDomainService
    {
		/// <summary>
		/// Returns true only when Name is exactly "Field" and the value's text is "TabelaRep" or
		/// "'COMPRAS'", with the quotes included. Name is tested first, so Value is read only for
		/// Field entries, and both comparisons are ordinal and case-sensitive.
		/// </summary>
		private static bool IsComprasReplicationField(EntitySearchExpression e) { return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'COMPRAS'"); }

		private sealed class FiltroRepCapture
		 
		{

            public string tmpFiltroRep1;
            public string tmpFiltroRep2;
            public string tmpFiltroRep9;
            public string tmpFiltroRep8;
            public string tmpFiltroRep7;

        }

		private sealed class TabelaRepCapture
		 
		{

            public string tmpTabelaRep1;
            public string tmpTabelaRep2;
            public string tmpTabelaRep9;
            public string tmpTabelaRep8;
            public string tmpTabelaRep7;

        }

	}
}
