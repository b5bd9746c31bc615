namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The queries of the service's entities that its other slices call and that are not in the tree,
    /// written in the shape of its other queries: the model's rows projected to the entity, filtered by
    /// the serialized search where one is given.
    /// </summary>
    public partial class LjMsgRFIDLDomainService
    {
        /// <summary>
        /// The MegaEpcMov rows (MEGA_EPC_MOV) the serialized search selects, without their associations.
        /// </summary>
        [MegaEpcMovQueryCustomAuthorization]
        [MegaEpcMovQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcMov> GetMegaEpcMovByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(MegaEpcMov), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.MEGA_EPC_MOV.Where(where, lstParameters.ToArray()).Select(entity0 => new MegaEpcMov
            {
                Chave = entity0.CHAVE,
                CodFilial = entity0.COD_FILIAL,
                DataMov = entity0.DATA_MOV,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdOrigem = entity0.ID_ORIGEM,
                NaoAtualizaTipo = entity0.NAO_ATUALIZA_TIPO,
                TabelaPai = entity0.TABELA_PAI,
                Tipo = entity0.TIPO,
                Transacao = entity0.TRANSACAO
            });
        }

        /// <summary>
        /// The MegaEpcMovItem rows (MEGA_EPC_MOV_ITEM) the serialized search selects.
        /// </summary>
        [MegaEpcMovItemQueryCustomAuthorization]
        [MegaEpcMovItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcMovItem> GetMegaEpcMovItemByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(MegaEpcMovItem), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.MEGA_EPC_MOV_ITEM.Where(where, lstParameters.ToArray()).Select(entity0 => new MegaEpcMovItem
            {
                Epc = entity0.EPC,
                IdOrigem = entity0.ID_ORIGEM
            });
        }

        /// <summary>
        /// The MegaEpcMovWs rows (MEGA_EPC_MOV_WS) the serialized search selects.
        /// </summary>
        [MegaEpcMovWsQueryCustomAuthorization]
        [MegaEpcMovWsQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcMovWs> GetMegaEpcMovWsByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(MegaEpcMovWs), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.MEGA_EPC_MOV_WS.Where(where, lstParameters.ToArray()).Select(entity0 => new MegaEpcMovWs
            {
                Data = entity0.DATA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataProcesso = entity0.DATA_PROCESSO,
                IdOrigem = entity0.ID_ORIGEM,
                IndicaEstorno = entity0.INDICA_ESTORNO,
                LogProcesso = entity0.LOG_PROCESSO,
                Status = entity0.STATUS
            });
        }

        /// <summary>
        /// The MegaEpcMovWs rows (MEGA_EPC_MOV_WS) the serialized search selects, without their associations.
        /// </summary>
        [MegaEpcMovWsQueryCustomAuthorization]
        [MegaEpcMovWsQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcMovWs> GetMegaEpcMovWsByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(MegaEpcMovWs), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.MEGA_EPC_MOV_WS.Where(where, lstParameters.ToArray()).Select(entity0 => new MegaEpcMovWs
            {
                Data = entity0.DATA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataProcesso = entity0.DATA_PROCESSO,
                IdOrigem = entity0.ID_ORIGEM,
                IndicaEstorno = entity0.INDICA_ESTORNO,
                LogProcesso = entity0.LOG_PROCESSO,
                Status = entity0.STATUS
            });
        }
    }
}
