/*
 * Serves price-and-colour log records that match a serialized search filter. The filter string is
 * read into search conditions, turned into an Entity SQL where clause with parameters, and run
 * against the log table. Each matching row is mapped into a client-side log entity. The
 * Json-prefixed queries pass the string unchanged to their counterpart methods. The log search
 * first runs an authorization check unless the instance is already marked secure, and sets that
 * flag once the check passes.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Tools;
using System.Data;
using Beltaro.Data;
using System.Data.Objects;
using System.Linq.Expressions;

using POS9531 = Beltaro.POS9531.EDM.POS9531;
using PRODUTOS_PRECO_COR_LOG = Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG;
using PRODUTOS_PRECO_COR = Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR;


namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    // Implements application logic using the POS9531 context.
    [EnableClientAccess()]
    [LjEtlProdutosPrecoCorDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecoCorDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Declared without side effects, unlike the method it forwards to, so the same search can
        /// be called under both query settings.
        /// </summary>
        [ProdutosPrecoCorLogQueryCustomAuthorizationAuto]
        [ProdutosPrecoCorLogQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        
        public IQueryable<ProdutosPrecoCorLog> GetJsonProdutosPrecoCorLogByEntitySearch(string serializedEntitySearch)
        {
            return this.GetProdutosPrecoCorLogByEntitySearch(serializedEntitySearch);
        }


        [ProdutosPrecoCorLogQueryCustomAuthorization]
        [ProdutosPrecoCorLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoCorLog> GetProdutosPrecoCorLogByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The check runs when any context or the operation is missing, or when the
                // operation is not one of the two listed. The commas on both sides force
                // whole-name matches, so an operation named GetProdutosPrecoCorLog would not match
                // and would be checked.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetProdutosPrecoCorLogByEntitySearch,GetJsonProdutosPrecoCorLogByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                { 
                    var authorizeResult = new ProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query with that result's message.
                    if (authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                    // Later calls on this instance skip the block above.
                    IsSecure = true;
                }
            }
            // A null or empty string gives an empty condition list, which leads to an unfiltered
            // query below.
            List<EntitySearch> predList = serializedEntitySearch.IsNullOrEmpty() ? (new List<EntitySearch>()) : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            predList = EntitySearch.ReplaceFieldToFilterDataKey(predList, typeof(ProdutosPrecoCorLog), true);
            // Builds the clause with the row alias "it", which is the name ObjectQuery.Where uses
            // for the current row. Values go into the parameters list rather than into the clause
            // text.
            predList.GetEntityQueryExpression(ref strWhere, parameters, "", "it", 0);
            // With no conditions, the clause becomes "true", so every log row is returned.
            if (strWhere.IsNullOrEmpty()) strWhere = "true";
            ObjectQuery<PRODUTOS_PRECO_COR_LOG> ent = this.ObjectContext.PRODUTOS_PRECO_COR_LOG.Where(strWhere, parameters.ToArray());
            // The projection stays an IQueryable, so paging or sorting added later is still sent
            // to the database.
            return ent.Select(entity0 =>
                    new ProdutosPrecoCorLog
                    {
                        CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
                        CorProduto = entity0.COR_PRODUTO, 
                        DataAtivacao = entity0.DATA_ATIVACAO, 
                        DataDigitacao = entity0.DATA_DIGITACAO, 
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        FimPromocao = entity0.FIM_PROMOCAO, 
                        InicioPromocao = entity0.INICIO_PROMOCAO, 
                        Preco1 = entity0.PRECO1, 
                        Preco2 = entity0.PRECO2, 
                        Preco3 = entity0.PRECO3, 
                        Preco4 = entity0.PRECO4, 
                        PrecoLiquido1 = entity0.PRECO_LIQUIDO1, 
                        PrecoLiquido2 = entity0.PRECO_LIQUIDO2, 
                        PrecoLiquido3 = entity0.PRECO_LIQUIDO3, 
                        PrecoLiquido4 = entity0.PRECO_LIQUIDO4, 
                        Processado = entity0.PROCESSADO, 
                        Produto = entity0.PRODUTO, 
                        PromocaoDesconto = entity0.PROMOCAO_DESCONTO
                    });
        }

        /// <summary>
        /// Forwards the filter string unchanged to the search method without associations.
        /// </summary>
        [ProdutosPrecoCorQueryCustomAuthorizationAuto]
        [ProdutosPrecoCorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosPrecoCor> GetJsonProdutosPrecoCorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetProdutosPrecoCorByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
