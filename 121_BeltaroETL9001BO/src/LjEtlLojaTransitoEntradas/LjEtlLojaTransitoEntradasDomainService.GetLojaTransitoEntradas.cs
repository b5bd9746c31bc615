/*
 * Builds the client-facing query for LOJA_TRANSITO rows, after an authorization check on the way
 * in. Each row is projected into a LojaTransitoEntradas and ordered by DATA_PARA_TRANSFERENCIA.
 * Each one carries a nested list of LOJA_TRANSITO_PRODUTO rows with the same ROMANEIO_PRODUTO and
 * FILIAL. The check runs only while IsSecure is false. Once it passes, IsSecure is set, so later
 * calls skip it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9503.EDM;


namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
	/// <summary>
	/// Métodos de acesso a dados.
	/// </summary>
	[EnableClientAccessAttribute()]
	[LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization]
	public partial class LjEtlLojaTransitoEntradasDomainService
	{
		
		/// <summary>
		/// Marked as having side effects because a call can change IsSecure and can throw before
		/// any data is read.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaTransitoEntradasQueryCustomAuthorizationAuto, LojaTransitoEntradasQueryCustomAuthorization]
		public IQueryable<LojaTransitoEntradas> GetLojaTransitoEntradas()
		{
			if (!IsSecure)
			{
				// The check runs when any context piece is missing, or when the operation is not
				// one of the two listed names. Wrapping both sides in commas matches only whole
				// names, so "GetLoja" becomes ",GetLoja," and is not found. For the two listed
				// operations this block does nothing and IsSecure is left unchanged.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaTransitoEntradas,GetJsonLojaTransitoEntradas,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorization = new LojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// The result is compared by reference to the shared Allowed instance, so any
					// other result object counts as a refusal.
					if ((object)authorization != (object)AuthorizationResult.Allowed)
					{
						// The refusal's message goes to the caller, and no query is built.
						throw new DomainException(authorization.ErrorMessage);
					}
					// After the check passes, this flag makes later calls skip the whole block.
					IsSecure = true;
				}
			}

			// The query is only built here and runs when the caller enumerates it. CodigoFilial is
			// read through the FILIAIS navigation bound by let. An empty table gives an empty
			// result, not null.
			return from entity0 in ObjectContext.LOJA_TRANSITO
						let entity0Al1 = entity0.FILIAIS
						orderby entity0.DATA_PARA_TRANSFERENCIA
						select new LojaTransitoEntradas {
							// Column-to-property copy, mostly one to one. In the nested product
							// list, EN1 and QTDE_SAIDA are cast to int? so they fit the nullable
							// properties. That list is a correlated subquery, so a header with no
							// matching products gets an empty list.
							CgcFornecedor = entity0.CGC_FORNECEDOR,
							ChaveNfe = entity0.CHAVE_NFE,
							CodigoFilial = entity0Al1.COD_FILIAL,
							CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Emissao = entity0.EMISSAO,
							EntradaPor = entity0.ENTRADA_POR,
							FatorPreco = entity0.FATOR_PRECO,
							Filial = entity0.FILIAL,
							FilialOrigem = entity0.FILIAL_ORIGEM,
							Fornecedor = entity0.FORNECEDOR,
							LancadoLoja = entity0.LANCADO_LOJA,
							NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
							Obs = entity0.OBS,
							QtdeTotal = entity0.QTDE_TOTAL,
							Responsavel = entity0.RESPONSAVEL,
							RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
							RomaneioProduto = entity0.ROMANEIO_PRODUTO,
							SerieNf = entity0.SERIE_NF,
							SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
							TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
							ValorTotal = entity0.VALOR_TOTAL,
							LojaTransitoEntradasProdutoList = ((IQueryable<LOJA_TRANSITO_PRODUTO>)this.ObjectContext.LOJA_TRANSITO_PRODUTO).Where(entity1 => entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO && entity1.FILIAL == entity0.FILIAL).Select(entity1 => new LojaTransitoEntradasProduto {
							CorProduto = entity1.COR_PRODUTO,
							DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
							En1 = (int?)entity1.EN1,
							En10 = entity1.EN10,
							En11 = entity1.EN11,
							En12 = entity1.EN12,
							En13 = entity1.EN13,
							En14 = entity1.EN14,
							En15 = entity1.EN15,
							En16 = entity1.EN16,
							En17 = entity1.EN17,
							En18 = entity1.EN18,
							En19 = entity1.EN19,
							En2 = entity1.EN2,
							En20 = entity1.EN20,
							En21 = entity1.EN21,
							En22 = entity1.EN22,
							En23 = entity1.EN23,
							En24 = entity1.EN24,
							En25 = entity1.EN25,
							En26 = entity1.EN26,
							En27 = entity1.EN27,
							En28 = entity1.EN28,
							En29 = entity1.EN29,
							En3 = entity1.EN3,
							En30 = entity1.EN30,
							En31 = entity1.EN31,
							En32 = entity1.EN32,
							En33 = entity1.EN33,
							En34 = entity1.EN34,
							En35 = entity1.EN35,
							En36 = entity1.EN36,
							En37 = entity1.EN37,
							En38 = entity1.EN38,
							En39 = entity1.EN39,
							En4 = entity1.EN4,
							En40 = entity1.EN40,
							En41 = entity1.EN41,
							En42 = entity1.EN42,
							En43 = entity1.EN43,
							En44 = entity1.EN44,
							En45 = entity1.EN45,
							En46 = entity1.EN46,
							En47 = entity1.EN47,
							En48 = entity1.EN48,
							En5 = entity1.EN5,
							En6 = entity1.EN6,
							En7 = entity1.EN7,
							En8 = entity1.EN8,
							En9 = entity1.EN9,
							EntregaPedido = entity1.ENTREGA_PEDIDO,
							Filial = entity1.FILIAL,
							PedidoCompra = entity1.PEDIDO_COMPRA,
							Preco1 = entity1.PRECO1,
							Preco2 = entity1.PRECO2,
							Preco3 = entity1.PRECO3,
							Preco4 = entity1.PRECO4,
							Produto = entity1.PRODUTO,
							QtdeSaida = (int?)entity1.QTDE_SAIDA,
							RomaneioProduto = entity1.ROMANEIO_PRODUTO,
							Valor = entity1.VALOR
						})};
		}
	}
}
