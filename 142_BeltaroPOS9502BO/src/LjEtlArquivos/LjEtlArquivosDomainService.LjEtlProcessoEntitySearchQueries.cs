/*
 * Runs filtered searches over the ETL process and ETL file tables. Each public query takes a
 * serialized list of EntitySearch filters and checks authorization unless the instance is already
 * marked secure. It then turns the filters into an Entity SQL where clause with parameters and
 * projects the matching rows into LjEtlProcesso or LjEtlArquivo objects. The Json-prefixed queries
 * pass their argument straight to a non-Json query, so they share its authorization and filtering
 * path. IsSecure is instance state shared by these calls: after one explicit authorization
 * succeeds, later calls on the same service instance skip it.
 */
namespace Beltaro.POS9502.BO.LjEtlArquivos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Data.Objects.SqlClient;
    using Beltaro.Business.Tools;
    using SolsaDex.EDM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data.Objects;
    using System.Transactions;

    // Implements application logic using the ETL context.

    public partial class LjEtlArquivosDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {	
    #region DomainService Core Members

    #region DomainService default methods
    #endregion

    #endregion DomainService Core Members

    #region DomainService ObjectNamespace LS-ETL.EDM

    #region Method DomainService LjEtlProcesso

    /// <summary>
    /// Declared with HasSideEffects = false, so the RIA framework may send it as a GET request,
    /// while the variant it calls is marked as having side effects.
    /// </summary>
    [LjEtlProcessoQueryCustomAuthorization()]
    [Query(HasSideEffects = false)]
    [LjEtlProcessoQueryCustomAuthorizationAuto()]
    public IQueryable<LjEtlProcesso> GetJsonLjEtlProcessoByEntitySearch(string serializedEntitySearch)
    {
    	return this.GetLjEtlProcessoByEntitySearch(serializedEntitySearch);
    }

    [Query(HasSideEffects = true)]
    [LjEtlProcessoQueryCustomAuthorization()]
    [LjEtlProcessoQueryCustomAuthorizationAuto()]
    public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearch(string serializedEntitySearch)
    {
    	// The comma-wrapped list makes the Contains test match whole operation names only:
    	// ",GetLjEtlProcessoByEntitySearch,GetJsonLjEtlProcessoByEntitySearch," contains
    	// ",GetJsonLjEtlProcessoByEntitySearch," but not ",GetLjEtlProcesso,". The explicit check
    	// is skipped when the current operation is one of these two names or when the instance is
    	// already secure.
    	if (!IsSecure && 
            (AuthorizationContext == null ||
            ServiceContext == null ||
            ServiceContext.Operation == null ||
            !String.Format(",{0},{1},", "GetLjEtlProcessoByEntitySearch", "GetJsonLjEtlProcessoByEntitySearch").Contains(String.Format(",{0},", ServiceContext.Operation.Name))))
    	{
    		// A new attribute instance is evaluated against this service, so the same rule applies
    		// as in the method's attribute list.
    		var authorizationResult = new LjEtlProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);

    		if (authorizationResult != AuthorizationResult.Allowed)
    			throw new DomainException(authorizationResult.ErrorMessage);

    		// Marks the instance as authorized, so later queries on this instance skip the
    		// explicit check.
    		IsSecure = true;
       	}

        // A null or empty argument yields no filters, which ends with the "true" clause below and
        // returns every row.
        var dtoEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        var sbQueryWhere = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();

        // Rewrites the filters against the LjEtlProcesso type before the where clause is built
        // from them.
        dtoEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(dtoEntitySearch, typeof(LjEtlProcesso), true);

        // Fills sbQueryWhere by reference and adds one ObjectParameter for each value the clause
        // refers to.
        dtoEntitySearch.GetEntityQueryExpression(ref sbQueryWhere, parameters);            

        if (sbQueryWhere.IsNullOrEmpty())
        {
            // Entity SQL needs a predicate, so the literal true lets an unfiltered search match
            // all rows.
            sbQueryWhere = "true";
        }
            
        // Builds the query without running it. The database is only hit when the returned
        // IQueryable is enumerated.
        var query = ObjectContext.LJ_ETL_PROCESSO.Where(sbQueryWhere,parameters.ToArray());

        // Only these five columns are projected. The result stays composable, so any further
        // client paging or sorting is added to the same query.
        return from a in query
                                            select new LjEtlProcesso
                                            {
                                                        CodRetorno = a.COD_RETORNO,
                                                        CriticaProcesso = a.CRITICA_PROCESSO,
                                                        DataHoraProcesso = a.DATA_HORA_PROCESSO,
                                                        IdEtlArquivo = a.ID_ETL_ARQUIVO,
                                                        IdEtlProcesso = a.ID_ETL_PROCESSO};
    	
    }
    #endregion

    #region Method DomainService LjEtlArquivo

    [LjEtlArquivoQueryCustomAuthorization()]
    [Query(HasSideEffects = false)]
    [LjEtlArquivoQueryCustomAuthorizationAuto()]
    public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearchNoAssociations(string serializedEntitySearch)
    {
    	// Delegates to the variant below, as the process query does.
    	return this.GetLjEtlArquivoByEntitySearchNoAssociations(serializedEntitySearch);
    }

    [Query(HasSideEffects = true)]
    [LjEtlArquivoQueryCustomAuthorization()]
    [LjEtlArquivoQueryCustomAuthorizationAuto()]
    public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchNoAssociations(string serializedEntitySearch)
    {
    	// Same authorization rule as the process query, keyed on the two file-query operation
    	// names.
    	if (!IsSecure && 
            (AuthorizationContext == null ||
            ServiceContext == null ||
            ServiceContext.Operation == null ||
            !String.Format(",{0},{1},", "GetLjEtlArquivoByEntitySearchNoAssociations", "GetJsonLjEtlArquivoByEntitySearchNoAssociations").Contains(String.Format(",{0},", ServiceContext.Operation.Name))))
    	{
    		var authorizationResult = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);

    		if (authorizationResult != AuthorizationResult.Allowed)
    			throw new DomainException(authorizationResult.ErrorMessage);

    		IsSecure = true;
       	}

        var dtoEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        var sbQueryWhere = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();

        // The filters are rewritten against LjEtlArquivo here, not LjEtlProcesso.
        dtoEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(dtoEntitySearch, typeof(LjEtlArquivo), true);

        dtoEntitySearch.GetEntityQueryExpression(ref sbQueryWhere, parameters);            

        if (sbQueryWhere.IsNullOrEmpty())
        {
            sbQueryWhere = "true";
        }
            
        var query = ObjectContext.LJ_ETL_ARQUIVO.Where(sbQueryWhere,parameters.ToArray());

        // Beyond the caller's filters, this keeps only files whose linked type has ORIGEM 1 and
        // whose PROCESSADO is 3. It orders them by ID_ETL_ARQUIVO.
        return from a in query
                let b = a.LJ_LX_ETL_TIPO
                orderby a.ID_ETL_ARQUIVO
                    where
                        (b.ORIGEM == 1) &&
                        (a.PROCESSADO == 3)
                select new LjEtlArquivo
                                            {
                                                        // DATA_HORA_CRIACAO is cast to DateTime to split it
                                                        // into year, month and day. DataCriacao receives the
                                                        // day of the month.
                                                        AnoCriacao = ((DateTime)a.DATA_HORA_CRIACAO).Year,
                                                        CodigoFilial = a.CODIGO_FILIAL_FK,
                                                        DataCriacao = ((DateTime)a.DATA_HORA_CRIACAO).Day,
                                                        DataHoraCriacao = a.DATA_HORA_CRIACAO,
                                                        DataHoraProximoProcesso = a.DATA_HORA_PROXIMO_PROCESSO,
                                                        DescEtlTipo = b.DESC_ETL_TIPO,
                                                        IdEtlArquivo = a.ID_ETL_ARQUIVO,
                                                        IdEtlTipo = b.ID_ETL_TIPO,
                                                        IdMsgEnsemble = a.ID_MSG_ENSEMBLE,
                                                        MesCriacao = ((DateTime)a.DATA_HORA_CRIACAO).Month,
                                                        Origem = b.ORIGEM,
                                                        PrefixoErpOrigem = a.PREFIXO_ERP_ORIGEM,
                                                        Processado = a.PROCESSADO,
                                                        Versao = a.VERSAO,
                                                        XmlArquivo = a.XML_ARQUIVO};
    	
    }

    [Query(HasSideEffects = false)]
    [LjEtlProcessoQueryCustomAuthorization()]
    [LjEtlProcessoQueryCustomAuthorizationAuto()]
    public IQueryable<LjEtlProcesso> GetJsonLjEtlProcessoByEntitySearchNoAssociations(string serializedEntitySearch)
    {
    	// Passes the argument unchanged to GetLjEtlProcessoByEntitySearchNoAssociations.
    	return this.GetLjEtlProcessoByEntitySearchNoAssociations(serializedEntitySearch);
    }
    #endregion

    #endregion



    }
}
