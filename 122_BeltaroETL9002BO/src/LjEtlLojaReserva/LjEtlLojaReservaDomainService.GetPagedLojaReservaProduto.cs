/*
 * Serves clients of the domain service a filtered, sorted, paged view of the LOJA_RESERVA_PRODUTO
 * rows. A serialized list of search criteria is deserialized and its field names are mapped by
 * EntitySearch.ReplaceFieldToFilterDataKey. GetEntityQueryExpression then turns the criteria into
 * a filter string plus ObjectParameter list, filling both through its arguments. That pair drives
 * an Entity SQL Where, after which rows are ordered by a four-column key, projected into
 * LojaReservaProduto objects and cut to one page.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;


namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    [DomainIdentifier("ProcessorOverviewLjEtlLojaReservaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaReservaDomainServiceCustomAuthorization] // Esta classe de serviço de domínio implementa a política de autorização customizada.
    [EnableClientAccess()]
    public partial class LjEtlLojaReservaDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// Under RIA Services, a query marked as having side effects is sent by POST rather than as
        /// a GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaReservaProdutoQueryCustomAuthorization] // Esta classe de query implementa a política de autorização customizada.
        public IQueryable<LojaReservaProduto> GetPagedLojaReservaProduto(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty string yields an empty criteria list instead of a deserialization
            // call, so no filter is built and every row qualifies.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // GetEntityQueryExpression adds the values for the filter's named placeholders here.
            // They must travel with that filter into Where.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Starts empty because GetEntityQueryExpression writes the predicate into it by
            // reference.
            string filter = String.Empty;
            // Field names are mapped to the entity type's filter keys before the expression is
            // built, so this must run before the next call.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaReservaProduto), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref filter, parameters);

            // With no criteria, the literal predicate true lets the Where call still receive a
            // filter, one that matches every row.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // LINQ to Entities only accepts Skip on sorted input, so the ordering must come before
            // paging. With skip 40 and take 20 the call returns the 41st to 60th rows in
            // COR_PRODUTO, FILIAL, NUMERO_RESERVA, PRODUTO order. Pages stay consistent only as
            // far as that key fixes the order.
            IQueryable<LojaReservaProduto> scope = this.ObjectContext.LOJA_RESERVA_PRODUTO
                .Where(filter, parameters.ToArray())
                .OrderBy(entity0 => entity0.COR_PRODUTO)
                .ThenBy(entity0 => entity0.FILIAL)
                .ThenBy(entity0 => entity0.NUMERO_RESERVA)
                .ThenBy(entity0 => entity0.PRODUTO)
                .Select(entity0 => new LojaReservaProduto()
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
                    Valor = entity0.VALOR
                })
                .Skip(skip)
                .Take(take);
                                            
            // The query is returned unexecuted, so the database is hit only when the caller
            // enumerates it.
            return scope;
        }
    }
}
