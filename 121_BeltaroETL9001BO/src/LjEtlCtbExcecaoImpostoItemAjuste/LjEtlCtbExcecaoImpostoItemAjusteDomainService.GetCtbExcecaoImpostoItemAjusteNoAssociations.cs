/*
 * Exposes query operations of a domain service over the POS9531 entity model. The first operation
 * checks authorization by hand unless it is being served as one of two named operations, records
 * success in IsSecure, and then projects every CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE row into a flat
 * CtbExcecaoImpostoItemAjuste. The second operation returns the query of
 * GetWEtlCtbExcecaoImpostoItemAjuste under a JSON-facing name.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    
    
    // Classe utilizada para expor os métodos gerados e definidos pelo framework com as devidas alterações.
    // Importante: Está classe não deve ser alterada.
    public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService : global::System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Retorna a coleção de CtbExcecaoImpostoItemAjuste.
        /// </summary>
        /// <returns>Retorna a coleção de CtbExcecaoImpostoItemAjuste.</returns>
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto()]
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IQueryable<CtbExcecaoImpostoItemAjuste> GetCtbExcecaoImpostoItemAjusteNoAssociations()
        {
            // Once any check in this service instance has succeeded, IsSecure stays true and later
            // calls skip authorization entirely.
            if (IsSecure == false)
            {
                // The operation name is wrapped in commas before the search so that only whole
                // names match. For an operation named
                // GetCtbExcecaoImpostoItemAjusteNoAssociations, the text
                // ",GetCtbExcecaoImpostoItemAjusteNoAssociations," is found and the manual check
                // is skipped. A name that is only a prefix of a listed one is not found. If the
                // authorization context, the service context or the current operation is missing,
                // the check always runs.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCtbExcecaoImpostoItemAjusteNoAssociations,GetJsonCtbExcecaoImpostoItemAjusteNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The attribute is evaluated directly against this service instance, so its
                    // rule also applies when the method is reached from other code rather than
                    // dispatched by name.
                    AuthorizationResult authResult = new CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // A denied result stops the call before any query is built, and the
                        // exception carries the attribute's message.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
            // The projection is deferred, so nothing is read until the caller enumerates the
            // result. Callers may add filters or ordering, and these still run in the database.
            // Only scalar columns are copied, so no related entities are loaded.
            return from entity in ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE
                select new CtbExcecaoImpostoItemAjuste()
                {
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
                };
        }
        
        /// <summary>
        /// Retorna a coleção de WEtlCtbExcecaoImpostoItemAjuste.
        /// </summary>
        /// <returns>Retorna a coleção de WEtlCtbExcecaoImpostoItemAjuste.</returns>
        [WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        [WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto()]
        public IQueryable<WEtlCtbExcecaoImpostoItemAjuste> GetJsonWEtlCtbExcecaoImpostoItemAjuste()
        {
            // Returns that query unchanged, so this operation differs from it only by its name and
            // by the attributes above.
            return this.GetWEtlCtbExcecaoImpostoItemAjuste();
        }
    }
}
