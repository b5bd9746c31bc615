#pragma warning disable 1591

namespace Beltaro.AppPedido.BV.Pedido
{
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POSConector.BM;

    using Beltaro.Data;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using System.Reflection;
    using log4net;
    using Beltaro.AppPedido.BV;
    using Newtonsoft.Json;
	using System.ServiceModel.DomainServices.Hosting;
    using System.Transactions;
    using Beltaro.LinqExtensions.Dynamic;
    
    public partial class PedidoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region "Business Filters"


        /// <summary>
        /// Filters PosPedidoEntrega rows by CodLoja, IdPedido, IdPedidoEntrega and SeqEntrega. The
        /// query is passed by ref because each match replaces it with a new composed IQueryable,
        /// and the caller keeps using the narrowed query. Nothing is executed here. Operators the
        /// switch does not list add no condition and produce no error.
        /// </summary>
        [Ignore]
		private	void SetPosPedidoEntregaBusinessFilter(ref IQueryable<PosPedidoEntrega> query, List<EntitySearch> entitySearchList)
        {
            // With an empty list the query comes back untouched.
            if (entitySearchList.Count > 0)
            {
                int positioned;
                string operatorType;
                object fieldValue;			

                // Only entries tagged with this entity name are read. If several entries carry the
                // name, the conditions from all of them pile onto the same query.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "PosPedidoEntrega"))
                {
                    // A field may be named either by its property name or by its TABLE.COLUMN
                    // form, and both select the same filter.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodLoja" || e.Value.ToString() == "POS_PEDIDO_ENTREGA.COD_LOJA")))
                    {
                        // The Field item's index locates its companions: the operator is expected
                        // at index+1 and the value at index+2.
                        positioned = es.Expressions.IndexOf(ese);
                        // Both companions must exist. For example, with Count 3 a Field at index 0
                        // passes (2 < 3), while a Field at index 1 fails (3 < 3) and is skipped.
                        if (positioned + 2 < es.Expressions.Count)
                        {
                            // A Field not followed by exactly Operator then Value is ignored, not
                            // rejected.
                            if (es.Expressions[positioned + 1].Name == "Operator" && es.Expressions[positioned + 2].Name == "Value")
                            {
                                operatorType = es.Expressions[positioned + 1].Value.ToString();
                                fieldValue = es.Expressions[positioned + 2].Value;
                                // A null or empty value skips only this triple. The loop moves on
                                // to the next matching Field.
                                if (fieldValue.IsNullOrEmpty())
                                    continue;							
                                // Turns an SQL-style Like pattern into a string method. For
                                // example, "%abc%" becomes Contains "abc", "%abc" becomes EndsWith
                                // "abc", and "abc%" or a bare "abc" becomes StartsWith "abc".
                                if (operatorType == "Like")
                                {
                                    string fieldValueLike = fieldValue.ToString();
                                    // Both ends must carry a percent sign for Contains. Replace
                                    // then strips every percent sign, including inner ones, so
                                    // "a%b%" becomes StartsWith "ab".
                                    if (fieldValueLike.Right(1) == "%" && fieldValueLike.Left(1) == "%")
                                    {
                                        fieldValueLike = fieldValueLike.Replace("%", "");
                                        operatorType = "Contains";
                                    }
                                    else if (fieldValueLike.Left(1) == "%")
                                    {
                                        fieldValueLike = fieldValueLike.Replace("%", "");
                                        operatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        fieldValueLike = fieldValueLike.Replace("%", "");
                                        operatorType = "StartsWith";
                                    }
                                    fieldValue = fieldValueLike;
                                }
                                // After the Like translation only these five string operators
                                // apply. Ordering operators such as "<" have no case for this text
                                // column, so they are dropped.
                                switch (operatorType)
                                {										
                                    // The value must already be a string, or the cast throws
                                    // InvalidCastException. The local is declared inside the loop,
                                    // so the lambda captures this iteration's value, and Entity
                                    // Framework sends that value as a query parameter.
                                    case "==": string tmpCodLoja1 = (string)fieldValue; query = query.Where(r => r.CodLoja == tmpCodLoja1); break;
                                    case "!=": string tmpCodLoja2 = (string)fieldValue; query = query.Where(r => r.CodLoja != tmpCodLoja2); break;
                                    case "Contains": string tmpCodLoja7 = (string)fieldValue; query = query.Where(r => r.CodLoja.Contains(tmpCodLoja7)); break;
                                    case "StartsWith": string tmpCodLoja8 = (string)fieldValue; query = query.Where(r => r.CodLoja.StartsWith(tmpCodLoja8)); break;
                                    case "EndsWith": string tmpCodLoja9 = (string)fieldValue; query = query.Where(r => r.CodLoja.EndsWith(tmpCodLoja9)); break;
								} 
							}
                        }
                    }
                    // Same Field/Operator/Value handling as CodLoja, applied to IdPedido as a
                    // string column.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPedido" || e.Value.ToString() == "POS_PEDIDO_ENTREGA.ID_PEDIDO")))
                    {
                        positioned = es.Expressions.IndexOf(ese);
                        if (positioned + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[positioned + 1].Name == "Operator" && es.Expressions[positioned + 2].Name == "Value")
                            {
                                operatorType = es.Expressions[positioned + 1].Value.ToString();
                                fieldValue = es.Expressions[positioned + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                    continue;							
                                if (operatorType == "Like")
                                {
                                    string fieldValueLike = fieldValue.ToString();
                                    if (fieldValueLike.Right(1) == "%" && fieldValueLike.Left(1) == "%")
                                    {
                                        fieldValueLike = fieldValueLike.Replace("%", "");
                                        operatorType = "Contains";
                                    }
                                    else if (fieldValueLike.Left(1) == "%")
                                    {
                                        fieldValueLike = fieldValueLike.Replace("%", "");
                                        operatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        fieldValueLike = fieldValueLike.Replace("%", "");
                                        operatorType = "StartsWith";
                                    }
                                    fieldValue = fieldValueLike;
                                }
                                switch (operatorType)
                                {										
                                    // The resulting Where stacks on any CodLoja condition added
                                    // above, giving an AND of both.
                                    case "==": string tmpIdPedido1 = (string)fieldValue; query = query.Where(r => r.IdPedido == tmpIdPedido1); break;
                                    case "!=": string tmpIdPedido2 = (string)fieldValue; query = query.Where(r => r.IdPedido != tmpIdPedido2); break;
                                    case "Contains": string tmpIdPedido7 = (string)fieldValue; query = query.Where(r => r.IdPedido.Contains(tmpIdPedido7)); break;
                                    case "StartsWith": string tmpIdPedido8 = (string)fieldValue; query = query.Where(r => r.IdPedido.StartsWith(tmpIdPedido8)); break;
                                    case "EndsWith": string tmpIdPedido9 = (string)fieldValue; query = query.Where(r => r.IdPedido.EndsWith(tmpIdPedido9)); break;
								} 
							}
                        }
                    }
                    // Same handling again for IdPedidoEntrega. The Like translation and the set of
                    // string operators are identical.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPedidoEntrega" || e.Value.ToString() == "POS_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA")))
                    {
                        positioned = es.Expressions.IndexOf(ese);
                        if (positioned + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[positioned + 1].Name == "Operator" && es.Expressions[positioned + 2].Name == "Value")
                            {
                                operatorType = es.Expressions[positioned + 1].Value.ToString();
                                fieldValue = es.Expressions[positioned + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                    continue;							
                                if (operatorType == "Like")
                                {
                                    string fieldValueLike = fieldValue.ToString();
                                    if (fieldValueLike.Right(1) == "%" && fieldValueLike.Left(1) == "%")
                                    {
                                        fieldValueLike = fieldValueLike.Replace("%", "");
                                        operatorType = "Contains";
                                    }
                                    else if (fieldValueLike.Left(1) == "%")
                                    {
                                        fieldValueLike = fieldValueLike.Replace("%", "");
                                        operatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        fieldValueLike = fieldValueLike.Replace("%", "");
                                        operatorType = "StartsWith";
                                    }
                                    fieldValue = fieldValueLike;
                                }
                                switch (operatorType)
                                {										
                                    case "==": string tmpIdPedidoEntrega1 = (string)fieldValue; query = query.Where(r => r.IdPedidoEntrega == tmpIdPedidoEntrega1); break;
                                    case "!=": string tmpIdPedidoEntrega2 = (string)fieldValue; query = query.Where(r => r.IdPedidoEntrega != tmpIdPedidoEntrega2); break;
                                    case "Contains": string tmpIdPedidoEntrega7 = (string)fieldValue; query = query.Where(r => r.IdPedidoEntrega.Contains(tmpIdPedidoEntrega7)); break;
                                    case "StartsWith": string tmpIdPedidoEntrega8 = (string)fieldValue; query = query.Where(r => r.IdPedidoEntrega.StartsWith(tmpIdPedidoEntrega8)); break;
                                    case "EndsWith": string tmpIdPedidoEntrega9 = (string)fieldValue; query = query.Where(r => r.IdPedidoEntrega.EndsWith(tmpIdPedidoEntrega9)); break;
								} 
							}
                        }
                    }
                    // SeqEntrega is numeric, so it gets no Like translation, and the six
                    // comparison operators are accepted instead.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SeqEntrega" || e.Value.ToString() == "POS_PEDIDO_ENTREGA.SEQ_ENTREGA")))
                    {
                        positioned = es.Expressions.IndexOf(ese);
                        if (positioned + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[positioned + 1].Name == "Operator" && es.Expressions[positioned + 2].Name == "Value")
                            {
                                operatorType = es.Expressions[positioned + 1].Value.ToString();
                                fieldValue = es.Expressions[positioned + 2].Value;
                                if (fieldValue.IsNullOrEmpty())
                                    continue;							
                                switch (operatorType)
                                {										
                                    // (byte)fieldValue is an unboxing conversion, so the value
                                    // must be a boxed byte. A boxed int such as 3 throws
                                    // InvalidCastException even though it fits in a byte.
                                    case "==": byte tmpSeqEntrega1 = (byte)fieldValue; query = query.Where(r => r.SeqEntrega == tmpSeqEntrega1); break;
                                    case "!=": byte tmpSeqEntrega2 = (byte)fieldValue; query = query.Where(r => r.SeqEntrega != tmpSeqEntrega2); break;
                                    case "<": byte tmpSeqEntrega3 = (byte)fieldValue; query = query.Where(r => r.SeqEntrega < tmpSeqEntrega3); break;
                                    case "<=": byte tmpSeqEntrega4 = (byte)fieldValue; query = query.Where(r => r.SeqEntrega <= tmpSeqEntrega4); break;
                                    case ">": byte tmpSeqEntrega5 = (byte)fieldValue; query = query.Where(r => r.SeqEntrega > tmpSeqEntrega5); break;
                                    case ">=": byte tmpSeqEntrega6 = (byte)fieldValue; query = query.Where(r => r.SeqEntrega >= tmpSeqEntrega6); break;
								} 
							}
                        }
                    }
				}
            }
        }


        /// <summary>
        /// Same Field/Operator/Value walk as the PosPedidoEntrega filter, but for
        /// PosPedidoVendaPromocao. Only IdPedido, by property or column name, is recognised, and
        /// any other field in the entry adds no condition.
        /// </summary>
        [Ignore]
		private	void SetPosPedidoVendaPromocaoBusinessFilter(ref IQueryable<PosPedidoVendaPromocao> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int positioned;
                string operatorType;
                object fieldValue;			

                // Entries for other entity names in the same list are left for their own filter
                // methods.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "PosPedidoVendaPromocao"))
                {
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPedido" || e.Value.ToString() == "POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO")))
                    {
                        positioned = es.Expressions.IndexOf(ese);
                        if (positioned + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[positioned + 1].Name == "Operator" && es.Expressions[positioned + 2].Name == "Value")
                            {
                                operatorType = es.Expressions[positioned + 1].Value.ToString();
                                fieldValue = es.Expressions[positioned + 2].Value;
                                // A null or empty value leaves the query as it was for this
                                // triple.
                                if (fieldValue.IsNullOrEmpty())
                                    continue;							
                                // Uses the same percent-sign rules as above. For example, "%123"
                                // becomes EndsWith "123".
                                if (operatorType == "Like")
                                {
                                    string fieldValueLike = fieldValue.ToString();
                                    if (fieldValueLike.Right(1) == "%" && fieldValueLike.Left(1) == "%")
                                    {
                                        fieldValueLike = fieldValueLike.Replace("%", "");
                                        operatorType = "Contains";
                                    }
                                    else if (fieldValueLike.Left(1) == "%")
                                    {
                                        fieldValueLike = fieldValueLike.Replace("%", "");
                                        operatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        fieldValueLike = fieldValueLike.Replace("%", "");
                                        operatorType = "StartsWith";
                                    }
                                    fieldValue = fieldValueLike;
                                }
                                switch (operatorType)
                                {										
                                    // The value must be a string. Each applied condition is ANDed
                                    // onto the query the caller passed in.
                                    case "==": string tmpIdPedido1 = (string)fieldValue; query = query.Where(r => r.IdPedido == tmpIdPedido1); break;
                                    case "!=": string tmpIdPedido2 = (string)fieldValue; query = query.Where(r => r.IdPedido != tmpIdPedido2); break;
                                    case "Contains": string tmpIdPedido7 = (string)fieldValue; query = query.Where(r => r.IdPedido.Contains(tmpIdPedido7)); break;
                                    case "StartsWith": string tmpIdPedido8 = (string)fieldValue; query = query.Where(r => r.IdPedido.StartsWith(tmpIdPedido8)); break;
                                    case "EndsWith": string tmpIdPedido9 = (string)fieldValue; query = query.Where(r => r.IdPedido.EndsWith(tmpIdPedido9)); break;
								} 
							}
                        }
                    }
				}
            }
        }

        #endregion


        #region "Custom Methods that can be removed"

        /// <summary>
        /// Builds a filtered, projected query of card administrators. It first turns the serialized
        /// list into a text predicate with parameters, then appends any JSON expression, then runs
        /// the predicate on POS_ADM_CARTAO and maps each row to PosAdmCartao. The result is
        /// deferred: no database call happens until the caller enumerates it.
        /// </summary>
        [Ignore]
        public IQueryable<PosAdmCartao> GetPosAdmCartaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Gets entitySearch by serialized string
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The predicate text and its parameter list are filled by later steps and must stay in
            // step, since the text refers to the parameters it adds.
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // Adjust excluded filters based on Policy EntitySearch.Exclude
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

			// The rewritten list, not the original, is what feeds the predicate builder below. The
			// original list is not read after this point.
			List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PosAdmCartao), true);
            // Appends conditions to whereClause through ref and adds the matching ObjectParameter
            // entries to the shared list.
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, objectParameters);

            string jsonWhere;

            // jexpression input
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression is converted using the entity data model and adds its
                // parameters to the same list as the search conditions, so both parts bind against
                // one parameter array.
                jsonWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                // Joined with " And " only when both parts are present. For example, "A" plus "B"
                // gives "A And B", and an empty first part leaves just "B".
                if (!jsonWhere.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jsonWhere;
            }

            // With no conditions at all the predicate becomes the constant true, so every row is
            // returned and Where never receives empty text.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The string predicate and its parameters go to the dynamic Where extension over the
            // table set. Parameter values travel separately from the text.
            var query = this.DbContext.POS_ADM_CARTAO.Where(whereClause, objectParameters.ToArray());

            // The single lambda parameter shared by every binding in the projection below.
            ParameterExpression parameterExpression = Expression.Parameter(typeof(POS_ADM_CARTAO), "entity0");
            // Builds `entity0 => new PosAdmCartao { ... }` as an expression tree, so the provider
            // can translate the projection into column selection instead of loading full entities.
            // Each binding pairs a setter with the matching column getter. The setter parameter
            // types given here must equal the column property types, or building the lambda
            // throws. A renamed column property makes GetProperty return null and fails before any
            // query runs.
            return query.Select(Expression.Lambda<Func<POS_ADM_CARTAO, PosAdmCartao>>(Expression.MemberInit(Expression.New(typeof(PosAdmCartao)), new MemberBinding[]{ 
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_CartaoPreParcelas", new Type[1]{typeof(int)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("CARTAO_PRE_PARCELAS", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod)),
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_CodAdmCartao", new Type[1]{typeof(string)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("COD_ADM_CARTAO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod)),
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_CodAdmLinxpay", new Type[1]{typeof(string)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("COD_ADM_LINXPAY", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod)),
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_CodigoAdministradora", new Type[1]{typeof(string)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("CODIGO_ADMINISTRADORA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod)),
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_DescAdmCartao", new Type[1]{typeof(string)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("DESC_ADM_CARTAO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod)),
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_DiasEntreParcelas", new Type[1]{typeof(int?)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("DIAS_ENTRE_PARCELAS", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod)),
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_IdAdmCartao", new Type[1]{typeof(short)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("ID_ADM_CARTAO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod)),
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_IdCodTefBandeira", new Type[1]{typeof(string)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("ID_COD_TEF_BANDEIRA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod)),
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_LxAdministradora", new Type[1]{typeof(string)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("LX_ADMINISTRADORA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod)),
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_LxCodTefRede", new Type[1]{typeof(string)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("LX_COD_TEF_REDE", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod)),
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_TaxaAdministracao", new Type[1]{typeof(decimal?)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("TAXA_ADMINISTRACAO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod)),
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_TipoCartao", new Type[1]{typeof(short?)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("TIPO_CARTAO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod)),
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_IdCredenciadoraCartao", new Type[1]{typeof(int?)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("ID_CREDENCIADORA_CARTAO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod)),
				Expression.Bind(typeof(PosAdmCartao).GetMethod("set_CodCnpj", new Type[1]{typeof(string)}), Expression.Property(parameterExpression, typeof(POS_ADM_CARTAO).GetProperty("COD_CNPJ", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).GetMethod))
			 }), parameterExpression));
        }
        #endregion
    }


}
