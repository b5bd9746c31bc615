/*
 * Builds a filtered query over the W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE set from a serialized
 * list of search criteria and projects each row into WEtlCtbExcecaoImpostoItemAjuste. It first
 * runs an authorization check unless the instance is already marked secure. The criteria become an
 * Entity SQL where clause with parameters. The projected query then passes through a business
 * filter and a searching hook, and is returned as an unexecuted IQueryable.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Objects;
	using System.Data.Objects.SqlClient;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using Beltaro.Data;
	using Beltaro.POS9531.EDM;
	using Beltaro.Tools;
	
	
	// Implements application logic using the POS9531 context.
	[EnableClientAccess()]
	[LjEtlCtbExcecaoImpostoItemAjusteDomainServiceCustomAuthorization()]
	public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{

        /// <summary>
        /// Query with HasSideEffects lets the client send the call as a POST instead of a GET.
        /// </summary>
        [WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
		[WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorization()]
		public global::System.Linq.IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste> GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            AuthorizationResult result;

            // Once IsSecure is set, later calls on the same service instance skip the check.
            if (!this.IsSecure)
            {
                // Wrapping both the list and the name in commas matches whole names only. The
                // check is skipped only when all contexts are present and the operation is one of
                // the two listed names.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null)
                    || !",GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations,GetJsonWEtlCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    result = new WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    // Set only after a successful check; a denial throws before this point.
                    this.IsSecure = true;
                }
            }

            // A null or empty string yields no criteria. The where clause then stays empty and
            // becomes "true" below, so every row is returned.
            List<EntitySearch> objSearchArray = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string strWhere = string.Empty;
			List<ObjectParameter> prms = new List<ObjectParameter>();

            var keyedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(objSearchArray, typeof(WEtlCtbExcecaoImpostoItemAjuste), true);
            // Fills strWhere and prms from the keyed criteria. "it" is the Entity SQL alias that
            // ObjectQuery.Where uses for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(keyedSearchList, ref strWhere, prms, "", "it", 0);

			// Where cannot take an empty predicate, and the literal true matches all rows.
			if (strWhere.IsNullOrEmpty()) strWhere = "true";

			// StringConvert pads the number on the left, so Trim is needed; for example, id 42
			// gives "ID_EXCECAO_IMPOSTO=42".
			IQueryable<WEtlCtbExcecaoImpostoItemAjuste> product = this.ObjectContext.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.Where(strWhere, prms.ToArray()).Select(entity0 => new global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste{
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
						FiltroRep = ("ID_EXCECAO_IMPOSTO=" + SqlFunctions.StringConvert((decimal?)entity0.ID_EXCECAO_IMPOSTO).Trim()), 
						TabelaRep = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"});
			var rtn = product;
			// Receives the original criteria rather than the keyed list. It is passed by ref so it
			// can replace the query.
			SetWEtlCtbExcecaoImpostoItemAjusteBusinessFilter(ref rtn, objSearchArray);
			// Runs after the business filter, so the hook sees the already narrowed query.
			WEtlCtbExcecaoImpostoItemAjuste.OnSearching(ref rtn, true, objSearchArray);
			// Nothing has hit the database yet; the query runs when the caller enumerates it.
			return rtn;
		}
	}
}
