/*
 * Exposes parameter and parameter-value rows from the TCS0101 entity context as flat query
 * results, with each group or parent key copied in as a plain column instead of a navigation link.
 * Each query first projects the entity columns into an anonymous shape and then copies that shape,
 * field by field, into the exposed type. The result stays a deferred IQueryable, so the database
 * is read only when the caller enumerates it. The Json-prefixed methods return the same data as
 * the methods they call but are marked as side-effect free.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.TCS0101.EDM;
using System.Data.Objects;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Tools;
using Beltaro.Resources.Localization;
using Beltaro.Data;
using System.Data.EntityClient;
using System.Linq.Expressions;

namespace Beltaro.TCS0101.BO.TcsParametro
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
    // Implements application logic using the TCS0101 context.
    [EnableClientAccess()]
    [TcsParametroDomainServiceCustomAuthorization]
    public partial class TcsParametroDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects set to true makes RIA Services clients call this query with HTTP POST
        /// rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsParametroQueryCustomAuthorization]
        public IQueryable<TcsParametro> GetTcsParametroNoAssociations()
        {
            // The let clause follows the navigation to the parameter's group once, so both group
            // columns are read from the same related row inside one database query.
            var queryResult1 = from entity0 in this.ObjectContext.TCS_PARAMETRO
                               let entity0Al1 = entity0.TCS_PARAMETRO_GRUPO
                               select new
                               {
                                   // The mapping is not one-to-one by name: LxTipoValorParametro
                                   // below is filled from LX_DATATYPE_PARAMETRO, not from a column
                                   // named after it.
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
                               };
            // The second projection copies the anonymous shape into TcsParametro with the same
            // property names; a new column must be added to both projections or it will not reach
            // the client.
            var result = from x1 in queryResult1
                         select new TcsParametro()
                         {
                             ColunaCodValida = x1.ColunaCodValida,
                             ColunaDescValida = x1.ColunaDescValida,
                             DescGrupoParametro = x1.DescGrupoParametro,
                             DescParametro = x1.DescParametro,
                             FaixaFinal = x1.FaixaFinal,
                             FaixaInicial = x1.FaixaInicial,
                             IdGrupoParametro = x1.IdGrupoParametro,
                             IdParametro = x1.IdParametro,
                             IndicaParametroBeltaro = x1.IndicaParametroBeltaro,
                             LxTipoValidacaoParametro = x1.LxTipoValidacaoParametro,
                             LxTipoValorParametro = x1.LxTipoValorParametro,
                             ObsParametro = x1.ObsParametro,
                             TituloParametro = x1.TituloParametro,
                             UidTabelaValida = x1.UidTabelaValida,
                         };
            return result;

        }

        /// <summary>
        /// Marked as side-effect free, so clients may call it with HTTP GET, yet it returns exactly
        /// what GetTcsParametroValorNoAssociations returns.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsParametroValorQueryCustomAuthorization]
        public IQueryable<TcsParametroValor> GetJsonTcsParametroValorNoAssociations()
        {
            return GetTcsParametroValorNoAssociations();
        }

        [TcsParametroValorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametroValor> GetTcsParametroValorNoAssociations()
        {
            // The where clause keeps only values that have no related
            // TCS_PARAMETRO_CHAVE_SELECAO_LISTA rows; for example, a value linked to two
            // selection-list entries is left out, while one linked to none is returned.
            var queryResult1 = from entity0 in this.ObjectContext.TCS_PARAMETRO_VALOR
                               let entity0Al1 = entity0.TCS_PARAMETRO
                               where entity0.TCS_PARAMETRO_CHAVE_SELECAO_LISTA.Count() == 0
                               select new
                               {
                                   // IdParametro is read through the parent parameter navigation,
                                   // not taken from a foreign-key column on the value row.
                                   IdParametro = entity0Al1.ID_PARAMETRO,
                                   IdParametroValor = entity0.ID_PARAMETRO_VALOR,
                                   ValorParametro = entity0.VALOR_PARAMETRO,
                               };
            var result = from x1 in queryResult1
                         select new TcsParametroValor()
                         {
                             IdParametro = x1.IdParametro,
                             IdParametroValor = x1.IdParametroValor,
                             ValorParametro = x1.ValorParametro,
                         };
            return result;
        }

        /// <summary>
        /// Same pattern as the other Json query: it allows HTTP GET access and hands off to
        /// GetTcsParametroValorVariacaoNoAssociations without changing the results.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsParametroValorVariacaoQueryCustomAuthorization]
        public IQueryable<TcsParametroValorVariacao> GetJsonTcsParametroValorVariacaoNoAssociations()
        {
            return GetTcsParametroValorVariacaoNoAssociations();
        }

    }
}
