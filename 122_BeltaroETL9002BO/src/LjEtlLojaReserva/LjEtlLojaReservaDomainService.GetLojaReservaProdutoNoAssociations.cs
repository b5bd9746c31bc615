/*
 * Exposes the LOJA_RESERVA_PRODUTO table of the POS9522 entity model to domain-service clients as
 * a flat query of LojaReservaProduto objects. The query method takes the entity set from the
 * service's ObjectContext, projects each row column by column into a new LojaReservaProduto, and
 * returns the IQueryable without running it. Because nothing is materialized here, the hosting
 * framework can add client-side filters, sorting or paging to the expression before Entity
 * Framework turns it into SQL. No related entities are joined or included, so callers receive only
 * the scalar columns listed in the projection.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using System.Data.Objects;
using System.Data.Entity;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
    [DomainIdentifier("ProcessorOverviewLjEtlLojaReservaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlLojaReservaDomainServiceCustomAuthorization]
    public partial class LjEtlLojaReservaDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522> , IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients send this query as an HTTP POST instead
        /// of a GET.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaReservaProdutoQueryCustomAuthorization]
        public IQueryable<LojaReservaProduto> GetLojaReservaProdutoNoAssociations()
        {
            
            // ObjectContext comes from the LinqToEntitiesDomainService base class. Taking the
            // LOJA_RESERVA_PRODUTO ObjectSet here only names the source of the query and does not
            // read from the database yet.
            ObjectSet<Beltaro.POS9522.EDM.LOJA_RESERVA_PRODUTO> objContext = this.ObjectContext.LOJA_RESERVA_PRODUTO;
            // The query has no where clause, so every row in the table yields one
            // LojaReservaProduto, and an empty table gives an empty sequence rather than null. The
            // projection becomes the select list of the generated SQL, so only the columns
            // assigned below are read. A column added to the entity reaches clients only after it
            // is mapped here.
            IQueryable<LojaReservaProduto> result = from loja_reserva_produto0 in objContext  
                                                    select new LojaReservaProduto()
                                                        {
                                                            // Each property takes the column with the matching
                                                            // name, with underscores dropped and the casing
                                                            // changed, as in DATA_PARA_TRANSFERENCIA to
                                                            // DataParaTransferencia. The En members are listed
                                                            // in text order (En1, En10, En11, and so on, then
                                                            // En2), which does not change the result because
                                                            // each assignment is independent. Each number from
                                                            // En1 to En48 reads the column with the same number,
                                                            // and Preco1 to Preco4 follow the same pattern.
                                                            CorProduto = loja_reserva_produto0.COR_PRODUTO,
                                                            DataParaTransferencia = loja_reserva_produto0.DATA_PARA_TRANSFERENCIA,
                                                            En1 = loja_reserva_produto0.EN1,
                                                            En10 = loja_reserva_produto0.EN10,
                                                            En11 = loja_reserva_produto0.EN11,
                                                            En12 = loja_reserva_produto0.EN12,
                                                            En13 = loja_reserva_produto0.EN13,
                                                            En14 = loja_reserva_produto0.EN14,
                                                            En15 = loja_reserva_produto0.EN15,
                                                            En16 = loja_reserva_produto0.EN16,
                                                            En17 = loja_reserva_produto0.EN17,
                                                            En18 = loja_reserva_produto0.EN18,
                                                            En19 = loja_reserva_produto0.EN19,
                                                            En2 = loja_reserva_produto0.EN2,
                                                            En20 = loja_reserva_produto0.EN20,
                                                            En21 = loja_reserva_produto0.EN21,
                                                            En22 = loja_reserva_produto0.EN22,
                                                            En23 = loja_reserva_produto0.EN23,
                                                            En24 = loja_reserva_produto0.EN24,
                                                            En25 = loja_reserva_produto0.EN25,
                                                            En26 = loja_reserva_produto0.EN26,
                                                            En27 = loja_reserva_produto0.EN27,
                                                            En28 = loja_reserva_produto0.EN28,
                                                            En29 = loja_reserva_produto0.EN29,
                                                            En3 = loja_reserva_produto0.EN3,
                                                            En30 = loja_reserva_produto0.EN30,
                                                            En31 = loja_reserva_produto0.EN31,
                                                            En32 = loja_reserva_produto0.EN32,
                                                            En33 = loja_reserva_produto0.EN33,
                                                            En34 = loja_reserva_produto0.EN34,
                                                            En35 = loja_reserva_produto0.EN35,
                                                            En36 = loja_reserva_produto0.EN36,
                                                            En37 = loja_reserva_produto0.EN37,
                                                            En38 = loja_reserva_produto0.EN38,
                                                            En39 = loja_reserva_produto0.EN39,
                                                            En4 = loja_reserva_produto0.EN4,
                                                            En40 = loja_reserva_produto0.EN40,
                                                            En41 = loja_reserva_produto0.EN41,
                                                            En42 = loja_reserva_produto0.EN42,
                                                            En43 = loja_reserva_produto0.EN43,
                                                            En44 = loja_reserva_produto0.EN44,
                                                            En45 = loja_reserva_produto0.EN45,
                                                            En46 = loja_reserva_produto0.EN46,
                                                            En47 = loja_reserva_produto0.EN47,
                                                            En48 = loja_reserva_produto0.EN48,
                                                            En5 = loja_reserva_produto0.EN5,
                                                            En6 = loja_reserva_produto0.EN6,
                                                            En7 = loja_reserva_produto0.EN7,
                                                            En8 = loja_reserva_produto0.EN8,
                                                            En9 = loja_reserva_produto0.EN9,
                                                            Filial = loja_reserva_produto0.FILIAL,
                                                            NumeroReserva = loja_reserva_produto0.NUMERO_RESERVA,
                                                            Preco1 = loja_reserva_produto0.PRECO1,
                                                            Preco2 = loja_reserva_produto0.PRECO2,
                                                            Preco3 = loja_reserva_produto0.PRECO3,
                                                            Preco4 = loja_reserva_produto0.PRECO4,
                                                            Produto = loja_reserva_produto0.PRODUTO,
                                                            QtdeSaida = loja_reserva_produto0.QTDE_SAIDA,
                                                            Valor = loja_reserva_produto0.VALOR
                                                        };
                // The query is returned unexecuted. It runs, and any database errors surface, only
                // when the framework enumerates it after applying the client's query options.
                return result;
        }
    }
}
