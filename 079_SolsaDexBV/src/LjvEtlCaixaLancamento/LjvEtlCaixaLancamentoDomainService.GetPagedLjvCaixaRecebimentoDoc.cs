/*
 * Returns one page of LJV_CAIXA_RECEBIMENTO_DOC rows as LjvCaixaRecebimentoDoc objects, filtered
 * by caller-supplied search criteria. A custom authorization check runs first, then the serialized
 * filters are deserialized, trimmed of excluded filters and mapped to entity filter keys. Next
 * they are turned into an Entity SQL condition with parameters, and an optional expression filter
 * is appended. The query is ordered, projected and paged but not executed here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.LinqExtensions.Dynamic;


namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
   // Implements application logic using the SolsaDex.SolsaDex context.
   public partial class LjvEtlCaixaLancamentoDomainService : DomainService, IDataServiceContext
   {
		[LjvCaixaRecebimentoDocQueryCustomAuthorizationAuto]
		[IgnoreAttribute]
		public IQueryable<LjvCaixaRecebimentoDoc> GetPagedLjvCaixaRecebimentoDoc(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{

			// The attribute check runs unless this method is the operation being served with a
			// context, and only while the service is not marked secure.
			if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedLjvCaixaRecebimentoDoc"))
			{
				// The same attribute that decorates the method is created and called directly, and
				// any result other than Allowed throws its error message.
				var authorizeCustom = new LjvCaixaRecebimentoDocQueryCustomAuthorizationAutoAttribute();
				var AC = authorizeCustom.Authorize(this);
				if (AC != AuthorizationResult.Allowed)
					throw new DomainException(AC.ErrorMessage);
			}

			// A null or empty string gives an empty list, so no search filters apply.
			List<EntitySearch> ListEntitySearch = (serializedEntitySearch.IsNullOrEmpty())
				? new List<EntitySearch>()
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string condition = String.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(ListEntitySearch, GetExcludedFilters());
			List<EntitySearch> translatedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(ListEntitySearch, typeof(LjvCaixaRecebimentoDoc), true);

			// Fills condition and parameters by reference; the same parameter list is later shared
			// with the expression filter so all parameters reach one Where call.
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(translatedEntitySearch, ref condition, parameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				var expEDM = (System.Data.Entity.DbContext)GetEDM();
				var expCondition = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(expEDM, jEntitySearch, parameters);
				// With condition "A" and expCondition "B" the result is "A And B"; with an empty
				// condition it is just "B".
				if (!expCondition.IsNullOrEmpty())
					condition += (condition.IsNullOrEmpty() ? "" : " And ") + expCondition;
			}

			// The "true" condition lets Where accept every row when no filter was given.
			if (condition.IsNullOrEmpty())
				condition = "true";

			var query = DbContext.LJV_CAIXA_RECEBIMENTO_DOC.Where(condition, parameters.ToArray());

			// Entity Framework needs an ordering before Skip, and ordering by the ID keeps page
			// boundaries consistent between calls.
			var data = (
				from entity0 in query
				let entity0Al1 = entity0.LJV_CAIXA_RECEBIMENTO
				orderby entity0.ID_CAIXA_RECEBIMENTO_DOC
				select ((
						new LjvCaixaRecebimentoDoc
						{
							ChequeCartao = entity0.CHEQUE_CARTAO,
							DataHoraTef = entity0.DATA_HORA_TEF,
							IdBandeiraTef = entity0.ID_BANDEIRA_TEF,
							IdCaixaRecebimento = entity0Al1.ID_CAIXA_RECEBIMENTO,
							IdCaixaRecebimentoDoc = entity0.ID_CAIXA_RECEBIMENTO_DOC,
							IdRedeControladora = entity0.ID_REDE_CONTROLADORA,
							LxCodTefRede = entity0.LX_COD_TEF_REDE,
							NsuTef = entity0.NSU_TEF,
							ValorDesconto = entity0.VALOR_DESCONTO,
							ValorEncargo = entity0.VALOR_ENCARGO,
							ValorOriginal = entity0.VALOR_ORIGINAL,
							ValorTotal = entity0.VALOR_TOTAL,
							Vencimento = entity0.VENCIMENTO
						}
					))
				).Skip(skip).Take(take);
			return data;
		}
   }
}
