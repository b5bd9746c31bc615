/*
 * Exposes store exit packing-list product rows as flat LojaSaidasRomaneioProduto objects, with
 * branch and packing-list fields copied from each row's parent LOJA_SAIDAS_ROMANEIO record. The
 * query checks authorization once per service instance through IsSecure before building a deferred
 * query. A second query returns whatever GetLojaSaidasRomaneioFiscalNoAssociations returns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    [DomainIdentifier("ProcessorOverviewLjEtlLojaSaidasRomaneioDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlLojaSaidasRomaneioDomainServiceCustomAuthorization]
    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        [LojaSaidasRomaneioProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [LojaSaidasRomaneioProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaSaidasRomaneioProduto> GetLojaSaidasRomaneioProdutoNoAssociations()
        {
            // Once IsSecure is true, later calls on the same instance skip the check.
            if (IsSecure == false)
            {
                // The explicit check runs when context is missing or the operation is not one of
                // the two listed names. Wrapping the name in commas makes the match whole-name
                // only, so a shorter name that is a substring of a listed one still gets checked.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                        || !",GetLojaSaidasRomaneioProdutoNoAssociations,GetJsonLojaSaidasRomaneioProdutoNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    var secContext = new LojaSaidasRomaneioProdutoQueryCustomAuthorizationAutoAttribute();
                    var secResult = secContext.Authorize(this);
                    if (secResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query and surfaces the result's
                        // message.
                        throw new DomainException(secResult.ErrorMessage);
                    }
                    // Set only after a successful check, so a failed one is tried again on the
                    // next call.
                    IsSecure = true;
                }
            }
            #region NoAssociationsQuery
            // The first Select pairs each product row with its parent through the navigation
            // property, so the projection can read FILIAL and ROMANEIO_PRODUTO from the parent.
            var entity = base.ObjectContext.LOJA_SAIDAS_ROMANEIO_PRODUTO.Select(entity0 => new {entity0, entity0Al1 = entity0.LOJA_SAIDAS_ROMANEIO})
                .Select(joined => new LojaSaidasRomaneioProduto()
                {
                    CorProduto = joined.entity0.COR_PRODUTO,
                    DataParaTransferencia = joined.entity0.DATA_PARA_TRANSFERENCIA,
                    DescTamanho = joined.entity0.DESC_TAMANHO,
                    Filial = joined.entity0Al1.FILIAL,
                    JustificativaRejeicao = joined.entity0.JUSTIFICATIVA_REJEICAO,
                    PrecoLiquido = joined.entity0.PRECO_LIQUIDO,
                    Produto = joined.entity0.PRODUTO,
                    Qtde = joined.entity0.QTDE,
                    Rejeitado = joined.entity0.REJEITADO,
                    RomaneioProduto = joined.entity0Al1.ROMANEIO_PRODUTO,
                    Tamanho = joined.entity0.TAMANHO,
                    ValorLiquido = joined.entity0.VALOR_LIQUIDO
                });
            
            // Nothing runs yet; the caller's filters and paging are added before execution.
            return entity;
            #endregion
        }

        [Query(HasSideEffects = false)]
        [LojaSaidasRomaneioFiscalQueryCustomAuthorization]
        [LojaSaidasRomaneioFiscalQueryCustomAuthorizationAuto]
        public IQueryable<LojaSaidasRomaneioFiscal> GetJsonLojaSaidasRomaneioFiscalNoAssociations()
        {
            // Returns exactly what the non-Json query returns.
            return this.GetLojaSaidasRomaneioFiscalNoAssociations();
        }

    }
}
