/*
 * Two POST endpoints that build an ETL load of store-transit records and of store-purchase
 * records. Each one turns the request's filters into one EntitySearch expression, queries its
 * domain service, and loads the details of each record under a second search that requires CARGA
 * to be true. It then asks SolicitaCargaProduto for a product load covering every referenced
 * product, which must succeed before anything else is submitted. Unless SomenteConsulta is set, it
 * groups the records by product count, serializes and zips each group, and sends it through
 * SubmitLjEtlArquivo. Every exception is caught and returned as a failed SubmitResult.
 */
namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
	using Beltaro.Data;
	using Beltaro.ETL9001.BO.LjEtlLojaTransito;
	using Beltaro.ETL9001.BO.LjEtlLojaCompras;
	using SolsaDex.Tools.Serialization;
	using SolsaDex.Tools.Compression;
	using AttributeRouting;
	using AttributeRouting.Web.Http;
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using System.Web.Http;
	using Beltaro.POS9502.BO.LjEtlApi;

	public partial class LjEtlArquivoWebApiController : ApiController
	{
		[HttpPost]
		[POST("SolicitaCargaLojaTransito")]
		public SubmitResult SolicitaCargaLojaTransito(LjEtlApi.ParametrosCarga parametrosCarga)
		{
			// The result starts as success and only becomes a failure through a caught exception
			// or a failed submission. If the search finds nothing, it stays successful and
			// ResultObject is never set.
			var submitResult = new SubmitResult() { MensagemErro = "", Resultado = true };
			List<LojaTransito> listaLojaTransito = new List<LojaTransito>();

			try
			{
				using (var domainService = new LjEtlLojaTransitoDomainService() { IsSecure = true })
				{
					var listaES = new List<EntitySearch>();
					var es1 = new EntitySearch();
					var strFilters = string.Empty;

					// A null EntityFilters makes Any throw ArgumentNullException, which the catch
					// below also turns into a failed result.
					if (parametrosCarga.EntityFilters.Any() == false)
						throw new Exception("O Filtro para a geração da carga é obrigatório.");

					foreach (var filter in parametrosCarga.EntityFilters.ToList())
					{
						// Filters are joined with && and each one is wrapped in parentheses. For
						// example, CodigoLoja=5 and Filial=2 become ( CodigoLoja == "5" ) && (
						// Filial == "2" ).
						if (es1.Expressions.Count() > 0)
						{
							es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
						}

						es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
						es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, filter.PropertyName));

						// DataParaTransferencia is treated as a lower bound and converted with
						// Convert.ToDateTime. Text that cannot be parsed throws FormatException,
						// which is caught below.
						if (filter.PropertyName.Equals("DataParaTransferencia"))
						{
							es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ">="));
							es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Convert.ToDateTime(filter.PropertyValue.ToString())));
						}
						else
						{
							es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
							// Every other filter compares its value as a string, whatever the type
							// of PropertyValue.
							es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filter.PropertyValue.ToString()));
						}

						es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
					}

					listaES.Add(es1);

					strFilters = SerializationManager<List<EntitySearch>>.ObjectToString(listaES);

					// Records are loaded without their associations. FillDetails fills in the
					// product lists that the later steps rely on.
					listaLojaTransito = domainService.GetLojaTransitoByEntitySearchNoAssociations(strFilters).ToList();

					if (listaLojaTransito.Any())
					{
						var listaES2 = new List<EntitySearch>();
						// This detail search is serialized once, before the loop, and the same
						// string is passed to FillDetails for each record.
						var es2 = new EntitySearch("Exporting");
						es2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CARGA"));
						es2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
						es2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, true));
						listaES2.Add(es2);
						var strFilters2 = SerializationManager<List<EntitySearch>>.ObjectToString(listaES2);
						listaES2 = null;
						es2 = null;

						foreach (var item in listaLojaTransito)
							item.FillDetails(domainService, strFilters2);

						#region gerar e chamar carga de produto
						// The product load copies the store, branch, origin, priority and version
						// from the request, but sets its own IdEtlTipo and turns on product
						// validation.
						var paramProdutos = new ParametrosCarga
						{
							CodigoLoja = parametrosCarga.CodigoLoja,
							EntityFilters = new List<EntityFilter>(),
							Filial = parametrosCarga.Filial,
							IdEtlTipo = 151,
							PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
							Prioridade = parametrosCarga.Prioridade,
							Versao = parametrosCarga.Versao,
							ValidarProdutos = true
						};

						(listaLojaTransito.SelectMany(i => i.LojaTransitoProdutoList).ToList()).ForEach(
							prod => paramProdutos.EntityFilters.Add(new EntityFilter
							{
								PropertyName = "CodigoProduto",
								PropertyValue = prod.Produto
							}));

						// One filter is added per product line, so a product that appears on
						// several lines is repeated. The call is skipped when there are no lines,
						// and a failure aborts the method before any file is submitted.
						if (paramProdutos.EntityFilters.Any())
						{
							var resultChkProd = this.SolicitaCargaProduto(paramProdutos);
							if (resultChkProd.Resultado == false)
								throw new Exception(resultChkProd.MensagemErro);
						}
						#endregion

						#region gerar e chamar carga da LojaTransito
						// With SomenteConsulta the product load still runs and the list is still
						// returned, but no file is submitted.
						if (!parametrosCarga.SomenteConsulta)
						{
							byte? numRegistro = 10;

							using (var domainServiceETL = new LjEtlApiDomainService() { IsSecure = true })
							{
								// The default of 10 is always overwritten. If the ETL type is not
								// found, FirstOrDefault yields null, every comparison against null
								// is false, and each distinct product count then gets its own
								// group.
								numRegistro = (from etl in domainServiceETL.GetLjLxEtlTipo()
											   where etl.IdEtlTipo == parametrosCarga.IdEtlTipo
											   select etl.TotalRegistrosArquivo).FirstOrDefault();
							}

							// Records with at least numRegistro products share the null-key group,
							// while smaller ones are grouped by exact count. For example, with
							// limit 10, counts 3, 3, 12 and 15 give two groups: key 3 holding two
							// records and key null holding two records. Each group becomes one
							// file.
							var binaryEntities = listaLojaTransito.Select(i => new { Loja = i, CdLoja = i.LojaTransitoProdutoList.Count() })
								.GroupBy(k => (k.CdLoja >= numRegistro ? (int?)null : k.CdLoja), o => o.Loja).ToArray();

							foreach (var group in binaryEntities)
							{
								byte[] bufferZip = null;
								// The records are cast to Entity so the list matches the
								// serializer's generic type. The cast is lazy and is enumerated
								// twice, once for the buffer and once for QtdeRegistros.
								var entities = group.ToList().Cast<Beltaro.Data.Entity>();

								var buffer = SolsaDex.Tools.Serialization.BinarySerializer<List<Beltaro.Data.Entity>>.Serialize(entities.ToList());
								// The zip entry name comes from the type name in upper case, here
								// LOJATRANSITO.XML.
								bufferZip = SolsaDex.Tools.Compression.Zip.Compress(buffer, string.Format("{0}.XML", typeof(Beltaro.ETL9001.BO.LjEtlLojaTransito.LojaTransito).Name.ToUpper()));

								var etlArquivoParametrosContainer = new SubmitLjEtlArquivoParametros
								{
									CodigoLoja = parametrosCarga.CodigoLoja,
									IdEtlTipo = parametrosCarga.IdEtlTipo,
									ItemComprimido = bufferZip,
									PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
									Prioridade = parametrosCarga.Prioridade,
									Versao = parametrosCarga.Versao,
									QtdeRegistros = entities.Count()
								};

								// Each submission overwrites submitResult. A failure returns at
								// once, so groups already sent stay submitted and the response has
								// no ResultObject.
								submitResult = this.SubmitLjEtlArquivo(etlArquivoParametrosContainer);

								if (submitResult.Resultado == false)
									return submitResult;
							}
						}
						#endregion

						// On success, submitResult is the last submission's result, or the initial
						// one when only a query was done.
						submitResult.ResultObject = listaLojaTransito;
					}
				}
			}
			catch (Exception ex)
			{
				submitResult.Resultado = false;
				// GetCompleteMessage builds the message returned to the caller.
				submitResult.MensagemErro = ex.GetCompleteMessage();
			}

			return submitResult;
		}

		/// <summary>
		/// Follows the same flow as SolicitaCargaLojaTransito, except that it queries wLojaCompra
		/// records and converts each one to LojaCompra before loading products and grouping.
		/// </summary>
		[HttpPost]
		[POST("SolicitaCargaLojaCompra")]
		public SubmitResult SolicitaCargaLojaCompra(ParametrosCarga parametrosCarga)
		{
			var submitResult = new SubmitResult() { MensagemErro = "", Resultado = true };
			// wlistaLojaCompra holds the raw query results. listaLojaCompra holds the converted
			// objects, which feed the product filters, the grouping and the response.
			List<wLojaCompra> wlistaLojaCompra = new List<wLojaCompra>();
			List<Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompra> listaLojaCompra = new List<LojaCompra>();

			try
			{
				using (var domainService = new LjEtlLojaComprasDomainService() { IsSecure = true })
				{
					var listaES = new List<EntitySearch>();
					var es1 = new EntitySearch();
					var strFilters = string.Empty;

					// The same checks apply as in the transit method: empty filters throw, and
					// null filters throw ArgumentNullException. Both are caught below.
					if (parametrosCarga.EntityFilters.Any() == false)
						throw new Exception("O Filtro para a geração da carga é obrigatório.");

					foreach (var filter in parametrosCarga.EntityFilters.ToList())
					{
						if (es1.Expressions.Count() > 0)
						{
							es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
						}

						es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
						es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, filter.PropertyName));

						// DataParaTransferencia is again a lower bound. Every other filter is an
						// equality on the string value.
						if (filter.PropertyName.Equals("DataParaTransferencia"))
						{
							es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ">="));
							es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Convert.ToDateTime(filter.PropertyValue.ToString())));
						}
						else
						{
							es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
							es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filter.PropertyValue.ToString()));
						}

						es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
					}

					listaES.Add(es1);

					strFilters = SerializationManager<List<EntitySearch>>.ObjectToString(listaES);

					// Records come back without associations, and FillDetails loads them below.
					wlistaLojaCompra = domainService.GetwLojaCompraByEntitySearchNoAssociations(strFilters).ToList();

					if (wlistaLojaCompra.Any())
					{
						var listaES2 = new List<EntitySearch>();
						var es2 = new EntitySearch("Exporting");
						es2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CARGA"));
						es2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
						es2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, true));
						listaES2.Add(es2);
						var strFilters2 = SerializationManager<List<EntitySearch>>.ObjectToString(listaES2);
						listaES2 = null;
						es2 = null;

						foreach (var item in wlistaLojaCompra)
						{
							// FillDetails runs before ConvertObject, so the details are already
							// loaded on the source object when it is converted.
							item.FillDetails(domainService, strFilters2);

							// ConvertObject maps from the item's runtime type onto a new
							// LojaCompra. The as cast yields null if it returns something else.
							LojaCompra wResult = ConvertObject(item.GetType(), typeof(LojaCompra),
									new LojaCompra(), item) as LojaCompra;

							listaLojaCompra.Add(wResult);
						}

						#region gerar e chamar carga de produto
						// These product-load parameters mirror the transit method's: its own
						// IdEtlTipo, validation turned on, and the other values copied from the
						// request.
						var paramProdutos = new ParametrosCarga
						{
							CodigoLoja = parametrosCarga.CodigoLoja,
							EntityFilters = new List<EntityFilter>(),
							Filial = parametrosCarga.Filial,
							IdEtlTipo = 151,
							PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
							Prioridade = parametrosCarga.Prioridade,
							Versao = parametrosCarga.Versao,
							ValidarProdutos = true
						};

						(listaLojaCompra.SelectMany(i => i.LojaCompraProdutoList).ToList()).ForEach(
							prod => paramProdutos.EntityFilters.Add(new EntityFilter
							{
								PropertyName = "CodigoProduto",
								PropertyValue = prod.Produto
							}));

						if (paramProdutos.EntityFilters.Any())
						{
							// A failed product load throws, so no purchase file is sent when the
							// products fail validation.
							var resultChkProd = this.SolicitaCargaProduto(paramProdutos);
							if (resultChkProd.Resultado == false)
								throw new Exception(resultChkProd.MensagemErro);
						}
						#endregion

						#region gerar e chamar carga da LojaCompra
						if (!parametrosCarga.SomenteConsulta)
						{
							byte? numRegistro = 10;

							using (var domainServiceETL = new LjEtlApiDomainService() { IsSecure = true })
							{
								// A missing ETL type gives null here, and the grouping then falls
								// back to exact product counts.
								numRegistro = (from etl in domainServiceETL.GetLjLxEtlTipo()
											   where etl.IdEtlTipo == parametrosCarga.IdEtlTipo
											   select etl.TotalRegistrosArquivo).FirstOrDefault();
							}

							// Groups are keyed by LojaCompraProdutoList count, and every count at
							// or above the limit goes to the null key.
							var binaryEntities = listaLojaCompra.Select(i => new { Loja = i, CdLoja = i.LojaCompraProdutoList.Count() })
								.GroupBy(k => (k.CdLoja >= numRegistro ? (int?)null : k.CdLoja), o => o.Loja).ToArray();

							foreach (var group in binaryEntities)
							{
								byte[] bufferZip = null;
								var entities = group.ToList().Cast<Beltaro.Data.Entity>();

								var buffer = SolsaDex.Tools.Serialization.BinarySerializer<List<Beltaro.Data.Entity>>.Serialize(entities.ToList());
								// The zip entry is named LOJACOMPRA.XML, after the converted type.
								bufferZip = SolsaDex.Tools.Compression.Zip.Compress(buffer, string.Format("{0}.XML", typeof(Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompra).Name.ToUpper()));

								var etlArquivoParametrosContainer = new SubmitLjEtlArquivoParametros
								{
									CodigoLoja = parametrosCarga.CodigoLoja,
									IdEtlTipo = parametrosCarga.IdEtlTipo,
									ItemComprimido = bufferZip,
									PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
									Prioridade = parametrosCarga.Prioridade,
									Versao = parametrosCarga.Versao,
									QtdeRegistros = entities.Count()
								};

								// The first failed submission ends the method, leaving earlier
								// groups already submitted.
								submitResult = this.SubmitLjEtlArquivo(etlArquivoParametrosContainer);

								if (submitResult.Resultado == false)
									return submitResult;
							}
						}
						#endregion

						// ResultObject holds the converted list, not the raw wLojaCompra records.
						submitResult.ResultObject = listaLojaCompra;
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception, including one from conversion or serialization, becomes a failed
				// result carrying its full message.
				submitResult.Resultado = false;
				submitResult.MensagemErro = ex.GetCompleteMessage();
			}

			return submitResult;
		}
	}
}
