/*
 * Serves two filtered read queries over the POS9531 Entity Framework context: one over
 * ENTRADAS_ITEM rows and one over ENTRADAS_IMPOSTO rows, each projected into a flat result type
 * without associations. Each query first decides whether to run its auto authorization attribute
 * by hand. It then turns a serialized list of EntitySearch filters into an Entity SQL where-clause
 * with ObjectParameters and applies it to the entity set. The Json-prefixed method only delegates
 * to the plain imposto query, so both names share one code path. IsSecure is instance state shared
 * by both queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using System.Data;
using System.Data.Objects;

using System.Data.SqlClient;

using Beltaro.Data;
using Beltaro.Tools;


using Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    // Implements application logic using the POS9531 context.
    [DomainIdentifier("ProcessorOverviewLjEtlEntradasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]

    [LjEtlEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlEntradasDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
		
		

		// bool Parameter to Secure Access to Other Queries Methods
		public bool IsSecure { get; set; }

    #region GetEntradasItemByEntitySearchNoAssociations
    /// <summary>
    /// Import Explicit Members
    /// </summary>
    [Query(HasSideEffects = true)]
    [EntradasItemQueryCustomAuthorization]
    [EntradasItemQueryCustomAuthorizationAuto]
    public IQueryable<EntradasItem> GetEntradasItemByEntitySearchNoAssociations(string serializedEntitySearch)
    {

        // IsSecure stays set on this service instance, so once one check passes, later calls on
        // the same instance skip authorization entirely.
        if (!IsSecure) // Secure Access: Only others not marked with Json at begin, are Secured
        {
            // Both the list and the name are wrapped in commas, so Contains matches whole
            // operation names only. For example, ",GetEntradasItem," is not found in the list. The
            // check runs by hand whenever there is no context or the current operation is not one
            // of these two names.
            if ((AuthorizationContext == null) || (ServiceContext == null) ||
                 (ServiceContext.Operation == null) ||
                 (!",GetEntradasItemByEntitySearchNoAssociations,GetJsonEntradasItemByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var autho = new EntradasItemQueryCustomAuthorizationAutoAttribute();
                var authoResult = autho.Authorize(this);
                if (authoResult != AuthorizationResult.Allowed)
                    throw new DomainException(authoResult.ErrorMessage);
                // Marks the instance as checked, so a nested or repeated call does not authorize
                // again.
                IsSecure = true;
            }
        }

        // A null or empty string gives an empty filter list, which produces no where text below.
        var lst = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


        var strWhere = string.Empty;
        var parlist = new List<ObjectParameter>();

        // Atribuindo uma nova list de EntitySearch para evitar InvalidCastException no EF 4.
        var lstAtribuido = EntitySearch.ReplaceFieldToFilterDataKey(lst, typeof(EntradasItem), true);


        // strWhere is filled through ref, with "it" as the row alias. Each filter value is added
        // to parlist as a parameter rather than placed in the text.
        ObjectContextExtensions.GetEntityQueryExpression(lstAtribuido, ref strWhere, parlist, "", "it", 0);

        if (strWhere.IsNullOrEmpty())
        {
            // An empty where text would not form a valid Entity SQL predicate. "true" keeps the
            // Where call valid and returns every row.
            strWhere = "true";

        }

        // The string Where is the ObjectQuery builder overload, so the filter is evaluated by the
        // database.
        var query = this.ObjectContext.ENTRADAS_ITEM.Where(strWhere, parlist.ToArray());

        // The projection maps column names to properties. ID_EXCECAO_IMPOSTO_FK becomes
        // IdExcecaoImposto.
        var ret = query.Select(entity0 => new EntradasItem
        {
                   CodigoItem = entity0.CODIGO_ITEM,
                   IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO_FK,
                   ItemImpressao = entity0.ITEM_IMPRESSAO,
                   NfEntrada = entity0.NF_ENTRADA,
                   NomeClifor = entity0.NOME_CLIFOR,
                   QtdeItem = entity0.QTDE_ITEM,
                   SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                   SubItemTamanho = entity0.SUB_ITEM_TAMANHO
        });

        // The query is deferred; nothing is read until the caller enumerates it.
        return ret;
    }
    #endregion


    #region GetJsonEntradasImpostoByEntitySearchNoAssociations
    /// <summary>
    /// Import Explicit Members
    /// </summary>
    [Query(HasSideEffects = false)]
    [EntradasImpostoQueryCustomAuthorization]
    [EntradasImpostoQueryCustomAuthorizationAuto]
    public IQueryable<EntradasImposto> GetJsonEntradasImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        // Because this name is in the callee's list, calling it as the current operation skips the
        // manual check, as the plain operation does.
        return this.GetEntradasImpostoByEntitySearchNoAssociations(serializedEntitySearch);
    }


    /// <summary>
    /// Import Explicit Members
    /// </summary>
    [Query(HasSideEffects = true)]
    [EntradasImpostoQueryCustomAuthorization]
    [EntradasImpostoQueryCustomAuthorizationAuto]
    public IQueryable<EntradasImposto> GetEntradasImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
    {

        // Same gate as the item query, but it runs the imposto auto attribute. The shared IsSecure
        // flag means an earlier item check also skips this one.
        if (!IsSecure) // Secure Access: Only others not marked with Json at begin, are Secured
        {
            if ((AuthorizationContext == null) || (ServiceContext == null) ||
                 (ServiceContext.Operation == null) ||
                 (!",GetEntradasImpostoByEntitySearchNoAssociations,GetJsonEntradasImpostoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var autho = new EntradasImpostoQueryCustomAuthorizationAutoAttribute();
                var authoResult = autho.Authorize(this);
                if (authoResult != AuthorizationResult.Allowed)
                    throw new DomainException(authoResult.ErrorMessage);
                IsSecure = true;
            }
        }

        // An empty or null input again means no filters and all rows.
        var lst = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


        var strWhere = string.Empty;
        var parlist = new List<ObjectParameter>();

        // Atribuindo uma nova list de EntitySearch para evitar InvalidCastException no EF 4.
        var lstAtribuido = EntitySearch.ReplaceFieldToFilterDataKey(lst, typeof(EntradasImposto), true);


        ObjectContextExtensions.GetEntityQueryExpression(lstAtribuido, ref strWhere, parlist, "", "it", 0);

        // An empty where text falls back to "true", as in the item query.
        if (strWhere.IsNullOrEmpty())
        {
            strWhere = "true";

        }

        // Filters ENTRADAS_IMPOSTO with the generated text and its parameters, on the server side.
        var query = this.ObjectContext.ENTRADAS_IMPOSTO.Where(strWhere, parlist.ToArray());

        // The projection copies twelve columns into EntradasImposto; there is no related data.
        var ret = query.Select(entity0 => new EntradasImposto
        {
                   AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,
                   AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,
                   BaseImpostoEspelho = entity0.BASE_IMPOSTO_ESPELHO,
                   IdImposto = entity0.ID_IMPOSTO,
                   Incidencia = entity0.INCIDENCIA,
                   ItemImpressao = entity0.ITEM_IMPRESSAO,
                   NfEntrada = entity0.NF_ENTRADA,
                   NomeClifor = entity0.NOME_CLIFOR,
                   SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                   SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
                   TaxaImpostoEspelho = entity0.TAXA_IMPOSTO_ESPELHO,
                   ValorImpostoEspelho = entity0.VALOR_IMPOSTO_ESPELHO
        });

        // Returns the unexecuted query for the caller to page or enumerate.
        return ret;
    }
    #endregion



    }

}
