/*
 * Exposes a read-only query that projects the W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE entity set
 * into flat WEtlCtbExcecaoImpostoItemAjuste objects, plus two operations that add or remove a
 * search definition in a web cache keyed by a Guid. The query runs an authorization check once per
 * service instance, recorded in IsSecure, unless the current operation is one of the names it
 * lists. It then builds a deferred LINQ to Entities projection and hands it to the OnSearching
 * hook before returning it.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.POS9531.EDM;
    using Beltaro.Data;
    using System.Data.Objects.SqlClient;

    // Implements application logic using the POS9531 context.
    public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query by POST instead of GET.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
        [WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
        public IQueryable<WEtlCtbExcecaoImpostoItemAjuste> GetWEtlCtbExcecaoImpostoItemAjusteNoAssociations()
        {

			// IsSecure carries an earlier successful check, so a second call on the same instance
			// skips authorization.
			if (!IsSecure)
			{
                // The names are wrapped in commas and matched as ",Name,", so only an exact
                // operation name skips the explicit check, not a name that merely contains one of
                // them. A null authorization context, service context or operation always forces
                // the check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetWEtlCtbExcecaoImpostoItemAjusteNoAssociations,GetJsonWEtlCtbExcecaoImpostoItemAjusteNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // For other callers, the auto-authorization attribute's logic is run directly
                    // against this service instance.
                    AuthorizationResult autorizalogin = new WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizalogin != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query before the entity set is
                        // touched.
                        throw new DomainException(autorizalogin.ErrorMessage);
                    }
                    // The flag is set only after a successful explicit check.
                    this.IsSecure = true;
                }
            }
            
            // The ObjectSet is not enumerated here. The Select below is composed into the SQL that
            // runs when the caller enumerates the result.
            ObjectSet<Beltaro.POS9531.EDM.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE> _wEtlCtbExcecaoImpostoItemAjuste = this.ObjectContext.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE;
// FiltroRep builds a key filter inside SQL. StringConvert right-aligns the number in a
// 10-character field by default, so Trim is needed: ID 42 gives "        42", which becomes
// "ID_EXCECAO_IMPOSTO=42". The cast to decimal? selects a StringConvert overload. TabelaRep is the
// same constant for every row.
IQueryable<WEtlCtbExcecaoImpostoItemAjuste> wEtlCtbExcecaoImpostoItemAjusteProjectionQuery = _wEtlCtbExcecaoImpostoItemAjuste.Select(entity0 => new WEtlCtbExcecaoImpostoItemAjuste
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
     Uf = entity0.UF,							                        
     FiltroRep = "ID_EXCECAO_IMPOSTO=" + SqlFunctions.StringConvert((decimal?)entity0.ID_EXCECAO_IMPOSTO).Trim(),							                        
     TabelaRep = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"							                        
});
// OnSearching takes the query by ref, so it may add filters or replace the query before it is
// returned.
WEtlCtbExcecaoImpostoItemAjuste.OnSearching(ref wEtlCtbExcecaoImpostoItemAjusteProjectionQuery, true, null);
			// The query is returned still deferred and runs only when the caller enumerates it.
			return wEtlCtbExcecaoImpostoItemAjusteProjectionQuery;
        }

		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
		{
			// The key is the Guid's default string form, so RemoveEntitySearchId must be called
			// with the same Guid to find the entry.
			Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Removes the entry stored by AddEntitySearchId under the same Guid string.
			Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
    }
}
