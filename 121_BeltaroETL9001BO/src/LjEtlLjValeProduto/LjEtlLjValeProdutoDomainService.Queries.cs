using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
	/// <summary>
	/// The product vouchers' view query without associations, which its JSON entry calls (GetwLjValeProduto's, as the
	/// view has none), and its business filter on the replication key (FiltroRep, TabelaRep), which its search calls,
	/// as the part's other services filter theirs.
	/// </summary>
	public partial class LjEtlLjValeProdutoDomainService
	{
		[wLjValeProdutoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[wLjValeProdutoQueryCustomAuthorization]
		public IQueryable<wLjValeProduto> GetwLjValeProdutoNoAssociations()
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetwLjValeProdutoNoAssociations,GetJsonwLjValeProdutoNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					var res = new wLjValeProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (res != AuthorizationResult.Allowed)
						throw new DomainException(res.ErrorMessage);
					this.IsSecure = true;
				}
			}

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


			wLjValeProduto.OnSearching(ref ret, true, new List<EntitySearch>());
			return ret;
		}

		[Ignore]
		private void SetwLjValeProdutoBusinessFilter(ref IQueryable<wLjValeProduto> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "wLjValeProduto"))
				{
					foreach (EntitySearchExpression propertyExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'EMPRESA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.EMPRESA)).Trim() + '{#}ITEM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.ITEM)).Trim() + '{#}LANCAMENTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.LANCAMENTO)).Trim() + '{#}SUB_ITEM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.SUB_ITEM)).Trim()")))
					{
						Int32 searchIndex = entitySearch.Expressions.IndexOf(propertyExpression);
						if ((searchIndex + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
						{
							String Operator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
							Object value = entitySearch.Expressions[searchIndex + 2].Value;

							if (!value.IsNullOrEmpty())
							{
								if (Operator == "Like")
								{
									String tmpValue = value.ToString();
									if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%") { tmpValue = tmpValue.Replace("%", ""); Operator = "Contains"; }
									else if (tmpValue.Left(1) == "%") { tmpValue = tmpValue.Replace("%", ""); Operator = "EndsWith"; }
									else { tmpValue = tmpValue.Replace("%", ""); Operator = "StartsWith"; }
									value = tmpValue;
								}
								var tmpFiltroRep = (String)value;
								switch (Operator)
								{
									case "==": query = query.Where(r => r.FiltroRep == tmpFiltroRep); continue;
									case "!=": query = query.Where(r => r.FiltroRep != tmpFiltroRep); continue;
									case "Contains": query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep)); continue;
									case "StartsWith": query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep)); continue;
									case "EndsWith": query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep)); continue;
								}
							}
						}
					}
					foreach (EntitySearchExpression propertyExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CTB_AVISO_LANCAMENTO'")))
					{
						Int32 searchIndex = entitySearch.Expressions.IndexOf(propertyExpression);
						if ((searchIndex + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
						{
							String Operator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
							Object value = entitySearch.Expressions[searchIndex + 2].Value;

							if (!value.IsNullOrEmpty())
							{
								if (Operator == "Like")
								{
									String tmpValue = value.ToString();
									if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%") { tmpValue = tmpValue.Replace("%", ""); Operator = "Contains"; }
									else if (tmpValue.Left(1) == "%") { tmpValue = tmpValue.Replace("%", ""); Operator = "EndsWith"; }
									else { tmpValue = tmpValue.Replace("%", ""); Operator = "StartsWith"; }
									value = tmpValue;
								}
								var tmpTabelaRep = (String)value;
								switch (Operator)
								{
									case "==": query = query.Where(r => r.TabelaRep == tmpTabelaRep); continue;
									case "!=": query = query.Where(r => r.TabelaRep != tmpTabelaRep); continue;
									case "Contains": query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep)); continue;
									case "StartsWith": query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep)); continue;
									case "EndsWith": query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep)); continue;
								}
							}
						}
					}
				}
			}
		}
	}
}
