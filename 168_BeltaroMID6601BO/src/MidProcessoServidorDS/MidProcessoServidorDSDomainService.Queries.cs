using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
    /// <summary>
    /// The main queries of the process-server registration (the process on a server, its issuers and its
    /// states), which the service's other parts, its entities and MidProcessoServidorRules call and the tree
    /// lacks, written in the shape of the schedule's and business groups' queries beside them: the automatic
    /// query check when called from another operation, the entity search on the FilterDataKeys, the projection
    /// of the model's row to the entity. The child lists of a process (schedules, issuers, states, groups) are
    /// read through their own queries, as the screens read them; the main query carries the schedules too, which
    /// the MIDe's AtualizaAgendaProcesso walks.
    /// </summary>
    public partial class MidProcessoServidorDSDomainService
    {
        void AuthorizeQuery(Func<AuthorizationResult> authorize, string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = authorize();
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        #region MidProcessoServidor

        [MidProcessoServidorQueryCustomAuthorization()]
        [MidProcessoServidorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidor> GetMidProcessoServidor()
        {
            AuthorizeQuery(() => new MidProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidor,GetJsonMidProcessoServidor,");
            return this.ObjectContext.MID_PROCESSO_SERVIDOR.Select(e => new MidProcessoServidor { DescrProcesso = e.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = e.DESCR_PROCESSO_SERVIDOR, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProcesso = e.MPROCESSO.ID_PROCESSO, IdProcessoServidor = e.ID_PROCESSO_SERVIDOR, IdProduto = (int?)e.MPRODUTO.ID_PRODUTO, IdServidor = e.MSERVIDOR.ID_SERVIDOR, IdUrl = (short?)e.MID_URL.ID_URL, Inativo = e.INATIVO, IndicaProcessoParado = e.INDICA_PROCESSO_PARADO, IntervaloProc = e.INTERVALO_PROC, LxTipoServidor = (byte?)e.MSERVIDOR.LX_TIPO_SERVIDOR, Servidor = e.MSERVIDOR.SERVIDOR, MidProcessoServidorAgendaList = e.MPROCESSO_SERVIDOR_AGENDA_LISTA.Select(a => new MidProcessoServidorAgenda { DataFinal = a.DATA_FINAL, DataFinalProcesso = a.DATA_FINAL_PROCESSO, DataInicio = a.DATA_INICIO, HoraInicio = a.HORA_INICIO, IdProcessoServidor = e.ID_PROCESSO_SERVIDOR, IdProcessoServidorAgenda = a.ID_PROCESSO_SERVIDOR_AGENDA, IndicaDomingo = a.INDICA_DOMINGO, IndicaProcessando = a.INDICA_PROCESSANDO, IndicaQuarta = a.INDICA_QUARTA, IndicaQuinta = a.INDICA_QUINTA, IndicaSabado = a.INDICA_SABADO, IndicaSegunda = a.INDICA_SEGUNDA, IndicaSexta = a.INDICA_SEXTA, IndicaTerca = a.INDICA_TERCA, LxTipoAgendamento = a.LX_TIPO_AGENDAMENTO, QtdeMinutosFinal = a.QTDE_MINUTOS_FINAL }) });
        }

        [MidProcessoServidorQueryCustomAuthorization()]
        [MidProcessoServidorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidor> GetMidProcessoServidorNoAssociations()
        {
            AuthorizeQuery(() => new MidProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorNoAssociations,GetJsonMidProcessoServidorNoAssociations,");
            return this.ObjectContext.MID_PROCESSO_SERVIDOR.Select(e => new MidProcessoServidor { DescrProcesso = e.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = e.DESCR_PROCESSO_SERVIDOR, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProcesso = e.MPROCESSO.ID_PROCESSO, IdProcessoServidor = e.ID_PROCESSO_SERVIDOR, IdProduto = (int?)e.MPRODUTO.ID_PRODUTO, IdServidor = e.MSERVIDOR.ID_SERVIDOR, IdUrl = (short?)e.MID_URL.ID_URL, Inativo = e.INATIVO, IndicaProcessoParado = e.INDICA_PROCESSO_PARADO, IntervaloProc = e.INTERVALO_PROC, LxTipoServidor = (byte?)e.MSERVIDOR.LX_TIPO_SERVIDOR, Servidor = e.MSERVIDOR.SERVIDOR });
        }

        [MidProcessoServidorQueryCustomAuthorization()]
        [MidProcessoServidorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidor> GetMidProcessoServidorByEntitySearch(string serializedEntitySearch)
        {
            AuthorizeQuery(() => new MidProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorByEntitySearch,GetJsonMidProcessoServidorByEntitySearch,");
            return this.QueryMidProcessoServidor(serializedEntitySearch);
        }

        [MidProcessoServidorQueryCustomAuthorization()]
        [MidProcessoServidorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidor> GetMidProcessoServidorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            AuthorizeQuery(() => new MidProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorByEntitySearchNoAssociations,GetJsonMidProcessoServidorByEntitySearchNoAssociations,");
            return this.QueryMidProcessoServidor(serializedEntitySearch);
        }

        [MidProcessoServidorQueryCustomAuthorization()]
        [MidProcessoServidorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidor> GetPagedMidProcessoServidor(string serializedEntitySearch, int skip, int take)
        {
            AuthorizeQuery(() => new MidProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidProcessoServidor,GetJsonPagedMidProcessoServidor,");
            return this.QueryMidProcessoServidor(serializedEntitySearch, skip, take);
        }

        /// <summary>The rows the entity search selects, in key order when a page is asked for.</summary>
        IQueryable<MidProcessoServidor> QueryMidProcessoServidor(string serializedEntitySearch, int skip = 0, int take = 0)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidProcessoServidor)), ref whereClause, parameterCollection);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            IQueryable<Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR> rows = this.ObjectContext.MID_PROCESSO_SERVIDOR.Where(whereClause, parameterCollection.ToArray());
            if (take > 0)
                rows = rows.OrderBy(e => e.ID_PROCESSO_SERVIDOR).Skip(skip).Take(take);
            IQueryable<MidProcessoServidor> query = rows.Select(e => new MidProcessoServidor { DescrProcesso = e.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = e.DESCR_PROCESSO_SERVIDOR, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProcesso = e.MPROCESSO.ID_PROCESSO, IdProcessoServidor = e.ID_PROCESSO_SERVIDOR, IdProduto = (int?)e.MPRODUTO.ID_PRODUTO, IdServidor = e.MSERVIDOR.ID_SERVIDOR, IdUrl = (short?)e.MID_URL.ID_URL, Inativo = e.INATIVO, IndicaProcessoParado = e.INDICA_PROCESSO_PARADO, IntervaloProc = e.INTERVALO_PROC, LxTipoServidor = (byte?)e.MSERVIDOR.LX_TIPO_SERVIDOR, Servidor = e.MSERVIDOR.SERVIDOR });
            return query;
        }

        #endregion MidProcessoServidor

        #region MidProcessoServidorCadastro

        [MidProcessoServidorCadastroQueryCustomAuthorization()]
        [MidProcessoServidorCadastroQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidorCadastro> GetMidProcessoServidorCadastro()
        {
            AuthorizeQuery(() => new MidProcessoServidorCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorCadastro,GetJsonMidProcessoServidorCadastro,");
            return this.ObjectContext.MID_PROCESSO_SERVIDOR_CADASTRO.Select(e => new MidProcessoServidorCadastro { CnpjCpf = e.MCADASTRO.CADASTRO.CNPJ_CPF, IdCadastro = e.MCADASTRO.ID_CADASTRO, IdProcessoServidor = e.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR, NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, RazaoSocialNomeCompleto = e.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO });
        }

        [MidProcessoServidorCadastroQueryCustomAuthorization()]
        [MidProcessoServidorCadastroQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidorCadastro> GetMidProcessoServidorCadastroNoAssociations()
        {
            AuthorizeQuery(() => new MidProcessoServidorCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorCadastroNoAssociations,GetJsonMidProcessoServidorCadastroNoAssociations,");
            return this.ObjectContext.MID_PROCESSO_SERVIDOR_CADASTRO.Select(e => new MidProcessoServidorCadastro { CnpjCpf = e.MCADASTRO.CADASTRO.CNPJ_CPF, IdCadastro = e.MCADASTRO.ID_CADASTRO, IdProcessoServidor = e.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR, NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, RazaoSocialNomeCompleto = e.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO });
        }

        [MidProcessoServidorCadastroQueryCustomAuthorization()]
        [MidProcessoServidorCadastroQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidorCadastro> GetMidProcessoServidorCadastroByEntitySearch(string serializedEntitySearch)
        {
            AuthorizeQuery(() => new MidProcessoServidorCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorCadastroByEntitySearch,GetJsonMidProcessoServidorCadastroByEntitySearch,");
            return this.QueryMidProcessoServidorCadastro(serializedEntitySearch);
        }

        [MidProcessoServidorCadastroQueryCustomAuthorization()]
        [MidProcessoServidorCadastroQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidorCadastro> GetMidProcessoServidorCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            AuthorizeQuery(() => new MidProcessoServidorCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorCadastroByEntitySearchNoAssociations,GetJsonMidProcessoServidorCadastroByEntitySearchNoAssociations,");
            return this.QueryMidProcessoServidorCadastro(serializedEntitySearch);
        }

        [MidProcessoServidorCadastroQueryCustomAuthorization()]
        [MidProcessoServidorCadastroQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidorCadastro> GetPagedMidProcessoServidorCadastro(string serializedEntitySearch, int skip, int take)
        {
            AuthorizeQuery(() => new MidProcessoServidorCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidProcessoServidorCadastro,GetJsonPagedMidProcessoServidorCadastro,");
            return this.QueryMidProcessoServidorCadastro(serializedEntitySearch, skip, take);
        }

        /// <summary>The rows the entity search selects, in key order when a page is asked for.</summary>
        IQueryable<MidProcessoServidorCadastro> QueryMidProcessoServidorCadastro(string serializedEntitySearch, int skip = 0, int take = 0)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidProcessoServidorCadastro)), ref whereClause, parameterCollection);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            IQueryable<Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_CADASTRO> rows = this.ObjectContext.MID_PROCESSO_SERVIDOR_CADASTRO.Where(whereClause, parameterCollection.ToArray());
            if (take > 0)
                rows = rows.OrderBy(e => e.ID_CADASTRO).Skip(skip).Take(take);
            IQueryable<MidProcessoServidorCadastro> query = rows.Select(e => new MidProcessoServidorCadastro { CnpjCpf = e.MCADASTRO.CADASTRO.CNPJ_CPF, IdCadastro = e.MCADASTRO.ID_CADASTRO, IdProcessoServidor = e.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR, NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, RazaoSocialNomeCompleto = e.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO });
            return query;
        }

        #endregion MidProcessoServidorCadastro

        #region MidProcessoServidorEstado

        [MidProcessoServidorEstadoQueryCustomAuthorization()]
        [MidProcessoServidorEstadoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidorEstado> GetMidProcessoServidorEstado()
        {
            AuthorizeQuery(() => new MidProcessoServidorEstadoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorEstado,GetJsonMidProcessoServidorEstado,");
            return this.ObjectContext.MID_PROCESSO_SERVIDOR_ESTADO.Select(e => new MidProcessoServidorEstado { IdProcessoServidor = e.MID_PROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR, IdProcessoServidorEstado = e.ID_PROCESSO_SERVIDOR_ESTADO, IdUf = e.GEO_UNIDADE_FEDERACAO.ID_UF, SiglaUf = "" });
        }

        [MidProcessoServidorEstadoQueryCustomAuthorization()]
        [MidProcessoServidorEstadoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidorEstado> GetMidProcessoServidorEstadoNoAssociations()
        {
            AuthorizeQuery(() => new MidProcessoServidorEstadoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorEstadoNoAssociations,GetJsonMidProcessoServidorEstadoNoAssociations,");
            return this.ObjectContext.MID_PROCESSO_SERVIDOR_ESTADO.Select(e => new MidProcessoServidorEstado { IdProcessoServidor = e.MID_PROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR, IdProcessoServidorEstado = e.ID_PROCESSO_SERVIDOR_ESTADO, IdUf = e.GEO_UNIDADE_FEDERACAO.ID_UF, SiglaUf = "" });
        }

        [MidProcessoServidorEstadoQueryCustomAuthorization()]
        [MidProcessoServidorEstadoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidorEstado> GetMidProcessoServidorEstadoByEntitySearch(string serializedEntitySearch)
        {
            AuthorizeQuery(() => new MidProcessoServidorEstadoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorEstadoByEntitySearch,GetJsonMidProcessoServidorEstadoByEntitySearch,");
            return this.QueryMidProcessoServidorEstado(serializedEntitySearch);
        }

        [MidProcessoServidorEstadoQueryCustomAuthorization()]
        [MidProcessoServidorEstadoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidorEstado> GetMidProcessoServidorEstadoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            AuthorizeQuery(() => new MidProcessoServidorEstadoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorEstadoByEntitySearchNoAssociations,GetJsonMidProcessoServidorEstadoByEntitySearchNoAssociations,");
            return this.QueryMidProcessoServidorEstado(serializedEntitySearch);
        }

        [MidProcessoServidorEstadoQueryCustomAuthorization()]
        [MidProcessoServidorEstadoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidorEstado> GetPagedMidProcessoServidorEstado(string serializedEntitySearch, int skip, int take)
        {
            AuthorizeQuery(() => new MidProcessoServidorEstadoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidProcessoServidorEstado,GetJsonPagedMidProcessoServidorEstado,");
            return this.QueryMidProcessoServidorEstado(serializedEntitySearch, skip, take);
        }

        /// <summary>The rows the entity search selects, in key order when a page is asked for.</summary>
        IQueryable<MidProcessoServidorEstado> QueryMidProcessoServidorEstado(string serializedEntitySearch, int skip = 0, int take = 0)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidProcessoServidorEstado)), ref whereClause, parameterCollection);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            IQueryable<Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_ESTADO> rows = this.ObjectContext.MID_PROCESSO_SERVIDOR_ESTADO.Where(whereClause, parameterCollection.ToArray());
            if (take > 0)
                rows = rows.OrderBy(e => e.ID_PROCESSO_SERVIDOR_ESTADO).Skip(skip).Take(take);
            IQueryable<MidProcessoServidorEstado> query = rows.Select(e => new MidProcessoServidorEstado { IdProcessoServidor = e.MID_PROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR, IdProcessoServidorEstado = e.ID_PROCESSO_SERVIDOR_ESTADO, IdUf = e.GEO_UNIDADE_FEDERACAO.ID_UF, SiglaUf = "" });
            SetMidProcessoServidorEstadoBusinessFilter(ref query, entitySearch);
            MidProcessoServidorEstado.OnSearching(ref query, true, entitySearch);
            return query;
        }

        #endregion MidProcessoServidorEstado
    }
}
