/*
 * Serves ordered vale-produto rows to domain-service clients, each row also carrying a replication
 * table name and a filter string built from its key columns. The main query runs an authorization
 * check unless the instance is already marked secure or the current operation is one of two listed
 * names. It then passes the projected query to a searching hook before returning it. The JSON
 * method only delegates to a no-associations query.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
	// ATENÇÃO: atributo 'EnableClientAccessAttribute' é necessário para que a
	// classe seja acessível a partir de clientes.
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlLjValeProdutoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlLjValeProdutoDomainServiceCustomAuthorization]
	public partial class LjEtlLjValeProdutoDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
	{
		[wLjValeProdutoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[wLjValeProdutoQueryCustomAuthorization]
		public IQueryable<wLjValeProduto> GetwLjValeProduto()
		{
			if (!this.IsSecure)
			{
				// Wrapping both the list and the operation name in commas forces whole-name
				// matches, so a name that is only part of a listed name does not skip the check; a
				// match leaves IsSecure unchanged.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetwLjValeProduto,GetJsonwLjValeProduto,").Contains("," + this.ServiceContext.Operation.Name + ",")) { }
				else
				{
					var res = new wLjValeProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (res != AuthorizationResult.Allowed)
						throw new DomainException(res.ErrorMessage);

					// Later calls on this same instance skip the check once it has passed.
					this.IsSecure = true;
				}
			}

			// Rows sort by EMPRESA, LANCAMENTO, ITEM, SUB_ITEM, but FiltroRep lists ITEM before
			// LANCAMENTO, e.g. EMPRESA=1{#}ITEM=3{#}LANCAMENTO=2{#}SUB_ITEM=0; Trim removes the
			// left padding StringConvert adds.
			var ret = this.ObjectContext.W_ETL_CTB_VALE_PRODUTO.OrderBy(entity0 => entity0.EMPRESA).ThenBy(entity0 => entity0.LANCAMENTO).ThenBy(entity0 => entity0.ITEM).ThenBy(entity0 => entity0.SUB_ITEM).Select(entity0 => new wLjValeProduto
			{
				ChaveRetaguarda = entity0.CHAVE_RETAGUARDA,
				ChequeCartao = entity0.CHEQUE_CARTAO,
				CodigoCliente = entity0.CODIGO_CLIENTE,
				CodigoFilial = entity0.CODIGO_FILIAL,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Documento = entity0.DOCUMENTO,
				Emissao = entity0.EMISSAO,
				Empresa = entity0.EMPRESA,
				Filial = entity0.FILIAL,
				Item = entity0.ITEM,
				Lancamento = entity0.LANCAMENTO,
				Localidade = entity0.LOCALIDADE,
				NumeroTitulo = entity0.NUMERO_TITULO,
				SubItem = entity0.SUB_ITEM,
				ValorEmAberto = entity0.VALOR_EM_ABERTO,
				ValorOriginal = entity0.VALOR_ORIGINAL,
				Vencimento = entity0.VENCIMENTO,
				FiltroRep = (("EMPRESA=" + (SqlFunctions.StringConvert((decimal?)entity0.EMPRESA)).Trim()) + "{#}ITEM=" + (SqlFunctions.StringConvert((decimal?)entity0.ITEM)).Trim()) + "{#}LANCAMENTO=" + (SqlFunctions.StringConvert((decimal?)entity0.LANCAMENTO)).Trim() + "{#}SUB_ITEM=" + (SqlFunctions.StringConvert((decimal?)entity0.SUB_ITEM)).Trim(),
				TabelaRep = "CTB_AVISO_LANCAMENTO"
			});

			// ret is passed by ref, so the hook may replace the query that is returned.
			wLjValeProduto.OnSearching(ref ret, false, null);
			return ret;
		}

		[wLjValeProdutoQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[wLjValeProdutoQueryCustomAuthorizationAuto]
		public IQueryable<wLjValeProduto> GetJsonwLjValeProdutoNoAssociations()
		{
			return GetwLjValeProdutoNoAssociations();
		}
	}
}
