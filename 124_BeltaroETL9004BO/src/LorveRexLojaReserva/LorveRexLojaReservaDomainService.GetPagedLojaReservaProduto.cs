/*
 * Serves a paged, filtered query over the LOJA_RESERVA_PRODUTO table as LojaReservaProduto
 * objects. It first runs an authorization check unless the IsSecure flag is already set. It then
 * deserializes the search criteria, turns them into a string predicate with parameters, applies a
 * fixed sort and slices the result with Skip and Take. The returned value is still an IQueryable,
 * so nothing is read from the database until the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// DomainService para a entidade LojaReservaProduto.
    /// </summary>
    public partial class LorveRexLojaReservaDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// QUERY que pagina e retorna a entidade LOJA_RESERVA_PRODUTO
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaReservaProdutoQueryCustomAuthorizationAuto]
        [LojaReservaProdutoQueryCustomAuthorization]

        public IQueryable<LojaReservaProduto> GetPagedLojaReservaProduto(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // The list of names and the operation name are both wrapped in commas so that only
                // a whole name matches. For example, an operation named GetPaged gives
                // ",GetPaged,", which is not a substring of the list, so the check below still
                // runs.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !(",GetPagedLojaReservaProduto,GetJsonPagedLojaReservaProduto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new LojaReservaProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A result other than Allowed stops the query here with the attribute's
                        // error message.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // IsSecure is set only after a check that passed, and later calls on this
                    // service instance then skip the whole block.
                    IsSecure = true;
                }
            }

            // When IsNullOrEmpty is true for the serialized string, the criteria list is empty,
            // which leads to the match-all filter below.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            string filterExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The criteria are rewritten against the LojaReservaProduto type and then rendered
            // into filterExpression. Their values are collected in parameters, and fields are
            // referenced through the alias "it".
            List<EntitySearch> replacedListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LojaReservaProduto), true);
            ObjectContextExtensions.GetEntityQueryExpression(replacedListEntitySearch, ref filterExpression, parameters, "", "it", 0);

            if (filterExpression.IsNullOrEmpty())
            {
                // When the criteria produced no text, the literal predicate true keeps the
                // string-based Where valid while matching every row.
                filterExpression = "true";
            }
            
            // The fixed order by these four columns gives Skip and Take a stable sequence, since
            // LINQ to Entities requires an ordering before Skip.
            IQueryable<LojaReservaProduto> resultDataContext =
                from entity0 in this.ObjectContext.LOJA_RESERVA_PRODUTO.Where(filterExpression, parameters.ToArray())
                orderby
                    entity0.COR_PRODUTO,
                    entity0.FILIAL,
                    entity0.NUMERO_RESERVA,
                    entity0.PRODUTO
                select new LojaReservaProduto()
                {
                    CorProduto = entity0.COR_PRODUTO,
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
                    Filial = entity0.FILIAL,
                    NumeroReserva = entity0.NUMERO_RESERVA,
                    Preco1 = entity0.PRECO1,
                    Preco2 = entity0.PRECO2,
                    Preco3 = entity0.PRECO3,
                    Preco4 = entity0.PRECO4,
                    Produto = entity0.PRODUTO,
                    QtdeSaida = entity0.QTDE_SAIDA,
                    Timestamp = entity0.TIMESTAMP,
                    Valor = entity0.VALOR
                };

            // Both calls compose onto the query. For example, with skip 20 and take 10 the caller
            // gets rows 21 to 30 of the sorted, filtered set.
            return resultDataContext.Skip(skip).Take(take);
        }
        
    }

}
