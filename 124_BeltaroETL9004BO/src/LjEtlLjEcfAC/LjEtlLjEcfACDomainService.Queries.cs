namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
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
    public partial class LjEtlLjEcfACDomainService
    {
        /// <summary>
        /// Every LjEcfAc1704E01 row (LJ_ECF_AC1704_E01).
        /// </summary>
        [LjEcfAc1704E01QueryCustomAuthorization]
        [LjEcfAc1704E01QueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEcfAc1704E01> GetLjEcfAc1704E01()
        {
            return this.ObjectContext.LJ_ECF_AC1704_E01.Select(entity0 => new LjEcfAc1704E01
            {
                CmdGeracao = entity0.CMD_GERACAO,
                CnpjUsuario = entity0.CNPJ_USUARIO,
                Cro = entity0.CRO,
                CrzFinal = entity0.CRZ_FINAL,
                CrzInicial = entity0.CRZ_INICIAL,
                DataFinal = entity0.DATA_FINAL,
                DataInicial = entity0.DATA_INICIAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                MarcaEcf = entity0.MARCA_ECF,
                MfAdicional = entity0.MF_ADICIONAL,
                ModeloEcf = entity0.MODELO_ECF,
                NumSeqEcf = entity0.NUM_SEQ_ECF,
                SerieEcf = entity0.SERIE_ECF,
                VersaoGeracao = entity0.VERSAO_GERACAO
            });
        }

        /// <summary>
        /// The LjEcfAc1704E01 rows (LJ_ECF_AC1704_E01) the serialized search selects, without their associations.
        /// </summary>
        [LjEcfAc1704E01QueryCustomAuthorization]
        [LjEcfAc1704E01QueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E01> GetLjEcfAc1704E01ByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LjEcfAc1704E01), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LJ_ECF_AC1704_E01.Where(where, lstParameters.ToArray()).Select(entity0 => new LjEcfAc1704E01
            {
                CmdGeracao = entity0.CMD_GERACAO,
                CnpjUsuario = entity0.CNPJ_USUARIO,
                Cro = entity0.CRO,
                CrzFinal = entity0.CRZ_FINAL,
                CrzInicial = entity0.CRZ_INICIAL,
                DataFinal = entity0.DATA_FINAL,
                DataInicial = entity0.DATA_INICIAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                MarcaEcf = entity0.MARCA_ECF,
                MfAdicional = entity0.MF_ADICIONAL,
                ModeloEcf = entity0.MODELO_ECF,
                NumSeqEcf = entity0.NUM_SEQ_ECF,
                SerieEcf = entity0.SERIE_ECF,
                VersaoGeracao = entity0.VERSAO_GERACAO
            });
        }

        /// <summary>
        /// Every LjEcfAc1704E13 row (LJ_ECF_AC1704_E13).
        /// </summary>
        [LjEcfAc1704E13QueryCustomAuthorization]
        [LjEcfAc1704E13QueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEcfAc1704E13> GetLjEcfAc1704E13()
        {
            return this.ObjectContext.LJ_ECF_AC1704_E13.Select(entity0 => new LjEcfAc1704E13
            {
                Crz = entity0.CRZ,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                MfAdicional = entity0.MF_ADICIONAL,
                ModeloEcf = entity0.MODELO_ECF,
                SerieEcf = entity0.SERIE_ECF,
                TotalizadorParcial = entity0.TOTALIZADOR_PARCIAL,
                UsuarioEcf = entity0.USUARIO_ECF,
                ValorAcumulado = entity0.VALOR_ACUMULADO
            });
        }
    }
}
