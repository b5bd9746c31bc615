/*
 * Serves parameter values, their selection keys and their selection tables to clients of the
 * TcsParametro domain service. Most queries come in pairs: a Json method marked HasSideEffects =
 * false that only calls a twin marked HasSideEffects = true. The twins either project rows from
 * ObjectContext into business types or join parameter rows with authorization table rows on
 * UidTabela. Those joins materialize both sides with ToArray and then match rows in memory. The
 * two sides come from different domain service instances.
 */
namespace Beltaro.TCS0101.BO.TcsParametro
{
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.TCS0101.EDM;
    using System;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Collections.Generic;
    using Beltaro.Data;

    public partial class TcsParametroDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {

        // Auto-generated method
        /// <summary>
        /// Query method for GetTcsParametroValorVariacaoNoAssociations
        /// </summary>
        /// <remarks>
        /// This query method is called when the client loads <see cref="TcsParametroValorVariacao"/> entities.
        /// </remarks>
        [TcsParametroValorVariacaoQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> GetTcsParametroValorVariacaoNoAssociations()
        {
            // The query stays an IQueryable, so LINQ to Entities translates the filter, the
            // projection and any operators a caller composes onto it into one database query. The
            // filter keeps only values that have at least one row in
            // TCS_PARAMETRO_CHAVE_SELECAO_LISTA.
            return from entity0 in this.ObjectContext.TCS_PARAMETRO_VALOR
                   let tmp0 = new
                   {
                       entity0,
                       entity0Al1 = entity0.TCS_PARAMETRO
                   }
                   where tmp0.entity0.TCS_PARAMETRO_CHAVE_SELECAO_LISTA.Count() > 0
                   select new Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao()
                   {
                       // IdParametro is read through the TCS_PARAMETRO navigation held in tmp0,
                       // not from a column on the value row itself.
                       IdParametro = tmp0.entity0Al1.ID_PARAMETRO, 
                       IdParametroValor = tmp0.entity0.ID_PARAMETRO_VALOR, 
                       ValorParametro = tmp0.entity0.VALOR_PARAMETRO
                   };
        }

        // Auto-generated method
        /// <summary>
        /// Query method for GetJsonTcsParametroChaveSelecaoNoAssociations
        /// </summary>
        /// <remarks>
        /// This query method is called when the client loads <see cref="TcsParametroChaveSelecao"/> entities.
        /// </remarks>
        [QueryAttribute(HasSideEffects = false)]
        [TcsParametroChaveSelecaoQueryCustomAuthorizationAttribute()]
        public IEnumerable<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> GetJsonTcsParametroChaveSelecaoNoAssociations()
        {
            // Returns the twin's result unchanged, so both methods apply the same join and yield
            // the same rows.
            return this.GetTcsParametroChaveSelecaoNoAssociations();
        }

        // Auto-generated method
        [TcsParametroChaveSelecaoQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> GetTcsParametroChaveSelecaoNoAssociations()
        {
            TcsParametroDomainService tcsParametroService = new TcsParametroDomainService(this.GetEDM(), this.Headers);
            TcsAutorizacao.TcsAutorizacaoDomainService tcsAutorizacaoDomainService = new TcsAutorizacao.TcsAutorizacaoDomainService(this.Headers);
            // ToArray runs both queries when this line executes. Join then matches the two arrays
            // with LINQ to Objects, lazily, each time the result is enumerated. The join is an
            // inner join: a selection key whose UidTabela matches no authorization row is dropped.
            // A key matched by two authorization rows with the same UidTabela comes out twice,
            // once per row.
            IEnumerable<TcsParametroChaveSelecao> listTcsParametroChaveSelecao = tcsParametroService.GetTcsParametroChaveSelecaoPNoAssociations().ToArray().Join(tcsAutorizacaoDomainService.GetTcsTabelaAutorizacaoNoAssociations().ToArray(), id => id.UidTabela, id => id.UidTabela, (TcsParametroChaveSelecaoP_Rep1, TcsTabelaAutorizacao_Rep2) => new TcsParametroChaveSelecao
            {
                ChaveSelecao = TcsParametroChaveSelecaoP_Rep1.ChaveSelecao,
                ClasseNome = TcsTabelaAutorizacao_Rep2.ClasseNome,
                DescTabela = TcsTabelaAutorizacao_Rep2.DescTabela,
                DescTransacao = TcsTabelaAutorizacao_Rep2.DescTransacao,
                IdParametroChaveSelecao = TcsParametroChaveSelecaoP_Rep1.IdParametroChaveSelecao,
                IdParametroValor = TcsParametroChaveSelecaoP_Rep1.IdParametroValor,
                NomeTabela = TcsTabelaAutorizacao_Rep2.NomeTabela,
                UidTabela = TcsParametroChaveSelecaoP_Rep1.UidTabela,
                UidTransacao = TcsTabelaAutorizacao_Rep2.UidTransacao
            });
            // The returned sequence is the deferred join over the two arrays. Enumerating it again
            // repeats the in-memory matching but does not query again.
            return listTcsParametroChaveSelecao;
        }

        // Auto-generated method
        /// <summary>
        /// Query method for GetJsonTcsParametroTabelaSelecaoNoAssociations
        /// </summary>
        /// <remarks>
        /// This query method is called when the client loads <see cref="TcsParametroTabelaSelecao"/> entities.
        /// </remarks>
        [QueryAttribute(HasSideEffects = false)]
        [TcsParametroTabelaSelecaoQueryCustomAuthorizationAttribute()]
        public IEnumerable<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> GetJsonTcsParametroTabelaSelecaoNoAssociations()
        {
            // Delegates to the twin, so the result has the same inner-join filtering on UidTabela.
            return this.GetTcsParametroTabelaSelecaoNoAssociations();
        }

        // Auto-generated method
        [QueryAttribute(HasSideEffects = true)]
        [TcsParametroTabelaSelecaoQueryCustomAuthorizationAttribute()]
        public IEnumerable<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> GetTcsParametroTabelaSelecaoNoAssociations()
        {
            TcsParametroDomainService tcsParametroService = new TcsParametroDomainService(this.Headers);
            TcsAutorizacao.TcsAutorizacaoDomainService tcsAutorizacaoDomainService = new TcsAutorizacao.TcsAutorizacaoDomainService(this.Headers);
            // The outer key is Guid? because GetTcsParametroTabelaSelecaoP casts UID_TABELA to a
            // nullable Guid. The inner key is cast to Guid? so both key selectors share one type
            // and Join can infer TKey. An outer row whose UidTabela is null equals no
            // authorization Guid, so it yields no output row.
            IEnumerable<TcsParametroTabelaSelecao> listTcsParametroTabelaSelecao = tcsParametroService.GetTcsParametroTabelaSelecaoPNoAssociations().ToArray().Join(tcsAutorizacaoDomainService.GetTcsTabelaAutorizacaoNoAssociations().ToArray(), id => id.UidTabela, id => (Guid?)id.UidTabela, (TcsParametroTabelaSelecaoP_Rep1, TcsTabelaAutorizacao_Rep1) => new TcsParametroTabelaSelecao
            {
                DescTabela = TcsTabelaAutorizacao_Rep1.DescTabela,
                IdParametro = TcsParametroTabelaSelecaoP_Rep1.IdParametro,
                IdTabelaSelecao = TcsParametroTabelaSelecaoP_Rep1.IdTabelaSelecao,
                NomeTabela = TcsTabelaAutorizacao_Rep1.NomeTabela,
                UidTabela = TcsParametroTabelaSelecaoP_Rep1.UidTabela
            });
            // As in the chave-selecao query, the returned sequence is the deferred join over
            // already materialized arrays.
            return listTcsParametroTabelaSelecao;
        }

        // Auto-generated method
        /// <summary>
        /// Query method for GetJsonParametroValor
        /// </summary>
        /// <remarks>
        /// This query method is called when the client loads <see cref="ParametroValor"/> entities.
        /// </remarks>
        [ParametroValorQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> GetJsonParametroValor()
        {
            // Delegates to GetParametroValor and returns its sequence as is.
            return this.GetParametroValor();
        }

        // Auto-generated method
        [ParametroValorQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> GetParametroValor()
        {
            // The Select(entity0 => entity0) projection passes each element through unchanged. The
            // sequence therefore holds exactly what OnSearchingReplacement(null) returns.
            return ParametroValor.OnSearchingReplacement(null).Select(entity0 => entity0);
        }

        // Auto-generated method
        /// <summary>
        /// Query method for GetJsonParametroValorNoAssociations
        /// </summary>
        /// <remarks>
        /// This query method is called when the client loads <see cref="ParametroValor"/> entities.
        /// </remarks>
        [ParametroValorQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> GetJsonParametroValorNoAssociations()
        {
            // Delegates to GetParametroValorNoAssociations and returns its sequence as is.
            return this.GetParametroValorNoAssociations();
        }

        // Auto-generated method
        [ParametroValorQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> GetParametroValorNoAssociations()
        {
            // This body is the same as GetParametroValor's. Both methods return the same elements
            // from OnSearchingReplacement(null).
            return ParametroValor.OnSearchingReplacement(null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Unlike the Json wrappers above, this one returns IQueryable. Operators a caller composes
        /// onto it are still translated into the database query.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [TcsParametroTabelaSelecaoPQueryCustomAuthorizationAttribute()]
        public IQueryable<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> GetJsonTcsParametroTabelaSelecaoP()
        {
            return this.GetTcsParametroTabelaSelecaoP();
        }

        /// <summary>
        /// Projects each TCS_PARAMETRO_TABELA_SELECAO row into a TcsParametroTabelaSelecaoP without
        /// filtering, so every table-selection row is returned.
        /// </summary>
        [TcsParametroTabelaSelecaoPQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> GetTcsParametroTabelaSelecaoP()
        {
            // tmp0 pairs each row with its TCS_PARAMETRO navigation, so IdParametro below comes
            // from the parent entity.
            return from entity0 in this.ObjectContext.TCS_PARAMETRO_TABELA_SELECAO
                   let tmp0 = new
                   {
                       entity0,
                       entity0Al1 = entity0.TCS_PARAMETRO
                   }
                   select new Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP()
                   {
                       IdParametro = tmp0.entity0Al1.ID_PARAMETRO, 
                       IdTabelaSelecao = tmp0.entity0.ID_TABELA_SELECAO, 
                       UidTabela = ((System.Nullable<System.Guid>)(tmp0.entity0.UID_TABELA))
                   };
        }

        /// <summary>
        /// Json wrapper for the NoAssociations table-selection query. It is side-effect free and
        /// still composable as an IQueryable.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [TcsParametroTabelaSelecaoPQueryCustomAuthorizationAttribute()]
        public IQueryable<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> GetJsonTcsParametroTabelaSelecaoPNoAssociations()
        {
            // Delegates to the same NoAssociations query that
            // GetTcsParametroTabelaSelecaoNoAssociations materializes before its join.
            return this.GetTcsParametroTabelaSelecaoPNoAssociations();
        }
    }
}
