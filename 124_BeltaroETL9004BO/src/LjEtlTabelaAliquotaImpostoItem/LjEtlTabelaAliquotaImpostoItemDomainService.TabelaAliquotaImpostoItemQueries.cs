/*
 * Exposes the TABELA_ALIQUOTA_IMPOSTO_ITEM rows of the POS9531 entity context as a sorted,
 * projected query of TabelaAliquotaImpostoItem objects for a RIA domain service. The main query
 * may first run an explicit authorization check, then builds a deferred LINQ query and passes it
 * to the OnSearching hook, which can change it. The IsSecure flag is shared state on the service
 * instance. The second query method only delegates to GetTabelaAliquotaImpostoItemNoAssociations.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem
{
    // Implements application logic using the POS9531 context.
    public partial class LjEtlTabelaAliquotaImpostoItemDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query with POST instead of GET.
        /// </summary>
        [TabelaAliquotaImpostoItemQueryCustomAuthorization]
        [TabelaAliquotaImpostoItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<TabelaAliquotaImpostoItem> GetTabelaAliquotaImpostoItem()
        {

            System.ComponentModel.DataAnnotations.AuthorizationResult authorization;
            // Once a check passes, IsSecure stays true, so later calls on the same instance skip
            // this block.
            if (!this.IsSecure)
            {
                // The explicit check runs when the context is incomplete or the current operation
                // is not in the comma-delimited list. Wrapping the name in commas prevents partial
                // matches, so an operation named "TabelaAliquotaImpostoItem" does not count as
                // listed.
                if ((((this.AuthorizationContext == null)
                            || (base.ServiceContext == null))
                            || (base.ServiceContext.Operation == null))
                            || !",GetTabelaAliquotaImpostoItem,GetJsonTabelaAliquotaImpostoItem,".Contains(string.Format(",{0},", base.ServiceContext.Operation.Name)))
                {
                    authorization = new TabelaAliquotaImpostoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed aborts the query, and the result's message
                    // becomes the DomainException text.
                    if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // The query is deferred and translated to SQL, which is why SqlFunctions.StringConvert
            // is used inside the projection. Rows sort by NCM_NBS, then UF, VERSAO and
            // EXCESSAO_FISCAL_TABELA. FiltroRep joins column=value pairs with "{#}".
            // StringConvert(x, 10, 0) yields a right-aligned 10-character string, so an
            // EXCESSAO_FISCAL_TABELA of 3 becomes nine spaces followed by "3".
            IQueryable<TabelaAliquotaImpostoItem> result = System.Linq.Queryable.Select(System.Linq.Queryable.ThenBy(System.Linq.Queryable.ThenBy(System.Linq.Queryable.ThenBy(System.Linq.Queryable.OrderBy(this.ObjectContext.TABELA_ALIQUOTA_IMPOSTO_ITEM,
                                    entity0 => entity0.NCM_NBS),
                                    entity0 => entity0.UF),
                                    entity0 => entity0.VERSAO),
                                    entity0 => entity0.EXCESSAO_FISCAL_TABELA),
                                    entity0 => new TabelaAliquotaImpostoItem()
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
                                        FiltroRep = ((((((("UF=" + entity0.UF) + "{#}NCM_NBS=") + entity0.NCM_NBS) + "{#}EXCESSAO_FISCAL_TABELA=") + System.Data.Objects.SqlClient.SqlFunctions.StringConvert(((decimal?)((decimal)entity0.EXCESSAO_FISCAL_TABELA)), 10, 0)) + "{#}VERSAO=") + entity0.VERSAO),
                                        TabelaRep = "TABELA_ALIQUOTA_IMPOSTO_ITEM"
                                    });
            // The query is passed by reference, so OnSearching can add filters or replace it
            // before it is returned.
            TabelaAliquotaImpostoItem.OnSearching(ref result, false, null);
            return result;
        }

        [TabelaAliquotaImpostoItemQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [TabelaAliquotaImpostoItemQueryCustomAuthorizationAuto]
        public IQueryable<TabelaAliquotaImpostoItem> GetJsonTabelaAliquotaImpostoItemNoAssociations()
        {
            // Returns the result of GetTabelaAliquotaImpostoItemNoAssociations unchanged. Unlike
            // the main query, this method is declared without side effects.
            return this.GetTabelaAliquotaImpostoItemNoAssociations();
        }
    }
}
