/*
 * Answers one query for product entry rows: it checks authorization if needed, reads a serialized
 * list of search criteria, turns it into a filter string with parameters, and runs that filter
 * against LOJA_ENTRADAS_PRODUTO. Each matching row is copied column by column into a new
 * LojaEntradasProduto, and no related entities are loaded. The criteria first go through
 * EntitySearch.ReplaceFieldToFilterDataKey and then GetEntityQueryExpression, and that order must
 * be kept. The result is a deferred IQueryable that the caller enumerates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
    {
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
        #region 1 - DomainService Base.

        public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
        {
            /// <summary>
            /// HasSideEffects = true marks the query as having side effects, which RIA Services
            /// uses to send it by POST rather than GET.
            /// </summary>
            [Query(HasSideEffects = true)]
            [LojaEntradasProdutoQueryCustomAuthorization]
            [LojaEntradasProdutoQueryCustomAuthorizationAuto]
            public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
            {

                // Once IsSecure is true, later calls on this service instance skip the whole check
                // below.
                if (!IsSecure)
                {
                    // The manual check runs when any context is missing or the operation name is
                    // not one of the two listed. Commas on both sides stop partial matches. For
                    // example, an operation named GetLojaEntradasProduto becomes
                    // ",GetLojaEntradasProduto,", which is not in the list, so the check still
                    // runs.
                    if (this.AuthorizationContext == null ||
                        this.ServiceContext == null ||
                        this.ServiceContext.Operation == null ||
                        !",GetLojaEntradasProdutoByEntitySearchNoAssociations,GetJsonLojaEntradasProdutoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                    {
                        // The same attribute placed on the method is called here directly, with
                        // this service as the object to authorize.
                        AuthorizationResult authorizationResult = new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        // Any result other than Allowed ends the call here, before any query is
                        // built.
                        if (authorizationResult != AuthorizationResult.Allowed)
                        {
                            // The error message comes from the authorization result itself.
                            throw new DomainException(authorizationResult.ErrorMessage);
                        }
                        // The flag is set only after a successful check.
                        IsSecure = true;
                    }
                }

                // An empty string gives an empty criteria list, which means no filtering. Any
                // other string must deserialize into a list of EntitySearch.
                List<EntitySearch> serializedEntitySearchObject = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                string expresion = System.String.Empty;
                List<ObjectParameter> parameters = new List<ObjectParameter>();
                // Maps the criteria field names onto the data keys of LojaEntradasProduto before
                // the expression is built from them.
                List<EntitySearch> serializedEntitySearchObjectTranslated = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchObject, typeof(LojaEntradasProduto), true);
                // Fills expresion by ref and appends to parameters. The two must stay paired,
                // because the placeholders in the string refer to these parameter objects.
                serializedEntitySearchObjectTranslated.GetEntityQueryExpression(ref expresion, parameters);
                // With no criteria the expression stays empty, so "true" is used and every row
                // matches.
                if (expresion.IsNullOrEmpty())
                    expresion = "true";


                // Uses the string-predicate Where of ObjectQuery with ObjectParameter values. A
                // mismatch between the text and the parameters fails only when the query runs.
                var query = this.ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(expresion, parameters.ToArray());
                // Copies each column into the matching property. New columns have to be added here
                // by hand or they stay at their default values.
                var queryResult = from entity0 in query
                                  select new LojaEntradasProduto
                                  {
                                      CorProduto = entity0.COR_PRODUTO,

                                      CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA,

                                      DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,

                                      En1 = entity0.EN1,

                                      En10 = entity0.EN10,

                                      En11 = entity0.EN11,

                                      En12 = entity0.EN12,

                                      En13 = entity0.EN13,

                                      En14 = entity0.EN14,

                                      En15 = entity0.EN15,

                                      En16 = entity0.EN16,

                                      En17 = entity0.EN17,

                                      En18 = entity0.EN18,

                                      En19 = entity0.EN19,

                                      En2 = entity0.EN2,

                                      En20 = entity0.EN20,

                                      En21 = entity0.EN21,

                                      En22 = entity0.EN22,

                                      En23 = entity0.EN23,

                                      En24 = entity0.EN24,

                                      En25 = entity0.EN25,

                                      En26 = entity0.EN26,

                                      En27 = entity0.EN27,

                                      En28 = entity0.EN28,

                                      En29 = entity0.EN29,

                                      En3 = entity0.EN3,

                                      En30 = entity0.EN30,

                                      En31 = entity0.EN31,

                                      En32 = entity0.EN32,

                                      En33 = entity0.EN33,

                                      En34 = entity0.EN34,

                                      En35 = entity0.EN35,

                                      En36 = entity0.EN36,

                                      En37 = entity0.EN37,

                                      En38 = entity0.EN38,

                                      En39 = entity0.EN39,

                                      En4 = entity0.EN4,

                                      En40 = entity0.EN40,

                                      En41 = entity0.EN41,

                                      En42 = entity0.EN42,

                                      En43 = entity0.EN43,

                                      En44 = entity0.EN44,

                                      En45 = entity0.EN45,

                                      En46 = entity0.EN46,

                                      En47 = entity0.EN47,

                                      En48 = entity0.EN48,

                                      En5 = entity0.EN5,

                                      En6 = entity0.EN6,

                                      En7 = entity0.EN7,

                                      En8 = entity0.EN8,

                                      En9 = entity0.EN9,

                                      EntregaPedido = entity0.ENTREGA_PEDIDO,

                                      Filial = entity0.FILIAL,

                                      LjItemPedido = entity0.LJ_ITEM_PEDIDO,

                                      LjPedidoCompra = entity0.LJ_PEDIDO_COMPRA,

                                      PedidoCompra = entity0.PEDIDO_COMPRA,

                                      Preco1 = entity0.PRECO1,

                                      Preco2 = entity0.PRECO2,

                                      Preco3 = entity0.PRECO3,

                                      Preco4 = entity0.PRECO4,

                                      Produto = entity0.PRODUTO,

                                      QtdeEntrada = entity0.QTDE_ENTRADA,

                                      RomaneioProduto = entity0.ROMANEIO_PRODUTO,

                                      Valor = entity0.VALOR,
                                  };

                // Nothing has hit the database yet, so bad filter text or data errors appear only
                // when the result is enumerated.
                return queryResult;
            }
        }
        #endregion

    }
