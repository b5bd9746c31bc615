/*
 * Exposes the CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE table as a queryable of CtbExcecaoImpostoItemAjuste
 * objects, running an explicit authorization check before the query is built. A successful check
 * is cached in IsSecure for the lifetime of the service instance. A JSON query returns the
 * no-associations query unchanged.
 */
#region Usings

using System;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;

using LjEtlModelo = Beltaro.POS9531.EDM.POS9531;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
    partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService
    {
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
        public IQueryable<CtbExcecaoImpostoItemAjuste> GetCtbExcecaoImpostoItemAjuste()
        {
            // Once a check has passed on this instance, IsSecure skips all further checks.
            if (!this.IsSecure)
            {
                // Both the list and the operation name are wrapped in commas, so only whole names
                // match. For example, an operation named "Get" becomes ",Get,", which is not in
                // the list, so the check runs. When the current operation is one of the two
                // listed, the explicit check is skipped and IsSecure is left as it was. A missing
                // authorization context, service context or operation always forces the check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetCtbExcecaoImpostoItemAjuste,GetJsonCtbExcecaoImpostoItemAjuste,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationAttributeResult = new CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // A failure throws and leaves IsSecure false, so the next call checks again.
                    if (authorizationAttributeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationAttributeResult.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

            // The projection sits inside Select over the ObjectContext set, so it is translated
            // into the database query rather than run in memory. Nothing executes until the caller
            // enumerates the result.
            return this.ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.Select(entity0 => new CtbExcecaoImpostoItemAjuste
			{  
			  AjDecDocumentoFiscal = entity0.AJ_DEC_DOCUMENTO_FISCAL, 
			  Campo0708 = entity0.CAMPO_07_08, 
			  Cbenefrbc = entity0.CBENEFRBC, 
			  CodBeneficioFiscal = entity0.COD_BENEFICIO_FISCAL, 
			  CodGcredPresumido = entity0.COD_GCRED_PRESUMIDO, 
			  CodigoAjuste = entity0.CODIGO_AJUSTE, 
			  CodigoAjusteSped = entity0.CODIGO_AJUSTE_SPED, 
			  Cst = entity0.CST, 
			  DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
			  Gerar1921Sped = entity0.GERAR_1921_SPED, 
			  GerarBenefRbc = entity0.GERAR_BENEF_RBC, 
			  GerarC197Sped = entity0.GERAR_C197_SPED, 
			  GerarC597Sped = entity0.GERAR_C597_SPED, 
			  GerarC857Sped = entity0.GERAR_C857_SPED, 
			  GerarC897Sped = entity0.GERAR_C897_SPED, 
			  GerarD197Sped = entity0.GERAR_D197_SPED, 
			  GerarE111Sped = entity0.GERAR_E111_SPED, 
			  GerarE112Sped = entity0.GERAR_E112_SPED, 
			  GerarE113Sped = entity0.GERAR_E113_SPED, 
			  GerarE115Sped = entity0.GERAR_E115_SPED, 
			  GerarE220Sped = entity0.GERAR_E220_SPED, 
			  GerarE230Sped = entity0.GERAR_E230_SPED, 
			  GerarE240Sped = entity0.GERAR_E240_SPED, 
			  GerarE311Sped = entity0.GERAR_E311_SPED, 
			  GerarGcredPresumido = entity0.GERAR_GCRED_PRESUMIDO, 
			  IcmsAntecipado = entity0.ICMS_ANTECIPADO, 
			  IdExcecaoAjuste = entity0.ID_EXCECAO_AJUSTE, 
			  IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO, 
			  IdImposto = entity0.ID_IMPOSTO, 
			  IdImpostoAjuste = entity0.ID_IMPOSTO_AJUSTE, 
			  IdImpostoAjusteSped = entity0.ID_IMPOSTO_AJUSTE_SPED, 
			  IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO, 
			  IndicadorApuracao = entity0.INDICADOR_APURACAO, 
			  LxCodigoApuracao = entity0.LX_CODIGO_APURACAO, 
			  NumeroProcesso = entity0.NUMERO_PROCESSO, 
			  Tabela = entity0.TABELA, 
			  Uf = entity0.UF
			});
        }

        /// <summary>
        /// Adds no check of its own beyond its attributes and returns the result of
        /// GetCtbExcecaoImpostoItemAjusteNoAssociations unchanged.
        /// </summary>
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<CtbExcecaoImpostoItemAjuste> GetJsonCtbExcecaoImpostoItemAjusteNoAssociations()
        {
            return this.GetCtbExcecaoImpostoItemAjusteNoAssociations();
        }
    }
}
