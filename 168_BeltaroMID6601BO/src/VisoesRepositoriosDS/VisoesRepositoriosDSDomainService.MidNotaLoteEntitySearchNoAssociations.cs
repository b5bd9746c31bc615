using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Newtonsoft.Json;


namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    #region VisoesRepositoriosDSDomainService
    /// <summary>
    /// A Visão de Repositório STANDARD.
    /// </summary>
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601> , IDataServiceContext
    {
        #region Gerenciador

        #region MidNotaLote

        ///<summary>
        /// Método que realiza a consulta de {MidNotaLote} e poupula a lista de MidNotaLote exposta através da consulta GetMidNotaLoteByEntitySearchNoAssociations.
        /// </summary>
        /// <param name="serializedEntitySearch">A descrição dos campos para busca da lista de {MidNotaLote} no formato de pesquisa do Framework.</param>
        /// <returns>Uma lista de MidNotaLote se findata pela Camada de Negócio.</returns>
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            if (!IsSecure)
            {
                // The explicit check runs only when the current operation is not one of this
                // query's own entry points; those already had the authorization attributes applied
                // by the framework, so only calls reached from another operation are checked here.
                // The commas around both the list and the name make the match whole-name, so a
                // name that is a substring of another is not mistaken for it.
                if (this.AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && !(",GetMidNotaLoteByEntitySearchNoAssociations,GetJsonMidNotaLoteByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))))
                {

                    // The attribute is built and evaluated by hand because attributes are not
                    // applied when this method is called directly from other code.
                    AuthorizationResult validationResult = (new MidNotaLoteQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        // A denied result ends the query with its message; nothing is read from
                        // the database.
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    // Once set, later queries on this service instance skip the check, so it runs
                    // at most once per instance while it succeeds.
                    IsSecure = true;
                }
            }
            #region Cria List and used UsingRepositoryMethods


            // A null or empty search string means no criteria, which yields every row rather than
            // an error.
            List<EntitySearch> repSearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #endregion

                string where = string.Empty;
                var param = new List<ObjectParameter>();
                // Field names from the search are mapped to the entity's data keys before the
                // Entity SQL filter is built.
                List<EntitySearch> repSearchKeyChanged = EntitySearch.ReplaceFieldToFilterDataKey(repSearch, typeof(MidNotaLote), true);
                // Builds an Entity SQL predicate over the alias "it" and fills the parameter list,
                // so criteria values are passed as parameters rather than written into the text.
                ObjectContextExtensions.GetEntityQueryExpression(repSearchKeyChanged, ref where, param, "", "it");
                // An empty filter would be invalid Entity SQL, so "true" is used to match all
                // rows.
                if (@where.IsNullOrEmpty())
                    @where = "true";

            // Projects into a new object that is not tracked by the context, so changes to the
            // results are not saved back; the query runs only when the caller enumerates it.
            var rep = (from entity0 in ObjectContext.MID_NOTA_LOTE
                        .Where(@where, param.ToArray())
                        select new MidNotaLote {
                            DataLote = entity0.DATA_LOTE, 
                            IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK, 
                            IdGpeconFk = entity0.ID_GPECON_FK, 
                            IdNotaCcFk = entity0.ID_NOTA_CC_FK, 
                            IdNotaFk = entity0.ID_NOTA_FK, 
                            IdNotaLote = entity0.ID_NOTA_LOTE, 
                            IdProdutoFk = entity0.ID_PRODUTO_FK, 
                            IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK, 
                            IdTokenFk = entity0.ID_TOKEN_FK, 
                            LxStatusLote = entity0.LX_STATUS_LOTE, 
                            NfEmissao = entity0.NF_EMISSAO, 
                            NrRecibo = entity0.NR_RECIBO, 
                            XmlLote = entity0.XML_LOTE
                        }
                );

            return rep;
        }

        #endregion


        #region MidNotaLoteMov

        ///<summary>
        /// Método usado para que o framework crie um objeto json do grupo {MidNotaLoteMov} quando necessário para ser retornado para o cliente.
        /// </summary>
        /// <param name="serializedEntitySearch">A descrição dos campos para busca da lista de {MidNotaLoteMov} no formato de pesquisa do Framework.</param>
        /// <returns>Uma lista de MidNotaLoteMov se findata pela Camada de Negócio.</returns>
        [Query(HasSideEffects = false)]
        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        [MidNotaLoteMovQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMov> GetJsonMidNotaLoteMovByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to the main query so the JSON entry point shares its filtering and
            // authorization; its name is in the skip list, so the explicit check is not repeated.
            return GetMidNotaLoteMovByEntitySearchNoAssociations(serializedEntitySearch);
        }

        ///<summary>
        /// Método que realiza a consulta de {MidNotaLoteMov} e poupula a lista de MidNotaLoteMov exposta através da consulta GetMidNotaLoteMovByEntitySearchNoAssociations.
        /// </summary>
        /// <param name="serializedEntitySearch">A descrição dos campos para busca da lista de {MidNotaLoteMov} no formato de pesquisa do Framework.</param>
        /// <returns>Uma lista de MidNotaLoteMov se findata pela Camada de Negócio.</returns>
        [Query(HasSideEffects = true)]
        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        [MidNotaLoteMovQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMovByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            if (!IsSecure)
            {
                // The explicit check runs only when the current operation is not one of this
                // query's own entry points; those already had the authorization attributes applied
                // by the framework, so only calls reached from another operation are checked here.
                // The commas on both sides make the match whole-name.
                if (this.AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && !(",GetMidNotaLoteMovByEntitySearchNoAssociations,GetJsonMidNotaLoteMovByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))))
                {

                    AuthorizationResult validationResult = (new MidNotaLoteMovQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    // Once set, later queries on this service instance skip the check, so it runs
                    // at most once per instance while it succeeds.
                    IsSecure = true;
                }
            }
            #region Cria List and used UsingRepositoryMethods


            // A null or empty search string means no criteria, which yields every row rather than
            // an error.
            List<EntitySearch> repSearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #endregion

                string where = string.Empty;
                var param = new List<ObjectParameter>();
                List<EntitySearch> repSearchKeyChanged = EntitySearch.ReplaceFieldToFilterDataKey(repSearch, typeof(MidNotaLoteMov), true);
                ObjectContextExtensions.GetEntityQueryExpression(repSearchKeyChanged, ref where, param, "", "it");
                // An empty filter would be invalid Entity SQL, so "true" is used to match all
                // rows.
                if (@where.IsNullOrEmpty())
                    @where = "true";

            // Projects into a new object that is not tracked by the context, so changes to the
            // results are not saved back; the query runs only when the caller enumerates it.
            var rep = (from entity0 in ObjectContext.MID_NOTA_LOTE_MOV
                        .Where(@where, param.ToArray())
                        select new MidNotaLoteMov {
                            CodStatus = entity0.COD_STATUS, 
                            CodStatusNota = entity0.COD_STATUS_NOTA, 
                            DataEnvio = entity0.DATA_ENVIO, 
                            DataRetorno = entity0.DATA_RETORNO, 
                            DescrStatus = entity0.DESCR_STATUS, 
                            DescrStatusNota = entity0.DESCR_STATUS_NOTA, 
                            IdGpeconFk = entity0.ID_GPECON_FK, 
                            IdNotaLoteFk = entity0.ID_NOTA_LOTE_FK, 
                            IdNotaLoteMov = entity0.ID_NOTA_LOTE_MOV, 
                            IdProdutoFk = entity0.ID_PRODUTO_FK, 
                            LxStatusLoteMov = entity0.LX_STATUS_LOTE_MOV, 
                            QtdeEnvio = entity0.QTDE_ENVIO, 
                            XmlRetorno = entity0.XML_RETORNO
                        }
                );

            return rep;
        }

        #endregion

        #region MidNotaLoteMovEmail

        ///<summary>
        /// Método usado para que o framework crie um objeto json do grupo {MidNotaLoteMovEmail} quando necessário para ser retornado para o cliente.
        /// </summary>
        /// <param name="serializedEntitySearch">A descrição dos campos para busca da lista de {MidNotaLoteMovEmail} no formato de pesquisa do Framework.</param>
        /// <returns>Uma lista de MidNotaLoteMovEmail se findata pela Camada de Negócio.</returns>
        [Query(HasSideEffects = false)]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMovEmail> GetJsonMidNotaLoteMovEmailByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to the main query so the JSON entry point shares its filtering and
            // authorization.
            return GetMidNotaLoteMovEmailByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

        #endregion

    }
    #endregion VisoesRepositoriosDSDomainService

}
