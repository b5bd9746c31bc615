/*
 * Serves a filtered, read-only query of product-branch price log rows, projected into
 * ProdutosPrecoFilialLog objects without related entities. The Json entry point delegates to the
 * main method, which runs an inline authorization check, turns the serialized search list into an
 * Entity SQL where clause with parameters, and projects the matching PRODUTOS_PRECO_FILIAL_LOG
 * rows. The IsSecure flag on the service is shared state: once set, later calls on the same
 * instance skip the inline check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlProdutosPrecoFilial2DomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        #region GetJsonProdutosPrecoFilialLogByEntitySearchNoAssociations

        /// <summary>
        /// Carrega uma query de ProdutosPrecoFilialLog a partir de um EntitySearch sem carregar suas associações
        /// </summary>
        [Query(HasSideEffects = false), ProdutosPrecoFilialLogQueryCustomAuthorizationAuto(), ProdutosPrecoFilialLogQueryCustomAuthorization()]
        public IQueryable<ProdutosPrecoFilialLog> GetJsonProdutosPrecoFilialLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Uses the same filtering and projection; only the Query attribute differs, with
            // HasSideEffects false here and true on the delegated method.
            return GetProdutosPrecoFilialLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion //GetJsonProdutosPrecoFilialLogByEntitySearchNoAssociations

        #region GetProdutosPrecoFilialLogByEntitySearchNoAssociations

        /// <summary>
        /// Carrega uma query de ProdutosPrecoFilialLog a partir de um EntitySearch sem carregar suas associações
        /// </summary>
        [Query(HasSideEffects = true), ProdutosPrecoFilialLogQueryCustomAuthorizationAuto(), ProdutosPrecoFilialLogQueryCustomAuthorization()]
        public IQueryable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The check runs only while IsSecure is false, and only when a context is missing or
            // the current operation is not one of the two listed names. Wrapping both sides in
            // commas forces whole-name matches: an operation named GetProdutosPrecoFilialLog
            // becomes ",GetProdutosPrecoFilialLog," and is not found.
            if (!this.IsSecure)
                if ((this.AuthorizationContext == null) ||
                        (this.ServiceContext == null) ||
                        (this.ServiceContext.Operation == null) ||
                        (!",GetProdutosPrecoFilialLogByEntitySearchNoAssociations,GetJsonProdutosPrecoFilialLogByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // Runs the same authorization attribute that decorates these methods.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new ProdutosPrecoFilialLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A denied result stops the query before any filter is parsed.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    else
                        this.IsSecure = true;
                }

            // An input for which IsNullOrEmpty is true gives an empty search list, so no filters
            // apply.
            List<EntitySearch> serializedEntitySearchObject = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            // The search list is rewritten against the ProdutosPrecoFilialLog type before the
            // clause is built.
            List<EntitySearch> serializedEntitySearchObjectReplacedFields = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchObject, typeof(ProdutosPrecoFilialLog), true);
            
            // Fills whereClause by reference and appends to parameters; "it" is the Entity SQL
            // alias that ObjectQuery.Where uses for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(serializedEntitySearchObjectReplacedFields, ref whereClause, parameters, "", "it", 0);
            
            // A literal true keeps the predicate valid when no filter was produced, so every row
            // matches.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            
            // The string predicate and its parameters stay together; the parameter names in the
            // clause must match the ObjectParameter entries.
            var query = this.ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Where(whereClause, parameters.ToArray());
            
            // Only scalar columns are copied, so no associations are loaded; the projection is
            // translated into the SQL select.
            var query2 = query.Select<PRODUTOS_PRECO_FILIAL_LOG, ProdutosPrecoFilialLog>(pRODUTOS_PRECO_FILIAL_LOG => new ProdutosPrecoFilialLog{
                CodigoTabPreco = pRODUTOS_PRECO_FILIAL_LOG.CODIGO_TAB_PRECO, 
                CorProduto = pRODUTOS_PRECO_FILIAL_LOG.COR_PRODUTO, 
                DataAtivacao = pRODUTOS_PRECO_FILIAL_LOG.DATA_ATIVACAO, 
                DataDigitacao = pRODUTOS_PRECO_FILIAL_LOG.DATA_DIGITACAO, 
                DataParaTransferencia = pRODUTOS_PRECO_FILIAL_LOG.DATA_PARA_TRANSFERENCIA, 
                Filial = pRODUTOS_PRECO_FILIAL_LOG.FILIAL, 
                FimPromocao = pRODUTOS_PRECO_FILIAL_LOG.FIM_PROMOCAO, 
                InicioPromocao = pRODUTOS_PRECO_FILIAL_LOG.INICIO_PROMOCAO, 
                Preco1 = pRODUTOS_PRECO_FILIAL_LOG.PRECO1, 
                Preco2 = pRODUTOS_PRECO_FILIAL_LOG.PRECO2, 
                Preco3 = pRODUTOS_PRECO_FILIAL_LOG.PRECO3, 
                Preco4 = pRODUTOS_PRECO_FILIAL_LOG.PRECO4, 
                PrecoLiquido1 = pRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO1, 
                PrecoLiquido2 = pRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO2, 
                PrecoLiquido3 = pRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO3, 
                PrecoLiquido4 = pRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO4, 
                Processado = pRODUTOS_PRECO_FILIAL_LOG.PROCESSADO, 
                Produto = pRODUTOS_PRECO_FILIAL_LOG.PRODUTO, 
                PromocaoDesconto = pRODUTOS_PRECO_FILIAL_LOG.PROMOCAO_DESCONTO});

            // The query is returned unexecuted, so the caller can still compose it further before
            // it runs.
            return query2;

        }

        #endregion //GetProdutosPrecoFilialLogByEntitySearchNoAssociations
      
    }
}
