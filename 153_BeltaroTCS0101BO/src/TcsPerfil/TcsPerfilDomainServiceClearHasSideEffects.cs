using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    /// <summary>
    /// A classe TcsPerfilDomainsService define uma fonte de consultas e persistência de dados para as classes da camada de BO.
    /// </summary>
    public partial class TcsPerfilDomainService
    {
        #region RETORNO DE INSTÂNCIAS LIMPAS

        /// <summary>
        /// Retorna a classe TcsPerfil para um destino Json.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsPerfil> ClearJsonTcsPerfil()
        {
            // This is the GET form and returns the same template as ClearTcsPerfil.
            return this.ClearTcsPerfil();
        }


        /// <summary>
        /// Retorna uma instância vazia de TcsPerfil, com uma instância vazia em cada lista filha.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsPerfil> ClearTcsPerfil()
        {
            // Builds a one-element list holding a blank TcsPerfil. Each child list gets exactly
            // one blank item, so the client can see the full shape of a new record.
            var result = new List<TcsPerfil>() { new TcsPerfil() };
            // The list is assigned just before it is cast, so the cast to List below always
            // succeeds.
            result[0].TcsUsuarioPerfilList = new List<TcsUsuarioPerfil>();
            ((List<TcsUsuarioPerfil>)result[0].TcsUsuarioPerfilList).Add(new TcsUsuarioPerfil());
            // This adds one blank module rule template.
            result[0].TcsPerfilRegraModuloList = new List<TcsPerfilRegraModulo>();
            ((List<TcsPerfilRegraModulo>)result[0].TcsPerfilRegraModuloList).Add(new TcsPerfilRegraModulo());
            // This adds one blank column rule template.
            result[0].TcsPerfilRegraColunaList = new List<TcsPerfilRegraColuna>();
            ((List<TcsPerfilRegraColuna>)result[0].TcsPerfilRegraColunaList).Add(new TcsPerfilRegraColuna());
            // This adds one blank transaction rule template.
            result[0].TcsPerfilRegraTransacaoList = new List<TcsPerfilRegraTransacao>();
            ((List<TcsPerfilRegraTransacao>)result[0].TcsPerfilRegraTransacaoList).Add(new TcsPerfilRegraTransacao());
            // The filter template is built with the false constructor argument. It gets its own
            // one-item TcsFiltroExpressaoView list, the only nesting below level two.
            result[0].TcsPerfilTransacaoFiltroList = new List<TcsPerfilTransacaoFiltro>();
            ((List<TcsPerfilTransacaoFiltro>)result[0].TcsPerfilTransacaoFiltroList).Add(new TcsPerfilTransacaoFiltro(false));
            ((List<TcsPerfilTransacaoFiltro>)result[0].TcsPerfilTransacaoFiltroList)[0].TcsFiltroExpressaoViewList = new List<TcsFiltroExpressaoView>();
            ((List<TcsFiltroExpressaoView>)((List<TcsPerfilTransacaoFiltro>)result[0].TcsPerfilTransacaoFiltroList)[0].TcsFiltroExpressaoViewList).Add(new TcsFiltroExpressaoView());
            // The result always holds one root object with one item in each child list.
            return result;
        }

        /// <summary>
        /// Retorna a classe TcsUsuarioPerfil para um destino Json.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsUsuarioPerfil> ClearJsonTcsUsuarioPerfil()
        {
            // This is the GET form of ClearTcsUsuarioPerfil.
            return this.ClearTcsUsuarioPerfil();
        }


        /// <summary>
        /// Retorna uma instância vazia de TcsUsuarioPerfil.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsUsuarioPerfil> ClearTcsUsuarioPerfil()
        {
            // Returns a single-element list, because the client takes the template as the first
            // item.
            return new List<TcsUsuarioPerfil>() { new TcsUsuarioPerfil() };
        }

        /// <summary>
        /// Retorna a classe TcsPerfilRegraModulo para um destino Json.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsPerfilRegraModulo> ClearJsonTcsPerfilRegraModulo()
        {
            // This is the GET form of ClearTcsPerfilRegraModulo.
            return this.ClearTcsPerfilRegraModulo();
        }


        /// <summary>
        /// Retorna uma instância vazia de TcsPerfilRegraModulo.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsPerfilRegraModulo> ClearTcsPerfilRegraModulo()
        {
            // Returns one blank item with no child lists.
            return new List<TcsPerfilRegraModulo>() { new TcsPerfilRegraModulo() };
        }

        /// <summary>
        /// Retorna a classe TcsPerfilRegraColuna para um destino Json.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsPerfilRegraColuna> ClearJsonTcsPerfilRegraColuna()
        {
            // This is the GET form of ClearTcsPerfilRegraColuna.
            return this.ClearTcsPerfilRegraColuna();
        }


        /// <summary>
        /// Retorna uma instância vazia de TcsPerfilRegraColuna.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsPerfilRegraColuna> ClearTcsPerfilRegraColuna()
        {
            // Returns one blank item with no child lists.
            return new List<TcsPerfilRegraColuna>() { new TcsPerfilRegraColuna() };
        }

        /// <summary>
        /// Retorna a classe TcsPerfilRegraTransacao para um destino Json.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsPerfilRegraTransacao> ClearJsonTcsPerfilRegraTransacao()
        {
            // This is the GET form of ClearTcsPerfilRegraTransacao.
            return this.ClearTcsPerfilRegraTransacao();
        }


        /// <summary>
        /// Retorna uma instância vazia de TcsPerfilRegraTransacao.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsPerfilRegraTransacao> ClearTcsPerfilRegraTransacao()
        {
            // Returns one blank item with no child lists.
            return new List<TcsPerfilRegraTransacao>() { new TcsPerfilRegraTransacao() };
        }

        /// <summary>
        /// Retorna a classe TcsPerfilTransacaoFiltro para um destino Json.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsPerfilTransacaoFiltro> ClearJsonTcsPerfilTransacaoFiltro()
        {
            // This is the GET form of ClearTcsPerfilTransacaoFiltro.
            return this.ClearTcsPerfilTransacaoFiltro();
        }


        /// <summary>
        /// Retorna uma instância vazia de TcsPerfilTransacaoFiltro, com uma instância vazia na lista filha.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsPerfilTransacaoFiltro> ClearTcsPerfilTransacaoFiltro()
        {
            // Uses the same false constructor argument as the filter template inside
            // ClearTcsPerfil, so both templates start alike.
            var result = new List<TcsPerfilTransacaoFiltro>() { new TcsPerfilTransacaoFiltro(false) };
            // Assigning a List here makes the cast on the next line valid.
            result[0].TcsFiltroExpressaoViewList = new List<TcsFiltroExpressaoView>();
            ((List<TcsFiltroExpressaoView>)result[0].TcsFiltroExpressaoViewList).Add(new TcsFiltroExpressaoView());
            // The result holds one filter with one blank expression view.
            return result;
        }

        /// <summary>
        /// Retorna a classe TcsFiltroExpressaoView para um destino Json.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsFiltroExpressaoView> ClearJsonTcsFiltroExpressaoView()
        {
            // This is the GET form of ClearTcsFiltroExpressaoView.
            return this.ClearTcsFiltroExpressaoView();
        }


        /// <summary>
        /// Retorna uma instância vazia de TcsFiltroExpressaoView.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsFiltroExpressaoView> ClearTcsFiltroExpressaoView()
        {
            // Returns one blank item with no child lists.
            return new List<TcsFiltroExpressaoView>() { new TcsFiltroExpressaoView() };
        }

        #endregion



        #region OPERAÇÕES DE CONSULTA

        /// <summary>
        /// The authorization attribute applies to this GET entry point as well as to the query it
        /// wraps.
        /// </summary>
        [TcsPerfilQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsPerfil> GetJsonTcsPerfil()
        {
            return this.GetTcsPerfil();
        }

        /// <summary>
        /// TcsUsuarioPerfilQueryCustomAuthorization guards this GET wrapper around
        /// GetTcsUsuarioPerfil.
        /// </summary>
        [TcsUsuarioPerfilQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfil()
        {
            return this.GetTcsUsuarioPerfil();
        }

        /// <summary>
        /// Attribute order has no effect; this query is still guarded by
        /// TcsPerfilRegraModuloQueryCustomAuthorization.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsPerfilRegraModuloQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraModulo> GetJsonTcsPerfilRegraModulo()
        {
            return this.GetTcsPerfilRegraModulo();
        }

        #endregion
    }
}
