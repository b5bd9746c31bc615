/*
 * Exposes a domain-service query that returns the LOJA_TRANSITO rows whose LANCADO_LOJA flag is
 * false, each projected to a LojaTransito object that carries its LOJA_TRANSITO_PRODUTO lines.
 * Before the query is built, the method may run the LojaTransitoQueryCustomAuthorizationAuto check
 * by hand, and it records a pass in IsSecure so later calls on the same service instance skip that
 * check. The result is a deferred IQueryable over the entity context, so the filter and the
 * projection become one database query only when it is enumerated.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    #region POS9508
    public partial class LorveRexLojaTransitoDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region GetLojaTransito
        /// <summary>
        /// HasSideEffects = true marks this query for WCF RIA Services so that clients must invoke
        /// it by POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaTransitoQueryCustomAuthorizationAuto]
        [LojaTransitoQueryCustomAuthorization]
        public IQueryable<LojaTransito> GetLojaTransito()
        {
            // The check runs only while IsSecure is false; once a call has passed, this instance
            // does not check again.
            if (!this.IsSecure) 
            {
                // Wrapping the operation name in commas makes the match whole-name only:
                // "GetLojaTransito" gives ",GetLojaTransito," and matches, while a name such as
                // "LojaTransito" gives ",LojaTransito," and does not. When any context is null, or
                // the name is not in the list, the explicit check below runs.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetLojaTransito,GetJsonLojaTransito,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")) == true))
                {
                }
                else
                {
                    // The attribute's Authorize method is called directly with this service as its
                    // argument, rather than being left to the framework.
                    System.ComponentModel.DataAnnotations.AuthorizationResult eAuthorizationResult = new LojaTransitoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query and sends the result's error
                    // message to the caller as a DomainException.
                    if (eAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new System.ServiceModel.DomainServices.Server.DomainException(eAuthorizationResult.ErrorMessage);
                    // IsSecure is set only after an Allowed result.
                    this.IsSecure = true;
                }
            }
            
            // Only rows with LANCADO_LOJA equal to false are returned.
            return
			from lOJA_TRANSITO in this.ObjectContext.LOJA_TRANSITO
			where
			(lOJA_TRANSITO.LANCADO_LOJA == false)
			select new LojaTransito()
			{
			    // CodigoFilial comes from the FILIAIS navigation property. FiltroRep pads FILIAL
			    // with spaces and cuts it to exactly 25 characters, so the key has a fixed width.
			    // For example, with FILIAL "LOJA 01" (7 characters) and ROMANEIO_PRODUTO "123",
			    // FiltroRep is "FILIAL=LOJA 01" plus 18 spaces, then "{#}ROMANEIO_PRODUTO=123". A
			    // FILIAL longer than 25 characters is truncated. TabelaRep names the source table.
			    CgcFornecedor = lOJA_TRANSITO.CGC_FORNECEDOR,
			    ChaveNfe = lOJA_TRANSITO.CHAVE_NFE,
			    CodigoFilial = lOJA_TRANSITO.FILIAIS.COD_FILIAL,
			    CodigoTabPreco = lOJA_TRANSITO.CODIGO_TAB_PRECO,
			    DataParaTransferencia = lOJA_TRANSITO.DATA_PARA_TRANSFERENCIA,
			    Emissao = lOJA_TRANSITO.EMISSAO,
			    EntradaPor = lOJA_TRANSITO.ENTRADA_POR,
			    FatorPreco = lOJA_TRANSITO.FATOR_PRECO,
			    Filial = lOJA_TRANSITO.FILIAL,
			    FilialOrigem = lOJA_TRANSITO.FILIAL_ORIGEM,
			    Fornecedor = lOJA_TRANSITO.FORNECEDOR,
			    LancadoLoja = lOJA_TRANSITO.LANCADO_LOJA,
			    NumeroNfTransferencia = lOJA_TRANSITO.NUMERO_NF_TRANSFERENCIA,
			    Obs = lOJA_TRANSITO.OBS,
			    QtdeTotal = lOJA_TRANSITO.QTDE_TOTAL,
			    Responsavel = lOJA_TRANSITO.RESPONSAVEL,
			    RomaneioNfSaida = lOJA_TRANSITO.ROMANEIO_NF_SAIDA,
			    RomaneioProduto = lOJA_TRANSITO.ROMANEIO_PRODUTO,
			    SerieNf = lOJA_TRANSITO.SERIE_NF,
			    SerieNfEntrada = lOJA_TRANSITO.SERIE_NF_ENTRADA,
			    TipoEntradaSaida = lOJA_TRANSITO.TIPO_ENTRADA_SAIDA,
			    ValorTotal = lOJA_TRANSITO.VALOR_TOTAL,
			    FiltroRep = (("FILIAL=" + EntityFunctions.Left((lOJA_TRANSITO.FILIAL + "                         "), 25)) + "{#}ROMANEIO_PRODUTO=") + lOJA_TRANSITO.ROMANEIO_PRODUTO,
			    TabelaRep = "LOJA_TRANSITO",
			    LojaTransitoProdutoList = 
			    from lOJA_TRANSITO_PRODUTO in this.ObjectContext.LOJA_TRANSITO_PRODUTO
			    where
			    (lOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO == lOJA_TRANSITO.ROMANEIO_PRODUTO) && (lOJA_TRANSITO_PRODUTO.FILIAL == lOJA_TRANSITO.FILIAL)
			    select new LojaTransitoProduto()
			    {
			        // The nested product list is a correlated subquery. A product line belongs to
			        // a header only when both ROMANEIO_PRODUTO and FILIAL match, so equal romaneio
			        // numbers at different branches are kept apart. A header with no matching
			        // lines gets an empty list.
			        CorProduto = lOJA_TRANSITO_PRODUTO.COR_PRODUTO,
			        DataParaTransferencia = lOJA_TRANSITO_PRODUTO.DATA_PARA_TRANSFERENCIA,
			        En1 = lOJA_TRANSITO_PRODUTO.EN1,
			        En10 = lOJA_TRANSITO_PRODUTO.EN10,
			        En11 = lOJA_TRANSITO_PRODUTO.EN11,
			        En12 = lOJA_TRANSITO_PRODUTO.EN12,
			        En13 = lOJA_TRANSITO_PRODUTO.EN13,
			        En14 = lOJA_TRANSITO_PRODUTO.EN14,
			        En15 = lOJA_TRANSITO_PRODUTO.EN15,
			        En16 = lOJA_TRANSITO_PRODUTO.EN16,
			        En17 = lOJA_TRANSITO_PRODUTO.EN17,
			        En18 = lOJA_TRANSITO_PRODUTO.EN18,
			        En19 = lOJA_TRANSITO_PRODUTO.EN19,
			        En2 = lOJA_TRANSITO_PRODUTO.EN2,
			        En20 = lOJA_TRANSITO_PRODUTO.EN20,
			        En21 = lOJA_TRANSITO_PRODUTO.EN21,
			        En22 = lOJA_TRANSITO_PRODUTO.EN22,
			        En23 = lOJA_TRANSITO_PRODUTO.EN23,
			        En24 = lOJA_TRANSITO_PRODUTO.EN24,
			        En25 = lOJA_TRANSITO_PRODUTO.EN25,
			        En26 = lOJA_TRANSITO_PRODUTO.EN26,
			        En27 = lOJA_TRANSITO_PRODUTO.EN27,
			        En28 = lOJA_TRANSITO_PRODUTO.EN28,
			        En29 = lOJA_TRANSITO_PRODUTO.EN29,
			        En3 = lOJA_TRANSITO_PRODUTO.EN3,
			        En30 = lOJA_TRANSITO_PRODUTO.EN30,
			        En31 = lOJA_TRANSITO_PRODUTO.EN31,
			        En32 = lOJA_TRANSITO_PRODUTO.EN32,
			        En33 = lOJA_TRANSITO_PRODUTO.EN33,
			        En34 = lOJA_TRANSITO_PRODUTO.EN34,
			        En35 = lOJA_TRANSITO_PRODUTO.EN35,
			        En36 = lOJA_TRANSITO_PRODUTO.EN36,
			        En37 = lOJA_TRANSITO_PRODUTO.EN37,
			        En38 = lOJA_TRANSITO_PRODUTO.EN38,
			        En39 = lOJA_TRANSITO_PRODUTO.EN39,
			        En4 = lOJA_TRANSITO_PRODUTO.EN4,
			        En40 = lOJA_TRANSITO_PRODUTO.EN40,
			        En41 = lOJA_TRANSITO_PRODUTO.EN41,
			        En42 = lOJA_TRANSITO_PRODUTO.EN42,
			        En43 = lOJA_TRANSITO_PRODUTO.EN43,
			        En44 = lOJA_TRANSITO_PRODUTO.EN44,
			        En45 = lOJA_TRANSITO_PRODUTO.EN45,
			        En46 = lOJA_TRANSITO_PRODUTO.EN46,
			        En47 = lOJA_TRANSITO_PRODUTO.EN47,
			        En48 = lOJA_TRANSITO_PRODUTO.EN48,
			        En5 = lOJA_TRANSITO_PRODUTO.EN5,
			        En6 = lOJA_TRANSITO_PRODUTO.EN6,
			        En7 = lOJA_TRANSITO_PRODUTO.EN7,
			        En8 = lOJA_TRANSITO_PRODUTO.EN8,
			        En9 = lOJA_TRANSITO_PRODUTO.EN9,
			        EntregaPedido = lOJA_TRANSITO_PRODUTO.ENTREGA_PEDIDO,
			        Filial = lOJA_TRANSITO_PRODUTO.FILIAL,
			        PedidoCompra = lOJA_TRANSITO_PRODUTO.PEDIDO_COMPRA,
			        Preco1 = lOJA_TRANSITO_PRODUTO.PRECO1,
			        Preco2 = lOJA_TRANSITO_PRODUTO.PRECO2,
			        Preco3 = lOJA_TRANSITO_PRODUTO.PRECO3,
			        Preco4 = lOJA_TRANSITO_PRODUTO.PRECO4,
			        Produto = lOJA_TRANSITO_PRODUTO.PRODUTO,
			        QtdeSaida = lOJA_TRANSITO_PRODUTO.QTDE_SAIDA,
			        RomaneioProduto = lOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO,
			        Valor = lOJA_TRANSITO_PRODUTO.VALOR,
			    }
			};
        }
        #endregion
    }
    #endregion
}
