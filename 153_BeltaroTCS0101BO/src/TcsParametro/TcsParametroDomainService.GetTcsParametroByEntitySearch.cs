/*
 * Turns a serialized list of search criteria into an Entity SQL filter over TCS_PARAMETRO and
 * returns an unexecuted query that projects each matching row, with its group's fields, into a
 * TcsParametro. The parameter's values are attached as two nested lists, split by whether each
 * value has selection-key entries. Criteria parsing, filter building and projection run in that
 * order inside the single query method.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsParametro
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
        /// <summary>
        /// Implementa a lógica de negócio para TcsParametro.
        /// </summary>
        public partial class TcsParametroDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, Beltaro.Data.IDataServiceContext
        {
                /// <summary>
                /// HasSideEffects=true makes RIA Services send this query by POST rather than GET,
                /// so a long serialized criteria string does not have to fit in a URL.
                /// </summary>
                [Query(HasSideEffects=true)]
        [TcsParametroQueryCustomAuthorization()]
        public IQueryable<TcsParametro> GetTcsParametroByEntitySearch(string serializedEntitySearch) {
            // converte serializedEntitySearch de xml para lista de EntitySearch
            List<Beltaro.Tools.EntitySearch> listaEntitySearch = null;
            // Null or empty input means no criteria, so an empty list is used instead of
            // deserializing.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch))
            {
                listaEntitySearch = new List<Beltaro.Tools.EntitySearch>();
            }
            else
            {
                // The string is deserialized back into a list of EntitySearch; input that does not
                // match the serialized form surfaces as a failure from SerializationManager.
                listaEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
    
            // cria where condition e where parameters
            string whereCondition = string.Empty;
            List<System.Data.Objects.ObjectParameter> whereParameters = new List<System.Data.Objects.ObjectParameter>();
            // Criteria are rewritten against the TcsParametro type before the filter is built, so
            // the expression builder receives the already-replaced fields.
            listaEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listaEntitySearch, typeof(TcsParametro), true);
            // Fills whereCondition through ref and appends matching ObjectParameter entries to
            // whereParameters; "it" is the Entity SQL alias ObjectQuery.Where uses for the current
            // row.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(listaEntitySearch, ref whereCondition, whereParameters, "", "it", 0);
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(whereCondition))
            {
                // With no criteria, the literal predicate "true" still gives Where a valid
                // condition and matches every row.
                whereCondition = "true";
            }
    
            // The Entity SQL filter is applied on the EDM set first; the LINQ projection below is
            // composed onto this filtered ObjectQuery.
            System.Data.Objects.ObjectQuery<Beltaro.TCS0101.EDM.TCS_PARAMETRO> tcsparametroAux = this.ObjectContext.TCS_PARAMETRO.Where(whereCondition, whereParameters.ToArray());
            // Nothing runs here; the query executes when the caller enumerates it, after the
            // client adds its own sorting and paging. Each value row goes into exactly one list:
            // for a parameter with three values, one of which has two selection-key entries, two
            // land in TcsParametroValorList and one in TcsParametroValorVariacaoList.
            return from entity0 in tcsparametroAux
                   let entity0Al1 = entity0.TCS_PARAMETRO_GRUPO
                   select new TcsParametro()
                   {
                       // LxTipoValorParametro is filled from LX_DATATYPE_PARAMETRO, so the DTO and
                       // column names differ there.
                       ColunaCodValida = entity0.COLUNA_COD_VALIDA, 
                       ColunaDescValida = entity0.COLUNA_DESC_VALIDA, 
                       DescGrupoParametro = entity0Al1.DESC_GRUPO_PARAMETRO, 
                       DescParametro = entity0.DESC_PARAMETRO, 
                       FaixaFinal = entity0.FAIXA_FINAL, 
                       FaixaInicial = entity0.FAIXA_INICIAL, 
                       IdGrupoParametro = entity0Al1.ID_GRUPO_PARAMETRO, 
                       IdParametro = entity0.ID_PARAMETRO, 
                       IndicaParametroBeltaro = entity0.INDICA_PARAMETRO_BELTARO, 
                       LxTipoValidacaoParametro = entity0.LX_TIPO_VALIDACAO_PARAMETRO, 
                       LxTipoValorParametro = entity0.LX_DATATYPE_PARAMETRO, 
                       ObsParametro = entity0.OBS_PARAMETRO, 
                       TituloParametro = entity0.TITULO_PARAMETRO, 
                       UidTabelaValida = entity0.UID_TABELA_VALIDA, 
                       TcsParametroValorList = from entity1 in this.ObjectContext.TCS_PARAMETRO_VALOR
                                               let entity1Al1 = entity1.TCS_PARAMETRO
                                               where (entity1Al1.ID_PARAMETRO == entity0.ID_PARAMETRO && entity1.TCS_PARAMETRO_CHAVE_SELECAO_LISTA.Count() == 0)
                                               select new TcsParametroValor()
                                               {
                                                   // Values with no selection-key entries.
                                                   IdParametro = entity1Al1.ID_PARAMETRO, 
                                                   IdParametroValor = entity1.ID_PARAMETRO_VALOR, 
                                                   ValorParametro = entity1.VALOR_PARAMETRO
                                               }, 
                       TcsParametroValorVariacaoList = from entity1 in this.ObjectContext.TCS_PARAMETRO_VALOR
                                                       let entity1Al1 = entity1.TCS_PARAMETRO
                                                       where (entity1Al1.ID_PARAMETRO == entity0.ID_PARAMETRO && entity1.TCS_PARAMETRO_CHAVE_SELECAO_LISTA.Count() > 0)
                                                       select new TcsParametroValorVariacao()
                                                       {
                                                           // Values with at least one selection-key entry.
                                                           IdParametro = entity1Al1.ID_PARAMETRO, 
                                                           IdParametroValor = entity1.ID_PARAMETRO_VALOR, 
                                                           ValorParametro = entity1.VALOR_PARAMETRO
                                                       }
                   }; // filtro, ordenação e paginação são realizados no cliente rich
        }
        }
}
