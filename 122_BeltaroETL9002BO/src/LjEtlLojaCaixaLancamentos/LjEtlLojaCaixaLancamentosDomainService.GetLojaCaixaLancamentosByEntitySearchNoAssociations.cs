using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects.DataClasses;
using System.Transactions;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
	/// <summary>
	/// This class shows the methods for the LJ_ETL_LOJA_CAIXA_LANCAMENTOS metadata. It was created to the developer customizes its business and data access rules with no impact in original classes.
	/// </summary>
	/// <remarks>
	/// Developer Codegen best practices:
	/// 1)	Use this class to customize code, business rules and authorization.
	/// 2)	As it is a partial class, static or not, its content will never be updated by codegen.
	/// 3)	Avoid defining Create, Read, Update and Delete methods. RIA service will make InsertNonessential, Insert, Update, Delete and Select automatically.
	///		Whenever a client calls InsertLjEtlLojaCaixaLancamentos, AddToLjEtlLojaCaixaLancamentos, then SubmitChanges, InsertLjEtlLojaCaixaLancamentos is called.
	/// 4)	You can set filters here to all queries. In each query, you can set filter values combining various criteria. 
	///		This way, whenever a query is called from the client, standard or custom filters are always joined with these filters (using AND).
	/// 5)	It is on DomainService authorization that other authorizations are called.
	/// 6)	The qualifier CustomMethod inhibits insert and update methods to be regenerated.
	/// </remarks>
	public partial class LjEtlLojaCaixaLancamentosDomainService
	{
		/// <summary>
		/// Custom select for LojaCaixaLancamentos metadata
		/// </summary>
		/// <param name="serializedEntitySearch">JSON serialized class EntitySearch, super class for EntityFilter</param>
		/// <remarks>
		/// <para>
		///	 Original query:
		/// </para>
		/// <code>
		/// select
		///  POS9502.CAIXA_VENDEDOR_FK,
		///  POS9502.CODIGO_FILIAL,
		///  POS9502.COO,
		///  POS9502.DATA,
		///  POS9502.DATA_HORA_CANCELAMENTO,
		///  POS9502.DATA_PARA_TRANSFERENCIA,
		///  POS9502.DESTINO_LANCAMENTO,
		///  POS9502.DESTINO_TERMINAL,
		///  POS9502.DIGITACAO,
		///  POS9502.ENTRADA_CAIXA,
		///  POS9502.HISTORICO,
		///  POS9502.ID_DOCUMENTO_ECF_FK,
		///  POS9502.ID_EQUIPAMENTO,
		///  POS9502.LANCAMENTO_CAIXA,
		///  POS9502.LOTE_REMESSA,
		///  POS9502.MOTIVO_CANCELAMENTO,
		///  POS9502.PERIODO_FECHAMENTO,
		///  POS9502.QTDE_CLIENTES_ATENDIDOS,
		///  POS9502.SAIDA_CAIXA,
		///  POS9502.TERMINAL,
		///  POS9502.TIPO_LANCAMENTO_CAIXA,
		///  POS9502.TOTAL_VENDA_PERIODO,
		///  POS9502.VALOR_CANCELADO,
		///  POS9502.ROWID as POS9502_ROWID
		/// from POS9502.LOJA_CAIXA_LANCAMENTOS POS9502
		///  left outer join POS9502.VW_DOCUMENTO_ECF VW_DOCUMENTO_ECF
		///    on POS9502.CODIGO_FILIAL = VW_DOCUMENTO_ECF.CODIGO_FILIAL
		///    and POS9502.LANCAMENTO_CAIXA = VW_DOCUMENTO_ECF.LANCAMENTO_CAIXA
		///    and POS9502.TERMINAL = VW_DOCUMENTO_ECF.TERMINAL
		/// </code>
		///	<para>
		/// Remember to keep SELECT attribution to LojaCaixaLancamentos properties so it will select from database NULLs values
		///	instead of META-DATA initialized values (NaN to Integer or Decimal, 01/JAN/0001 to Datetime, etc.) In fact:
		///	OriginalProperty = newValues[x] == DBNull.Value ? null : (Type) newValues[x] (see LojaCaixaLancamentos.cs)
		///	</para>
		///	<para>
		///	It is suggested to denorm CodigoFilial and Terminal in all tables in order to optimize query perfomance
		/// </para>
		/// </remarks>
		[Query(HasSideEffects = true)]
		[LojaCaixaLancamentosQueryCustomAuthorization]
		public IQueryable<LojaCaixaLancamentos> GetLojaCaixaLancamentosByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// A null or empty argument means no client criteria, giving an empty filter list
			// instead of a deserialization failure.
			List<EntitySearch> originalFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string strBuffer = string.Empty;
			List<System.Data.Objects.ObjectParameter> listParameters = new List<System.Data.Objects.ObjectParameter>();
			// The filter is rewritten against the entity's data keys, while originalFilter is kept
			// unchanged for the business filter and OnSearching below.
			List<EntitySearch> newFilter = EntitySearch.ReplaceFieldToFilterDataKey(originalFilter, typeof(LojaCaixaLancamentos), true);
			// Builds an Entity SQL predicate over the alias "it" into strBuffer and fills
			// listParameters with its values; parameter numbering starts at 0.
			ObjectContextExtensions.GetEntityQueryExpression(newFilter, ref strBuffer, listParameters, "", "it", 0);

			// With no filter criteria the builder leaves the buffer empty, and Where needs a
			// predicate, so "true" selects every row.
			if (strBuffer.IsNullOrEmpty())
			{
				strBuffer = "true";
			}

			// Rows are sorted by DATA_PARA_TRANSFERENCIA in the database before projection, so
			// sync clients page through postings in transfer-date order; moving OrderBy after
			// Select would sort on the projected type instead.
			var result = ObjectContext.LOJA_CAIXA_LANCAMENTOS.Where(strBuffer, listParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select
				(
					entity0 => new LojaCaixaLancamentos
					{
					 	CaixaVendedorFk = entity0.CAIXA_VENDEDOR_FK,
						CodigoFilial = entity0.CODIGO_FILIAL,
						Coo = entity0.COO,
						Data = entity0.DATA,
						DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
						DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
						DestinoLancamento = entity0.DESTINO_LANCAMENTO,
						DestinoTerminal = entity0.DESTINO_TERMINAL,
						Digitacao = entity0.DIGITACAO,
						EntradaCaixa = entity0.ENTRADA_CAIXA,
						Historico = entity0.HISTORICO,
						IdDocumentoEcfFk = entity0.ID_DOCUMENTO_ECF_FK,
						IdEquipamento = entity0.ID_EQUIPAMENTO,
						LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
						LoteRemessa = entity0.LOTE_REMESSA,
						MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
						PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
						QtdeClientesAtendidos = entity0.QTDE_CLIENTES_ATENDIDOS,
						SaidaCaixa = entity0.SAIDA_CAIXA,
						Terminal = entity0.TERMINAL,
						TipoLancamentoCaixa = entity0.TIPO_LANCAMENTO_CAIXA,
						TotalVendaPeriodo = (decimal)0m,
						ValorCancelado = entity0.VALOR_CANCELADO,
						FiltroRep = ("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}LANCAMENTO_CAIXA=" + entity0.LANCAMENTO_CAIXA + "{#}TERMINAL=" + entity0.TERMINAL),
						TabelaRep = "LOJA_CAIXA_LANCAMENTOS"
					}
				);

			// Business filters are applied after projection, so they work on LojaCaixaLancamentos
			// properties and are ANDed with the client criteria.
			SetLojaCaixaLancamentosBusinessFilter(ref result, originalFilter);

			// OnSearching can still reshape the query after the business filter; its order
			// relative to the business filter matters if either depends on the other.
			LojaCaixaLancamentos.OnSearching(ref result, true, originalFilter);
			return result;
		}

			
		/// <summary>
		/// Custom request JSON serialization for LojaCaixaLote metadata
		/// </summary>
		/// <param name="serializedEntitySearch">JSON serialized class EntitySearch, super class for EntityFilter</param>
		[Query(HasSideEffects = false)]
		[LojaCaixaLoteQueryCustomAuthorization]
		public IQueryable<LojaCaixaLote> GetJsonLojaCaixaLoteByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Same query as the non-JSON method; only the query name and the HasSideEffects flag
			// differ, so it is requested with GET.
			return GetLojaCaixaLoteByEntitySearchNoAssociations(serializedEntitySearch);
		}

		
	}
}
