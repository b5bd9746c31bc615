using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsObjeto
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;

    // The object and layout queries the other slices call. Objects load their details on demand
    // (FillDetails), so the queries with associations return what the ones without them return.
    public partial class TcsObjetoDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [TcsObjetoQueryCustomAuthorization()]
        public IQueryable<TcsObjeto> GetTcsObjeto()
        {
            return this.GetTcsObjetoNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [TcsObjetoQueryCustomAuthorization()]
        public IQueryable<TcsObjeto> GetTcsObjetoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTcsObjetoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [TcsLayoutQueryCustomAuthorization()]
        public IQueryable<TcsLayout> GetTcsLayout()
        {
            return this.GetTcsLayoutNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [TcsLayoutQueryCustomAuthorization()]
        public IQueryable<TcsLayout> GetTcsLayoutNoAssociations()
        {
            return TcsLayouts(this.ObjectContext.TCS_OBJETO_CONTEUDO);
        }

        [Query(HasSideEffects = true)]
        [TcsLayoutQueryCustomAuthorization()]
        public IQueryable<TcsLayout> GetTcsLayoutByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTcsLayoutByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [TcsLayoutQueryCustomAuthorization()]
        public IQueryable<TcsLayout> GetTcsLayoutByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IQueryable<TcsLayout> retorno = TcsLayouts(LayoutContents(listEntitySearch));
            this.SetTcsLayoutBusinessFilter(ref retorno, listEntitySearch);
            return retorno;
        }

        /// <summary>
        /// One page of the layouts matching the criteria, ordered by their content key.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsLayoutQueryCustomAuthorization()]
        public IQueryable<TcsLayout> GetPagedTcsLayout(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IQueryable<TcsLayout> retorno = TcsLayouts(LayoutContents(listEntitySearch).OrderBy(entity0 => entity0.UID_OBJETO_CONTEUDO));
            this.SetTcsLayoutBusinessFilter(ref retorno, listEntitySearch);
            retorno = retorno.Skip(skip).Take(take);
            return retorno;
        }

        /// <summary>
        /// The object contents the criteria select; TcsLayout's fields are keyed on TCS_OBJETO_CONTEUDO
        /// and its layout (TCS_LAYOUT_LISTA).
        /// </summary>
        private ObjectQuery<TCS_OBJETO_CONTEUDO> LayoutContents(List<EntitySearch> listEntitySearch)
        {
            string whereExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            List<EntitySearch> listEntitySearchTroca = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsLayout), true);
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchTroca, ref whereExpression, objectParameterList, "", "it", 0);
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            return this.ObjectContext.TCS_OBJETO_CONTEUDO.Where(whereExpression, objectParameterList.ToArray());
        }

        /// <summary>
        /// The layouts of the given object contents (contents without a layout are left out). The model
        /// keeps no Beltaro flag for a layout: LayoutBeltaro is false.
        /// </summary>
        private static IQueryable<TcsLayout> TcsLayouts(IQueryable<TCS_OBJETO_CONTEUDO> contents)
        {
            return from entity0 in contents
                   let layout = entity0.TCS_LAYOUT_LISTA
                   where layout != null
                   select new TcsLayout()
                   {
                       ConteudoXml = entity0.CONTEUDO_XML,
                       DescLayout = layout.DESC_LAYOUT,
                       Detalhes = layout.DETALHES,
                       Idioma = layout.IDIOMA,
                       Inativo = layout.INATIVO,
                       LayoutPadrao = layout.LAYOUT_PADRAO,
                       LxConteudoObjeto = entity0.LX_CONTEUDO_OBJETO,
                       LxTipoLayout = layout.LX_TIPO_LAYOUT,
                       NomeUsuario = layout.TCS_USUARIO.NOME_USUARIO,
                       PossuiFiltro = layout.POSSUI_FILTRO,
                       Publico = layout.PUBLICO,
                       UidLayout = layout.UID_OBJETO_CONTEUDO,
                       UidObjeto = entity0.UID_OBJETO_FK,
                       UidObjetoConteudo = entity0.UID_OBJETO_CONTEUDO,
                       UidUsuario = layout.UID_USUARIO_FK,
                       UltAtualizacao = layout.ULT_ATUALIZACAO,
                       LayoutBeltaro = false
                   };
        }
    }
}
