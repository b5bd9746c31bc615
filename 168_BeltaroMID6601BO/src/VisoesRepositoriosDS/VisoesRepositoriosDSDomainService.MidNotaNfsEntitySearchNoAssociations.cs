namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Data.Objects;
    using Beltaro.MID6601.EDM;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;

    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region MidNotaNfeLog Methods

        /// <summary>
        /// Método que retorna uma IQueryable dos objetos correspondentes ao esquema da entidade(<see cref="MID_NOTA_NFE_LOG"/>) do EntityFramework para ser usado pelo serviço de dados e retonar os filtros especificados no parametro <paramref name="serializedEntitySearch"/>. Os objetos correspondem aos definidos na classe parcial (<see cref="MidNotaNfeLog"/>).
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto do tipo lista serializado com as informações de filtro, ordenação e filtro por padrão (PRG) recebidas pela camada de aplicação.</param>
        /// <returns>Coleção <see cref="MidNotaNfeLog"/></returns>
        [MidNotaNfeLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=true)]
        [MidNotaNfeLogQueryCustomAuthorization]
        public IQueryable<MidNotaNfeLog> GetMidNotaNfeLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The in-method check runs only when the attribute pass has not already marked this
            // instance secure, and it is skipped when the current operation is this query or its
            // Json wrapper, because the framework then evaluates the authorization attributes
            // itself. Any other entry point, such as a direct call from other server code, gets
            // the explicit check here. The list is wrapped in commas so that a partial name cannot
            // match; for example, "GetMidNotaNfeLog" alone would not be found.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfeLogByEntitySearchNoAssociations,GetJsonMidNotaNfeLogByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                 var authorize = new MidNotaNfeLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                 if(authorize != AuthorizationResult.Allowed)
                 {
                     throw new DomainException(authorize.ErrorMessage);
                 }
                 // IsSecure stays set for the rest of this service instance, so later queries in
                 // the same instance skip this explicit check.
                 this.IsSecure = true;
            }
          
            // A null or empty filter string yields an empty filter list, which makes the query
            // return every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() == true ?
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string where = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            
            // Field names sent by the client are mapped to the entity's data keys for
            // MidNotaNfeLog before the Entity SQL predicate is built.
            List<EntitySearch> listNewEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfeLog), true);
            
            // The predicate refers to the row through the alias "it", which is the default alias
            // that ObjectQuery.Where uses. The filter values travel in listParameters rather than
            // being placed inside the text.
            ObjectContextExtensions.GetEntityQueryExpression(listNewEntitySearch, ref where, listParameters, "", "it");

            // Where requires a non-empty predicate, so the literal "true" stands in for "no
            // filter" and matches all rows.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // The result is still an unexecuted ObjectQuery, so the projection below and any
            // paging or ordering added by the caller are translated into one SQL statement.
            ObjectQuery<MID_NOTA_NFE_LOG> queryResult = ObjectContext.MID_NOTA_NFE_LOG.Where(where, listParameters.ToArray());

            // The projection into the flat MidNotaNfeLog type ("NoAssociations") keeps navigation
            // properties out of the result. Note that XmlLote and XmlRetorno are returned in full
            // for every row.
            return queryResult.Select(entity0 => 
                new MidNotaNfeLog(){
                    CodStatus = entity0.COD_STATUS, 
                    CodStatusNota = entity0.COD_STATUS_NOTA, 
                    DataEnvioEmail = entity0.DATA_ENVIO_EMAIL, 
                    DataEnvioMov = entity0.DATA_ENVIO_MOV, 
                    DataLote = entity0.DATA_LOTE, 
                    DataRetornoEmail = entity0.DATA_RETORNO_EMAIL, 
                    DataRetornoMov = entity0.DATA_RETORNO_MOV, 
                    DescrStatus = entity0.DESCR_STATUS, 
                    DescrStatusNota = entity0.DESCR_STATUS_NOTA, 
                    Email = entity0.EMAIL, 
                    IdNotaCcFk = entity0.ID_NOTA_CC_FK, 
                    IdNotaFk = entity0.ID_NOTA_FK, 
                    IdNotaNfeLog = entity0.ID_NOTA_NFE_LOG, 
                    IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK, 
                    NrRecibo = entity0.NR_RECIBO, 
                    Obs = entity0.OBS, 
                    QtdeEnvio = entity0.QTDE_ENVIO, 
                    XmlLote = entity0.XML_LOTE, 
                    XmlRetorno = entity0.XML_RETORNO
            }
            );
            }
        #endregion MidNotaNfeLog Methods

        #region MidNotaNfs Methods

        /// <summary>
        /// Método que retorna uma IQueryable dos objetos correspondentes ao esquema da entidade(<see cref="MID_NOTA_NFS"/>) do EntityFramework para ser usado pelo serviço de dados, sendo possível utilizar com a representação json dos objetos e retonar os filtros especificados no parametro <paramref name="serializedEntitySearch"/>. Os objetos correspondem aos definidos na classe parcial (<see cref="MidNotaNfs"/>).
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto do tipo lista serializado com as informações de filtro, ordenação e filtro por padrão (PRG) recebidas pela camada de aplicação.</param>
        /// <returns>Coleção <see cref="MidNotaNfs"/></returns>
        [Query(HasSideEffects=false)]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        [MidNotaNfsQueryCustomAuthorization]
        public IQueryable<MidNotaNfs> GetJsonMidNotaNfsByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The Json variant adds no checks of its own. Because its operation name is in the
            // skip list of the inner method, authorization depends on the attributes on this
            // method.
            return this.GetMidNotaNfsByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método que retorna uma IQueryable dos objetos correspondentes ao esquema da entidade(<see cref="MID_NOTA_NFS"/>) do EntityFramework para ser usado pelo serviço de dados e retonar os filtros especificados no parametro <paramref name="serializedEntitySearch"/>. Os objetos correspondem aos definidos na classe parcial (<see cref="MidNotaNfs"/>).
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto do tipo lista serializado com as informações de filtro, ordenação e filtro por padrão (PRG) recebidas pela camada de aplicação.</param>
        /// <returns>Coleção <see cref="MidNotaNfs"/></returns>
        [Query(HasSideEffects=true)]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        [MidNotaNfsQueryCustomAuthorization]
        public IQueryable<MidNotaNfs> GetMidNotaNfsByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // This is the same guard as in the send-log query, but the skip list holds the two
            // MidNotaNfs operation names. Keep this list in step with the method names if either
            // method is renamed.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfsByEntitySearchNoAssociations,GetJsonMidNotaNfsByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                 var authorize = new MidNotaNfsQueryCustomAuthorizationAutoAttribute().Authorize(this);
                 if(authorize != AuthorizationResult.Allowed)
                 {
                     throw new DomainException(authorize.ErrorMessage);
                 }
                 this.IsSecure = true;
            }
          
            // A null or empty filter string gives no filter, and every MidNotaNfs row is returned.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() == true ?
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string where = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            
            // The keys are mapped against MidNotaNfs, the client-facing type, rather than against
            // the EF entity MID_NOTA_NFS.
            List<EntitySearch> listNewEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfs), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(listNewEntitySearch, ref where, listParameters, "", "it");

            // "true" keeps Where valid when no filter was supplied.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            ObjectQuery<MID_NOTA_NFS> queryResult = ObjectContext.MID_NOTA_NFS.Where(where, listParameters.ToArray());

            // The casts convert the store column types to the nullable types the client type
            // declares. For example, NF_NUMERO becomes a long? and NF_NUMERO_NFE becomes an int?.
            return queryResult.Select(entity0 => 
                new MidNotaNfs(){
                    DataHoraRecepcao = (System.DateTime?)entity0.DATA_HORA_RECEPCAO, 
                    DataHoraRetorno = entity0.DATA_HORA_RETORNO, 
                    IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK, 
                    IdNota = entity0.ID_NOTA, 
                    LxStatusHubfiscal = entity0.LX_STATUS_HUBFISCAL, 
                    LxStatusNota = entity0.LX_STATUS_NOTA, 
                    NfCnpjTerceiro = entity0.NF_CNPJ_TERCEIRO, 
                    NfEmailTerceiro = entity0.NF_EMAIL_TERCEIRO, 
                    NfEmissao = entity0.NF_EMISSAO, 
                    NfNumero = (long?)entity0.NF_NUMERO, 
                    NfNumeroNfe = (int?)entity0.NF_NUMERO_NFE, 
                    NfSerie = entity0.NF_SERIE, 
                    Protocolo = entity0.PROTOCOLO, 
                    XmlRecebido = entity0.XML_RECEBIDO
            }
            );
            }
        #endregion MidNotaNfs Methods

        #region MidNotaNfsEvento Methods

        /// <summary>
        /// Método que retorna uma IQueryable dos objetos correspondentes ao esquema da entidade(<see cref="MID_NOTA_NFS_EVENTO"/>) do EntityFramework para ser usado pelo serviço de dados, sendo possível utilizar com a representação json dos objetos e retonar os filtros especificados no parametro <paramref name="serializedEntitySearch"/>. Os objetos correspondem aos definidos na classe parcial (<see cref="MidNotaNfsEvento"/>).
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto do tipo lista serializado com as informações de filtro, ordenação e filtro por padrão (PRG) recebidas pela camada de aplicação.</param>
        /// <returns>Coleção <see cref="MidNotaNfsEvento"/></returns>
        [Query(HasSideEffects=false)]
        [MidNotaNfsEventoQueryCustomAuthorizationAuto]
        [MidNotaNfsEventoQueryCustomAuthorization]
        public IQueryable<MidNotaNfsEvento> GetJsonMidNotaNfsEventoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // This delegates to the query method without a Json suffix; the behaviour depends on
            // that method's own checks.
            return this.GetMidNotaNfsEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion MidNotaNfsEvento Methods
    }
}
