/*
 * Exposes the LJ_ECF_AC1704_E21 table as a domain-service query of LjEcfAc1704E21 objects. An
 * authorization check runs first, once per instance. Each row is then projected with a FiltroRep
 * key string and a TabelaRep table name. The query goes to the OnSearching hook before it is
 * returned. The JSON no-associations query only delegates to GetLjEcfAc1704E21NoAssociations.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.POS9508.EDM;
    
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// LJ_ECF_AC1704_E21 from POS9508
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [LjEcfAc1704E21QueryCustomAuthorizationAuto()]
        [LjEcfAc1704E21QueryCustomAuthorization()]
        public IQueryable<LjEcfAc1704E21> GetLjEcfAc1704E21()
        {
            // Commas around the operation name make Contains match only whole list entries, so an
            // operation named "GetLjEcf" would not match because ",GetLjEcf," is not in the list.
            if (!IsSecure)
            	if (this.AuthorizationContext != null && this.ServiceContext != null &&this.ServiceContext.Operation != null && ",GetLjEcfAc1704E21,GetJsonLjEcfAc1704E21,".Contains("," + this.ServiceContext.Operation.Name + ","))
            	{
            	}
            	else
            	{
		            // This runs when the operation is not one of the two listed or when the
		            // context is incomplete. It applies the auto authorization attribute's check
		            // directly.
		            var authA = new LjEcfAc1704E21QueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (authA != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		                throw new DomainException(authA.ErrorMessage);
					// Setting IsSecure makes the outer test false on later calls on this instance,
					// so the check is skipped then.
					IsSecure = true;
				}

            // FiltroRep joins the key columns with "{#}". SqlFunctions.StringConvert keeps the
            // numeric conversion translatable to SQL, and Trim removes its left padding, giving
            // for example "USUARIO_ECF=3".
            var rt = from entity0 in this.ObjectContext.LJ_ECF_AC1704_E21 select new LjEcfAc1704E21(){Ccf = entity0.CCF,CodigoFilial = entity0.CODIGO_FILIAL,Coo = entity0.COO,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,EstornoPgto = entity0.ESTORNO_PGTO,Gnf = entity0.GNF,IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF,ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,LxHash = entity0.LX_HASH,LxStatusRegistro = entity0.LX_STATUS_REGISTRO,MfAdicional = entity0.MF_ADICIONAL,ModeloEcf = entity0.MODELO_ECF,Pagamento = entity0.PAGAMENTO,Parcela = entity0.PARCELA,SerieEcf = entity0.SERIE_ECF,UsuarioEcf = entity0.USUARIO_ECF,ValorEstornado = entity0.VALOR_ESTORNADO,ValorPago = entity0.VALOR_PAGO,FiltroRep = "SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimal?)(decimal)entity0.USUARIO_ECF).Trim() + "{#}COO=" + entity0.COO + "{#}PARCELA=" + entity0.PARCELA,TabelaRep = "LJ_ECF_AC1704_E21"};
            // The query is passed by ref, so OnSearching can replace it.
            LjEcfAc1704E21.OnSearching(ref rt, false, null);
            return rt;
        }

        /// <summary>
        /// LJ_ECF_AC1704_E21 from POS9508
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [LjEcfAc1704E21QueryCustomAuthorizationAuto()]
        [LjEcfAc1704E21QueryCustomAuthorization()]
        public IQueryable<LjEcfAc1704E21> GetJsonLjEcfAc1704E21NoAssociations()
        {
            // Returns GetLjEcfAc1704E21NoAssociations unchanged.
            return GetLjEcfAc1704E21NoAssociations();
            }
    }
}
