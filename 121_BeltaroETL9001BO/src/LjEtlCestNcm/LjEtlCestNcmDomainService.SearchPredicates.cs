/*
 * Static predicates that pick items out of Beltaro.Tools search descriptions for two entities,
 * CestNcm and UnidadesFederacaoIcmsPartilha. Each entity has one predicate testing the search's
 * EntityName and two testing an expression, which must be named "Field" and whose value text
 * equals either a short field name or a longer expression string. All comparisons are ordinal,
 * case-sensitive string equality.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Transactions;
using Beltaro.POS9522.EDM;
using Beltaro.Data;
using Beltaro.ETL9001.BO.LjEtlCestNcm;

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{	
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	/// <summary>
	/// Providing CRUD operations, custom update operations, and named queries for the following entities: 
	///     - CEST_NCM.
	///     - UNIDADES_FEDERACAO_ICMS_PARTILHA.
	/// </summary>
	/// <remarks>
	/// Place custom code in a partial class.
	/// </remarks>
    public partial class LjEtlCestNcmDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {  
	    private static bool FilterEtlCestNcmFindByIdLjEtlCestNcm20R2Entity(Beltaro.Tools.EntitySearch e)
		{
		    return e.EntityName == "CestNcm";
		}

		private static bool FilterEtlCestNcmFindByIdLjEtlCestNcm20R3Expression(Beltaro.Tools.EntitySearchExpression e)
		{
		    // Value must be non-null, since ToString is called on it; the second alternative is
		    // compared as literal text, so any change in its spacing or casing stops it matching.
		    return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_CEST_NCM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CEST_NCM.ID,10,0))");
		}

		private static bool FilterEtlCestNcmFindByIdLjEtlCestNcm35R3Expression(Beltaro.Tools.EntitySearchExpression e)
		{
		    return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CEST_NCM'");
		}
	    private static bool ETL9001EtlIcmsPartilhaFindByFiltroRepLjEtlCestNcm233Entity(Beltaro.Tools.EntitySearch e)
		{
		    return e.EntityName == "UnidadesFederacaoIcmsPartilha";
		}

		private static bool ETL9001EtlIcmsPartilhaFindByFiltroRepLjEtlCestNcm234Expression(Beltaro.Tools.EntitySearchExpression e)
		{
		    // Same shape as the CestNcm filter, with the CODIGO_TABELA expression text in place of
		    // the ID one.
		    return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_TABELA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)UNIDADES_FEDERACAO_ICMS_PARTILHA.CODIGO_TABELA,10,0))");
		}

		private static bool ETL9001EtlIcmsPartilhaFindByFiltroRepLjEtlCestNcm235Expression(Beltaro.Tools.EntitySearchExpression e)
		{
		    return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'UNIDADES_FEDERACAO_ICMS_PARTILHA'");
		}
    }
}
