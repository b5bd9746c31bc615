/*
 * Serves queries over the transit tables of the POS9531 object context and shapes the rows into
 * LojaTransito and LojaTransitoProduto entities. The header query returns transit rows not yet
 * posted at the store, each with a nested list built from the product table on the same romaneio
 * and filial keys. The Json-prefixed methods delegate to sibling queries under different query
 * attributes.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System;
    using System.Data.Common;
    using System.Data.SqlClient;
    using Beltaro.Data;
    using System.Transactions;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;

    public partial class LjEtlLojaTransitoHistoricoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query by POST rather than
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true), LojaTransitoQueryCustomAuthorization]
        public IQueryable<LojaTransito> GetLojaTransito() {
             // Only rows with LANCADO_LOJA false pass the filter, so LancadoLoja below is always
             // false and EmTransito is fixed to true.
             return (from entity0 in this.ObjectContext.LOJA_TRANSITO
                     where !entity0.LANCADO_LOJA
                     select new LojaTransito {
                         // The receipt date comes from EMISSAO. FiltroRep joins the keys, so
                         // romaneio R1 and filial F1 give ROMANEIO_PRODUTO=R1{#}FILIAL=F1.
                         DataRecebimentoPacote = (System.DateTime?) entity0.EMISSAO,
                         EmTransito = (bool?) true,
                         Filial = entity0.FILIAL,
                         FilialOrigem = entity0.FILIAL_ORIGEM,
                         LancadoLoja = entity0.LANCADO_LOJA,
                         RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                         RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                         FiltroRep = ("ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO + "{#}FILIAL=" + entity0.FILIAL),
                         TabelaRep = "LOJA_TRANSITO",
                         LojaTransitoProdutoList = (from entity1 in this.ObjectContext.LOJA_TRANSITO_PRODUTO
                                                    where ((entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO) && (entity1.FILIAL == entity0.FILIAL))
                                                    group entity1 by new {
                                                        // The where clause already fixes both grouping keys,
                                                        // so each header gets at most one child, holding
                                                        // only the keys.
                                                        Filial = entity1.FILIAL,
                                                        RomaneioProduto = entity1.ROMANEIO_PRODUTO
                                                    } into rg1
                                                    select new LojaTransitoProduto {
                                                        Filial = rg1.Key.Filial,
                                                        RomaneioProduto = rg1.Key.RomaneioProduto
                                                    })
                     });
        }
        
        /// <summary>
        /// Returns the same results as GetLojaTransitoProduto, but the query is marked without side
        /// effects, so clients can fetch it by GET.
        /// </summary>
        [LojaTransitoProdutoQueryCustomAuthorization(), Query(HasSideEffects = false)]
        public IQueryable<LojaTransitoProduto> GetJsonLojaTransitoProduto() {
             return GetLojaTransitoProduto();
        }
        
        [Query(HasSideEffects = true), LojaTransitoProdutoQueryCustomAuthorization]
        public IQueryable<LojaTransitoProduto> GetLojaTransitoProduto() {
             // Grouping gives one entity per distinct FILIAL and ROMANEIO_PRODUTO pair, however
             // many product rows share it. No other columns are kept.
             return (from entity0 in this.ObjectContext.LOJA_TRANSITO_PRODUTO
                     group entity0 by new {
                         Filial = entity0.FILIAL,
                         RomaneioProduto = entity0.ROMANEIO_PRODUTO
                     } into rg0
                     select new LojaTransitoProduto {
                         Filial = rg0.Key.Filial,
                         RomaneioProduto = rg0.Key.RomaneioProduto
                     });
        }
        
        /// <summary>
        /// Delegates to GetLojaTransitoNoAssociations, keeping the LojaTransito authorization
        /// attribute on a side-effect-free query.
        /// </summary>
        [LojaTransitoQueryCustomAuthorization(), Query(HasSideEffects = false)]
        public IQueryable<LojaTransito> GetJsonLojaTransitoNoAssociations() {
             return GetLojaTransitoNoAssociations();
        }
    }
}
#pragma warning restore 1591
