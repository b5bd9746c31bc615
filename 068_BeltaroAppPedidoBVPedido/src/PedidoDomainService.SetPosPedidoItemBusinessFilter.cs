using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService
    {
        /// <summary>
        /// Narrows a PosPedidoItem query by the item's key fields that the search leaves out of its SQL filter
        /// (GetExcludedFilters: CodLoja, IdPedido, IdPedidoItem), with the delivery filter's (SetPosPedidoEntregaBusinessFilter) Field, Operator, Value
        /// triple rules and Like mapping.
        /// </summary>
        [Ignore]
		private	void SetPosPedidoItemBusinessFilter(ref IQueryable<PosPedidoItem> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int positioned;
                string operatorType;
                object fieldValue;			

                // Only searches whose EntityName is "PosPedidoItem" apply here; other entities
                // in the same list are ignored.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "PosPedidoItem"))
                {
                    // A field may be named by its property name or by its column name; both select
                    // the same filter.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodLoja" || e.Value.ToString() == "POS_PEDIDO_ITEM.COD_LOJA")))
                    {
                        // The operator and value are read from the two entries right after the
                        // Field entry. A triple that is cut short or out of order adds no filter.
                        positioned = es.Expressions.IndexOf(ese);
                        if (positioned + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[positioned + 1].Name == "Operator" && es.Expressions[positioned + 2].Name == "Value")
                            {
                                operatorType = es.Expressions[positioned + 1].Value.ToString();
                                fieldValue = es.Expressions[positioned + 2].Value;
                                // A null or empty value skips this triple, so a blank search box
                                // leaves the query unfiltered for this field.
                                if (fieldValue.IsNullOrEmpty())
                                    continue;							
                                // Like is mapped to a string method by where the % signs are.
                                // "%abc%" becomes Contains "abc", and "%abc" becomes EndsWith
                                // "abc". Anything else becomes StartsWith, so "abc%" and even a
                                // plain "abc" both become StartsWith "abc".
                                if (operatorType == "Like")
                                {
                                    string fieldValueLike = fieldValue.ToString();
                                    if (fieldValueLike.Right(1) == "%" && fieldValueLike.Left(1) == "%")
                                    {
                                        // Every %, including any in the middle, is removed, so
                                        // "a%b" is matched as StartsWith "ab".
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
                                // Any operator not listed here, such as "<" on a text field, adds
                                // no filter and raises no error.
                                switch (operatorType)
                                {										
                                    // The value is copied to a local for each case so that every
                                    // lambda captures its own value, which Entity Framework sends
                                    // as a query parameter.
                                    case "==": string tmpCodLoja1 = (string)fieldValue; query = query.Where(r => r.CodLoja == tmpCodLoja1); break;
                                    case "!=": string tmpCodLoja2 = (string)fieldValue; query = query.Where(r => r.CodLoja != tmpCodLoja2); break;
                                    case "Contains": string tmpCodLoja7 = (string)fieldValue; query = query.Where(r => r.CodLoja.Contains(tmpCodLoja7)); break;
                                    case "StartsWith": string tmpCodLoja8 = (string)fieldValue; query = query.Where(r => r.CodLoja.StartsWith(tmpCodLoja8)); break;
                                    case "EndsWith": string tmpCodLoja9 = (string)fieldValue; query = query.Where(r => r.CodLoja.EndsWith(tmpCodLoja9)); break;
								} 
							}
                        }
                    }
                    // Same triple handling as for CodLoja, applied to IdPedido.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPedido" || e.Value.ToString() == "POS_PEDIDO_ITEM.ID_PEDIDO")))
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
                                    case "==": string tmpIdPedido1 = (string)fieldValue; query = query.Where(r => r.IdPedido == tmpIdPedido1); break;
                                    case "!=": string tmpIdPedido2 = (string)fieldValue; query = query.Where(r => r.IdPedido != tmpIdPedido2); break;
                                    case "Contains": string tmpIdPedido7 = (string)fieldValue; query = query.Where(r => r.IdPedido.Contains(tmpIdPedido7)); break;
                                    case "StartsWith": string tmpIdPedido8 = (string)fieldValue; query = query.Where(r => r.IdPedido.StartsWith(tmpIdPedido8)); break;
                                    case "EndsWith": string tmpIdPedido9 = (string)fieldValue; query = query.Where(r => r.IdPedido.EndsWith(tmpIdPedido9)); break;
								} 
							}
                        }
                    }
                    // Same triple handling as for CodLoja, applied to IdPedidoItem.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPedidoItem" || e.Value.ToString() == "POS_PEDIDO_ITEM.ID_PEDIDO_ITEM")))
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
                                    case "==": string tmpIdPedidoItem1 = (string)fieldValue; query = query.Where(r => r.IdPedidoItem == tmpIdPedidoItem1); break;
                                    case "!=": string tmpIdPedidoItem2 = (string)fieldValue; query = query.Where(r => r.IdPedidoItem != tmpIdPedidoItem2); break;
                                    case "Contains": string tmpIdPedidoItem7 = (string)fieldValue; query = query.Where(r => r.IdPedidoItem.Contains(tmpIdPedidoItem7)); break;
                                    case "StartsWith": string tmpIdPedidoItem8 = (string)fieldValue; query = query.Where(r => r.IdPedidoItem.StartsWith(tmpIdPedidoItem8)); break;
                                    case "EndsWith": string tmpIdPedidoItem9 = (string)fieldValue; query = query.Where(r => r.IdPedidoItem.EndsWith(tmpIdPedidoItem9)); break;
								} 
							}
                        }
                    }
				}
            }
        }
    }
}
