/*
 * Answers a search query for LjEcfAc1704E15 records from a serialized list of search criteria.
 * When the service is not yet marked secure, it runs the auto authorization check itself. It then
 * turns the criteria into an Entity SQL filter with parameters and runs that against
 * LJ_ECF_AC1704_E15. Each row is projected into the DTO together with a FiltroRep key string and
 * the TabelaRep table name. The business filter and the OnSearching hook may then replace the
 * query before it is returned. A second query entry point only delegates to a no-associations
 * variant.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using System.Collections.Generic;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.ETL9004.BO.LjEtlLjEcfAC;
    using Beltaro.Tools;

    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        [LjEcfAc1704E15QueryCustomAuthorizationAuto]
        [LjEcfAc1704E15QueryCustomAuthorization]
        [Query(HasSideEffects=true)]
        public IQueryable<LjEcfAc1704E15> GetLjEcfAc1704E15ByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The manual check runs when there is no authorization or operation context, or
                // when the current operation is neither listed name. The commas around both the
                // list and the name force whole-name matches, so ",GetLjEcfAc1704E15," is not
                // found inside ",GetLjEcfAc1704E15ByEntitySearch,".
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetLjEcfAc1704E15ByEntitySearch,GetJsonLjEcfAc1704E15ByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var validationResult = new LjEcfAc1704E15QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    // Marking the instance secure makes later calls on the same service instance
                    // skip this check.
                    this.IsSecure = true;
                }
            }

            // A null or empty string gives an empty criteria list, which leaves the filter empty
            // below.
            List<EntitySearch> lstEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? (new List<EntitySearch>()) : (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The data-key version feeds only the filter builder. The unconverted lstEntitySearch
            // is what the business filter and OnSearching receive.
            List<EntitySearch> lstEntitySearchPopulated = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LjEcfAc1704E15), true);
            lstEntitySearchPopulated.GetEntityQueryExpression(ref filter, parameters);
            if (filter.IsNullOrEmpty())
                {
                    // With no criteria the Entity SQL predicate "true" matches every row instead
                    // of passing an empty string to Where.
                    filter = "true";
                }
            // Where with a string and ObjectParameter array is the Entity SQL query-builder
            // method, so nothing runs against the database yet.
            ObjectQuery<LJ_ECF_AC1704_E15> queryResult = this.ObjectContext.LJ_ECF_AC1704_E15.Where(filter, parameters.ToArray());

            // USUARIO_ECF and ITEM are cast to decimal for SqlFunctions.StringConvert, and Trim
            // drops the padding it adds. For example, series A, MF B, user 3, COO 10 and item 12
            // give "SERIE_ECF=A{#}MF_ADICIONAL=B{#}USUARIO_ECF=3{#}COO=10{#}ITEM=12".
            IQueryable<LjEcfAc1704E15> ret = 
                queryResult.Select(
                entity => new LjEcfAc1704E15()
                    {
                       AcresItem = entity.ACRES_ITEM,
                        CancAcrescItem = entity.CANC_ACRESC_ITEM,
                        Ccf = entity.CCF_,
                        CodigoFilial = entity.CODIGO_FILIAL,
                        CodProdutoCupom = entity.COD_PRODUTO_CUPOM,
                        Coo = entity.COO,
                        DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                        DecimaisQtde = entity.DECIMAIS_QTDE,
                        DecimaisValorUnit = entity.DECIMAIS_VALOR_UNIT,
                        DescontoItem = entity.DESCONTO_ITEM,
                        DescProdCupom = entity.DESC_PROD_CUPOM,
                        Iat = entity.IAT,
                        IdDocumentoEcf = entity.ID_DOCUMENTO_ECF,
                        ImportacaoConcluida = entity.IMPORTACAO_CONCLUIDA,
                        Item = entity.ITEM,
                        ItemCancelado = entity.ITEM_CANCELADO,
                        LxHash = entity.LX_HASH,
                        LxStatusRegistro = entity.LX_STATUS_REGISTRO,
                        MfAdicional = entity.MF_ADICIONAL,
                        ModeloEcf = entity.MODELO_ECF,
                        ProducaoPropria = entity.PRODUCAO_PROPRIA,
                        Qtde = entity.QTDE,
                        QtdeCanc = entity.QTDE_CANC,
                        SerieEcf = entity.SERIE_ECF,
                        Totalizador = entity.TOTALIZADOR,
                        Unidade = entity.UNIDADE,
                        UsuarioEcf = entity.USUARIO_ECF,
                        ValorCanc = entity.VALOR_CANC,
                        ValorTotalLiqItem = entity.VALOR_TOTAL_LIQ_ITEM,
                        ValorUnit = entity.VALOR_UNIT,
                        FiltroRep = "SERIE_ECF=" + entity.SERIE_ECF + "{#}MF_ADICIONAL=" + entity.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimal)entity.USUARIO_ECF).Trim() + "{#}COO=" + entity.COO + "{#}ITEM=" + SqlFunctions.StringConvert((decimal)entity.ITEM).Trim(),
                        TabelaRep = "LJ_ECF_AC1704_E15"   
                    }
                );
            // Passed by ref so the business filter can replace the query with a narrowed one.
            SetLjEcfAc1704E15BusinessFilter(ref ret, lstEntitySearch);

            // The false argument and the original criteria go to the searching hook, which may
            // replace ret again.
            LjEcfAc1704E15.OnSearching(ref ret, false, lstEntitySearch);
            return ret;
        }
        
        /// <summary>
        /// Unlike the query above, this one is declared without side effects.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LjEcfAc1704E15QueryCustomAuthorizationAuto]
        [LjEcfAc1704E15QueryCustomAuthorization()]
        public IQueryable<LjEcfAc1704E15> GetJsonLjEcfAc1704E15ByEntitySearchNoAssociations(string serializedEntitySearch)//Toda consulta avulsa que NÃO traz associações
        {
            // Returns the no-associations query unchanged.
            return this.GetLjEcfAc1704E15ByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
