/*
 * Three static predicates classify entries of an entity search by exact string match: two detect a
 * Field entry that gives either a short alias or its full expression text, and one detects the
 * LinqValidProperties search.
 */
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;



namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
	public partial class LjEtlLojaTransitoHistoricoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
	{
		/// <summary>
		/// String equality here is ordinal and case-sensitive, so a copy of the expression text
		/// with different spacing or quoting is not matched.
		/// </summary>
		static bool IsFiltroRepField(EntitySearchExpression e) { return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ROMANEIO_PRODUTO=' + LOJA_TRANSITO.ROMANEIO_PRODUTO + '{#}FILIAL=' + LOJA_TRANSITO.FILIAL"); }
		static bool IsTabelaRepField(EntitySearchExpression e) { return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_TRANSITO'"); }
		static bool IsLinqValidPropertiesSearch(EntitySearch e) { return e.EntityName == "LinqValidProperties"; }
	}




}
