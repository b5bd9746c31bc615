/*
 * Builds the wLojaTransitoHistorico view as a query: LojaTransito rows are inner-joined to
 * LojaTransitoProduto rows on Filial and RomaneioProduto, ordered by RomaneioProduto, and
 * projected onto LojaTransito columns only. One serialized search string drives the whole query.
 * It is parsed into an EntitySearch list for the final hook, and it is also rewritten by
 * EntitySearch.FilterExpressionFields into one filter for each source entity. Both source queries
 * come from a second instance of this domain service that shares the EDM, headers and IsSecure.
 * The two query variants differ only in the boolean passed to wLojaTransitoHistorico.OnSearching,
 * and the Json methods just delegate to them.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using POS9531.EDM;

    public partial class LjEtlLojaTransitoHistoricoDomainService: System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [wLojaTransitoHistoricoQueryCustomAuthorization()]
        public IQueryable<wLojaTransitoHistorico> GetwLojaTransitoHistoricoByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> EntitySearchList;
            // A null or empty string gives an empty criteria list, so OnSearching receives no
            // conditions rather than a deserialization attempt on nothing.
            if (serializedEntitySearch.IsNullOrEmpty()) EntitySearchList = new List<EntitySearch>();
            else EntitySearchList = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string serializedEntitySearchLojaTransito = serializedEntitySearch;
            // Each "View#Source" pair maps a wLojaTransitoHistorico field to the LojaTransito
            // field of the same name. Index 0 identifies LojaTransito as the first source in the
            // view.
            serializedEntitySearchLojaTransito = EntitySearch.FilterExpressionFields(serializedEntitySearchLojaTransito, "wLojaTransitoHistorico", "LojaTransito", 0, "DataRecebimentoPacote#DataRecebimentoPacote", "EmTransito#EmTransito", "Filial#Filial", "FilialOrigem#FilialOrigem", "FiltroRep#FiltroRep", "RomaneioNfSaida#RomaneioNfSaida", "RomaneioProduto#RomaneioProduto", "TabelaRep#TabelaRep", "LancadoLoja#LancadoLoja");
            // A separate instance is created so the source queries run with this call's EDM,
            // headers and IsSecure value.
            var lJEtlLojaTransitoHistoricoDomainService = new LjEtlLojaTransitoHistoricoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            IQueryable<LojaTransito> lojaTransitoRep1Query = lJEtlLojaTransitoHistoricoDomainService.GetLojaTransitoByEntitySearchNoAssociations(serializedEntitySearchLojaTransito);
            // LojaTransitoProduto is source index 1 and gets no field pairs, so its filter is
            // derived from the original string without a name mapping.
            IQueryable<LojaTransitoProduto> lojaTransitoProdutoRep1Query = lJEtlLojaTransitoHistoricoDomainService.GetLojaTransitoProdutoByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "wLojaTransitoHistorico", "LojaTransitoProduto", 1));
            // This is an inner join, so a LojaTransito row with no matching product row
            // disappears. A row with several matches repeats: one LojaTransito row with three
            // LojaTransitoProduto rows sharing its Filial and RomaneioProduto yields three
            // identical view rows, because no product column is projected. Both key selectors use
            // the property names Prop0 and Prop1 so the anonymous types compare as equal.
            var wLojaTransitoHistoricoIQueryable = lojaTransitoRep1Query.Join
            (
                
                lojaTransitoProdutoRep1Query, 
                LojaTransito_Rep1 => new
                    {
                        Prop0 = LojaTransito_Rep1.Filial, 
                        Prop1 = LojaTransito_Rep1.RomaneioProduto
                    },
                LojaTransitoProduto_Rep1 => new
                    {
                        Prop0 = LojaTransitoProduto_Rep1.Filial, 
                        Prop1 = LojaTransitoProduto_Rep1.RomaneioProduto
                    },
                (LojaTransito_Rep1, LojaTransitoProduto_Rep1) => new
                    {
                        LojaTransito_Rep1 = LojaTransito_Rep1,
                        LojaTransitoProduto_Rep1 = LojaTransitoProduto_Rep1
                    }
            ).OrderBy(joined => joined.LojaTransito_Rep1.RomaneioProduto).Select(joined => new wLojaTransitoHistorico()
                    {
                        DataRecebimentoPacote = joined.LojaTransito_Rep1.DataRecebimentoPacote, 
                        EmTransito = joined.LojaTransito_Rep1.EmTransito, 
                        Filial = joined.LojaTransito_Rep1.Filial, 
                        FilialOrigem = joined.LojaTransito_Rep1.FilialOrigem, 
                        FiltroRep = joined.LojaTransito_Rep1.FiltroRep, 
                        RomaneioNfSaida = joined.LojaTransito_Rep1.RomaneioNfSaida, 
                        RomaneioProduto = joined.LojaTransito_Rep1.RomaneioProduto, 
                        TabelaRep = joined.LojaTransito_Rep1.TabelaRep
                    });
            // OnSearching takes the query by ref and may replace it, which is why the returned
            // value is read after this call. Here the flag is false, unlike the NoAssociations
            // variant.
            wLojaTransitoHistorico.OnSearching(ref wLojaTransitoHistoricoIQueryable, false, EntitySearchList);
            return wLojaTransitoHistoricoIQueryable;
        }
        /// <summary>
        /// Wraps the NoAssociations query as IEnumerable and marks it without side effects. The
        /// query itself still runs under the same authorization attribute.
        /// </summary>
        [wLojaTransitoHistoricoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IEnumerable<wLojaTransitoHistorico> GetJsonwLojaTransitoHistoricoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetwLojaTransitoHistoricoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Uses the same filter rewriting, join, ordering and projection as
        /// GetwLojaTransitoHistoricoByEntitySearch. A change to one should normally be mirrored in
        /// the other.
        /// </summary>
        [wLojaTransitoHistoricoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<wLojaTransitoHistorico> GetwLojaTransitoHistoricoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> EntitySearchList;
            if (serializedEntitySearch.IsNullOrEmpty()) EntitySearchList = new List<EntitySearch>();
            else EntitySearchList = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string serializedEntitySearchLojaTransito = serializedEntitySearch;
            serializedEntitySearchLojaTransito = EntitySearch.FilterExpressionFields(serializedEntitySearchLojaTransito, "wLojaTransitoHistorico", "LojaTransito", 0, "DataRecebimentoPacote#DataRecebimentoPacote", "EmTransito#EmTransito", "Filial#Filial", "FilialOrigem#FilialOrigem", "FiltroRep#FiltroRep", "RomaneioNfSaida#RomaneioNfSaida", "RomaneioProduto#RomaneioProduto", "TabelaRep#TabelaRep", "LancadoLoja#LancadoLoja");
            var lJEtlLojaTransitoHistoricoDomainService = new LjEtlLojaTransitoHistoricoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            IQueryable<LojaTransito> lojaTransitoRep1Query = lJEtlLojaTransitoHistoricoDomainService.GetLojaTransitoByEntitySearchNoAssociations(serializedEntitySearchLojaTransito);
            IQueryable<LojaTransitoProduto> lojaTransitoProdutoRep1Query = lJEtlLojaTransitoHistoricoDomainService.GetLojaTransitoProdutoByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "wLojaTransitoHistorico", "LojaTransitoProduto", 1));
            var wLojaTransitoHistoricoIQueryable = lojaTransitoRep1Query.Join
            (
                
                lojaTransitoProdutoRep1Query, 
                LojaTransito_Rep1 => new
                    {
                        Prop0 = LojaTransito_Rep1.Filial, 
                        Prop1 = LojaTransito_Rep1.RomaneioProduto
                    },
                LojaTransitoProduto_Rep1 => new
                    {
                        Prop0 = LojaTransitoProduto_Rep1.Filial, 
                        Prop1 = LojaTransitoProduto_Rep1.RomaneioProduto
                    },
                (LojaTransito_Rep1, LojaTransitoProduto_Rep1) => new
                    {
                        LojaTransito_Rep1 = LojaTransito_Rep1,
                        LojaTransitoProduto_Rep1 = LojaTransitoProduto_Rep1
                    }
            ).OrderBy(joined => joined.LojaTransito_Rep1.RomaneioProduto).Select(joined => new wLojaTransitoHistorico()
                    {
                        DataRecebimentoPacote = joined.LojaTransito_Rep1.DataRecebimentoPacote, 
                        EmTransito = joined.LojaTransito_Rep1.EmTransito, 
                        Filial = joined.LojaTransito_Rep1.Filial, 
                        FilialOrigem = joined.LojaTransito_Rep1.FilialOrigem, 
                        FiltroRep = joined.LojaTransito_Rep1.FiltroRep, 
                        RomaneioNfSaida = joined.LojaTransito_Rep1.RomaneioNfSaida, 
                        RomaneioProduto = joined.LojaTransito_Rep1.RomaneioProduto, 
                        TabelaRep = joined.LojaTransito_Rep1.TabelaRep
                    });
            // The only difference from the other variant is that the flag passed to OnSearching is
            // true.
            wLojaTransitoHistorico.OnSearching(ref wLojaTransitoHistoricoIQueryable, true, EntitySearchList);
            return wLojaTransitoHistoricoIQueryable;
        }
        /// <summary>
        /// Exposes GetLojaTransitoHistoricoByEntitySearch under a side-effect-free query with
        /// LojaTransitoHistorico authorization, and returns its result unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaTransitoHistoricoQueryCustomAuthorization()]
        public IQueryable<LojaTransitoHistorico> GetJsonLojaTransitoHistoricoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLojaTransitoHistoricoByEntitySearch(serializedEntitySearch);
        }
    }
}
