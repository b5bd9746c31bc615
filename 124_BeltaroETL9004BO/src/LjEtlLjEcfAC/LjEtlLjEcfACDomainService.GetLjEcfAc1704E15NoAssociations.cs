/*
 * Exposes read-only projections of ECF item rows from the POS9508 entity context as queryable
 * results for domain service callers. The E15 query first checks read authorization when the call
 * does not come through one of its own named service operations, then projects each row into an
 * LjEcfAc1704E15 with a composite key string and table name. It hands the query to
 * LjEcfAc1704E15.OnSearching before returning it. The E21 JSON entry point reuses the existing E21
 * query under its own authorization attributes.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.Objects.SqlClient;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;
	using Beltaro.Tools;
	using Beltaro.Data;


    // Implements application logic using the POS9508 context.
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
		#region LjEcfAc1704E15 - 1:N

        // Returns a list of LjEcfAc1704E15 with custom authorization.
        [LjEcfAc1704E15QueryCustomAuthorizationAuto()]
		[LjEcfAc1704E15QueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
		public IQueryable<LjEcfAc1704E15> GetLjEcfAc1704E15NoAssociations()
        {
            // The manual check runs only when IsSecure is not yet set and there is no operation
            // context, or the operation name is not one of the two listed names. Wrapping the name
            // in commas forces an exact match, so "GetLjEcfAc1704E15" would not match inside
            // ",GetLjEcfAc1704E15NoAssociations,".
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLjEcfAc1704E15NoAssociations,GetJsonLjEcfAc1704E15NoAssociations,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))))
            {
                var validateReadAuthorizationResult = new Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E15QueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validateReadAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(validateReadAuthorizationResult.ErrorMessage);
                }

                // Marking the instance secure skips this manual check on later calls made through
                // the same service instance.
                this.IsSecure = true;
            }

            // FiltroRep joins five key columns with "{#}" separators. SqlFunctions.StringConvert
            // pads numbers on the left, so Trim turns an ITEM of 3 into "ITEM=3".
            IQueryable<LjEcfAc1704E15> query = this.ObjectContext.LJ_ECF_AC1704_E15.Select(entity0 => new LjEcfAc1704E15
                        {
                            AcresItem = entity0.ACRES_ITEM, 
							CancAcrescItem = entity0.CANC_ACRESC_ITEM, 
							Ccf = entity0.CCF_, 
							CodigoFilial = entity0.CODIGO_FILIAL, 
							CodProdutoCupom = entity0.COD_PRODUTO_CUPOM, 
							Coo = entity0.COO, 
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
							DecimaisQtde = entity0.DECIMAIS_QTDE, 
							DecimaisValorUnit = entity0.DECIMAIS_VALOR_UNIT, 
							DescontoItem = entity0.DESCONTO_ITEM, 
							DescProdCupom = entity0.DESC_PROD_CUPOM, 
							Iat = entity0.IAT, 
							IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF, 
							ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA, 
							Item = entity0.ITEM, 
							ItemCancelado = entity0.ITEM_CANCELADO, 
							LxHash = entity0.LX_HASH, 
							LxStatusRegistro = entity0.LX_STATUS_REGISTRO, 
							MfAdicional = entity0.MF_ADICIONAL, 
							ModeloEcf = entity0.MODELO_ECF, 
							ProducaoPropria = entity0.PRODUCAO_PROPRIA, 
							Qtde = entity0.QTDE, 
							QtdeCanc = entity0.QTDE_CANC, 
							SerieEcf = entity0.SERIE_ECF, 
							Totalizador = entity0.TOTALIZADOR, 
							Unidade = entity0.UNIDADE, 
							UsuarioEcf = entity0.USUARIO_ECF, 
							ValorCanc = entity0.VALOR_CANC, 
							ValorTotalLiqItem = entity0.VALOR_TOTAL_LIQ_ITEM, 
							ValorUnit = entity0.VALOR_UNIT, 
							FiltroRep = ("SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimal?)entity0.USUARIO_ECF).Trim() + "{#}COO=" + entity0.COO + "{#}ITEM=" + SqlFunctions.StringConvert((decimal?)entity0.ITEM).Trim()), 
							TabelaRep = "LJ_ECF_AC1704_E15"
                        });
            // The query is passed by reference, so OnSearching can replace it. It is still
            // unexecuted at this point.
            LjEcfAc1704E15.OnSearching(ref query, true, null);
            return query;
        }
        #endregion LjEcfAc1704E15 - 1:N
        #region LjEcfAc1704E21 - 1:N
        [LjEcfAc1704E21QueryCustomAuthorizationAuto()]
		[LjEcfAc1704E21QueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
		public IQueryable<LjEcfAc1704E21> GetJsonLjEcfAc1704E21()
        {
            // Delegates to GetLjEcfAc1704E21, but is declared without side effects, while the E15
            // query above is declared with them.
            return GetLjEcfAc1704E21();
        }
        #endregion LjEcfAc1704E21 - 1:N
    }
}
