/*
 * Answers a paged, filtered query over LOJA_SAIDAS_ROMANEIO_PRODUTO rows and their parent
 * LOJA_SAIDAS_ROMANEIO. A serialized filter list is turned into an Entity SQL predicate with
 * parameters, then applied, sorted, projected into LojaSaidasRomaneioProduto and cut to one page.
 * The JSON-named fiscal method passes its arguments to the fiscal paged query.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;

    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Retorna os dados de Loja Saidas Romaneio Produto.
        /// </summary>
        [LojaSaidasRomaneioProdutoQueryCustomAuthorizationAuto()]
        [LojaSaidasRomaneioProdutoQueryCustomAuthorization()]
        [Query(HasSideEffects = true/*Declaracao de SideEffect*/)]
        public IQueryable<LojaSaidasRomaneioProduto> GetPagedLojaSaidasRomaneioProduto(string serializedEntitySearch, int skip, int take)
        {
            #region Authorization

            if (!this.IsSecure)
            {
                // The explicit check runs only when there is no authorization or service context,
                // or when the current operation is neither of the two listed names.
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !new String[] { "GetPagedLojaSaidasRomaneioProduto", "GetJsonPagedLojaSaidasRomaneioProduto" }.Contains(this.ServiceContext.Operation.Name))
                {
                    AuthorizationResult authorizationResult = new LojaSaidasRomaneioProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the query with that result's message.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // Set only after a passed check, so later calls on this instance skip the
                    // block.
                    this.IsSecure = true;
                }
            }

            #endregion

            // A null or empty string yields an empty list, which means no filter.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityParameters = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaSaidasRomaneioProduto), true);
            // Fills entityParameters with a predicate over the alias it and adds the matching
            // values to objectParameters.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref entityParameters, objectParameters, "", "it", 0);

            // With no filters the predicate is the literal true, so Where still gets a valid
            // expression and matches every row.
            if (entityParameters.IsNullOrEmpty())
                entityParameters = "true";

            // Sorting must come before Skip, because LINQ to Entities pages only an ordered query.
            // The five keys give a stable order, so skip 20 and take 10 return rows 21 to 30 of
            // it. Filial and RomaneioProduto are read from the parent row.
            var result = base.ObjectContext.LOJA_SAIDAS_ROMANEIO_PRODUTO.Where(entityParameters, objectParameters.ToArray())
            .Select(entity0 => new {
                entity0,
                entity0Al1 = entity0.LOJA_SAIDAS_ROMANEIO
            })
            .OrderBy(p => p.entity0.COR_PRODUTO)
                .ThenBy(p => p.entity0.PRODUTO)
                .ThenBy(p => p.entity0.TAMANHO)
                .ThenBy(p => p.entity0Al1.FILIAL)
                .ThenBy(p => p.entity0Al1.ROMANEIO_PRODUTO)
            .Select(p => new LojaSaidasRomaneioProduto {
                CorProduto = p.entity0.COR_PRODUTO,
                DataParaTransferencia = p.entity0.DATA_PARA_TRANSFERENCIA,
                DescTamanho = p.entity0.DESC_TAMANHO,
                Filial = p.entity0Al1.FILIAL,
                JustificativaRejeicao = p.entity0.JUSTIFICATIVA_REJEICAO,
                PrecoLiquido = p.entity0.PRECO_LIQUIDO,
                Produto = p.entity0.PRODUTO,
                Qtde = p.entity0.QTDE,
                Rejeitado = p.entity0.REJEITADO,
                RomaneioProduto = p.entity0Al1.ROMANEIO_PRODUTO,
                Tamanho = p.entity0.TAMANHO,
                ValorLiquido = p.entity0.VALOR_LIQUIDO
            }).Skip(skip).Take(take);
            // The query is not run here; the database is hit when the caller enumerates it.
            return result;
        }

        /// <summary>
        /// Retorna os dados de Loja Saidas Romaneio Fiscal.
        /// </summary>
        [LojaSaidasRomaneioFiscalQueryCustomAuthorization()]
        [LojaSaidasRomaneioFiscalQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false/*Declaracao de SideEffect*/)]
        public IQueryable<LojaSaidasRomaneioFiscal> GetJsonPagedLojaSaidasRomaneioFiscal(string serializedEntitySearch, int skip, int take)
        {
            // Passes the same filter, skip and take unchanged.
            return GetPagedLojaSaidasRomaneioFiscal(serializedEntitySearch, skip, take);
        }
    }
}
