/*
 * Describes the TcsPerfil entity tree as metadata for a client. For
 * "Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil", GetMetaData builds seven BeltaroEntityReferenceInfo
 * entries and returns them serialized to a string by SerializationManager. The tree is flattened
 * into a list in which each entry points to its parent through ParentClassName. Each entry names,
 * as strings, the clear, paged query and counting methods a client should call for that class.
 * GetJsonMetaData only forwards to GetMetaData.
 */
using System.Collections.Generic;
using Beltaro.TCS0101.BO.TcsPerfil;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    public partial class TcsPerfilDomainService
    {

        /// <summary>
        /// Gives the same output as GetMetaData; only the HasSideEffects flag differs, which lets
        /// RIA Services accept it over GET.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Retorna os MetaDados das Entities e propriedades do TCS.
        /// </summary>
        /// <param name="entityName">Nome da entidade cujas relações serão retornadas.</param>
        /// <returns>Lista serializada de BeltaroEntityReferenceInfo.</returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            //Lista que será retornada ao módulo com a estrutura da árvore em forma de Lista encadeada
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            #region " RALACIONAMENTOS DE TcsPerfil "

            // All seven blocks test the same name, so a match yields all seven entries in this
            // order and any other name yields an empty list. This root entry has ParentClassName
            // null, which marks the top of the tree.
            if (entityName.InList("Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil"))
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "TcsPerfil",
                        NameSpace = "Beltaro.TCS0101.BO.TcsPerfil",
                        ParentClassName = null,
                        DisplayName = "TcsPerfil",
                        ClearMethodName = "ClearTcsPerfil", QueryMethodName = "GetPagedTcsPerfil", CountingMethodName = "GetTcsPerfilCounting",
                        Properties = typeof(TcsPerfil).GetFunctionalPoints(
                       false)
                    }
                    );

            // The five entries from here through TcsPerfilTransacaoFiltro carry ParentClassName
            // "TcsPerfil", so they hang directly under the root, each with its own DisplayName for
            // the client.
            if (entityName.InList("Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil"))
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "TcsUsuarioPerfil",
                        NameSpace = "Beltaro.TCS0101.BO.TcsPerfil",
                        ParentClassName = "TcsPerfil",
                        DisplayName = "Usuário",
                        ClearMethodName = "ClearTcsUsuarioPerfil", QueryMethodName = "GetPagedTcsUsuarioPerfil", CountingMethodName = "GetTcsUsuarioPerfilCounting",
                        Properties = typeof(TcsUsuarioPerfil).GetFunctionalPoints(
                        false)
                    }
                    );

            // Method names are plain strings, so the compiler does not catch a renamed
            // ClearTcsPerfilRegraModulo or any other referenced method; each name must be changed
            // here too.
            if (entityName.InList("Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil"))
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "TcsPerfilRegraModulo",
                        NameSpace = "Beltaro.TCS0101.BO.TcsPerfil",
                        ParentClassName = "TcsPerfil",
                        DisplayName = "Módulo",
                        ClearMethodName = "ClearTcsPerfilRegraModulo", QueryMethodName = "GetPagedTcsPerfilRegraModulo", CountingMethodName = "GetTcsPerfilRegraModuloCounting",
                        Properties = typeof(TcsPerfilRegraModulo).GetFunctionalPoints(
                        false)
                    }
                    );

            if (entityName.InList("Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil"))
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "TcsPerfilRegraColuna",
                        NameSpace = "Beltaro.TCS0101.BO.TcsPerfil",
                        ParentClassName = "TcsPerfil",
                        DisplayName = "Coluna",
                        ClearMethodName = "ClearTcsPerfilRegraColuna", QueryMethodName = "GetPagedTcsPerfilRegraColuna", CountingMethodName = "GetTcsPerfilRegraColunaCounting",
                        Properties = typeof(TcsPerfilRegraColuna).GetFunctionalPoints(
                        false)
                    }
                    );

            if (entityName.InList("Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil"))
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "TcsPerfilRegraTransacao",
                        NameSpace = "Beltaro.TCS0101.BO.TcsPerfil",
                        ParentClassName = "TcsPerfil",
                        DisplayName = "Transação",
                        ClearMethodName = "ClearTcsPerfilRegraTransacao", QueryMethodName = "GetPagedTcsPerfilRegraTransacao", CountingMethodName = "GetTcsPerfilRegraTransacaoCounting",
                        Properties = typeof(TcsPerfilRegraTransacao).GetFunctionalPoints(
                        false)
                    }
                    );

            if (entityName.InList("Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil"))
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "TcsPerfilTransacaoFiltro",
                        NameSpace = "Beltaro.TCS0101.BO.TcsPerfil",
                        ParentClassName = "TcsPerfil",
                        DisplayName = "Filtro",
                        ClearMethodName = "ClearTcsPerfilTransacaoFiltro", QueryMethodName = "GetPagedTcsPerfilTransacaoFiltro", CountingMethodName = "GetTcsPerfilTransacaoFiltroCounting",
                        Properties = typeof(TcsPerfilTransacaoFiltro).GetFunctionalPoints(
                        false)
                    }
                    );

            // This is the only grandchild: its parent is TcsPerfilTransacaoFiltro, matching
            // ClearTcsPerfil, which nests an empty TcsFiltroExpressaoView inside the filter's
            // list.
            if (entityName.InList("Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil"))
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "TcsFiltroExpressaoView",
                        NameSpace = "Beltaro.TCS0101.BO.TcsPerfil",
                        ParentClassName = "TcsPerfilTransacaoFiltro",
                        DisplayName = "TcsFiltroExpressaoView",
                        ClearMethodName = "ClearTcsFiltroExpressaoView", QueryMethodName = "GetPagedTcsFiltroExpressaoView", CountingMethodName = "GetTcsFiltroExpressaoViewCounting",
                        Properties = typeof(TcsFiltroExpressaoView).GetFunctionalPoints(
                        false)
                    }
                    );

            #endregion

            // Returns serialized text, not objects; for an entityName with no match this is the
            // serialization of an empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }
    }
}
