/*
 * Serves a query over the VW_ETL_CONTROLE_SALDO_ST view, filtered by a serialized list of search
 * conditions. The main method authorizes the caller unless IsSecure is already set. It turns the
 * search list into an Entity SQL where clause with parameters and keeps only rows whose
 * COD_TABELA_FILHA is "P". Each row is projected into VwEtlControleSaldoSt, and a business filter
 * and the entity's OnSearching hook can then refine the query. The query is returned unexecuted,
 * so every filter runs when the caller enumerates it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
using System;

namespace Beltaro.ETL9001.BO.LjEtlNfe
{
	///<summary>
	/// DomainServices para uso do cliente Silverlight
	///</summary>
	public partial class LjEtlNfeDomainService
	{	
     	#region  GetVwEtlControleSaldoStByEntitySearch

    /// <summary>
    /// Buscar os registros pela pesquisa de entidade
    /// </summary>
    /// <param name="serializedEntitySearch">Pesquisa de entidade serializada</param>
	/// <returns>Operação executada com sucesso</returns>
    [Query(HasSideEffects = true)]
	[VwEtlControleSaldoStQueryCustomAuthorization]
	[VwEtlControleSaldoStQueryCustomAuthorizationAuto()]
    public IQueryable<VwEtlControleSaldoSt> GetVwEtlControleSaldoStByEntitySearch(string serializedEntitySearch)
    {
     if (!IsSecure)
     {
      // The explicit check is skipped when both contexts exist and the current operation is one of
      // the two listed names. Wrapping the name in commas makes Contains match whole names only,
      // so a shorter name that is a substring of a listed one does not match.
      if (((((this.AuthorizationContext != null) && (this.ServiceContext != null)) && (this.ServiceContext.Operation != null)) && ",GetVwEtlControleSaldoStByEntitySearch,GetJsonVwEtlControleSaldoStByEntitySearch,".Contains(("," + this.ServiceContext.Operation.Name) + ",")))
      {
      }
      else
      {
       // Otherwise the same attribute placed on this method is run directly against the service,
       // and any result other than Allowed aborts with its error message.
       var authResult = new Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoStQueryCustomAuthorizationAutoAttribute().Authorize(this);
       if (( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
       {
        throw new DomainException(authResult.ErrorMessage);
       }
       // Once set, later calls on this instance skip the whole authorization block.
       this.IsSecure = true;
      }
     }
     
		#region Processar a expressão de pesquisa
		
		// A null or empty argument yields an empty list without deserializing, which later leaves
		// the where clause empty.
		List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		string whereClient = String.Empty;
		List<ObjectParameter> parameters = new List<ObjectParameter>();
		// Field names are mapped to data keys for the view type. The business filter and
		// OnSearching still receive the unmapped entitySearch.
		List<EntitySearch> entitySearchExec = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VwEtlControleSaldoSt), true);
		// Fills whereClient and parameters by reference, using "it" as the Entity SQL row alias.
		ObjectContextExtensions.GetEntityQueryExpression(entitySearchExec, ref whereClient, parameters, "", "it", 0);
		// An empty clause becomes the literal "true", so the Where call still gets a valid
		// predicate that keeps every row.
		if (String.IsNullOrEmpty(whereClient)) 
			whereClient = "true";

		#endregion
		// FiltroRep is computed in the database: StringConvert pads the number, so Trim is what
		// turns ID 42 into "ID=42". TabelaRep is the same constant for every row.
		IQueryable<Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoSt> result = this.ObjectContext.VW_ETL_CONTROLE_SALDO_ST.Where(whereClient, parameters.ToArray()).Where(entity0 => (entity0.COD_TABELA_FILHA == "P")).Select(entity0 => new Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoSt{AjusteManual = entity0.AJUSTE_MANUAL, BaseImposto = entity0.BASE_IMPOSTO, BaseImpostoUltNota = entity0.BASE_IMPOSTO_ULT_NOTA, CodTabelaFilha = entity0.COD_TABELA_FILHA, CorItem = entity0.COR_ITEM, DataFechamento = entity0.DATA_FECHAMENTO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataReprocessado = entity0.DATA_REPROCESSADO, Empresa = entity0.EMPRESA, Filial = entity0.FILIAL, Id = entity0.ID, IdImposto = entity0.ID_IMPOSTO, Item = entity0.ITEM, MediaBaseImposto = entity0.MEDIA_BASE_IMPOSTO, QtdeTotal = entity0.QTDE_TOTAL, Tamanho = entity0.TAMANHO, ValorUnIcmsSubstituto = entity0.VALOR_UN_ICMS_SUBSTITUTO, ValorUnIcmsSubstitutoUltNota = entity0.VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA, FiltroRep = ("ID=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert(((decimal?)((decimal)entity0.ID))).Trim()), TabelaRep = "CONTROLE_SALDO_ST"}) ;
		// Both hooks take result by ref and may replace it with a further-composed query.
		SetVwEtlControleSaldoStBusinessFilter(ref result, entitySearch);
		Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoSt.OnSearching(ref result, false, entitySearch);
	    return result;
    }
    #endregion
    
		#region GetJsonVwEtlControleSaldoStByEntitySearch

		/// <summary>
		/// Buscar os registros pela pesquisa de entidade e serializar em JSON
		/// </summary>
		/// <param name="serializedEntitySearch">Pesquisa de entidade serializada</param>
		/// <returns>Operação executada com sucesso</returns>
		[Query(HasSideEffects = false)]
		[VwEtlControleSaldoStQueryCustomAuthorization]
		[VwEtlControleSaldoStQueryCustomAuthorizationAuto()]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoSt> GetJsonVwEtlControleSaldoStByEntitySearchNoAssociations(string serializedEntitySearch) 
		{
			// Forwards the same serialized search unchanged to the no-associations query and
			// returns its result.
			return GetVwEtlControleSaldoStByEntitySearchNoAssociations(serializedEntitySearch);
		}

		#endregion
	}
}
