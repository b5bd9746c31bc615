using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.EntityClient;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101.BO.TcsParametro;

namespace Beltaro.TCS0101.BO.TcsParametro
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
    public partial class TcsParametroDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// Obtem a expressão de consulta da View TcsParametro, passando a expressão em formato Json.
        /// Qualquer altercação nesse método, deve ser aplicada também em GetExpressionToView_TcsParametro e em TcsParametroDomainService.cs
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [TcsParametroQueryCustomAuthorization]
        public IQueryable<TcsParametro> GetTcsParametroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Converte os critérios de consulta de string para List<EntitySearch>
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Prepara o string de query
            string valueQuery = string.Empty;
            // Criterion values are collected here as ObjectParameter entries rather than pasted
            // into valueQuery, and the Where receives them as an array. Every name used in the
            // expression text needs a matching entry in this list.
            List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();

            // Field names in the criteria are rewritten against the TcsParametro projection before
            // the Entity SQL text is built. Without this, names from the client-side view would
            // not match the TCS_PARAMETRO columns used in the Where.
            var entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsParametro), true);

            // Carrega as expressões de consulta obtidas através do Json
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref valueQuery, listObjectParameter, "", "it", 0);

            // Sempre obriga a existencia de uma consulta, mesmo se o Json estiver vazio
            if (valueQuery.IsNullOrEmpty()) valueQuery = "true";

            // Prepara o ObjectQuery e aplica a expressão informada
            var objectQuery = ObjectContext.TCS_PARAMETRO.Where(valueQuery, listObjectParameter.ToArray());
            
            // Members are read through the TCS_PARAMETRO_GRUPO navigation inside the projection,
            // so the group description comes back in the same query, with no separate load of the
            // group entity.
            return objectQuery.Select<TCS_PARAMETRO,TcsParametro>((x) =>
                new TcsParametro
                {
                    ColunaCodValida = x.COLUNA_COD_VALIDA,
ColunaDescValida = x.COLUNA_DESC_VALIDA,
DescGrupoParametro = x.TCS_PARAMETRO_GRUPO.DESC_GRUPO_PARAMETRO,
DescParametro = x.DESC_PARAMETRO,
FaixaFinal = x.FAIXA_FINAL,
FaixaInicial = x.FAIXA_INICIAL,
IdGrupoParametro = x.TCS_PARAMETRO_GRUPO.ID_GRUPO_PARAMETRO,
IdParametro = x.ID_PARAMETRO,
IndicaParametroBeltaro = x.INDICA_PARAMETRO_BELTARO,
LxTipoValidacaoParametro = x.LX_TIPO_VALIDACAO_PARAMETRO,
LxTipoValorParametro = x.LX_DATATYPE_PARAMETRO,
ObsParametro = x.OBS_PARAMETRO,
TituloParametro = x.TITULO_PARAMETRO,
UidTabelaValida = x.UID_TABELA_VALIDA,

                }); 
                
        }

        /// <summary>
        /// Obtem a expressão de consulta da View TcsParametroValor, passando a expressão em formato Json.
        /// Qualquer altercação nesse método, deve ser aplicada também em GetExpressionToView_TcsParametroValor e em TcsParametroValorDomainService.cs
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [TcsParametroValorQueryCustomAuthorization]
        public IQueryable<TcsParametroValor> GetJsonTcsParametroValorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // This variant declares HasSideEffects=false, while the method it calls declares true.
            // The filtering and projection are shared, so the two can differ only in how the query
            // attribute is declared.
            return GetTcsParametroValorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Obtem a expressão de consulta da View TcsParametroValor, passando a expressão em formato Json.
        /// Qualquer altercação nesse método, deve ser aplicada também em GetExpressionToView_TcsParametroValor e em TcsParametroValorDomainService.cs
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [TcsParametroValorQueryCustomAuthorization]
        public IQueryable<TcsParametroValor> GetTcsParametroValorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Converte os critérios de consulta de string para List<EntitySearch>
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Prepara o string de query
            string valueQuery = string.Empty;
            // Same parameter list rule as in the parameter query: every name used in valueQuery
            // needs an entry in this list.
            List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();

            // Same rewrite as in the parameter query, here against TcsParametroValor, so the
            // criteria map onto TCS_PARAMETRO_VALOR columns.
            var entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsParametroValor), true);

            // Carrega as expressões de consulta obtidas através do Json
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref valueQuery, listObjectParameter, "", "it", 0);

            // Sempre obriga a existencia de uma consulta, mesmo se o Json estiver vazio
            if (valueQuery.IsNullOrEmpty()) valueQuery = "true";

            // Prepara o ObjectQuery e aplica a expressão informada
            var objectQuery = ObjectContext.TCS_PARAMETRO_VALOR.Where(valueQuery, listObjectParameter.ToArray());
            
            // Only values with no TCS_PARAMETRO_CHAVE_SELECAO_LISTA rows are returned. This filter
            // is applied after the client criteria, so no criteria can bring key-bound values back
            // into the result.
            return
                (from x in
                    objectQuery.Select(x => x)
                        .Where((x) => x.TCS_PARAMETRO_CHAVE_SELECAO_LISTA.Count() == 0)
                    select new TcsParametroValor {
                        // IdParametro is taken through the TCS_PARAMETRO navigation rather than a
                        // foreign-key column, so the projection depends on that association being
                        // mapped.
                        IdParametro = x.TCS_PARAMETRO.ID_PARAMETRO, 
                        IdParametroValor = x.ID_PARAMETRO_VALOR, 
                        ValorParametro = x.VALOR_PARAMETRO
                    }); 
                
        }

        /// <summary>
        /// Obtem a expressão de consulta da View TcsParametroValorVariacao, passando a expressão em formato Json.
        /// Qualquer altercação nesse método, deve ser aplicada também em GetExpressionToView_TcsParametroValorVariacao e em TcsParametroValorVariacaoDomainService.cs
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [TcsParametroValorVariacaoQueryCustomAuthorization]
        public IQueryable<TcsParametroValorVariacao> GetJsonTcsParametroValorVariacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The called method is not defined in this file, so any change to its filtering has to
            // be checked where that method is declared.
            return GetTcsParametroValorVariacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
