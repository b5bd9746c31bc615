/*
 * Exposes search queries over the LJ_ECF_AC1704_E01 table for clients of a domain service. Search
 * criteria arrive as a serialized list of EntitySearch items, are turned into a parameterized
 * predicate string, and filter the table before each row is projected into an LjEcfAc1704E01
 * object. The Json and example-based methods only convert their input and delegate to the
 * string-based searches. The IsSecure flag is shared across calls on the same service instance, so
 * a successful authorization check is not repeated.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Linq;
    using System.Data.Objects.SqlClient;

    [LjEtlLjEcfACDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLjEcfACDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        #region Metodos Customizados

        /// <summary>
        /// Metodo que busca uma coleção de entidades LjEcfAc1704E21 baseado em um exemplo.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEcfAc1704E21> GetLjEcfAc1704E21ByExampleNoAssociations(LjEcfAc1704E21 entity)
        {
            // Reads the example entity into search criteria and serializes them, so an example
            // search follows the same string-based path as a client search.
            var entityExample = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityExample);
            return GetLjEcfAc1704E21ByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna o resultado da execução quando chamado pelo Domain Service como Json.
        /// </summary>
        [Query]
        [LjEcfAc1704E01QueryCustomAuthorization]
        [LjEcfAc1704E01QueryCustomAuthorizationAuto]
        public IQueryable<LjEcfAc1704E01> GetJsonLjEcfAc1704E01ByEntitySearch(string serializedEntitySearch)
        {
            // Delegates unchanged; this method carries the same authorization attributes as the
            // method it calls.
            return this.GetLjEcfAc1704E01ByEntitySearch(serializedEntitySearch);
        }

        #endregion Metodos Customizados

        #region Projetor

        /// <summary>
        /// Efetua a seleção dos registros fazendo a expressão com as funções para busca.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEcfAc1704E01QueryCustomAuthorization]
        [LjEcfAc1704E01QueryCustomAuthorizationAuto]
        public IQueryable<LjEcfAc1704E01> GetLjEcfAc1704E01ByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas makes it match only a whole entry in the
                // list, so a shorter name such as "GetLjEcfAc1704E01" does not match. The explicit
                // check runs when there is no context or the call comes through some other
                // operation.
                if (this.AuthorizationContext == null
                     || this.ServiceContext == null
                     || this.ServiceContext.Operation == null
                     || !(",GetLjEcfAc1704E01ByEntitySearch,GetJsonLjEcfAc1704E01ByEntitySearch,").Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    var queryAttribute = new LjEcfAc1704E01QueryCustomAuthorizationAutoAttribute();
                    var result = queryAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // Marks the instance as authorized, so later calls on it skip this check.
                        IsSecure = true;
                    }
                }
            }
			
            // A null or empty string yields no criteria, so the search returns every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            var expression = String.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();
            // Rewrites the criteria's field references against the LjEcfAc1704E01 type before the
            // predicate is built.
            var entitySearchFilterDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEcfAc1704E01), true);
            // Appends predicate text that uses the "it" alias, which ObjectQuery.Where expects,
            // and adds each bound value to the parameters list rather than inlining it into the
            // text.
            entitySearchFilterDataKey.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            
            // With no criteria, the predicate "true" keeps Where valid and matches all rows.
            if (expression.IsNullOrEmpty()) expression = "true";
            var result2 = from entity0 in this.ObjectContext.LJ_ECF_AC1704_E01.Where(expression, parameters.ToArray())
                         select new LjEcfAc1704E01() {
                            // FiltroRep is built in the database as a key string of the form
                            // SERIE_ECF=x{#}MF_ADICIONAL=y{#}DATA_INICIAL=d/m/yyyy{#}DATA_FINAL=d/m/yyyy.
                            // StringConvert right-aligns numbers in ten characters, so Trim turns
                            // a day of 5 into "5", with no leading zero.
                            CmdGeracao = entity0.CMD_GERACAO,  
                            CnpjUsuario = entity0.CNPJ_USUARIO,  
                            Cro = entity0.CRO,  
                            CrzFinal = entity0.CRZ_FINAL,  
                            CrzInicial = entity0.CRZ_INICIAL,  
                            DataFinal = entity0.DATA_FINAL,  
                            DataInicial = entity0.DATA_INICIAL,  
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,  
                            ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,  
                            LxStatusRegistro = entity0.LX_STATUS_REGISTRO,  
                            MarcaEcf = entity0.MARCA_ECF,  
                            MfAdicional = entity0.MF_ADICIONAL,  
                            ModeloEcf = entity0.MODELO_ECF,  
                            NumSeqEcf = entity0.NUM_SEQ_ECF,  
                            SerieEcf = entity0.SERIE_ECF,  
                            VersaoGeracao = entity0.VERSAO_GERACAO,  
                            FiltroRep = String.Concat("SERIE_ECF=", entity0.SERIE_ECF, "{#}MF_ADICIONAL=", entity0.MF_ADICIONAL, "{#}DATA_INICIAL=", SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", ((DateTime?)entity0.DATA_INICIAL))).Trim(), "/", SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", ((DateTime?)entity0.DATA_INICIAL))).Trim(), "/", SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", ((DateTime?)entity0.DATA_INICIAL))).Trim(), "{#}DATA_FINAL=", SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", ((DateTime?)entity0.DATA_FINAL))).Trim(), "/", SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", ((DateTime?)entity0.DATA_FINAL))).Trim(), "/", SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", ((DateTime?)entity0.DATA_FINAL))).Trim()), 
                            TabelaRep = "LJ_ECF_AC1704_E01" 
                         };

            // Both calls take the query by ref, so each can replace it with further filtering. The
            // business filter is applied before the OnSearching hook.
            this.SetLjEcfAc1704E01BusinessFilter(ref result2, entitySearch);
            LjEcfAc1704E01.OnSearching(ref result2, false, entitySearch);
            // The query is deferred, so it runs only when the caller enumerates it.
            return result2;
        }

        /// <summary>
        /// Retorna o resultado sem associações quando chamado pelo Domain Service como Json.
        /// </summary>
        [Query()]
        [LjEcfAc1704E01QueryCustomAuthorizationAuto]
        [LjEcfAc1704E01QueryCustomAuthorization]
        public IQueryable<LjEcfAc1704E01> GetJsonLjEcfAc1704E01ByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates unchanged, with the same pair of authorization attributes in a different
            // order.
            return this.GetLjEcfAc1704E01ByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
    }
}
