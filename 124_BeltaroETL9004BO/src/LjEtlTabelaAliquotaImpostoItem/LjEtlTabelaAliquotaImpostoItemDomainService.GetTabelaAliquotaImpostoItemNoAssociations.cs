/*
 * Exposes read-only queries over the POS9531 entity context for the tax-rate item table and the
 * branch table, each mapping rows into flat result objects. The query methods first check
 * authorization unless the shared IsSecure flag is already set, and set that flag once a check
 * passes so later calls in the same service instance skip it. The Json variants simply delegate to
 * their non-Json counterparts, so both share the same checks and projection.
 */
namespace Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem
{
    using System;
    using System.Data;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.POS9531.EDM;
    using Beltaro.Data;


    // Implements application logic using the POS9531 context.

    public partial class LjEtlTabelaAliquotaImpostoItemDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [Query(HasSideEffects=true)]
        [TabelaAliquotaImpostoItemQueryCustomAuthorizationAuto]
        [TabelaAliquotaImpostoItemQueryCustomAuthorization()]
        public IQueryable<TabelaAliquotaImpostoItem> GetTabelaAliquotaImpostoItemNoAssociations() 
        {
            // Once any query on this instance has passed a check, IsSecure stays true and every
            // later query skips authorization.
            if (!IsSecure)
            {
                // Wrapping the operation name in commas forces a whole-name match:
                // "GetTabelaAliquotaImpostoItem" becomes ",GetTabelaAliquotaImpostoItem," and is
                // not found, so it runs the explicit check; a null context or operation also runs
                // it.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetTabelaAliquotaImpostoItemNoAssociations,GetJsonTabelaAliquotaImpostoItemNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
                {
                    var resultAuthorization = new TabelaAliquotaImpostoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the query with the result's error
                    // message.
                    if (resultAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(resultAuthorization.ErrorMessage);
                
                    IsSecure = true;
                }
            }
        
            // The ordering by NCM_NBS, UF, VERSAO, then EXCESSAO_FISCAL_TABELA gives a stable row
            // order across calls.
            var result = this.ObjectContext.TABELA_ALIQUOTA_IMPOSTO_ITEM
                .OrderBy(entity0 => entity0.NCM_NBS)
                .ThenBy(entity0 => entity0.UF)
                .ThenBy(entity0 => entity0.VERSAO)
                .ThenBy(entity0 => entity0.EXCESSAO_FISCAL_TABELA)
                .Select(entity0 => new TabelaAliquotaImpostoItem
                {
                    AliqEstadual = entity0.ALIQ_ESTADUAL,
                    AliqimpFederal = entity0.ALIQIMP_FEDERAL,
                    AliqMunicipal = entity0.ALIQ_MUNICIPAL,
                    AliqnacFederal = entity0.ALIQNAC_FEDERAL,
                    Chave = entity0.CHAVE,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    ExcessaoFiscalTabela = entity0.EXCESSAO_FISCAL_TABELA,
                    FimVigencia = entity0.FIM_VIGENCIA,
                    Fonte = entity0.FONTE,
                    InicioVigencia = entity0.INICIO_VIGENCIA,
                    NcmNbs = entity0.NCM_NBS,
                    Tabela = entity0.TABELA,
                    Uf_Fk = entity0.UF,
                    Versao = entity0.VERSAO,
                    FiltroRep = ((((("UF=" + entity0.UF) + "{#}NCM_NBS=" + entity0.NCM_NBS) + "{#}EXCESSAO_FISCAL_TABELA=" + SqlFunctions.StringConvert((decimal?)((Decimal)entity0.EXCESSAO_FISCAL_TABELA), 10, 0)) + "{#}VERSAO=" + entity0.VERSAO)),
                    TabelaRep = "TABELA_ALIQUOTA_IMPOSTO_ITEM",
                });
            // Passing the query by reference lets OnSearching replace it, so the returned query
            // may differ from the one built above.
            TabelaAliquotaImpostoItem.OnSearching(ref result, true, null);
            // The query is deferred and runs only when the caller enumerates it.
            return result;
        }
        
        [Query(HasSideEffects=false)]
        [FiliaisQueryCustomAuthorizationAuto]
        [FiliaisQueryCustomAuthorization()]
        public IQueryable<Filiais> GetJsonFiliais() 
        {
            // Delegates so the Json operation shares GetFiliais' authorization and projection.
            return this.GetFiliais();
        }
        
        [Query(HasSideEffects=true)]
        [FiliaisQueryCustomAuthorizationAuto]
        [FiliaisQueryCustomAuthorization()]
        public IQueryable<Filiais> GetFiliais() 
        {
            if (!IsSecure)
            {
                // Same comma-delimited whole-name match as above, checked against the two branch
                // operation names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetFiliais,GetJsonFiliais,".Contains(","+ServiceContext.Operation.Name+","))
                {
                    var resultAuthorization = new FiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(resultAuthorization.ErrorMessage);
                
                    // Marks the instance as checked, which also lets the tax-rate query skip its
                    // own check afterwards.
                    IsSecure = true;
                }
            }
        
            // The intermediate anonymous type carries the FILIAL2 navigation so its UF can be
            // projected next to the row's own FILIAL.
            var result = this.ObjectContext.FILIAIS
                .Select(entity0 => new
                {
                    entity0,
                    entity0Al1 = entity0.FILIAL2
                })
                .Select(joined => new Filiais
                {
                    Filial = joined.entity0.FILIAL,
                    Uf = joined.entity0Al1.UF,
                });
            return result;
        }
        
        [Query(HasSideEffects=false)]
        [FiliaisQueryCustomAuthorizationAuto]
        [FiliaisQueryCustomAuthorization()]
        public IQueryable<Filiais> GetJsonFiliaisNoAssociations() 
        {
            // Delegates to GetFiliaisNoAssociations, so the result depends on that method.
            return this.GetFiliaisNoAssociations();
        }
    }
}
