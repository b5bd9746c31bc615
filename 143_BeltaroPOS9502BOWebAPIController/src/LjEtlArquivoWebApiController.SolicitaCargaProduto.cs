namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;
    using Beltaro.Data;
    using Beltaro.ETL9001.BO.LjEtlProdutos;
    using Beltaro.POS9502.BO.LjEtlApi;
    using Beltaro.Tools;
    using SolsaDex.Tools.Compression;
    using SolsaDex.Tools.Serialization;

    public partial class LjEtlArquivoWebApiController : ApiController
    {
        /// <summary>
        /// Gera a carga de produtos (com cores, preços e códigos de barra) para a loja e a envia como pacotes de ETL.
        /// Os filtros "Produto" ou "CodigoProduto" pedem os produtos pelo código; os demais filtros viram condições
        /// de igualdade (DataParaTransferencia: a partir da data). Com ValidarProdutos, um código pedido que não
        /// existe na retaguarda faz a carga falhar, antes de qualquer pacote ser gerado.
        /// </summary>
        /// <param name="parametrosCarga">Parâmetros da carga.</param>
        /// <returns>Resultado do envio; ResultObject traz os produtos da carga.</returns>
        public SubmitResult SolicitaCargaProduto(ParametrosCarga parametrosCarga)
        {
            var submitResult = new SubmitResult { MensagemErro = "", Resultado = true };

            try
            {
                using (var ds = new LjEtlProdutosDomainService { IsSecure = true })
                {
                    if (!parametrosCarga.EntityFilters.Any())
                        throw new Exception("O Filtro para a geração da carga é obrigatório.");

                    var entitySearch = new EntitySearch();
                    var codigos = parametrosCarga.EntityFilters
                        .Where(l => l.PropertyName.Equals("Produto") || l.PropertyName.Equals("CodigoProduto"))
                        .Select(l => Convert.ToString(l.PropertyValue).Trim()).Distinct().ToList();

                    if (codigos.Any())
                    {
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Produto"));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, string.Join(", ", codigos)));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                    }
                    else
                    {
                        foreach (var filter in parametrosCarga.EntityFilters.ToList())
                        {
                            if (entitySearch.Expressions.Count() > 0)
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, filter.PropertyName));
                            if (filter.PropertyName.Equals("DataParaTransferencia"))
                            {
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ">="));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Convert.ToDateTime(filter.PropertyValue.ToString())));
                            }
                            else
                            {
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filter.PropertyValue.ToString()));
                            }
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                        }
                    }

                    var entitySearchToString = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { entitySearch });
                    var produtos = ds.GetProdutosByEntitySearchNoAssociations(entitySearchToString).ToList();

                    if (parametrosCarga.ValidarProdutos)
                    {
                        var naoEncontrados = codigos.Where(c => !produtos.Any(p => p.Produto.Trim() == c)).ToList();
                        if (naoEncontrados.Any())
                            throw new Exception(string.Format("Produtos não encontrados na retaguarda: {0}", string.Join(", ", naoEncontrados)));
                    }

                    if (produtos.Any())
                    {
                        foreach (var produto in produtos)
                            produto.FillDetails(ds);

                        if (!parametrosCarga.SomenteConsulta)
                        {
                            var numRegistro = (byte?)10;
                            using (var dsEtlApi = new LjEtlApiDomainService { IsSecure = true })
                            {
                                numRegistro = dsEtlApi.GetLjLxEtlTipo().Where(a => a.IdEtlTipo == parametrosCarga.IdEtlTipo).Select(a => a.TotalRegistrosArquivo).FirstOrDefault();
                            }

                            var groups = produtos.Select((a, i) => new { Num = i, Value = a }).GroupBy(a => a.Num / numRegistro, a => a.Value, (key, g) => g.ToList()).ToArray();

                            foreach (var entities in groups)
                            {
                                var entityList = entities.Cast<Entity>().ToList();
                                var itemComprimido = Zip.Compress(BinarySerializer<List<Entity>>.Serialize(entityList),
                                    string.Format("{0}.XML", typeof(Produtos).Name.ToUpper()));

                                submitResult = this.SubmitLjEtlArquivo(new SubmitLjEtlArquivoParametros
                                {
                                    CodigoLoja = parametrosCarga.CodigoLoja,
                                    IdEtlTipo = parametrosCarga.IdEtlTipo,
                                    ItemComprimido = itemComprimido,
                                    PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
                                    Prioridade = parametrosCarga.Prioridade,
                                    Versao = parametrosCarga.Versao,
                                    QtdeRegistros = entityList.Count
                                });

                                if (!submitResult.Resultado)
                                    return submitResult;
                            }
                        }
                        submitResult.ResultObject = produtos;
                    }
                }
            }
            catch (Exception ex)
            {
                submitResult.Resultado = false;
                submitResult.MensagemErro = ex.GetCompleteMessage();
            }

            return submitResult;
        }
    }
}
