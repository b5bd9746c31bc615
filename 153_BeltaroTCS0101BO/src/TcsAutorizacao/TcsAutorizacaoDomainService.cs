using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101_AUTORIZACAO.EDM;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    using TCS0101_AUTORIZACAO = Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO;

    /// <summary>
    /// Serviço de domínio da autorização: usuários, grupos de acesso e suas conexões, objetos,
    /// transações, tabelas e menus de módulo do modelo TCS0101_AUTORIZACAO, lidos pelos outros
    /// serviços do back office e pelo login do portal.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewTcsAutorizacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [TcsAutorizacaoDomainServiceCustomAuthorization]
    public partial class TcsAutorizacaoDomainService : LinqToEntitiesDomainService<TCS0101_AUTORIZACAO>, IDataServiceContext
    {
        private TCS0101_AUTORIZACAO dataContext;
        private string connectionString;

        public Dictionary<string, string> Headers { get; set; }

        #region [ Construtores ]

        public TcsAutorizacaoDomainService()
            : this("", null)
        { }

        public TcsAutorizacaoDomainService(Dictionary<string, string> headers)
            : this("", headers)
        { }

        public TcsAutorizacaoDomainService(string connectionString, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
        }

        #endregion

        #region [ CreateObjectContext ]

        /// <summary>
        /// O contexto do modelo TCS0101_AUTORIZACAO, aberto na string de conexão dada ou na do modelo.
        /// </summary>
        protected override TCS0101_AUTORIZACAO CreateObjectContext()
        {
            if (dataContext == null)
                dataContext = new ExtendedTCS0101_AUTORIZACAO(connectionString, Headers) { CommandTimeout = int.MaxValue };
            return dataContext;
        }

        #endregion

        /// <summary>
        /// The rows of an entity set that the serialized search selects (all rows for an empty search),
        /// its fields written as the columns that entityType's FilterDataKey names.
        /// </summary>
        private ObjectQuery<T> Search<T>(ObjectSet<T> set, string serializedEntitySearch, Type entityType) where T : class
        {
            List<EntitySearch> entityList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = String.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entityList, entityType, true);
            ObjectContextExtensions.GetEntityQueryExpression(entityFilters, ref query, lstParameters, "", "it");
            if (query.IsNullOrEmpty()) query = "true";
            return set.Where(query, lstParameters.ToArray());
        }

        #region [ Usuários ]

        [Query(HasSideEffects = true)]
        [TcsUsuarioAutenticacaoQueryCustomAuthorization]
        public IQueryable<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoNoAssociations()
        {
            return from entity0 in this.ObjectContext.TCS_USUARIO_AUTENTICACAO
                   select new TcsUsuarioAutenticacao()
                   {
                       UidUsuario = entity0.UID_USUARIO,
                       NomeAutenticacao = entity0.NOME_AUTENTICACAO,
                       NomeUsuario = entity0.NOME_USUARIO,
                       NomeCurtoUsuario = entity0.NOME_CURTO_USUARIO,
                       Inativo = entity0.INATIVO,
                       VigenciaInicial = entity0.VIGENCIA_INICIAL,
                       VigenciaFinal = entity0.VIGENCIA_FINAL,
                       DataExpiracaoSenha = entity0.DATA_EXPIRACAO_SENHA,
                       Email = entity0.EMAIL
                   };
        }

        [Insert()]
        [TcsUsuarioAutenticacaoInsertCustomAuthorization]
        public void InsertTcsUsuarioAutenticacao(TcsUsuarioAutenticacao entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Update()]
        [TcsUsuarioAutenticacaoUpdateCustomAuthorization]
        public void UpdateTcsUsuarioAutenticacao(TcsUsuarioAutenticacao entity)
        {
            entity.ApplyChanges(this.ObjectContext, this.ChangeSet.GetOriginal(entity), ChangeOperation.Update, null);
        }

        [Delete()]
        [TcsUsuarioAutenticacaoDeleteCustomAuthorization]
        public void DeleteTcsUsuarioAutenticacao(TcsUsuarioAutenticacao entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// O usuário de chave uidUsuario, ou null quando não existe.
        /// </summary>
        [Ignore]
        public TcsUsuarioAutenticacao GetUser(Guid uidUsuario)
        {
            return GetTcsUsuarioAutenticacaoNoAssociations().Where(i => i.UidUsuario == uidUsuario).FirstOrDefault();
        }

        #endregion

        #region [ Grupos de acesso ]

        [Query(HasSideEffects = true)]
        public IQueryable<TcsGrupoAcessoConexaoDb> GetTcsGrupoAcessoConexaoDb()
        {
            return GetTcsGrupoAcessoConexaoDb(this.ObjectContext.TCS_GRUPO_ACESSO_CONEXAO_DB);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<TcsGrupoAcessoConexaoDb> GetTcsGrupoAcessoConexaoDbByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetTcsGrupoAcessoConexaoDb(Search(this.ObjectContext.TCS_GRUPO_ACESSO_CONEXAO_DB, serializedEntitySearch, typeof(TcsGrupoAcessoConexaoDb)));
        }

        private static IQueryable<TcsGrupoAcessoConexaoDb> GetTcsGrupoAcessoConexaoDb(IQueryable<TCS_GRUPO_ACESSO_CONEXAO_DB> rows)
        {
            return from entity0 in rows
                   select new TcsGrupoAcessoConexaoDb()
                   {
                       UidGrupoAcesso = entity0.UID_GRUPO_ACESSO,
                       UidConexaoDb = entity0.UID_CONEXAO_DB,
                       NomeConexao = entity0.TCS_CONEXAO_DB.NOME_CONEXAO,
                       StringConexao = entity0.STRING_CONEXAO
                   };
        }

        #endregion

        #region [ Objetos, transações e tabelas ]

        [Query(HasSideEffects = true)]
        public IQueryable<TcsObjetoAutorizacao> GetTcsObjetoAutorizacaoByEntitySearch(string serializedEntitySearch)
        {
            return from entity0 in Search(this.ObjectContext.TCS_OBJETO_AUTORIZACAO, serializedEntitySearch, typeof(TcsObjetoAutorizacao))
                   select new TcsObjetoAutorizacao()
                   {
                       UidObjeto = entity0.UID_OBJETO,
                       LxTipoObjeto = entity0.LX_TIPO_OBJETO,
                       DescObjeto = entity0.DESC_OBJETO,
                       ClasseNome = entity0.CLASSE_NOME,
                       PathObjeto = entity0.PATH_OBJETO,
                       TcsObjetoAutorizacaoConteudoList = from conteudo in entity0.TCS_OBJETO_AUTORIZACAO_CONTEUDO_LISTA
                                                          select new TcsObjetoAutorizacaoConteudo()
                                                          {
                                                              UidObjetoConteudo = conteudo.UID_OBJETO_CONTEUDO,
                                                              UidObjeto = conteudo.UID_OBJETO_FK,
                                                              ConteudoXml = conteudo.CONTEUDO_XML
                                                          },
                       TcsObjetoAutorizacaoLayoutList = from conteudo in entity0.TCS_OBJETO_AUTORIZACAO_CONTEUDO_LISTA
                                                        let layout = conteudo.TCS_LAYOUT_AUTORIZACAO_LISTA
                                                        where layout != null
                                                        select new TcsObjetoAutorizacaoLayout()
                                                        {
                                                            ConteudoXml = conteudo.CONTEUDO_XML,
                                                            DescLayout = layout.DESC_LAYOUT,
                                                            Detalhes = layout.DETALHES,
                                                            Idioma = layout.IDIOMA,
                                                            Inativo = layout.INATIVO,
                                                            LayoutPadrao = layout.LAYOUT_PADRAO,
                                                            LxConteudoObjeto = conteudo.LX_CONTEUDO_OBJETO,
                                                            LxTipoLayout = layout.LX_TIPO_LAYOUT,
                                                            PossuiFiltro = layout.POSSUI_FILTRO,
                                                            UidLayout = layout.UID_OBJETO_CONTEUDO,
                                                            UidObjeto = conteudo.UID_OBJETO_FK,
                                                            UidObjetoConteudo = conteudo.UID_OBJETO_CONTEUDO,
                                                            UltAtualizacao = layout.ULT_ATUALIZACAO
                                                        }
                   };
        }

        [Query(HasSideEffects = true)]
        public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return from entity0 in Search(this.ObjectContext.TCS_TRANSACAO_AUTORIZACAO, serializedEntitySearch, typeof(TcsTransacaoAutorizacao))
                   select new TcsTransacaoAutorizacao()
                   {
                       UidTransacao = entity0.UID_TRANSACAO,
                       UidObjeto = entity0.UID_OBJETO_FK,
                       CodTransacao = entity0.COD_TRANSACAO,
                       DescTransacao = entity0.DESC_TRANSACAO,
                       LxTipoTransacao = entity0.LX_TIPO_TRANSACAO,
                       ClasseNome = entity0.CLASSE_NOME,
                       Inativo = entity0.INATIVO
                   };
        }

        [Query(HasSideEffects = true)]
        public IQueryable<TcsTabelaAutorizacao> GetTcsTabelaAutorizacao()
        {
            return GetTcsTabelaAutorizacaoNoAssociations();
        }

        [Query(HasSideEffects = true)]
        public IQueryable<TcsTabelaAutorizacao> GetTcsTabelaAutorizacaoNoAssociations()
        {
            return GetTcsTabelaAutorizacao(this.ObjectContext.TCS_TABELA_AUTORIZACAO);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<TcsTabelaAutorizacao> GetTcsTabelaAutorizacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetTcsTabelaAutorizacao(Search(this.ObjectContext.TCS_TABELA_AUTORIZACAO, serializedEntitySearch, typeof(TcsTabelaAutorizacao)));
        }

        private static IQueryable<TcsTabelaAutorizacao> GetTcsTabelaAutorizacao(IQueryable<TCS_TABELA_AUTORIZACAO> rows)
        {
            return from entity0 in rows
                   select new TcsTabelaAutorizacao()
                   {
                       UidTabela = entity0.UID_TABELA,
                       DescTabela = entity0.DESC_TABELA,
                       NomeTabela = entity0.NOME_TABELA,
                       UidTransacao = entity0.UID_TRANSACAO_FK,
                       DescTransacao = entity0.TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO,
                       ClasseNome = entity0.TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME
                   };
        }

        #endregion

        #region [ Menus de módulo ]

        [Query(HasSideEffects = true)]
        public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoNoAssociations()
        {
            return from entity0 in this.ObjectContext.TCS_MODULO_MENU_AUTORIZACAO
                   select new TcsModuloMenuAutorizacao()
                   {
                       UidModuloMenu = entity0.UID_MODULO_MENU,
                       DescModuloMenu = entity0.DESC_MODULO_MENU,
                       OrdemNavegacao = entity0.ORDEM_NAVEGACAO,
                       UidModulo = entity0.UID_MODULO_FK,
                       DescModulo = entity0.TCS_MODULO_AUTORIZACAO.DESC_MODULO,
                       UidModuloMenuSuperior = entity0.UID_MODULO_MENU_SUPERIOR_FK,
                       DescModuloMenuSuperior = entity0.MODULO_MENU_SUPERIOR.DESC_MODULO_MENU
                   };
        }

        [Query(HasSideEffects = true)]
        public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoNoAssociations()
        {
            return from entity0 in this.ObjectContext.TCS_MODULO_AUTORIZACAO
                   select new TcsModuloAutorizacao()
                   {
                       UidModulo = entity0.UID_MODULO,
                       DescModulo = entity0.DESC_MODULO,
                       Inativo = entity0.INATIVO
                   };
        }

        #endregion
    }
}
