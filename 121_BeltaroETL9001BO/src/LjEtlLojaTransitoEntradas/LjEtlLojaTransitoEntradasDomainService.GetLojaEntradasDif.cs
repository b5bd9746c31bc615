/*
 * Exposes read queries over the LOJA_ENTRADAS_DIF table, projecting each row into a
 * LojaEntradasDif with one property per column. The Json variants only delegate to their plain
 * counterparts, so any authorization done inside those counterparts also covers them.
 * GetLojaEntradasDif runs the auto authorization attribute itself when needed and records success
 * in IsSecure, which lets later calls on the same service instance skip the check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Transactions;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9502.EDM;
using System.ComponentModel.DataAnnotations.Schema;

// Implementa o provedor de dados da entidade 'LojaEntradasDif' para acesso aos dados da mesma no contexto
// dos objetos de negócios definidos no modelo de dados da aplicação.
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
	// Define o serviço de domínio associado ao domínio 'LjEtlLojaTransitoEntradas'.
	public partial class LjEtlLojaTransitoEntradasDomainService
	{
		#region Métodos de consulta

		[LojaEntradasDifQueryCustomAuthorization]
		[LojaEntradasDifQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=false)]
		public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDif()
		{
			// The call inherits the explicit authorization check inside GetLojaEntradasDif.
			return this.GetLojaEntradasDif();
		}
		[LojaEntradasDifQueryCustomAuthorizationAuto]
		[LojaEntradasDifQueryCustomAuthorization]
		[Query(HasSideEffects=true)]
		public IQueryable<LojaEntradasDif> GetLojaEntradasDif()
		{
			if (IsSecure == false)
			{
				// Wrapping both the list and the operation name in commas makes Contains match
				// whole names only; for example, an operation named "LojaEntradasDif" becomes
				// ",LojaEntradasDif," and is not found. A missing context or operation also forces
				// the check.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaEntradasDif,GetJsonLojaEntradasDif,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
				{
					var _attrcga = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute();
					var _resultcga= _attrcga.Authorize(this);
					if(_resultcga!= System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						// A refused result stops the query, with the attribute's message passed to
						// the client.
						throw new DomainException(_resultcga.ErrorMessage);
					}
					else
					{
						// Records success so later calls on this instance skip re-authorizing.
						this.IsSecure = true;
					}

				}
			}
        
			// The query is deferred, so callers can add filters or paging before it reaches the
			// database.
			return
    			from entity0 in this.ObjectContext.LOJA_ENTRADAS_DIF
				select new LojaEntradasDif
				{
					CgcFornecedor = entity0.CGC_FORNECEDOR,
					CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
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
					ValorTotal = entity0.VALOR_TOTAL,
				};
		}
		[LojaEntradasDifQueryCustomAuthorizationAuto]
		[LojaEntradasDifQueryCustomAuthorization]
		[Query(HasSideEffects=false)]
		public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDifNoAssociations()
		{
			// Only delegates; authorization and the projection are left to
			// GetLojaEntradasDifNoAssociations.
			return this.GetLojaEntradasDifNoAssociations();
		}

		#endregion
	}
}
