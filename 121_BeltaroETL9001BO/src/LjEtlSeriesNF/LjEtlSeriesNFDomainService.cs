/*
 * Exposes two data sets from the POS9531 context as query operations, nota fiscal series from
 * SERIES_NF and billing sequences from FATURAMENTO_SEQUENCIAIS, each projected into a flat object
 * of this namespace. Before building its query, each main query method checks the shared IsSecure
 * flag and may run its own authorization attribute in code. Setting IsSecure afterwards lets later
 * calls on the same service instance skip that check. The Json-prefixed methods only delegate to a
 * matching query method and return its result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using Beltaro.POS9531.EDM;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.ETL9001.BO.LjEtlSeriesNF;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlSeriesNFDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        //------------------------------  Insira seus métodos após esta linha -------------------------------



        [Query(HasSideEffects = true)]
        [Beltaro.ETL9001.BO.LjEtlSeriesNF.SeriesNfQueryCustomAuthorization]
        [Beltaro.ETL9001.BO.LjEtlSeriesNF.SeriesNfQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlSeriesNF.SeriesNf> GetSeriesNfNoAssociations()
        {
            // A true IsSecure skips the whole check, so the flag must only be set after a call is
            // allowed.
            if( !IsSecure)
            {
                // The manual check runs when there is no authorization or service context, or when
                // the current operation is not one of the two listed names. For example, an
                // operation named GetSeriesNf becomes ",GetSeriesNf,", which is not in the list,
                // so it is checked here. The surrounding commas stop a short name from matching
                // inside a longer one.
                if(this.AuthorizationContext == null
                    || this.ServiceContext == null 
                    || this.ServiceContext.Operation == null 
                    || !",GetSeriesNfNoAssociations,GetJsonSeriesNfNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // Authorize receives this service instance and evaluates the same rule as the
                    // Auto attribute on the method.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new SeriesNfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query before it is built, and
                        // the result's message goes to the caller.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // IsSecure is set only on this manual path. A listed operation name leaves it
                    // unchanged.
                    IsSecure = true;
                }
            }

            // The projection runs as part of the Entity Framework query, and rows come back
            // ordered by transfer date.
            var query0 = from entity0 in this.ObjectContext.SERIES_NF
                         orderby entity0.DATA_PARA_TRANSFERENCIA
                         select new Beltaro.ETL9001.BO.LjEtlSeriesNF.SeriesNf() { 
                                     
                                     // Filial is always an empty string here, since SERIES_NF rows
                                     // are not tied to a branch in this projection. FiltroRep
                                     // joins the SERIE_NF value into a "SERIE_NF=value" filter,
                                     // and TabelaRep names the source table.
                                     AnoFiscal = entity0.ANO_FISCAL, 
                                     CodSerieSintegra = entity0.COD_SERIE_SINTEGRA, 
                                     DataFim = entity0.DATA_FIM, 
                                     DataInicio = entity0.DATA_INICIO, 
                                     DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                                     Descricao = entity0.DESCRICAO, 
                                     EspecieSerie = entity0.ESPECIE_SERIE, 
                                     Filial = string.Empty, 
                                     Sequencial = entity0.SEQUENCIAL, 
                                     SequencialPorFilial = entity0.SEQUENCIAL_POR_FILIAL, 
                                     SerieExportacao = entity0.SERIE_EXPORTACAO, 
                                     SerieNf = entity0.SERIE_NF, 
                                     UsoProprio = entity0.USO_PROPRIO, 
                                     UtilizaAnoFiscal = entity0.UTILIZA_ANO_FISCAL, 
                                     UtilizaNaEntrada = entity0.UTILIZA_NA_ENTRADA, 
                                     UtilizaNaSaida = entity0.UTILIZA_NA_SAIDA, 
                                     UtilizaNoRecibo = entity0.UTILIZA_NO_RECIBO, 
                                     FiltroRep = "SERIE_NF=" + entity0.SERIE_NF, 
                                     TabelaRep = "SERIES_NF"};
            // The query is returned unexecuted, so the caller can still add filtering or paging
            // before it reaches the database.
            return query0;
        }

        [Query(HasSideEffects = false)]
        [Beltaro.ETL9001.BO.LjEtlSeriesNF.wSeriesNfQueryCustomAuthorizationAuto]
        [Beltaro.ETL9001.BO.LjEtlSeriesNF.wSeriesNfQueryCustomAuthorization]
        public IEnumerable<wSeriesNf> GetJsonwSeriesNf()
        {
            // Returns whatever GetwSeriesNf yields, with no change.
            return GetwSeriesNf();
        }
        [Query(HasSideEffects = false)]
        [Beltaro.ETL9001.BO.LjEtlSeriesNF.wSeriesNfQueryCustomAuthorizationAuto]
        [Beltaro.ETL9001.BO.LjEtlSeriesNF.wSeriesNfQueryCustomAuthorization]
        public IEnumerable<wSeriesNf> GetJsonwSeriesNfNoAssociations()
        {
            // Returns whatever GetwSeriesNfNoAssociations yields, with no change.
            return GetwSeriesNfNoAssociations();
        }
        [Query(HasSideEffects = false)]
        [Beltaro.ETL9001.BO.LjEtlSeriesNF.FaturamentoSequenciaisQueryCustomAuthorizationAuto]
        [Beltaro.ETL9001.BO.LjEtlSeriesNF.FaturamentoSequenciaisQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlSeriesNF.FaturamentoSequenciais> GetJsonFaturamentoSequenciais()
        {
            // The Json name is in the list checked inside GetFaturamentoSequenciais, so calling
            // through this operation skips the manual authorization there.
            return GetFaturamentoSequenciais();
        }





        [Query(HasSideEffects = true)]
        [Beltaro.ETL9001.BO.LjEtlSeriesNF.FaturamentoSequenciaisQueryCustomAuthorization]
        [Beltaro.ETL9001.BO.LjEtlSeriesNF.FaturamentoSequenciaisQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlSeriesNF.FaturamentoSequenciais> GetFaturamentoSequenciais()
        {
            if( !IsSecure)
            {
                // Same rule as for series, but the allowed operation names are the two billing
                // sequence queries.
                if(this.AuthorizationContext == null
                    || this.ServiceContext == null 
                    || this.ServiceContext.Operation == null 
                    || !",GetFaturamentoSequenciais,GetJsonFaturamentoSequenciais,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // This uses the billing sequence Auto attribute, not the series one.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new FaturamentoSequenciaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Later queries on this instance then skip authorization.
                    IsSecure = true;
                }
            }

            // No orderby is applied, so row order is whatever the database returns.
            return from entity0 in this.ObjectContext.FATURAMENTO_SEQUENCIAIS
                   let entity0Al1 = entity0.FILIAIS
                   select new Beltaro.ETL9001.BO.LjEtlSeriesNF.FaturamentoSequenciais() {
                                 
                                 // Filial comes from the related FILIAIS entity through the let
                                 // alias, which the query provider turns into a join instead of a
                                 // separate load.
                                 DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                                 Filial = entity0Al1.FILIAL, 
                                 Inativa = entity0.INATIVA, 
                                 Sequencial = entity0.SEQUENCIAL, 
                                 SerieNf = entity0.SERIE_NF, 
                                 TipoSerie = entity0.TIPO_SERIE};
        }

        [Query(HasSideEffects = false)]
        [Beltaro.ETL9001.BO.LjEtlSeriesNF.FaturamentoSequenciaisQueryCustomAuthorization]
        [Beltaro.ETL9001.BO.LjEtlSeriesNF.FaturamentoSequenciaisQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlSeriesNF.FaturamentoSequenciais> GetJsonFaturamentoSequenciaisNoAssociations()
        {
            // Returns the result of GetFaturamentoSequenciaisNoAssociations as it is.
            return GetFaturamentoSequenciaisNoAssociations();
        }
        //------------------------------  Insira seus métodos antes desta linha -----------------------------

    }    
}
