/*
 * Exposes tax-exception item adjustment rows to clients as filtered, queryable results. A client
 * sends a serialized list of search conditions, which is turned into an Entity SQL filter with
 * parameters, applied to the adjustment table and projected onto the client-facing entity. Unless
 * the service is already marked secure, the query entry point runs its own authorization check
 * first and sets that flag once it passes. The JSON-named entry point hands its argument to the
 * variant without associations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
	using POS9531 = Beltaro.POS9531.EDM.POS9531;
	[EnableClientAccess()]
    [LjEtlCtbExcecaoImpostoItemAjusteDomainServiceCustomAuthorizationAttribute()]
    public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [Query(HasSideEffects = true)] 
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
        public IQueryable<CtbExcecaoImpostoItemAjuste> GetCtbExcecaoImpostoItemAjusteByEntitySearch(string serializedEntitySearch)
        {        
            // Once IsSecure is set, later calls on the same service instance skip this block.
            if (!IsSecure)
            {
                // The comma-wrapped list makes only whole operation names match: for an operation
                // named "GetCtbExcecaoImpostoItemAjusteByEntitySearch" the text
                // ",GetCtbExcecaoImpostoItemAjusteByEntitySearch," is found and the manual check
                // is skipped, while a name like "EntitySearch" becomes ",EntitySearch," and is not
                // found. A missing context or operation always forces the check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCtbExcecaoImpostoItemAjusteByEntitySearch,GetJsonCtbExcecaoImpostoItemAjusteByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var auth = new CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        // A denied result stops the query before any filter is built.
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A null or empty argument yields an empty condition list, so the query returns every
            // row.
            var entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
			var entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoImpostoItemAjuste), true);

			// Appends the conditions to where as Entity SQL that uses the "it" alias, which
			// ObjectQuery.Where expects, and adds matching entries to parameters.
			entitySearchReplaced.GetEntityQueryExpression(ref where, parameters, "", "it", 0);
            // With no conditions, where stays empty, and "true" gives Where a valid predicate that
            // keeps all rows.
            if (ObjectExtension.IsNullOrEmpty(where))
            {
                where = "true";
            }
            // Names in the where text are resolved against the columns of this table.
            var items = ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.Where(where, parameters.ToArray());

            // The projection is composed lazily onto the filtered query, so nothing runs until the
            // returned IQueryable is enumerated.
            IQueryable<CtbExcecaoImpostoItemAjuste> query =  items.Select(entity =>
                new CtbExcecaoImpostoItemAjuste { 
					AjDecDocumentoFiscal = entity.AJ_DEC_DOCUMENTO_FISCAL,
					Campo0708 = entity.CAMPO_07_08,
					Cbenefrbc = entity.CBENEFRBC,
					CodBeneficioFiscal = entity.COD_BENEFICIO_FISCAL,
					CodGcredPresumido = entity.COD_GCRED_PRESUMIDO,
					CodigoAjuste = entity.CODIGO_AJUSTE,
					CodigoAjusteSped = entity.CODIGO_AJUSTE_SPED,
					Cst = entity.CST,
					DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
					Gerar1921Sped = entity.GERAR_1921_SPED,
					GerarBenefRbc = entity.GERAR_BENEF_RBC,
					GerarC197Sped = entity.GERAR_C197_SPED,
					GerarC597Sped = entity.GERAR_C597_SPED,
					GerarC857Sped = entity.GERAR_C857_SPED,
					GerarC897Sped = entity.GERAR_C897_SPED,
					GerarD197Sped = entity.GERAR_D197_SPED,
					GerarE111Sped = entity.GERAR_E111_SPED,
					GerarE112Sped = entity.GERAR_E112_SPED,
					GerarE113Sped = entity.GERAR_E113_SPED,
					GerarE115Sped = entity.GERAR_E115_SPED,
					GerarE220Sped = entity.GERAR_E220_SPED,
					GerarE230Sped = entity.GERAR_E230_SPED,
					GerarE240Sped = entity.GERAR_E240_SPED,
					GerarE311Sped = entity.GERAR_E311_SPED,
					GerarGcredPresumido = entity.GERAR_GCRED_PRESUMIDO,
					IcmsAntecipado = entity.ICMS_ANTECIPADO,
					IdExcecaoAjuste = entity.ID_EXCECAO_AJUSTE,
					IdExcecaoImposto = entity.ID_EXCECAO_IMPOSTO,
					IdImposto = entity.ID_IMPOSTO,
					IdImpostoAjuste = entity.ID_IMPOSTO_AJUSTE,
					IdImpostoAjusteSped = entity.ID_IMPOSTO_AJUSTE_SPED,
					IdSubItemApuracao = entity.ID_SUB_ITEM_APURACAO,
					IndicadorApuracao = entity.INDICADOR_APURACAO,
					LxCodigoApuracao = entity.LX_CODIGO_APURACAO,
					NumeroProcesso = entity.NUMERO_PROCESSO,
					Tabela = entity.TABELA,
					Uf = entity.UF
				});

			return query;
        }

        [Query(HasSideEffects = false)]        
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
        public IQueryable<CtbExcecaoImpostoItemAjuste> GetJsonCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Both methods return the same result for the same argument.
            return GetCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations(serializedEntitySearch);
        }




    }
}
