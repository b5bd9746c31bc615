/*
 * Exposes a read query that projects each row of the W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE entity
 * set into a WEtlCtbExcecaoImpostoItemAjuste, adding a row filter string and a fixed table name.
 * Before building the query it may run the auto authorization attribute by hand, then sets
 * IsSecure so this instance skips that check on later calls. OnSearching can then reshape the
 * query, and a JSON query returns the no-associations query unchanged.
 */
using System;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using Beltaro.POS9531.EDM;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    [EnableClientAccess()]
    [LjEtlCtbExcecaoImpostoItemAjusteDomainServiceCustomAuthorization]
    public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService : LinqToEntitiesDomainService<POS9531> , IDataServiceContext
    {

		/// <summary>
		///     Should payload security be applied to this operation
		/// </summary>
		public bool IsSecure
        {
            // Starts false; GetWEtlCtbExcecaoImpostoItemAjuste sets it to true once a manual
            // authorization check passes, and while it is true that check is skipped.
            get; set;
        }

		[Query(HasSideEffects = true)]
		[WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
		[WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
		public IQueryable<WEtlCtbExcecaoImpostoItemAjuste> GetWEtlCtbExcecaoImpostoItemAjuste()
		{
            if (this.IsSecure == false)
            {
                // The operation name is wrapped in commas before the search, so only whole names
                // in the list match. For example, ",GetWEtl," is not found. A missing context or
                // operation, or any other operation name, leads to a direct authorization check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetWEtlCtbExcecaoImpostoItemAjuste,GetJsonWEtlCtbExcecaoImpostoItemAjuste,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A denied check throws with the result's message, so no query is built.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Set only after success, so later calls on this instance skip the check.
                    this.IsSecure = true;
                }
            }
			// SqlFunctions.StringConvert lets the filter be built in the database. Its output is
			// right-aligned with leading spaces, which Trim removes. For example, ID 42 gives
			// "ID_EXCECAO_IMPOSTO=42".
			var result0 = this.ObjectContext.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.Select(entity0 => new WEtlCtbExcecaoImpostoItemAjuste() { AjDecDocumentoFiscal = entity0.AJ_DEC_DOCUMENTO_FISCAL, Campo0708 = entity0.CAMPO_07_08, Cbenefrbc = entity0.CBENEFRBC, CodBeneficioFiscal = entity0.COD_BENEFICIO_FISCAL, CodGcredPresumido = entity0.COD_GCRED_PRESUMIDO, CodigoAjuste = entity0.CODIGO_AJUSTE, CodigoAjusteSped = entity0.CODIGO_AJUSTE_SPED, Cst = entity0.CST, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Gerar1921Sped = entity0.GERAR_1921_SPED, GerarBenefRbc = entity0.GERAR_BENEF_RBC, GerarC197Sped = entity0.GERAR_C197_SPED, GerarC597Sped = entity0.GERAR_C597_SPED, GerarC857Sped = entity0.GERAR_C857_SPED, GerarC897Sped = entity0.GERAR_C897_SPED, GerarD197Sped = entity0.GERAR_D197_SPED, GerarE111Sped = entity0.GERAR_E111_SPED, GerarE112Sped = entity0.GERAR_E112_SPED, GerarE113Sped = entity0.GERAR_E113_SPED, GerarE115Sped = entity0.GERAR_E115_SPED, GerarE220Sped = entity0.GERAR_E220_SPED, GerarE230Sped = entity0.GERAR_E230_SPED, GerarE240Sped = entity0.GERAR_E240_SPED, GerarE311Sped = entity0.GERAR_E311_SPED, GerarGcredPresumido = entity0.GERAR_GCRED_PRESUMIDO, IcmsAntecipado = entity0.ICMS_ANTECIPADO, IdExcecaoAjuste = entity0.ID_EXCECAO_AJUSTE, IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO, IdImposto = entity0.ID_IMPOSTO, IdImpostoAjuste = entity0.ID_IMPOSTO_AJUSTE, IdImpostoAjusteSped = entity0.ID_IMPOSTO_AJUSTE_SPED, IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO, IndicadorApuracao = entity0.INDICADOR_APURACAO, LxCodigoApuracao = entity0.LX_CODIGO_APURACAO, NumeroProcesso = entity0.NUMERO_PROCESSO, Tabela = entity0.TABELA, Uf = entity0.UF, FiltroRep = "ID_EXCECAO_IMPOSTO=" + SqlFunctions.StringConvert((decimal?)entity0.ID_EXCECAO_IMPOSTO).Trim(), TabelaRep = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" });
			// The query is passed by reference, so OnSearching may replace it before it is
			// returned.
			WEtlCtbExcecaoImpostoItemAjuste.OnSearching(ref result0, false, null);
			return result0;
		}
        [Query(HasSideEffects = false)]
		[WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
		[WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
		public IQueryable<WEtlCtbExcecaoImpostoItemAjuste> GetJsonWEtlCtbExcecaoImpostoItemAjusteNoAssociations()
		{
			// Passes through the no-associations query without changing it.
			return this.GetWEtlCtbExcecaoImpostoItemAjusteNoAssociations();
		}
	}
}
