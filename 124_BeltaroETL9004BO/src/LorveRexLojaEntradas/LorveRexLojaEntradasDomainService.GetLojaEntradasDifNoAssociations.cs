/*
 * Exposes the LOJA_ENTRADAS_DIF rows as flat LojaEntradasDif objects with no related entities
 * loaded. Each JSON-named query returns the result of its matching plain query unchanged, so both
 * share one projection and one security path. The plain query runs an extra authorization check
 * unless the instance's IsSecure flag is already set, and then builds a deferred projection over
 * the object context.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;


[LorveRexLojaEntradasDomainServiceCustomAuthorization]
[EnableClientAccess()]
public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
{
    #region Data

    /// <summary>
    /// Adds no logic of its own, so any change to filtering or security belongs in the method it
    /// returns.
    /// </summary>
    [LojaEntradasDifQueryCustomAuthorizationAuto]
    [LojaEntradasDifQueryCustomAuthorization]
    [QueryAttribute(HasSideEffects = false)]
    public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDifNoAssociations()
    {
        return GetLojaEntradasDifNoAssociations();
    }

    [LojaEntradasDifQueryCustomAuthorization]
    [LojaEntradasDifQueryCustomAuthorizationAuto]
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<LojaEntradasDif> GetLojaEntradasDifNoAssociations()
    {
        // Once IsSecure is true on this service instance, later calls skip the manual
        // authorization below.
        if (!IsSecure)
        {
            // The operation name is wrapped in commas before the search so only whole names match.
            // For example, an operation named LojaEntradasDifNoAssociations gives
            // ",LojaEntradasDifNoAssociations,", which is not in the list because "Get" precedes
            // it there. A missing context or operation also forces the check.
            if (this.AuthorizationContext == null
                || this.ServiceContext == null
                || this.ServiceContext.Operation == null
                || !",GetLojaEntradasDifNoAssociations,GetJsonLojaEntradasDifNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
            {
                // Runs the auto authorization attribute directly against this service, because the
                // current call is not one of the two listed operations.
                var authResult = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authResult.ErrorMessage);
                }
                // Set only after authorization returns Allowed; a failure throws before this line,
                // leaving the flag unchanged.
                this.IsSecure = true;
            }
        }

        // Builds a query without running it, so callers can still add filters, sorting or paging
        // before it reaches the database.
        var res = from entity0 in this.ObjectContext.LOJA_ENTRADAS_DIF
                  select new LojaEntradasDif
                     {
                         // Each property is copied from the column of the same meaning, except
                         // LxStatusEntrada, which is set to a fixed byte value for every row.
                         CgcFornecedor = entity0.CGC_FORNECEDOR,
                         Chavenfe = entity0.Chave_nfe,
                         CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                         DataEntradaConferida = entity0.DATA_ENTRADA_CONFERIDA,
                         DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                         DataSaida = entity0.DATA_SAIDA,
                         DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                         Emissao = entity0.EMISSAO,
                         EntradaCancelada = entity0.ENTRADA_CANCELADA,
                         EntradaConferida = entity0.ENTRADA_CONFERIDA,
                         EntradaPor = entity0.ENTRADA_POR,
                         EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS,
                         FatorPreco = entity0.FATOR_PRECO,
                         Filial = entity0.FILIAL,
                         FilialOrigem = entity0.FILIAL_ORIGEM,
                         Fornecedor = entity0.FORNECEDOR,
                         LxStatusEntrada = ((byte)3),
                         NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
                         Obs = entity0.OBS,
                         PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA,
                         QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA,
                         QtdeTotal = entity0.QTDE_TOTAL,
                         Responsavel = entity0.RESPONSAVEL,
                         RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                         RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                         SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                         StatusTransito = entity0.STATUS_TRANSITO,
                         TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
                         ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO,
                         ValorTotal = entity0.VALOR_TOTAL
                     };
        return res;
    }

    /// <summary>
    /// Returns the matching plain query unchanged and adds no checks of its own.
    /// </summary>
    [LojaEntradasProdutoDifQueryCustomAuthorization]
    [LojaEntradasProdutoDifQueryCustomAuthorizationAuto]
    [QueryAttribute(HasSideEffects = false)]
    public IQueryable<LojaEntradasProdutoDif> GetJsonLojaEntradasProdutoDifNoAssociations()
    {
        return GetLojaEntradasProdutoDifNoAssociations();
    }
    #endregion
}
}
