/*
 * Builds read-only queries that list shipment records from the POS9531 store not yet posted at the
 * store, and pairs them with the distinct branch/romaneio keys that have product rows. Two base
 * queries project each table into business objects. The history query runs both on a fresh service
 * instance, joins them on branch plus romaneio, sorts by romaneio and passes the result to a
 * search hook. The Json-prefixed methods expose the same queries with side effects off, so RIA
 * Services may serve them through GET.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.POS9531.EDM;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects.DataClasses;

// Implements application logic using the POS9531 context.
namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    public partial class LjEtlLojaTransitoHistoricoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Keeps only LOJA_TRANSITO rows whose LANCADO_LOJA is not true, so rows already posted at
        /// the store drop out; EmTransito is the constant true for every row returned.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaTransitoQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransito> GetLojaTransitoNoAssociations()
        {
            return from entity0 in this.ObjectContext.LOJA_TRANSITO
                   where entity0.LANCADO_LOJA != true
                   select new Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransito
                   {
                       // EMISSAO becomes the receipt date. FiltroRep joins the key columns with
                       // the "{#}" separator, so romaneio 123 at branch 01 gives
                       // "ROMANEIO_PRODUTO=123{#}FILIAL=01", and TabelaRep names the source table.
                       DataRecebimentoPacote = (DateTime?)entity0.EMISSAO,
                       EmTransito = (bool?)true,
                       Filial = entity0.FILIAL,
                       FilialOrigem = entity0.FILIAL_ORIGEM,
                       LancadoLoja = entity0.LANCADO_LOJA,
                       RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                       RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                       FiltroRep = "ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO + "{#}" + "FILIAL=" + entity0.FILIAL,
                       TabelaRep = "LOJA_TRANSITO"
                   };
        }

        /// <summary>
        /// Delegates to the query below unchanged; only the side-effect flag differs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaTransitoProdutoQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoProduto> GetJsonLojaTransitoProdutoNoAssociations()
        {
            return GetLojaTransitoProdutoNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [LojaTransitoProdutoQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoProduto> GetLojaTransitoProdutoNoAssociations()
        {
            // Grouping by branch and romaneio reduces the product table to one row per distinct
            // pair. A romaneio with three product lines yields a single key here, so the join
            // below matches it once rather than three times.
            return from rg0 in (
                       from entity0 in this.ObjectContext.LOJA_TRANSITO_PRODUTO
                       group entity0 by new
                       {
                           Filial = entity0.FILIAL,
                           RomaneioProduto = entity0.ROMANEIO_PRODUTO
                       })
                   select new Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoProduto
                   {
                       Filial = rg0.Key.Filial,
                       RomaneioProduto = rg0.Key.RomaneioProduto
                   };
        }

        /// <summary>
        /// Returns the history query typed as IEnumerable, with side effects off.
        /// </summary>
        [Query(HasSideEffects = false)]
        [wLojaTransitoHistoricoQueryCustomAuthorization]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.wLojaTransitoHistorico> GetJsonwLojaTransitoHistorico()
        {
            return GetwLojaTransitoHistorico();
        }

        /// <summary>
        /// The inner join drops shipment rows that have no product line.
        /// </summary>
        [Query(HasSideEffects = true)]
        [wLojaTransitoHistoricoQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.wLojaTransitoHistorico> GetwLojaTransitoHistorico()
        {
            // A second service over the same EDM and headers, with IsSecure copied, runs both
            // source queries under the caller's security setting.
            LjEtlLojaTransitoHistoricoDomainService svc = new LjEtlLojaTransitoHistoricoDomainService(this.GetEDM(), Headers) { IsSecure = this.IsSecure };
            IQueryable<LojaTransito> Collection1 = svc.GetLojaTransitoNoAssociations();
            IQueryable<LojaTransitoProduto> Collection2 = svc.GetLojaTransitoProdutoNoAssociations();
            IQueryable<wLojaTransitoHistorico> result;
            // Both anonymous keys use the same property names in the same order, which the join
            // needs in order to compile. LancadoLoja is not carried into the result.
            result = from LojaTransito_Rep1 in Collection1
                        join LojaTransitoProduto_Rep1 in Collection2 on new 
                        {
                            Prop0 = LojaTransito_Rep1.Filial , 
                            Prop1 = LojaTransito_Rep1.RomaneioProduto 
                        } equals new 
                        { 
                            Prop0 = LojaTransitoProduto_Rep1.Filial, 
                            Prop1 = LojaTransitoProduto_Rep1.RomaneioProduto 
                        }
                        orderby LojaTransito_Rep1.RomaneioProduto
                        select new wLojaTransitoHistorico
                        {
                            DataRecebimentoPacote = LojaTransito_Rep1.DataRecebimentoPacote,
                            EmTransito = LojaTransito_Rep1.EmTransito,
                            Filial = LojaTransito_Rep1.Filial,
                            FilialOrigem = LojaTransito_Rep1.FilialOrigem,
                            FiltroRep = LojaTransito_Rep1.FiltroRep,
                            RomaneioNfSaida = LojaTransito_Rep1.RomaneioNfSaida,
                            RomaneioProduto = LojaTransito_Rep1.RomaneioProduto,
                            TabelaRep = LojaTransito_Rep1.TabelaRep
                        };
            // The query is passed by reference, so the search hook may replace or narrow it before
            // it is returned.
            wLojaTransitoHistorico.OnSearching(ref result, false, null);
            return result;
        }

        /// <summary>
        /// Returns the no-associations history query as an IEnumerable, with side effects off.
        /// </summary>
        [Query(HasSideEffects = false)]
        [wLojaTransitoHistoricoQueryCustomAuthorization]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.wLojaTransitoHistorico> GetJsonwLojaTransitoHistoricoNoAssociations()
        {
            return GetwLojaTransitoHistoricoNoAssociations();
        }

    }
}
