/*
 * Serves read queries over profile access rules for modules, columns and transactions, plus filter
 * expressions, as WCF RIA Services query methods on the profile domain service. Each rule query
 * inner-joins its rule table to TCS_PERFIL in the entity context and projects the rows into a flat
 * object, staying an IQueryable so more query operators can compose onto it before it runs. The
 * GetJson variants are marked side-effect-free and return the matching query method's result
 * unchanged. Filter expressions come from a separate TcsFiltroDomainService built with this
 * service's headers and are mapped in memory.
 */
using System;
using System.Linq;
using Beltaro.Tools;
using System.Data;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Objects;
using Beltaro.TCS0101.EDM;
using System.Collections.Generic;
using Beltaro.TCS0101.BO.TcsFiltro;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    public partial class TcsPerfilDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// Because the join is inner, a rule whose ID_PERFIL_FK matches no TCS_PERFIL row is left
        /// out of the result.
        /// </summary>
        [TcsPerfilRegraModuloQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsPerfilRegraModulo> GetTcsPerfilRegraModulo()
        {
            // The query is deferred, so this try only covers building it; errors raised when the
            // caller later enumerates it happen outside this method.
            try
            {
                // The rule's profile key is ID_PERFIL_FK. Both anonymous keys need the same member
                // name and type for the join to compile.
                return from entity0 in this.ObjectContext.TCS_PERFIL_REGRA_MODULO
                       join entity0Al1 in this.ObjectContext.TCS_PERFIL
                       on new { icPerfil = entity0.ID_PERFIL_FK }
                       equals new { icPerfil = entity0Al1.ID_PERFIL }

                       select new TcsPerfilRegraModulo()
                       {

                           // This is taken from the joined TCS_PERFIL row.
                           IdPerfil = entity0Al1.ID_PERFIL,

                           IdPerfilRegraModulo = entity0.ID_PERFIL_REGRA_MODULO,

                           LxRegraAcessoModulo = entity0.LX_REGRA_ACESSO_MODULO,

                           RegraTransacao = entity0.REGRA_TRANSACAO,

                           UidModulo = entity0.UID_MODULO


                       };
            }
            catch (Exception ex)
            {
                // Callers get whatever exception TratarErroNaCamadaBO returns for ex, not ex
                // itself.
                throw TratarErroNaCamadaBO(ex);
            }
        }

        /// <summary>
        /// HasSideEffects = false lets RIA Services accept this query over HTTP GET, while the
        /// wrapped method is marked true, which RIA Services invokes by POST.
        /// </summary>
        [TcsPerfilRegraColunaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsPerfilRegraColuna> GetJsonTcsPerfilRegraColuna()
        {
            return GetTcsPerfilRegraColuna();

        }
        [Query(HasSideEffects = true)]
        [TcsPerfilRegraColunaQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraColuna> GetTcsPerfilRegraColuna()
        {
            // This uses the same join as GetTcsPerfilRegraModulo.
            return from entity0 in this.ObjectContext.TCS_PERFIL_REGRA_COLUNA
                   join entity0Al1 in this.ObjectContext.TCS_PERFIL
                   on new { icPerfil = entity0.ID_PERFIL_FK }
                   equals new { icPerfil = entity0Al1.ID_PERFIL }

                   select new TcsPerfilRegraColuna()
                   {

                       // The join keys are equal, so this holds the same value as the rule's
                       // ID_PERFIL_FK.
                       IdPerfil = entity0Al1.ID_PERFIL,

                       IdPerfilRegraColuna = entity0.ID_PERFIL_REGRA_COLUNA,

                       LxRegraAcessoColuna = entity0.LX_REGRA_ACESSO_COLUNA,

                       RegraTransacao = entity0.REGRA_TRANSACAO,

                       TransacaoColuna = entity0.TRANSACAO_COLUNA,

                       UidTransacao = entity0.UID_TRANSACAO


                   };
        }

        [TcsPerfilRegraTransacaoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsPerfilRegraTransacao> GetJsonTcsPerfilRegraTransacao()
        {
            return GetTcsPerfilRegraTransacao();

        }
        /// <summary>
        /// Like the other non-Json queries here, this is marked as having side effects, so clients
        /// reach it through POST.
        /// </summary>
        [TcsPerfilRegraTransacaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacao()
        {
            // Unlike the module and column rules, this table's profile key is ID_PERFIL, not
            // ID_PERFIL_FK.
            return from entity0 in this.ObjectContext.TCS_PERFIL_REGRA_TRANSACAO
                   join entity0Al1 in this.ObjectContext.TCS_PERFIL
                   on new { icPerfil = entity0.ID_PERFIL }
                   equals new { icPerfil = entity0Al1.ID_PERFIL }


                   select new TcsPerfilRegraTransacao()
                   {

                       IdPerfil = entity0Al1.ID_PERFIL,

                       IdPerfilRegraTransacao = entity0.ID_PERFIL_REGRA_TRANSACAO,

                       LxRegraAcessoTransacao = entity0.LX_REGRA_ACESSO_TRANSACAO,

                       RegraTransacao = entity0.REGRA_TRANSACAO,

                       UidTransacao = entity0.UID_TRANSACAO

                   };
        }

        /// <summary>
        /// Returns GetTcsPerfilTransacaoFiltro's query unchanged under a side-effect-free query
        /// attribute.
        /// </summary>
        [TcsPerfilTransacaoFiltroQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsPerfilTransacaoFiltro> GetJsonTcsPerfilTransacaoFiltro()
        {
            return GetTcsPerfilTransacaoFiltro();

        }
        [TcsFiltroExpressaoViewQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsFiltroExpressaoView> GetJsonTcsFiltroExpressaoView()
        {
            return GetTcsFiltroExpressaoView();

        }
        [TcsFiltroExpressaoViewQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsFiltroExpressaoView> GetTcsFiltroExpressaoView()
        {
            // The nested service receives this service's Headers, so it is created with the same
            // header values as the current request.
            var qryTcsFiltro = new TcsFiltroDomainService(this.Headers);
            // ToArray runs as soon as this query expression is built, so the filter expressions
            // are fetched when the method is called and the projection below runs in memory over
            // that array.
            var ret = from FilterExpressions_Rep1 in qryTcsFiltro.GetFilterExpressionsNoAssociations().ToArray()

                      select new TcsFiltroExpressaoView()
                      {
                          Condition = FilterExpressions_Rep1.Condition,

                          Field = FilterExpressions_Rep1.Field,

                          Id = FilterExpressions_Rep1.Id,

                          IdFilter = FilterExpressions_Rep1.IdFilter,

                          Operator = FilterExpressions_Rep1.Operator,

                          ParentId = FilterExpressions_Rep1.ParentId,

                          Value = FilterExpressions_Rep1.Value
                      };
            // The returned sequence is lazy over the fetched array; each enumeration reruns the
            // projection and creates new TcsFiltroExpressaoView objects.
            return ret;
        }

    }
}
