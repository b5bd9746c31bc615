/*
 * Exposes fiscal entry records to clients as a WCF RIA Services domain service over the POS9531
 * entity context. Its one query first checks authorization and records a successful check in the
 * instance's IsSecure flag. It then returns a deferred projection that attaches each entry
 * header's item rows and tax rows.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    // Implements application logic using the POS9531 context.
    [LjEtlEntradasDomainServiceCustomAuthorization()] 
    [DomainIdentifier("ProcessorOverviewLjEtlEntradasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))] 
    [EnableClientAccess()]

    public partial class LjEtlEntradasDomainService : LinqToEntitiesDomainService<POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects marks the query so RIA Services clients invoke it with POST rather than
        /// GET.
        /// </summary>
        [LjEntFiscalQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [LjEntFiscalQueryCustomAuthorizationAuto()]
        public IQueryable<LjEntFiscal> GetLjEntFiscal()
        {
			// Once IsSecure is set, later calls on the same instance skip the check below.
			if (!IsSecure)
			{
				// Wrapping the name in commas forces an exact match against the list. For example,
				// an operation named "LjEntFiscal" becomes ",LjEntFiscal,", which is not found, so
				// the explicit check runs.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLjEntFiscal,GetJsonLjEntFiscal,".Contains($",{ServiceContext.Operation.Name},"))
				{
					AuthorizationResult authorizationResult = new LjEntFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// A denied result stops the query before any data is read and passes the
						// attribute's message to the caller.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					else
					{
						IsSecure = true;
					}
				}
			}
			// This query is deferred and runs only when enumerated. Items and taxes are linked to
			// a header only when all three of NOME_CLIFOR, NF_ENTRADA and SERIE_NF_ENTRADA match,
			// so two notes with equal numbers but different series stay apart.
			return from entity0 in ObjectContext.LJ_ENT_FISCAL
select new LjEntFiscal{AgrupamentoItens = entity0.AGRUPAMENTO_ITENS, NfEntrada = entity0.NF_ENTRADA, NomeClifor = entity0.NOME_CLIFOR, Recebimento = entity0.RECEBIMENTO, SerieNfEntrada = entity0.SERIE_NF_ENTRADA, LjEntFiscalItemList = ObjectContext.LJ_ENT_FISCAL_ITEM.Where(
 entity1 =>  ((entity1.NOME_CLIFOR == entity0.NOME_CLIFOR) && (entity1.NF_ENTRADA == entity0.NF_ENTRADA) && (entity1.SERIE_NF_ENTRADA == entity0.SERIE_NF_ENTRADA))).Select(entity1 => new LjEntFiscalItem{CodigoItem = entity1.CODIGO_ITEM, IdExcecaoImposto = entity1.ID_EXCECAO_IMPOSTO, ItemImpressao = entity1.ITEM_IMPRESSAO, NfEntrada = entity1.NF_ENTRADA, NomeClifor = entity1.NOME_CLIFOR, QtdeItem = entity1.QTDE_ITEM, SerieNfEntrada = entity1.SERIE_NF_ENTRADA, SubItemTamanho = entity1.SUB_ITEM_TAMANHO}), LjEntFiscalImpostoList = ObjectContext.LJ_ENT_FISCAL_IMPOSTO.Where(
 entity1 =>  ((entity1.NOME_CLIFOR == entity0.NOME_CLIFOR) && (entity1.NF_ENTRADA == entity0.NF_ENTRADA) && (entity1.SERIE_NF_ENTRADA == entity0.SERIE_NF_ENTRADA))).Select(entity1 => new LjEntFiscalImposto{AgregaAposDesconto = entity1.AGREGA_APOS_DESCONTO, AgregaAposEncargo = entity1.AGREGA_APOS_ENCARGO, BaseImpostoEspelho = entity1.BASE_IMPOSTO_ESPELHO, IdImposto = entity1.ID_IMPOSTO, Incidencia = entity1.INCIDENCIA, ItemImpressao = entity1.ITEM_IMPRESSAO, NfEntrada = entity1.NF_ENTRADA, NomeClifor = entity1.NOME_CLIFOR, SerieNfEntrada = entity1.SERIE_NF_ENTRADA, SubItemTamanho = entity1.SUB_ITEM_TAMANHO, TaxaImpostoEspelho = entity1.TAXA_IMPOSTO_ESPELHO, ValorImpostoEspelho = entity1.VALOR_IMPOSTO_ESPELHO})};
		}
    }
}
