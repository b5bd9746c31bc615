/*
 * Offers a paged read of exception filter parameters, four counts over exception tables, and
 * update and insert of exception records. Every read and count turns a serialized list of search
 * criteria into an Entity SQL predicate over the alias "it", with matching parameters. The field
 * names are first rewritten to data keys for the entity type being queried. If no predicate
 * results, the literal "true" is used, so all rows match. The paged read and the change methods
 * also run an inline authorization check, guarded by the shared IsSecure flag. The four counts
 * have no inline check and rely on their attributes.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.Objects;
    using Beltaro.Data;
    using Beltaro.Tools;
    using EDM = Beltaro.POS9531.EDM;
    
    
    /// <summary>
    /// Domínio que trata exceções do imposto CTB
    /// </summary>
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<EDM.POS9531>, IDataServiceContext
    {
        #region Methods
        
        /// <summary>
        /// Obtém os dados utilizados no filtro da classificação fiscal
        /// </summary>
        /// <param name="serializedEntitySearch">Dados do filtro desejado</param>
        [CtbExcecaoParametrosFiltroQueryCustomAuthorization()]
        [CtbExcecaoParametrosFiltroQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<CtbExcecaoParametrosFiltro> GetPagedCtbExcecaoParametrosFiltro(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is instance state shared by all methods here. Once any check passes it
            // stays true, and every later call on the same service instance skips the inline
            // check.
            if (!(this.IsSecure))
            {
                // The inline check runs when there is no authorization or service context, or when
                // the current operation is not one of the two listed. The name is wrapped in
                // commas so it must match a whole entry. For example, an operation named
                // "GetPaged" becomes ",GetPaged,", which the list does not contain, so the check
                // runs.
                if ((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetPagedCtbExcecaoParametrosFiltro,GetJsonPagedCtbExcecaoParametrosFiltro,".Contains(("," + (this.ServiceContext.Operation.Name + ","))) == false))))
                {
                    // Authorizes against this service instance. Any result other than Allowed
                    // stops the query with a DomainException that carries the rule's message.
                    global::System.ComponentModel.DataAnnotations.AuthorizationResult authorizationruleErrorMessage = new CtbExcecaoParametrosFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationruleErrorMessage != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationruleErrorMessage.ErrorMessage);
                    }
                    // Set only after a successful check, so a failed check leaves the flag false
                    // and the next call checks again.
                    this.IsSecure = true;
                }
            }
            // A null or empty string gives an empty criteria list, which leads to the "true"
            // predicate below and so to an unfiltered query.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string enquery = string.Empty;
            List<ObjectParameter> itemParameter = new List<ObjectParameter>();
            // Passes the CtbExcecaoParametrosFiltro type, so field names are mapped for the same
            // type that the projection below produces.
            List<EntitySearch> entitySearchModified = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoParametrosFiltro), true);
            // Fills enquery with predicate text and adds one ObjectParameter per value to
            // itemParameter. The alias "it" is the Entity SQL name that ObjectQuery.Where uses for
            // the current row.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchModified, ref enquery, itemParameter, "", "it", 0);
                
            // An empty string is not a valid Where predicate, so "true" stands in and every row
            // matches.
            if (enquery.IsNullOrEmpty())
            {
                enquery = "true";
            }

            // The ordering by ID_EXCECAO_IMPOSTO must come before Skip. LINQ to Entities rejects
            // Skip on an unordered query, and a fixed order keeps the pages from overlapping.
            var q = this.ObjectContext.CTB_EXCECAO_PARAMETROS_FILTRO.Where(enquery, itemParameter.ToArray()).OrderBy(entity0 => entity0.ID_EXCECAO_IMPOSTO);
            // Skip and Take are composed into the query and run in the database when the result is
            // enumerated. For example, skip 40 and take 20 return the 41st through 60th rows in ID
            // order.
            return q.Select(entity0 => new CtbExcecaoParametrosFiltro
            {
                ClassifFiscal = entity0.CLASSIF_FISCAL,
                CodFilial = entity0.COD_FILIAL,
                CodigoCest = entity0.CODIGO_CEST,
                CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,
                CodigoItem = entity0.CODIGO_ITEM,
                CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,
                CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdExcecaoGrupo = entity0.ID_EXCECAO_GRUPO,
                IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
                IndicadorCfop = entity0.INDICADOR_CFOP,
                IndicadorFiscalFilial = entity0.INDICADOR_FISCAL_FILIAL,
                IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
                Material = entity0.MATERIAL,
                MatrizFiscal = entity0.MATRIZ_FISCAL,
                NaturezaEntrada = entity0.NATUREZA_ENTRADA,
                NaturezaSaida = entity0.NATUREZA_SAIDA,
                NomeClifor = entity0.NOME_CLIFOR,
                Produto = entity0.PRODUTO,
                TipoTributacao = entity0.TIPO_TRIBUTACAO,
                TributOrigem = entity0.TRIBUT_ORIGEM,
                Uf = entity0.UF,
                UfMatrizFiscal = entity0.UF_MATRIZ_FISCAL
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Obtem a contagem dos registros caso seja passado algum parâmetro de pesquisa, caso não seja passado nenhum parâmetro então o método de custom Count é utilizado para obter a contagem total de registros 
        /// </summary>
        /// <param name="serializedEntitySearch">JSON string para ser feita a pesquisa de entidades</param>
        /// <returns>Numero de registros</returns>
        [Invoke(HasSideEffects=true)]
        [CtbExcecaoImpostoQueryCustomAuthorization()]
        [CtbExcecaoImpostoQueryCustomAuthorizationAuto]
        public int GetCtbExcecaoImpostoCounting(string serializedEntitySearch)
        {
            // Unlike the paged read, there is no inline IsSecure check here. The steps are the
            // same: deserialize, map field names, build the predicate, and fall back to "true".
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string _enquery = string.Empty;
            List<ObjectParameter> _itemParameter = new List<ObjectParameter>();
            // Field names are mapped for CtbExcecaoImposto, which must match the
            // CTB_EXCECAO_IMPOSTO set queried below, or the generated field names may not resolve.
            List<EntitySearch> entitySearchModified = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoImposto), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchModified, ref _enquery, _itemParameter, "", "it", 0);
                
            // With no criteria the count covers the whole table, which is the total the summary
            // describes.
            if (_enquery.IsNullOrEmpty())
            {
                _enquery = "true";
            }

            ObjectQuery<EDM.CTB_EXCECAO_IMPOSTO> _ObjectQuery = this.ObjectContext.CTB_EXCECAO_IMPOSTO.Where(_enquery, _itemParameter.ToArray());
            // Projecting each row to the constant 1 and counting is translated into a database
            // count, so no entity data is loaded. An empty table or no matches returns 0.
            return _ObjectQuery.Select(entity => 1).Count();
        }

        /// <summary>
        /// Obtem a contagem dos registros caso seja passado algum parâmetro de pesquisa, caso não seja passado nenhum parâmetro então o método de custom Count é utilizado para obter a contagem total de registros 
        /// </summary>
        /// <param name="serializedEntitySearch">JSON string para ser feita a pesquisa de entidades</param>
        /// <returns>Numero de registros</returns>
        [Invoke(HasSideEffects=true)]
        [CtbExcecaoImpostoItemQueryCustomAuthorization()]
        [CtbExcecaoImpostoItemQueryCustomAuthorizationAuto()]
        public int GetCtbExcecaoImpostoItemCounting(string serializedEntitySearch)
        {
            // Same steps as the count above, applied to the exception item table.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string _enquery = string.Empty;
            List<ObjectParameter> _itemParameter = new List<ObjectParameter>();
            // The type passed here must be the one mapped to CTB_EXCECAO_IMPOSTO_ITEM so the
            // generated field names resolve.
            List<EntitySearch> entitySearchModified = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoImpostoItem), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchModified, ref _enquery, _itemParameter, "", "it", 0);
                
            if (_enquery.IsNullOrEmpty())
            {
                _enquery = "true";
            }

            ObjectQuery<EDM.CTB_EXCECAO_IMPOSTO_ITEM> _ObjectQuery = this.ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM.Where(_enquery, _itemParameter.ToArray());
            // Counted in the database. A filter that matches nothing returns 0.
            return _ObjectQuery.Select(entity => 1).Count();
        }

        /// <summary>
        /// Obtem a contagem dos registros caso seja passado algum parâmetro de pesquisa, caso não seja passado nenhum parâmetro então o método de custom Count é utilizado para obter a contagem total de registros 
        /// </summary>
        /// <param name="serializedEntitySearch">JSON string para ser feita a pesquisa de entidades</param>
        /// <returns>Numero de registros</returns>
        [Invoke(HasSideEffects=true)]
        [CtbExcecaoParametrosTipoQueryCustomAuthorization()]
        [CtbExcecaoParametrosTipoQueryCustomAuthorizationAuto()]
        public int GetCtbExcecaoParametrosTipoCounting(string serializedEntitySearch)
        {
            // Same steps, applied to the parameter-type table.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string _enquery = string.Empty;
            List<ObjectParameter> _itemParameter = new List<ObjectParameter>();
            // CtbExcecaoParametrosTipo must correspond to the CTB_EXCECAO_PARAMETROS_TIPO set
            // queried below.
            List<EntitySearch> entitySearchModified = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoParametrosTipo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchModified, ref _enquery, _itemParameter, "", "it", 0);
                
            if (_enquery.IsNullOrEmpty())
            {
                _enquery = "true";
            }

            ObjectQuery<EDM.CTB_EXCECAO_PARAMETROS_TIPO> _ObjectQuery = this.ObjectContext.CTB_EXCECAO_PARAMETROS_TIPO.Where(_enquery, _itemParameter.ToArray());
            // Counted in the database.
            return _ObjectQuery.Select(entity => 1).Count();
        }

        /// <summary>
        /// Obtem a contagem dos registros caso seja passado algum parâmetro de pesquisa, caso não seja passado nenhum parâmetro então o método de custom Count é utilizado para obter a contagem total de registros 
        /// </summary>
        /// <param name="serializedEntitySearch">JSON string para ser feita a pesquisa de entidades</param>
        /// <returns>Numero de registros</returns>
        [Invoke(HasSideEffects=true)]
        [CtbExcecaoParametrosFiltroQueryCustomAuthorization()]
        [CtbExcecaoParametrosFiltroQueryCustomAuthorizationAuto()]
        public int GetCtbExcecaoParametrosFiltroCounting(string serializedEntitySearch)
        {
            // Uses the same mapping type and entity set as GetPagedCtbExcecaoParametrosFiltro.
            // Given the same serialized criteria, this count is the total that the paged read
            // splits into pages.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string _enquery = string.Empty;
            List<ObjectParameter> _itemParameter = new List<ObjectParameter>();
            List<EntitySearch> entitySearchModified = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoParametrosFiltro), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchModified, ref _enquery, _itemParameter, "", "it", 0);
                
            // Keeps the total consistent with the paged read, which applies the same "true"
            // fallback.
            if (_enquery.IsNullOrEmpty())
            {
                _enquery = "true";
            }

            ObjectQuery<EDM.CTB_EXCECAO_PARAMETROS_FILTRO> _ObjectQuery = this.ObjectContext.CTB_EXCECAO_PARAMETROS_FILTRO.Where(_enquery, _itemParameter.ToArray());
            // Counts all filtered rows, with no Skip or Take.
            return _ObjectQuery.Select(entity => 1).Count();
        }

        /// <summary>
        /// Atualiza o registro na sua tabela principal
        /// </summary>
        /// <param name="entity">Entidade LjEtlCtbExcecaoImposto</param>
        [CtbExcecaoImpostoUpdateCustomAuthorization()]
        [Update()]
        [CtbExcecaoImpostoUpdateCustomAuthorizationAuto()]
        public void UpdateCtbExcecaoImposto(CtbExcecaoImposto entity)
        {
            // The same IsSecure gate as the paged read. Here the operation name must equal
            // "UpdateCtbExcecaoImposto" exactly.
            if (!(this.IsSecure))
            {
                if ((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "UpdateCtbExcecaoImposto"))))
                {
                    // A failed authorization throws before any change reaches the ObjectContext.
                    global::System.ComponentModel.DataAnnotations.AuthorizationResult authorizationruleErrorMessage = new CtbExcecaoImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationruleErrorMessage != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationruleErrorMessage.ErrorMessage);
                    }
                    // Set after success, so later change calls on this instance skip the check.
                    this.IsSecure = true;
                }
            }
            // Registers the entity's changes in the ObjectContext as an update.
            // LinqToEntitiesDomainService saves the context after the submit's change methods have
            // run, so nothing is written at this point.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Insere a Entidade na sua tabela principal
        /// </summary>
        /// <param name="entity">Entidade LjEtlCtbExcecaoImposto</param>
        [CtbExcecaoImpostoInsertCustomAuthorization()]
        [CtbExcecaoImpostoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertCtbExcecaoImposto(CtbExcecaoImposto entity)
        {
            // The same gate as the update, keyed on the exact name "InsertCtbExcecaoImposto".
            if (!(this.IsSecure))
            {
                if ((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "InsertCtbExcecaoImposto"))))
                {
                    // Only Allowed lets the insert continue. Any other result throws with the
                    // rule's message.
                    global::System.ComponentModel.DataAnnotations.AuthorizationResult authorizationruleErrorMessage = new CtbExcecaoImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationruleErrorMessage != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationruleErrorMessage.ErrorMessage);
                    }
                    // Marks the instance as checked for any later calls.
                    this.IsSecure = true;
                }
            }
            // Adds the entity to the ObjectContext as an insert. Like the update, it is persisted
            // when the context is saved at the end of the submit.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion
    }
}
