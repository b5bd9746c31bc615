/*
 * Returns one page of LojaEntradasProduto rows from the LOJA_ENTRADAS_PRODUTO table, with their
 * filters sent as a serialized list of EntitySearch. The method first runs an inline authorization
 * check, unless the service instance is already marked secure. It then turns the filters into an
 * Entity SQL predicate and its parameters, and orders the rows by a fixed set of columns. Each row
 * is projected into the presentation type before skip and take cut out the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9503.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    public partial class LjEtlLojaTransitoEntradasDomainService
    {


        /// <summary>
        /// HasSideEffects marks the query as having side effects, so the client sends it as a POST
        /// instead of a GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasProduto> GetPagedLojaEntradasProduto(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            #region [Security]

            // IsSecure belongs to the service instance, so once it is set, later calls on the same
            // instance skip this whole block.
            if (!this.IsSecure)
            {
                // The name list is wrapped in commas, and the operation name is too, so only whole
                // names match: a call named PagedLojaEntradasProduto would look for
                // ",PagedLojaEntradasProduto," and not find it. When the operation is one of the
                // two listed names, the inline check does not run.
                if (this.AuthorizationContext == null ||
                                   this.ServiceContext == null ||
                                   this.ServiceContext.Operation == null ||
                                   !",GetPagedLojaEntradasProduto,GetJsonPagedLojaEntradasProduto,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // A new attribute instance is built and run by hand with this service as
                    // context, the same check its attribute form on the method would make.
                    var authorizationCalling = new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before the database is
                    // touched.
                    if (authorizationCalling != AuthorizationResult.Allowed)
                    {
                        // The denial message from the attribute becomes the DomainException text
                        // sent back to the caller.
                        throw new DomainException(authorizationCalling.ErrorMessage);
                    }
                    // IsSecure is set only after a successful check, so a failed check leaves the
                    // instance unmarked.
                    this.IsSecure = true;
                }
            }
            #endregion

            // Desserializar filtros recebidos na camada de apresentação
            var filters = (string.IsNullOrEmpty(serializedEntitySearch)) ? 
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // GetEntityQueryExpression fills this string through ref and adds an ObjectParameter
            // for each filter value, with field references written against the alias "it".
            string entityQueryExpression = string.Empty;
            // The parameter names in this list must match the placeholders in
            // entityQueryExpression, since both are passed together to Where.
            var parameters = new List<ObjectParameter>();
            // Substituir possíveis referências de campos chave no filtro (ProdutoIndex)
            // pelos campos que compõem a chave.
            filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LojaEntradasProduto), true);
            // Gerar expressão para ser utilizada em chamada ao método Where do contexto
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref entityQueryExpression, parameters, "", "it", 0);

            // Verificar se alguma expressão de busca foi gerada
            if (string.IsNullOrEmpty(entityQueryExpression))
                entityQueryExpression = "true";

            // The four ordering columns give a fixed row order before Skip and Take, so that
            // consecutive pages neither repeat nor drop rows. With skip 40 and take 20, rows 41 to
            // 60 of that order are returned. A "true" predicate leaves the table unfiltered.
            var result = this.ObjectContext.LOJA_ENTRADAS_PRODUTO
                // #ATENCAO# utilizar o método Where do ObjectContext é correto.
                // Sua assinatura aceita duas strings como parâmetros. O primeiro é a expressão geral e o segundo são os parâmetros utilizados pela mesma.
                // O IQueryable.Where espera como primeiro parâmetro uma expressão lambda. 
                // O recomendado é gerar a expressão dinamicamente a partir dos filtros.
                .Where(entityQueryExpression, parameters.ToArray())
                .OrderBy(entity => entity.COR_PRODUTO)
                .ThenBy(entity => entity.FILIAL)
                .ThenBy(entity => entity.PRODUTO)
                .ThenBy(entity => entity.ROMANEIO_PRODUTO)
                .Select(entity => new LojaEntradasProduto() {
                    CorProduto = entity.COR_PRODUTO,
                    CorSortidaTrocada = entity.COR_SORTIDA_TROCADA,
                    DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                    En1 = entity.EN1,
                    En10 = entity.EN10,
                    En11 = entity.EN11,
                    En12 = entity.EN12,
                    En13 = entity.EN13,
                    En14 = entity.EN14,
                    En15 = entity.EN15,
                    En16 = entity.EN16,
                    En17 = entity.EN17,
                    En18 = entity.EN18,
                    En19 = entity.EN19,
                    En2 = entity.EN2,
                    En20 = entity.EN20,
                    En21 = entity.EN21,
                    En22 = entity.EN22,
                    En23 = entity.EN23,
                    En24 = entity.EN24,
                    En25 = entity.EN25,
                    En26 = entity.EN26,
                    En27 = entity.EN27,
                    En28 = entity.EN28,
                    En29 = entity.EN29,
                    En3 = entity.EN3,
                    En30 = entity.EN30,
                    En31 = entity.EN31,
                    En32 = entity.EN32,
                    En33 = entity.EN33,
                    En34 = entity.EN34,
                    En35 = entity.EN35,
                    En36 = entity.EN36,
                    En37 = entity.EN37,
                    En38 = entity.EN38,
                    En39 = entity.EN39,
                    En4 = entity.EN4,
                    En40 = entity.EN40,
                    En41 = entity.EN41,
                    En42 = entity.EN42,
                    En43 = entity.EN43,
                    En44 = entity.EN44,
                    En45 = entity.EN45,
                    En46 = entity.EN46,
                    En47 = entity.EN47,
                    En48 = entity.EN48,
                    En5 = entity.EN5,
                    En6 = entity.EN6,
                    En7 = entity.EN7,
                    En8 = entity.EN8,
                    En9 = entity.EN9,
                    EntregaPedido = entity.ENTREGA_PEDIDO,
                    Filial = entity.FILIAL,
                    LjItemPedido = entity.LJ_ITEM_PEDIDO,
                    LjPedidoCompra = entity.LJ_PEDIDO_COMPRA,
                    PedidoCompra = entity.PEDIDO_COMPRA,
                    Preco1 = entity.PRECO1,
                    Preco2 = entity.PRECO2,
                    Preco3 = entity.PRECO3,
                    Preco4 = entity.PRECO4,
                    Produto = entity.PRODUTO,
                    QtdeEntrada = entity.QTDE_ENTRADA,
                    RomaneioProduto = entity.ROMANEIO_PRODUTO,
                    Valor = entity.VALOR
                })
                .Skip(skip)
                .Take(take);

            // The query is returned unexecuted, and the database runs it only when the caller
            // enumerates it.
            return result;
        }

    }
}
