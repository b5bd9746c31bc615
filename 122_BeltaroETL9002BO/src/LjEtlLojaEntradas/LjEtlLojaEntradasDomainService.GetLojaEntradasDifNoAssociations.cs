/*
 * Exposes store entry difference records as queryable sequences for domain service clients. Each
 * Json query method is marked HasSideEffects = false, which lets it be called with HTTP GET, and
 * returns the matching query method unchanged, so both names yield the same rows and shape.
 * GetLojaEntradasDifNoAssociations builds a deferred LINQ to Entities projection over the
 * LOJA_ENTRADAS_DIF set of the shared ObjectContext, so filtering, paging and execution happen
 * only when the caller enumerates the result.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
	using POS9503 = Beltaro.POS9503.EDM.POS9503;
    /// <summary>
    /// Componente Loja Entradas
    /// </summary>
	public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {
		#region Loja_Entradas_Dif

		/// <summary>
        /// Carregar lista de Loja_Entradas_Dif
		/// </summary>
		[LojaEntradasDifQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDifNoAssociations()
		{
			// Delegating keeps a single projection; the two methods differ only in HasSideEffects,
			// so this entry point can serve GET requests while the other needs POST.
			return this.GetLojaEntradasDifNoAssociations();
		}
		/// <summary>
		/// Carregar lista de Loja_Entradas_Dif
		/// </summary>
        [LojaEntradasDifQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaEntradasDif> GetLojaEntradasDifNoAssociations()
		{
			 // No database work happens here; Entity Framework turns the whole select into SQL on
			 // enumeration, so operators the caller appends are applied in the database.
			 return from entity in this.ObjectContext.LOJA_ENTRADAS_DIF
					select new LojaEntradasDif()
					{
						// Each stored column is copied one to one, except LxStatusEntrada, which
						// is set to the byte 3 on every row whatever the table holds; no
						// associated entities are loaded.
						CgcFornecedor = entity.CGC_FORNECEDOR,
						ChaveNfe = entity.CHAVE_NFE,
						CodigoCliente = entity.CODIGO_CLIENTE,
						CodigoTabPreco = entity.CODIGO_TAB_PRECO,
						DataEntradaConferida = entity.DATA_ENTRADA_CONFERIDA,
						DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
						DataSaida = entity.DATA_SAIDA,
						DescTipoEntradaSaida = entity.DESC_TIPO_ENTRADA_SAIDA,
						Emissao = entity.EMISSAO,
						EntradaCancelada = entity.ENTRADA_CANCELADA,
						EntradaConferida = entity.ENTRADA_CONFERIDA,
						EntradaPor = entity.ENTRADA_POR,
						EntradaSemProdutos = entity.ENTRADA_SEM_PRODUTOS,
						FatorPreco = entity.FATOR_PRECO,
						Filial = entity.FILIAL,
						FilialOrigem = entity.FILIAL_ORIGEM,
						Fornecedor = entity.FORNECEDOR,
						LxStatusEntrada = (byte)3,
						NumeroNfTransferencia = entity.NUMERO_NF_TRANSFERENCIA,
						Obs = entity.OBS,
						PedidoStatusLoja = entity.PEDIDO_STATUS_LOJA,
						QtdeNaoConferida = entity.QTDE_NAO_CONFERIDA,
						QtdeTotal = entity.QTDE_TOTAL,
						Responsavel = entity.RESPONSAVEL,
						RomaneioNfSaida = entity.ROMANEIO_NF_SAIDA,
						RomaneioProduto = entity.ROMANEIO_PRODUTO,
						SerieNfEntrada = entity.SERIE_NF_ENTRADA,
						StatusTransito = entity.STATUS_TRANSITO,
						TipoEntradaSaida = entity.TIPO_ENTRADA_SAIDA,
						ValorNaoConferido = entity.VALOR_NAO_CONFERIDO,
						ValorTotal = entity.VALOR_TOTAL,
					};
		}
        #endregion

        #region Loja_Entradas_Prod_Difer

        /// <summary>
        /// Carregar lista de LojaEntradasProdutoDif
        /// </summary>
        [LojaEntradasProdutoDifQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojaEntradasProdutoDif> GetJsonLojaEntradasProdutoDifNoAssociations()
        {
            // Returns the product difference query unchanged, under the same GET-friendly
            // attribute as the Json method above.
            return this.GetLojaEntradasProdutoDifNoAssociations();
        }
        #endregion
    }
}
