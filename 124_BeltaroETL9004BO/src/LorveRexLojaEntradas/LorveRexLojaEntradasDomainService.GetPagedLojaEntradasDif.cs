/*
 * Counts and pages store-entry records held in an Entity Framework context, for callers reached
 * through a domain service. Every operation follows the same pipeline. An optional serialized list
 * of EntitySearch filters is rewritten for the target entity type by
 * EntitySearch.ReplaceFieldToFilterDataKey. ObjectContextExtensions.GetEntityQueryExpression then
 * turns that list into a parameterised where string and an ObjectParameter list. The counting
 * methods return row totals, while the paged method projects rows into LojaEntradasDif objects,
 * runs the business filter and then applies Skip and Take. The Json entry points forward their
 * arguments unchanged to the matching paged methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;


namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Counts LOJA_ENTRADAS rows that match the filter and also have ENTRADA_ENCERRADA equal to
        /// 1.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization()]
        [LojaEntradasQueryCustomAuthorizationAuto()]
        public int GetLojaEntradasCounting(string serializedEntitySearch)
        {
            // An empty serialized string yields an empty filter list, which leaves whereCondition
            // empty until the fallback below.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereCondition = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch,typeof(LojaEntradas), true /*FOR BUNISS FILTER*/);
            // Fills whereCondition and queryParameters through the ref parameter and the shared
            // list, so both must exist before this call.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereCondition, queryParameters);
            if(whereCondition.IsNullOrEmpty()) 
            {
                // The string-based Where needs a predicate, and "true" matches every row, so an
                // absent filter counts the whole set.
                whereCondition = "true";
            }
            // Each row is projected to the constant 1 before Count, so no entity fields are read
            // to get the total.
            return ObjectContext.LOJA_ENTRADAS.Where(whereCondition, queryParameters.ToArray()).Where(entity => entity.ENTRADA_ENCERRADA == 1).Select(entity => 1).Count();
        }

        /// <summary>
        /// Uses the same filter pipeline as the entry count, but LOJA_ENTRADAS_PRODUTO rows get no
        /// extra ENTRADA_ENCERRADA restriction.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        public int GetLojaEntradasProdutoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereCondition = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch,typeof(LojaEntradasProduto), true /*FOR BUNISS FILTER*/);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereCondition, queryParameters);
            if(whereCondition.IsNullOrEmpty()) 
            {
                whereCondition = "true";
            }
            return ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(whereCondition, queryParameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Declared without side effects, unlike the paged method it forwards to, and it carries
        /// the same authorization attributes.
        /// </summary>
        [LojaEntradasDifQueryCustomAuthorizationAuto()]//BUSINESS FILTER
        [LojaEntradasDifQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaEntradasDif> GetJsonPagedLojaEntradasDif(string serializedEntitySearch,int skip,int take) 
        {
            return GetPagedLojaEntradasDif(serializedEntitySearch,skip,take);
        }

        /// <summary>
        /// Builds a deferred, ordered and paged query, so nothing runs against the database until
        /// the caller enumerates the result.
        /// </summary>
        [Query(HasSideEffects = true)]//BUSINESS FILTER
        [LojaEntradasDifQueryCustomAuthorization()]
        [LojaEntradasDifQueryCustomAuthorizationAuto()]
        public IQueryable<LojaEntradasDif> GetPagedLojaEntradasDif(string serializedEntitySearch,int skip,int take) 
        {
            if(!IsSecure)
            { 
                // The operation name is wrapped in commas before the search, so only whole list
                // entries match. For example, "GetPagedLojaEntradasDif" becomes
                // ",GetPagedLojaEntradasDif," and is found, while "PagedLoja" would not be. Those
                // two entry points already carry the authorization attributes, so the manual check
                // runs only for other callers or when a context is missing.
                if((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetPagedLojaEntradasDif,GetJsonPagedLojaEntradasDif,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authResult = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authResult != AuthorizationResult.Allowed)
                    {
                            throw new DomainException(authResult.ErrorMessage);
                    }
                    // Marks this service instance as checked, so later calls on the same instance
                    // skip the authorization step.
                    IsSecure = true;
                }
            }
            // This original, unrewritten list is kept because the business filter below receives
            // it instead of newEntitySearch.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>(): SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereCondition = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch,typeof(LojaEntradasDif), true /*FOR BUNISS FILTER*/);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereCondition,queryParameters);
            if(whereCondition.IsNullOrEmpty()) 
            {
                whereCondition = "true";
            }
            // LINQ to Entities requires an ordered sequence before Skip. Ordering by FILIAL then
            // ROMANEIO_PRODUTO also keeps the contents of each page repeatable.
            IQueryable<LojaEntradasDif> query2Return =  
                (from entity in ObjectContext.LOJA_ENTRADAS_DIF.Where(whereCondition, queryParameters.ToArray()).OrderBy(entity => entity.FILIAL).ThenBy(entity => entity.ROMANEIO_PRODUTO)
                select new LojaEntradasDif
                {
                    // Every projected row gets LxStatusEntrada fixed to 3 rather than a value read
                    // from a column.
                    CgcFornecedor = entity.CGC_FORNECEDOR,
                    Chavenfe = entity.Chave_nfe,
                    CodigoTabPreco = entity.CODIGO_TAB_PRECO,
                    DataEntradaConferida = entity.DATA_ENTRADA_CONFERIDA,
                    DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                    DataSaida = entity.DATA_SAIDA,
                    DescTipoEntradaSaida = entity.DESC_TIPO_ENTRADA_SAIDA,
                    Emissao = entity.EMISSAO,
                    EntradaCancelada = entity.ENTRADA_CANCELADA,
                    EntradaConferida = entity.ENTRADA_CONFERIDA,
                    EntradaPor =  entity.ENTRADA_POR,
                    EntradaSemProdutos = entity.ENTRADA_SEM_PRODUTOS,
                    FatorPreco = entity.FATOR_PRECO,
                    Filial = entity.FILIAL,
                    FilialOrigem = entity.FILIAL_ORIGEM,
                    Fornecedor =  entity.FORNECEDOR,
                    LxStatusEntrada = (byte?)3,
                    NumeroNfTransferencia =  entity.NUMERO_NF_TRANSFERENCIA,
                    Obs = entity.OBS,
                    PedidoStatusLoja = entity.PEDIDO_STATUS_LOJA,
                    QtdeNaoConferida = entity.QTDE_NAO_CONFERIDA,
                    QtdeTotal = entity.QTDE_TOTAL,
                    Responsavel = entity.RESPONSAVEL,
                    RomaneioNfSaida = entity.ROMANEIO_NF_SAIDA,
                    RomaneioProduto = entity.ROMANEIO_PRODUTO,
                    SerieNfEntrada = entity.SERIE_NF_ENTRADA,
                    StatusTransito = entity.STATUS_TRANSITO,
                    TipoEntradaSaida = entity.TIPO_ENTRADA_SAIDA,
                    ValorNaoConferido = entity.VALOR_NAO_CONFERIDO,
                    ValorTotal = entity.VALOR_TOTAL
                });

                // The query is passed by ref, so the business filter may replace it before paging.
                SetLojaEntradasDifBusinessFilter(ref query2Return,entitySearch);

                // Paging is applied after the business filter, so skip and take count only the
                // rows that survive it. For example, skip 20 and take 10 returns the 21st to 30th
                // rows of that ordered result.
                query2Return = query2Return.Skip(skip)
                .Take(take);

                return query2Return;
        }

        /// <summary>
        /// Forwards its arguments unchanged to GetPagedLojaEntradasProdutoDif, mirroring the
        /// LojaEntradasDif Json entry point above.
        /// </summary>
        [LojaEntradasProdutoDifQueryCustomAuthorizationAuto()]//BUSINESS FILTER
        [LojaEntradasProdutoDifQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaEntradasProdutoDif> GetJsonPagedLojaEntradasProdutoDif(string serializedEntitySearch,int skip,int take) 
        {
            return GetPagedLojaEntradasProdutoDif(serializedEntitySearch,skip,take);
        }
    }
}
