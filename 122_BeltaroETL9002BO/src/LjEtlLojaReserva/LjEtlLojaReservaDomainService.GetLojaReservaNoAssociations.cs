/*
 * Exposes reservation rows from the POS9522 entity context as queryable LojaReserva objects
 * without related entities, through a domain service. Each Json-prefixed query only delegates to
 * its NoAssociations counterpart, so both share one projection and one OnSearching hook. The
 * queries are deferred, so filtering, paging and the database call happen only when the caller
 * enumerates the result.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.EntityClient;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Business.Tools;
namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    // Implements application logic using the POS9522 context.
    public partial class LjEtlLojaReservaDomainService : LinqToEntitiesDomainService<POS9522>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Returns the same query as GetLojaReservaNoAssociations, but is marked without side
        /// effects while that method is marked with them.
        /// </summary>
        [LojaReservaQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaReserva> GetJsonLojaReservaNoAssociations()
        {
            return GetLojaReservaNoAssociations();
        }
        [LojaReservaQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IQueryable<LojaReserva> GetLojaReservaNoAssociations()
        {
            IQueryable<LojaReserva> result =
                from
                    entity0 in this
                        .ObjectContext
                        .LOJA_RESERVA
                select new LojaReserva
                {
                    // FiltroRep keys each row by branch and reservation number joined with {#};
                    // for Filial 01 and NumeroReserva 5 it becomes FILIAL=01{#}NUMERO_RESERVA=5.
                    // TabelaRep is the same source table name on every row.
                    CodigoCliente = entity0.CODIGO_CLIENTE, CodigoReserva = entity0.CODIGO_RESERVA, CodigoTabPreco = entity0.CODIGO_TAB_PRECO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Emissao = entity0.EMISSAO, Encerramento = entity0.ENCERRAMENTO, FatorPreco = entity0.FATOR_PRECO, Filial = entity0.FILIAL, NumeroNf = entity0.NUMERO_NF, NumeroNfRetorno = entity0.NUMERO_NF_RETORNO, NumeroReserva = entity0.NUMERO_RESERVA, Obs = entity0.OBS, PrevisaoRetorno = entity0.PREVISAO_RETORNO, QtdeTotal = entity0.QTDE_TOTAL, SerieNf = entity0.SERIE_NF, SerieNfRetorno = entity0.SERIE_NF_RETORNO, ValorTotal = entity0.VALOR_TOTAL, VendedorFk = entity0.VENDEDOR_FK, FiltroRep = (((("FILIAL=" + entity0.FILIAL) + "{#}NUMERO_RESERVA=") + entity0.NUMERO_RESERVA)), TabelaRep = "LOJA_RESERVA"
                };
            // OnSearching receives the query by reference and may replace it, so the method
            // returns whatever query it leaves in result.
            LojaReserva.OnSearching(ref result, true, null);
            return result;
        }
        
        /// <summary>
        /// Delegates to the product query, in the same way as the reservation pair above.
        /// </summary>
        [LojaReservaProdutoQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaReservaProduto> GetJsonLojaReservaProdutoNoAssociations()
        {
            return GetLojaReservaProdutoNoAssociations();
        }
    }
}
