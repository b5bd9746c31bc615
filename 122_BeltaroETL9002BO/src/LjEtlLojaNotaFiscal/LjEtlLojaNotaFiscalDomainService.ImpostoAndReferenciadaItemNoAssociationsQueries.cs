/*
 * Serves read-only queries over the fiscal-note tax rows and the referenced-note item rows of the
 * POS9502 context. Each query copies database columns into flat objects and loads no related
 * entities. Every query returns a deferred IQueryable, so Entity Framework turns the projection
 * and any filtering, sorting or paging the caller adds into one database query when the results
 * are enumerated. The Json-prefixed methods add no logic: each returns another query of this
 * class, under its own authorization attribute, marked free of side effects.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal;
    using Beltaro.POS9502.EDM;

    /// <summary>
    /// Classe que representa o DomainService utilizado pela tela ljEtlLojaNotaFiscal
    /// </summary>
    public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext {
		
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query as an HTTP POST rather
        /// than a GET.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [LojaNotaFiscalImpostoQueryCustomAuthorization()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Parameter is validated on Attribute")]
        public IQueryable<LojaNotaFiscalImposto> GetLojaNotaFiscalImpostoNoAssociations() {
            // Nothing is read here. The query runs only when enumerated, so an empty table gives
            // an empty sequence, not null.
            return
                from entity0 in this.ObjectContext.LOJA_NOTA_FISCAL_IMPOSTO
                select new LojaNotaFiscalImposto {
                    // Each property copies one column of the same row unchanged. A column added to
                    // the table stays invisible to clients until it is also mapped here.
                    AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,
                    AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,
                    AliqRegular = entity0.ALIQ_REGULAR,
                    BaseImposto = entity0.BASE_IMPOSTO,
                    BaseRegular = entity0.BASE_REGULAR,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    IdImposto = entity0.ID_IMPOSTO,
                    Incidencia = entity0.INCIDENCIA,
                    ItemImpressao = entity0.ITEM_IMPRESSAO,
                    NfNumero = entity0.NF_NUMERO,
                    SerieNf = entity0.SERIE_NF,
                    SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
                    TaxaImposto = entity0.TAXA_IMPOSTO,
                    ValorImposto = entity0.VALOR_IMPOSTO,
                    ValorRegular = entity0.VALOR_REGULAR
                };
        }
		
        /// <summary>
        /// HasSideEffects = false lets clients fetch the same rows with an HTTP GET, unlike the
        /// POST-only method it calls.
        /// </summary>
        [LojaNotaFiscalReferenciadaItemQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        public IQueryable<LojaNotaFiscalReferenciadaItem> GetJsonLojaNotaFiscalReferenciadaItemNoAssociations() {
            // Delegating keeps a single projection, so both entry points return the same columns.
            return this.GetLojaNotaFiscalReferenciadaItemNoAssociations();
        }
		
        [LojaNotaFiscalReferenciadaItemQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Parameter is validated on Attribute")]
        public IQueryable<LojaNotaFiscalReferenciadaItem> GetLojaNotaFiscalReferenciadaItemNoAssociations() {
            // Like the tax query, this is only an expression tree until enumerated, and callers'
            // operators are composed into the same SQL.
            return
                from entity0 in this.ObjectContext.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM
                select new LojaNotaFiscalReferenciadaItem {
                    // CodigoFilial, NfNumero, SerieNf, ItemImpressao and SubItemTamanho are also
                    // carried by the tax projection, so clients can match referenced items to tax
                    // rows on these fields.
                    ChaveacessoRef = entity0.CHAVEACESSO_REF,
                    ChaveNfeRef = entity0.CHAVE_NFE_REF,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    ItemImpressao = entity0.ITEM_IMPRESSAO,
                    NfNumero = entity0.NF_NUMERO,
                    SerieNf = entity0.SERIE_NF,
                    SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
                    TipoOrigem = entity0.TIPO_ORIGEM
                };
        }
		
        /// <summary>
        /// This is the GET-callable entry point over GetDadosCadastroXmlNfe, guarded by its own
        /// authorization attribute.
        /// </summary>
        [DadosCadastroXmlNfeQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        public IQueryable<DadosCadastroXmlNfe> GetJsonDadosCadastroXmlNfe() {
            // Returns that query uncomposed, so client-side filters apply exactly as they would to
            // the original.
            return this.GetDadosCadastroXmlNfe();
        }
    }
}
