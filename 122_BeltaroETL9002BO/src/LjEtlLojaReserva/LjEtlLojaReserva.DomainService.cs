using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;

using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;

using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
    [DomainIdentifier("ProcessorOverviewLjEtlLojaReservaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaReservaDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LjEtlLojaReservaDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Retorna resultados com páginação e configura os RefAutoLoad para true ou false.
        /// Este método não carrega parâmetros de página atual e páginação.
        /// </summary>
        /// <param name="skip">Quantidade de registros omitidos</param>
        /// <param name="take">Quantidade de registros que serão retornados</param>
        /// <returns>IQueryable de LojaReserva.</returns>
        [LojaReservaQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaReserva> GetPagedLojaReserva(
            String serializedEntitySearch,
            int skip,
            int take)
            {
                // A null or empty search string gives an empty filter list instead of being
                // deserialized.
                List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                String where = String.Empty;
                List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
                // Search fields are named after LojaReserva properties and are mapped here to
                // their LOJA_RESERVA columns before the where text is built.
                List<EntitySearch> filtersReplaced = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LojaReserva), true);
                // This fills where and parameters by reference; both must be in place before the
                // Where call below.
                this.ObjectContext.GetEntityQueryExpression(filtersReplaced, ref where, parameters);

                // With no criteria the dynamic Where still needs an expression, so "true" returns
                // every row.
                if (where.IsNullOrEmpty()){
                    where = "true";
                }

                // The sort by FILIAL then NUMERO_RESERVA must come before Skip/Take, because
                // Entity Framework refuses to page an unordered query and each page has to stay
                // stable. FiltroRep joins the key fields with "{#}", for example branch 3 and
                // reservation 10 give "FILIAL=3{#}NUMERO_RESERVA=10".
                var result = this.ObjectContext.LOJA_RESERVA.Where(where, parameters.ToArray()).OrderBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.NUMERO_RESERVA).Select(entity0 => new LojaReserva
                {
                    CodigoCliente = entity0.CODIGO_CLIENTE,
                    CodigoReserva = entity0.CODIGO_RESERVA,
                    CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Emissao = entity0.EMISSAO,
                    Encerramento = entity0.ENCERRAMENTO,
                    FatorPreco = entity0.FATOR_PRECO,
                    Filial = entity0.FILIAL,
                    NumeroNf = entity0.NUMERO_NF,
                    NumeroNfRetorno = entity0.NUMERO_NF_RETORNO,
                    NumeroReserva = entity0.NUMERO_RESERVA,
                    Obs = entity0.OBS,
                    PrevisaoRetorno = entity0.PREVISAO_RETORNO,
                    QtdeTotal = entity0.QTDE_TOTAL,
                    SerieNf = entity0.SERIE_NF,
                    SerieNfRetorno = entity0.SERIE_NF_RETORNO,
                    ValorTotal = entity0.VALOR_TOTAL,
                    VendedorFk = entity0.VENDEDOR_FK,

                    FiltroRep = (("FILIAL=" + entity0.FILIAL) + "{#}NUMERO_RESERVA=") + entity0.NUMERO_RESERVA,
                    TabelaRep = "LOJA_RESERVA"
                });

                // The business filter runs before Skip/Take, so any filter it adds narrows the
                // records before the page is taken; OnSearching runs on the paged query. The
                // unreplaced filters list is passed here, not filtersReplaced.
                this.SetLojaReservaBusinessFilter(ref result, filters);
                result = result.Skip(skip).Take(take);
                LojaReserva.OnSearching(ref result, true, filters);
                return result;
            }

        /// <summary>
        /// Beltaro.Data: Retorna resultados com páginação e configura os RefAutoLoad para true ou false.
        /// </summary>
        /// <param name="skip">Quantidade de registros omitidos</param>
        /// <param name="take">Quantidade de registros que serão retornados</param>
        /// <returns>IQueryable de LojaReservaProduto.</returns>
        [Query(HasSideEffects = false)]
        [LojaReservaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaReservaProduto> GetJsonPagedLojaReservaProduto(
            String serializedEntitySearch,
            int skip,
            int take)
            {
                // This only forwards to GetPagedLojaReservaProduto with the same arguments, under
                // its own authorization attribute and with HasSideEffects set to false.
                return this.GetPagedLojaReservaProduto(serializedEntitySearch, skip, take);
            }

        #region Métodos

        #endregion
    }
}
