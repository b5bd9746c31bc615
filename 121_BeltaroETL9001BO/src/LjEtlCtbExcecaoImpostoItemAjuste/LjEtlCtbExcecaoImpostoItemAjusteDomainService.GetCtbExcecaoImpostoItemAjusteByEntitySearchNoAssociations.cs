/*
 * Turns a serialized list of search criteria into an Entity SQL filter over
 * CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE and returns each matching row as a CtbExcecaoImpostoItemAjuste,
 * copying only its column values. Authorization is shared through IsSecure: once one check passes,
 * later calls on the same service instance skip it. The JSON query passes its argument on to
 * GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearch unchanged.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
    public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService: LinqToEntitiesDomainService<POS9531.EDM.POS9531>, IDataServiceContext
    {
    [Query(HasSideEffects=true)]
    [CtbExcecaoImpostoItemAjusteQueryCustomAuthorization()]
    [CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto()]
    public IQueryable<CtbExcecaoImpostoItemAjuste> GetCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations (string serializedEntitySearch)
    {
        if (!IsSecure)
        {
            // Authorizes by hand when no operation context exists or the current operation is
            // neither of the two listed names, such as when another method calls this one
            // directly. Wrapping the name in commas forces a whole-name match: an operation named
            // GetCtbExcecaoImpostoItemAjuste yields ",GetCtbExcecaoImpostoItemAjuste,", which is
            // not in the list.
            if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations,GetJsonCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
            {
                AuthorizationResult ctbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoResult = new CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (ctbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoResult != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query and sends that result's
                    // message to the caller.
                    throw new DomainException(ctbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoResult.ErrorMessage);
                }

                // Marks the instance as already checked so later calls skip the authorization
                // block.
                IsSecure = true;
            }
        }

        //serializar pelo padrao
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        // A null or empty input string gives an empty criteria list, which leaves this where text
        // empty.
        string where = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        // Passes the criteria through ReplaceFieldToFilterDataKey for the
        // CtbExcecaoImpostoItemAjuste type before the filter text is built.
        List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoImpostoItemAjuste), true);

        // Fills where and parameters by reference, using "it" as the row alias that
        // ObjectQuery.Where expects by default.
        ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref where, parameters, string.Empty, "it", 0);
        // With no criteria, "true" is a valid predicate that returns every row.
        if (where.IsNullOrEmpty()) where = "true";

        // Builds the query without running it; it runs only when the result is enumerated.
        ObjectQuery<POS9531.EDM.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE> entity = ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.Where(where, parameters.ToArray());

        // Copies each column into the property of the same meaning and loads no related entities.
        // The projection stays part of the query, so callers can still add filters or paging.
        return entity.Select(entity0 => new CtbExcecaoImpostoItemAjuste{AjDecDocumentoFiscal = entity0.AJ_DEC_DOCUMENTO_FISCAL,Campo0708 = entity0.CAMPO_07_08,Cbenefrbc = entity0.CBENEFRBC,CodBeneficioFiscal = entity0.COD_BENEFICIO_FISCAL,CodGcredPresumido = entity0.COD_GCRED_PRESUMIDO,CodigoAjuste = entity0.CODIGO_AJUSTE,CodigoAjusteSped = entity0.CODIGO_AJUSTE_SPED,Cst = entity0.CST,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,Gerar1921Sped = entity0.GERAR_1921_SPED,GerarBenefRbc = entity0.GERAR_BENEF_RBC,GerarC197Sped = entity0.GERAR_C197_SPED,GerarC597Sped = entity0.GERAR_C597_SPED,GerarC857Sped = entity0.GERAR_C857_SPED,GerarC897Sped = entity0.GERAR_C897_SPED,GerarD197Sped = entity0.GERAR_D197_SPED,GerarE111Sped = entity0.GERAR_E111_SPED,GerarE112Sped = entity0.GERAR_E112_SPED,GerarE113Sped = entity0.GERAR_E113_SPED,GerarE115Sped = entity0.GERAR_E115_SPED,GerarE220Sped = entity0.GERAR_E220_SPED,GerarE230Sped = entity0.GERAR_E230_SPED,GerarE240Sped = entity0.GERAR_E240_SPED,GerarE311Sped = entity0.GERAR_E311_SPED,GerarGcredPresumido = entity0.GERAR_GCRED_PRESUMIDO,IcmsAntecipado = entity0.ICMS_ANTECIPADO,IdExcecaoAjuste = entity0.ID_EXCECAO_AJUSTE,IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,IdImposto = entity0.ID_IMPOSTO,IdImpostoAjuste = entity0.ID_IMPOSTO_AJUSTE,IdImpostoAjusteSped = entity0.ID_IMPOSTO_AJUSTE_SPED,IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO,IndicadorApuracao = entity0.INDICADOR_APURACAO,LxCodigoApuracao = entity0.LX_CODIGO_APURACAO,NumeroProcesso = entity0.NUMERO_PROCESSO,Tabela = entity0.TABELA,Uf = entity0.UF});
    }

    /// <summary>
    /// Retorna o objeto WEtlCtbExcecaoImpostoItemAjuste referente aos parâmetros de pesquisa, para ser retornado em formato json
    /// </summary>
    [Query(HasSideEffects=false)]
    [WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto()]
    [WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorization()]
    public IQueryable<WEtlCtbExcecaoImpostoItemAjuste> GetJsonWEtlCtbExcecaoImpostoItemAjusteByEntitySearch(string serializedEntitySearch)
    {
        return GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearch(serializedEntitySearch);
    }

    }
}
