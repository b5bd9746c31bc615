using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
	public partial class PedidoDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Returns DataLayer counterparts of 'PosPedidoEntregaParentComposition' DTO objects using 'EntitySearch' array
		/// </summary>
		/// <param name="serializedEntitySearch">A serialized list of Search object</param>
		/// <param name="jEntitySearch">A json expression representing the filter in an explicit and more flexible format</param>
		/// <returns>'IQueryable<PosPedidoEntregaParentComposition>'</returns>
		/// <remarks>
		/// Exemple of 'SerializedSearch' xml format:
		/// <Search>
		///	  <PropertyName>CURRENTSTATEID</PropertyName>
		///   <Value xsi:type=\"xsd:int\">1</Value>
		///   <Operation>Equal</Operation>
		/// </Search>
		/// Each 'Search' node represents an element in 'EntitySearch' array. Multiple filters through array is considered as "And" operation between them. Current version of this query operation does not support "Or" operation between the filters. For a "Between a and b" operation requirement, please use two filters (one with "GreaterOrEqual" and other with "SmallerOrEqual" operator)
		/// "PropertyName" must be equal to the proper api (not database naming format for fields). It has to be exact same (uppercase and lowercase) as specified in the respective "[ApiFieldName()]" attribute of object properties
		/// Exemple of 'JEntitySearch' json format:
		/// {	
		///		and: [ 
		///			{ eq: [ 
		///				{ functionName: 'DATA_COMPRA' }, 
		///				{ literal: '11/13/2012' } ]
		///			},
		///			{ eq: [ 
		///				{ functionName: 'VALOR_EMBALAGEM' }, 
		///				{ literal: 35 } ]
		///			}
		///		]
		/// }
		/// 
		/// 
		/// The Json VALIDATION SCHEMA is:
		/// 
		/// 
		/// 
		/// {
		///    "checkEntitySearch": "'serializedEntitySearch' array token object",
		///    "type": "object",
		///    "properties": {
		///        "tokenType": {
		///            "required": "true",
		///            "type": "string",
		///            "enum": [
		///                "token",
		///                "and",
		///                "or",
		///                "not",
		///                "eq",
		///                "ne",
		///                "gt",
		///                "lt",
		///                "ge",
		///                "le"
		///            ],
		///            "message": "{0} is an invalid token name - ({1}1)"
		///        },
		///        "tokenValue": {
		///            "type": [ "object", "array" ]
		///        }
		///    },
		///    "checkToken": "Root operator 'tokenType' and 'tokenValue' validations",
		///    "switchOn": "tokenType",
		///    "cases": {
		///        "token": {
		///            "type": "object",
		///            "properties": {
		///                "functionName": {
		///                    "required": "true",
		///                    "type": "string",
		///                    "message": "Filter entity property is mandatory - ( Ex: \"{functionName: 'COMPANYID'}\")"
		///                }
		///            }
		///        },
		///        "and": {
		///            "required": "true",
		///            "type": "array",
		///            "minItems": 1,
		///            "message": "and operator must contain 1 to N filters  - ( Ex: and: [{}]}"
		///        },
		///        "or": {
		///            "required": "true",
		///            "type": "array",
		///            "minItems": 1,
		///            "message": "or operator must contain 1 to N filters  - ( Ex: \"or: [{}...]\")"
		///        },
		///        "not": {
		///            "required": "true",
		///            "type": "object"
		///        },
		///        "eq": {
		///			 "checkArray": "Empty value validations",
		///            "required": "true",
		///            "type": "array",
		///            "arrayElementsRequired": true,
		///            "minItems": 2,
		///            "checkEquivalence": {
		///                "EquivalenceType": "IsUniqueArrayElementsType",
		///                "message": "eq ( equal ) operator may contain only '(functionName) and LITERAL. Ex: eq: [{functionName: 'COMPANYID'}, {literal: '3' }]' "
		///            }
		///        },
		///        "ne": {
		///			 "checkArray": "Empty value validations",
		///            "required": "true",
		///            "type": "array",
		///            "arrayElementsRequired": true,
		///            "minItems": 2,
		///            "checkEquivalence": {
		///                "EquivalenceType": "IsUniqueArrayElementsType",
		///                "message": " ne ( not equal ) operator may contain only '(functionName) and LITERAL. Ex: ne: [{functionName: 'COMPANYID'}, {literal: '3' }]' "
		///            }
		///        },
		///        "gt": {
		///			 "checkArray": "Empty value validations",
		///            "required": "true",
		///            "type": "array",
		///            "arrayElementsRequired": true,
		///            "minItems": 2,
		///            "checkEquivalence": {
		///                "EquivalenceType": "IsUniqueArrayElementsType",
		///                "message": " gt ( greater than ) operator may contain only '(functionName) and LITERAL. Ex: gt: [{functionName: 'COMPANYID'}, {literal: '3' }]' "
		///            }
		///        },
		///        "ge": {
		///			 "checkArray": "Empty value validations",
		///            "required": "true",
		///            "type": "array",
		///            "arrayElementsRequired": true,
		///            "minItems": 2,
		///            "checkEquivalence": {
		///                "EquivalenceType": "IsUniqueArrayElementsType",
		///                "message": " ge ( greater or equal) operator may contain only '(functionName) and LITERAL. Ex: ge: [{functionName: 'COMPANYID'}, {literal: '3' }]' "
		///            }
		///        },
		///        "lt": {
		///			 "checkArray": "Empty value validations",
		///            "required": "true",
		///            "type": "array",
		///            "arrayElementsRequired": true,
		///            "minItems": 2,
		///            "checkEquivalence": {
		///                "EquivalenceType": "IsUniqueArrayElementsType",
		///                "message": " lt ( lower than)  operator may contain only '(functionName) and LITERAL. Ex: lt: [{functionName: 'COMPANYID'}, {literal: '3' }]' "
		///            }
		///        },
		///        "le": {
		///			 "checkArray": "Empty value validations",
		///            "required": "true",
		///            "type": "array",
		///            "arrayElementsRequired": true,
		///            "minItems": 2,
		///            "checkEquivalence": {
		///                "EquivalenceType": "IsUniqueArrayElementsType",
		///                "message": " le ( lower or equal) operator may contain only '(functionName) and LITERAL. Ex: le: [{functionName: 'COMPANYID'}, {literal: '3' }]' "
		///            }
		///        }
		///    }
		/// }
		/// </remarks>
		[Ignore]
		public IQueryable<Beltaro.AppPedido.BV.Pedido.PosPedidoEntregaParentComposition> GetPosPedidoEntregaParentCompositionByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
		{
			// A null or empty serializedEntitySearch yields an empty filter list, so the query is
			// then limited only by jEntitySearch or returns every POS_PEDIDO_ENTREGA row.
			// Otherwise the string is deserialized into EntitySearch items, which are all combined
			// with And.
			List<Beltaro.Tools.EntitySearch> _Search = (serializedEntitySearch.IsNullOrEmpty()) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			// This starts empty so that an empty string after both filter stages means no
			// condition at all. The later checks rely on that.
			string _esqlWhereBase = string.Empty;
			// One parameter list is shared by both filter stages. The Entity SQL text from each
			// stage refers to parameters held here, so the list must go to Where together with the
			// final string.
			List<System.Data.Entity.Core.Objects.ObjectParameter> _sqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			// This runs before the key replacement, so any filters that GetExcludedFilters rules
			// out are adjusted before they are rewritten onto the child table. _Search is passed
			// in and not reassigned, so the adjustment works on the list itself.
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(_Search, this.GetExcludedFilters());

			// This rewrites filters given against the POS_PEDIDO parent key so they apply to
			// POS_PEDIDO_ENTREGA. The type list holds this composition plus the sibling child
			// types, and this method lists PosPedidoVendaPromocao where the promotion method lists
			// PosPedidoEntrega. Keep the two lists matched when a child type is added or removed.
			List<EntitySearch> _Searchx = EntitySearch.ReplaceParentCompositionDataKey(_Search, "POS_PEDIDO", "POS_PEDIDO_ENTREGA", "", typeof(PosPedidoEntregaParentComposition), typeof(PosPedidoVendedor), typeof(PosPedidoPgto), typeof(PosPedidoItem), typeof(PosPedidoVendaPromocao), typeof(PosPedidoDesconto));

			// This adds the serialized filters to _esqlWhereBase as Entity SQL and appends their
			// parameters to _sqlParameters. It uses "it", the default alias an ObjectQuery gives
			// the row in Where, so the generated text has to keep using that alias.
			this.DbContext.GetEntityQueryExpression(_Searchx, ref _esqlWhereBase, _sqlParameters, "", "it");

			// The JSON filter is optional and defaults to "", in which case only the serialized
			// filters apply.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// This receives the same parameter list, so parameters created from JSON literals
				// sit beside those from the serialized search. It is passed the EDM so the names
				// used in functionName can be mapped onto the model.
				string jsonFilters = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, _sqlParameters);

				// " And " goes in only when both parts have text. This avoids a leading "And" when
				// the serialized list gave nothing, and the JSON result is skipped entirely when
				// it comes back empty.
				if (!jsonFilters.IsNullOrEmpty())
					_esqlWhereBase = _esqlWhereBase + (_esqlWhereBase.IsNullOrEmpty() ? "" : " And ") + jsonFilters;
			}

			// Where needs a predicate. With no filters from either source, the Entity SQL literal
			// true keeps the query valid and returns all rows.
			if (_esqlWhereBase.IsNullOrEmpty())
				_esqlWhereBase = "true";

			// The query is only composed here and is not executed. It runs when the caller
			// enumerates it, so further operators the caller applies are still turned into SQL.
			IQueryable<Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA> _queryPOS_PEDIDO_ENTREGA = this.DbContext.POS_PEDIDO_ENTREGA.Where(_esqlWhereBase, _sqlParameters.ToArray());

			// The projection below is built as an expression tree rather than with object
			// construction in code, so the provider can turn it into a SQL column list. Only the
			// bound columns are read.
			ParameterExpression _entityExpr0 = Expression.Parameter(typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA), "entity0");
			// Each binding looks up a setter on the composition type and a getter on the entity
			// type by exact name and parameter type. If a property is renamed, or a column's type
			// or nullability changes (for example FRETE is matched as Nullable<Decimal> and
			// SEQ_ENTREGA as Byte), GetMethod returns null and building the binding throws when
			// this method runs, not at compile time. Both sides of a binding must have the same
			// type, because no conversion is inserted.
			return _queryPOS_PEDIDO_ENTREGA.Select(Expression.Lambda<Func<Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA, PosPedidoEntregaParentComposition>>(Expression.MemberInit(Expression.New(typeof(PosPedidoEntregaParentComposition)), new MemberBinding[] { Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_CodLoja", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_COD_LOJA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_DadosConsulta", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_DADOS_CONSULTA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_DadosReserva", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_DADOS_RESERVA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_Frete", new Type[] { typeof(System.Nullable<Decimal>) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_FRETE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_IdChavePedido", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_ID_CHAVE_PEDIDO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_IdChavePedidoEntrega", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_ID_CHAVE_PEDIDO_ENTREGA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_IdFulfillment", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_ID_FULFILLMENT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_IdPedido", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_ID_PEDIDO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_IdPedidoEntrega", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_ID_PEDIDO_ENTREGA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_IdPedidoOrigem", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_ID_PEDIDO_ORIGEM", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_ItemEndereco", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_ITEM_ENDERECO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_OpcaoEntrega", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_OPCAO_ENTREGA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_Pedido", new Type[] { typeof(Int32) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_PEDIDO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_SeqEntrega", new Type[] { typeof(Byte) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_SEQ_ENTREGA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoEntregaParentComposition).GetMethod("set_ValorTotal", new Type[] { typeof(System.Nullable<Decimal>) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA).GetMethod("get_VALOR_TOTAL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
}), new ParameterExpression[] { _entityExpr0 }));
		}

		/// <summary>
		/// Returns DataLayer counterparts of 'PosPedidoVendaPromocaoParentComposition' DTO objects using 'EntitySearch' array
		/// </summary>
		/// <param name="serializedEntitySearch">A serialized list of Search object</param>
		/// <param name="jEntitySearch">A json expression representing the filter in an explicit and more flexible format</param>
		/// <returns>'IQueryable<PosPedidoVendaPromocaoParentComposition>'</returns>
		/// <remarks>
		/// Exemple of 'SerializedSearch' xml format:
		/// <Search>
		///	  <PropertyName>CURRENTSTATEID</PropertyName>
		///   <Value xsi:type=\"xsd:int\">1</Value>
		///   <Operation>Equal</Operation>
		/// </Search>
		/// Each 'Search' node represents an element in 'EntitySearch' array. Multiple filters through array is considered as "And" operation between them. Current version of this query operation does not support "Or" operation between the filters. For a "Between a and b" operation requirement, please use two filters (one with "GreaterOrEqual" and other with "SmallerOrEqual" operator)
		/// "PropertyName" must be equal to the proper api (not database naming format for fields). It has to be exact same (uppercase and lowercase) as specified in the respective "[ApiFieldName()]" attribute of object properties
		/// Exemple of 'JEntitySearch' json format:
		/// {	
		///		and: [ 
		///			{ eq: [ 
		///				{ functionName: 'DATA_COMPRA' }, 
		///				{ literal: '11/13/2012' } ]
		///			},
		///			{ eq: [ 
		///				{ functionName: 'VALOR_EMBALAGEM' }, 
		///				{ literal: 35 } ]
		///			}
		///		]
		/// }
		/// 
		/// 
		/// The Json VALIDATION SCHEMA is:
		/// 
		/// 
		/// 
		/// {
		///    "checkEntitySearch": "'serializedEntitySearch' array token object",
		///    "type": "object",
		///    "properties": {
		///        "tokenType": {
		///            "required": "true",
		///            "type": "string",
		///            "enum": [
		///                "token",
		///                "and",
		///                "or",
		///                "not",
		///                "eq",
		///                "ne",
		///                "gt",
		///                "lt",
		///                "ge",
		///                "le"
		///            ],
		///            "message": "{0} is an invalid token name - ({1}1)"
		///        },
		///        "tokenValue": {
		///            "type": [ "object", "array" ]
		///        }
		///    },
		///    "checkToken": "Root operator 'tokenType' and 'tokenValue' validations",
		///    "switchOn": "tokenType",
		///    "cases": {
		///        "token": {
		///            "type": "object",
		///            "properties": {
		///                "functionName": {
		///                    "required": "true",
		///                    "type": "string",
		///                    "message": "Filter entity property is mandatory - ( Ex: \"{functionName: 'COMPANYID'}\")"
		///                }
		///            }
		///        },
		///        "and": {
		///            "required": "true",
		///            "type": "array",
		///            "minItems": 1,
		///            "message": "and operator must contain 1 to N filters  - ( Ex: and: [{}]}"
		///        },
		///        "or": {
		///            "required": "true",
		///            "type": "array",
		///            "minItems": 1,
		///            "message": "or operator must contain 1 to N filters  - ( Ex: \"or: [{}...]\")"
		///        },
		///        "not": {
		///            "required": "true",
		///            "type": "object"
		///        },
		///        "eq": {
		///			 "checkArray": "Empty value validations",
		///            "required": "true",
		///            "type": "array",
		///            "arrayElementsRequired": true,
		///            "minItems": 2,
		///            "checkEquivalence": {
		///                "EquivalenceType": "IsUniqueArrayElementsType",
		///                "message": "eq ( equal ) operator may contain only '(functionName) and LITERAL. Ex: eq: [{functionName: 'COMPANYID'}, {literal: '3' }]' "
		///            }
		///        },
		///        "ne": {
		///			 "checkArray": "Empty value validations",
		///            "required": "true",
		///            "type": "array",
		///            "arrayElementsRequired": true,
		///            "minItems": 2,
		///            "checkEquivalence": {
		///                "EquivalenceType": "IsUniqueArrayElementsType",
		///                "message": " ne ( not equal ) operator may contain only '(functionName) and LITERAL. Ex: ne: [{functionName: 'COMPANYID'}, {literal: '3' }]' "
		///            }
		///        },
		///        "gt": {
		///			 "checkArray": "Empty value validations",
		///            "required": "true",
		///            "type": "array",
		///            "arrayElementsRequired": true,
		///            "minItems": 2,
		///            "checkEquivalence": {
		///                "EquivalenceType": "IsUniqueArrayElementsType",
		///                "message": " gt ( greater than ) operator may contain only '(functionName) and LITERAL. Ex: gt: [{functionName: 'COMPANYID'}, {literal: '3' }]' "
		///            }
		///        },
		///        "ge": {
		///			 "checkArray": "Empty value validations",
		///            "required": "true",
		///            "type": "array",
		///            "arrayElementsRequired": true,
		///            "minItems": 2,
		///            "checkEquivalence": {
		///                "EquivalenceType": "IsUniqueArrayElementsType",
		///                "message": " ge ( greater or equal) operator may contain only '(functionName) and LITERAL. Ex: ge: [{functionName: 'COMPANYID'}, {literal: '3' }]' "
		///            }
		///        },
		///        "lt": {
		///			 "checkArray": "Empty value validations",
		///            "required": "true",
		///            "type": "array",
		///            "arrayElementsRequired": true,
		///            "minItems": 2,
		///            "checkEquivalence": {
		///                "EquivalenceType": "IsUniqueArrayElementsType",
		///                "message": " lt ( lower than)  operator may contain only '(functionName) and LITERAL. Ex: lt: [{functionName: 'COMPANYID'}, {literal: '3' }]' "
		///            }
		///        },
		///        "le": {
		///			 "checkArray": "Empty value validations",
		///            "required": "true",
		///            "type": "array",
		///            "arrayElementsRequired": true,
		///            "minItems": 2,
		///            "checkEquivalence": {
		///                "EquivalenceType": "IsUniqueArrayElementsType",
		///                "message": " le ( lower or equal) operator may contain only '(functionName) and LITERAL. Ex: le: [{functionName: 'COMPANYID'}, {literal: '3' }]' "
		///            }
		///        }
		///    }
		/// }
		/// </remarks>
		[Ignore]
		public IQueryable<Beltaro.AppPedido.BV.Pedido.PosPedidoVendaPromocaoParentComposition> GetPosPedidoVendaPromocaoParentCompositionByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
		{
			// As in the delivery query, a null or empty serialized search gives an empty filter
			// list, and every item in the list is combined with And.
			List<Beltaro.Tools.EntitySearch> _Search = (serializedEntitySearch.IsNullOrEmpty()) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			// This stays empty until a filter stage adds text. The empty checks below depend on
			// that starting value.
			string _esqlWhereBase = string.Empty;
			// Parameters from both the serialized and the JSON filters end up in this single list.
			// It must travel with _esqlWhereBase to Where, or the names in the Entity SQL text
			// will not resolve.
			List<System.Data.Entity.Core.Objects.ObjectParameter> _sqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			// This must run before the key replacement on the next statement, so the filters it
			// removes or changes never reach the POS_PEDIDO_VENDA_PROMOCAO rewrite. It changes
			// _Search itself.
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(_Search, this.GetExcludedFilters());

			// SLA-17796 - Se filtrado por CODFILIAL, adicionar filtros do DataKey para que o PedidoVendaPromocao tambem considere o CODFILIAL
			List<EntitySearch> _Searchx = EntitySearch.ReplaceParentCompositionDataKey(_Search, "POS_PEDIDO", "POS_PEDIDO_VENDA_PROMOCAO", "", typeof(PosPedidoVendaPromocaoParentComposition), typeof(PosPedidoVendedor), typeof(PosPedidoPgto), typeof(PosPedidoItem), typeof(PosPedidoEntrega), typeof(PosPedidoDesconto));

			// This turns the rewritten filters into Entity SQL that uses the default "it" alias
			// and appends their parameters to the shared list.
			this.DbContext.GetEntityQueryExpression(_Searchx, ref _esqlWhereBase, _sqlParameters, "", "it");

			// The JSON expression is optional. With the default "" only the serialized filters
			// shape the query.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The shared parameter list is passed in so parameters produced for JSON literals
				// end up next to the earlier ones. The EDM lets functionName values be resolved
				// against the model.
				string jsonFilters = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, _sqlParameters);

				// The separator is added only when there is already text, and an empty JSON result
				// leaves the condition unchanged.
				if (!jsonFilters.IsNullOrEmpty())
					_esqlWhereBase = _esqlWhereBase + (_esqlWhereBase.IsNullOrEmpty() ? "" : " And ") + jsonFilters;
			}

			// When neither source gave a condition, the literal true keeps Where valid and returns
			// every promotion row.
			if (_esqlWhereBase.IsNullOrEmpty())
				_esqlWhereBase = "true";

			// Composition only; the database is not queried until the returned IQueryable is
			// enumerated.
			IQueryable<Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO> _queryPOS_PEDIDO_VENDA_PROMOCAO = this.DbContext.POS_PEDIDO_VENDA_PROMOCAO.Where(_esqlWhereBase, _sqlParameters.ToArray());

			// The Select below is built as an expression tree so it can be translated to SQL and
			// fetch only the listed columns.
			ParameterExpression _entityExpr0 = Expression.Parameter(typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO), "entity0");
			// Bindings are found by reflection using exact accessor names and exact types. For
			// example, ID_BENEFICIO and VERSAO_MAPA are matched as Int16, QTDE as Nullable<Int16>,
			// and TIPO_MOTOR as Nullable<Int32>. A rename or type change on either the entity or
			// the composition makes GetMethod return null, and building the binding then throws
			// when the method is called. Adding a field needs a matching getter and setter pair of
			// the same type.
			return _queryPOS_PEDIDO_VENDA_PROMOCAO.Select(Expression.Lambda<Func<Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO, PosPedidoVendaPromocaoParentComposition>>(Expression.MemberInit(Expression.New(typeof(PosPedidoVendaPromocaoParentComposition)), new MemberBinding[] { Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_BaseCalculo", new Type[] { typeof(System.Nullable<Decimal>) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_BASE_CALCULO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_Campanha", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_CAMPANHA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_CodigoFilialOrigem", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_CODIGO_FILIAL_ORIGEM", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_DescPromocao", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_DESC_PROMOCAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_IdBeneficio", new Type[] { typeof(Int16) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_ID_BENEFICIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_IdChavePedido", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_ID_CHAVE_PEDIDO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_IdChavePedidoVendaPromocao", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_ID_CHAVE_PEDIDO_VENDA_PROMOCAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_IdPedido", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_ID_PEDIDO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_IdPedidoAcaoPromocao", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_ID_PEDIDO_ACAO_PROMOCAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_IdPromocao", new Type[] { typeof(Int32) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_ID_PROMOCAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_IdSku", new Type[] { typeof(System.Nullable<Int32>) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_ID_SKU", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_Item", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_ITEM", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_Pedido", new Type[] { typeof(Int32) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_PEDIDO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_PrecoUnitario", new Type[] { typeof(System.Nullable<Decimal>) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_PRECO_UNITARIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_Qtde", new Type[] { typeof(System.Nullable<Int16>) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_QTDE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_ValorDesconto", new Type[] { typeof(System.Nullable<Decimal>) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_VALOR_DESCONTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_VersaoMapa", new Type[] { typeof(Int16) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_VERSAO_MAPA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_TipoMotor", new Type[] { typeof(System.Nullable<Int32>) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_TIPO_MOTOR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
, Expression.Bind(typeof(PosPedidoVendaPromocaoParentComposition).GetMethod("set_NsuTransacao", new Type[] { typeof(String) }), Expression.Property(_entityExpr0, typeof(Beltaro.POSConector.BM.POS_PEDIDO_VENDA_PROMOCAO).GetMethod("get_NSU_TRANSACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {  }, null)))
}), new ParameterExpression[] { _entityExpr0 }));
		} // -- <family>PedidoDomainService</family><genCode>DomainService</genCode>


	}// -- ---------------------<EndFile />--------------------
}
