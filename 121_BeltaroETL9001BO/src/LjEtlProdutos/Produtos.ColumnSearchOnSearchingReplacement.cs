/*
 * Builds the product query used for export, choosing one of three shapes from the entry named
 * "Exporting" in the caller's search list. With no such entry, all products passing the caller's
 * filter and a fixed flag rule are returned, ordered by product code and unpaged. With the entry
 * and CARGA false, those products are inner-joined to grouped LJ_ETL_REPOSITORIO rows for table
 * "PRODUTOS", bounded by a creation time and a version, and then paged by product code. With CARGA
 * true, the queue table is not read and a window of product ID values is returned instead. The
 * database queries project rows into new Produtos objects tagged with FiltroRep "PRODUTO=<code>"
 * and TabelaRep "PRODUTOS", and they stay deferred until the caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Data.Objects;


namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    /// <summary>
    /// Business operations on the Produtos
    /// </summary>
    public partial class Produtos : Entity
    {
        /// <summary>
        /// Returns a query of new Produtos objects built from PRODUTOS rows, not the tracked
        /// entities, so changes to the results do not flow back to the context. The first argument
        /// to every Where is the caller's filter string, and parameters supplies the
        /// ObjectParameter values that string refers to. entitySearchList must not be null, because
        /// Where is called on it directly. Only its first entry named "Exporting" is read; any
        /// other entries, and any later "Exporting" duplicates, are ignored here.
        /// </summary>
        public static IQueryable<Produtos> OnSearchingReplacement(Beltaro.POS9531.EDM.POS9531 context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Holds the first "Exporting" entry, or null when there is none. Its presence is what
            // switches the method from the unpaged shape to one of the two paged shapes.
            EntitySearch entitySearch;
            // Result under construction. Each branch assigns a complete query, and the non-load
            // paged branch then wraps that query again with ordering and paging.
            IQueryable<Produtos> retorno;
            // Load flag read from CARGA. When true, the method walks product IDs directly. When
            // false, it follows the queue table.
            bool carga;
            // Starts as the page size read from PAGINACAO_TAKE. In load mode it is turned into the
            // exclusive upper bound of the ID window before the query is built.
            int resultIndex = 0;
            // Number of leading items to pass over, read from PAGINACAO_SKIP. In load mode it is
            // used as the inclusive lower bound of the ID window instead.
            int skip = 0;
            //Implementado para pegar o controle de paginação vindo da API LV
            entitySearch = entitySearchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Empty in-memory queryable, so the variable is definitely assigned before the
            // branches below replace it with a database query.
            retorno = new List<Produtos>().AsQueryable<Produtos>();
            // These defaults stand when no "Exporting" entry exists. The unpaged branch never
            // reads carga, resultIndex or skip.
            carga = false;
            resultIndex = 0;
            skip = 0;
            // All three paging values are read together and only when the entry exists. The casts
            // unbox, so a null or differently typed value throws at the cast instead of falling
            // back to the defaults above.
            if (!entitySearch.IsNullOrEmpty())
            {
                // Chooses between the ID-window load and the queue-driven paged read. Both of
                // those branches depend on the two paging numbers read next.
                carga = (bool)entitySearch.GetExpressionValue("CARGA", 1);
                // Page size. In the queue branch it is also added to skip to cap how many queue
                // groups are joined. For example, a take of 100 and a skip of 200 allow 300
                // groups.
                resultIndex = (int)entitySearch.GetExpressionValue("PAGINACAO_TAKE", 1);
                // Offset. In the queue branch it is applied after ordering by product code. In
                // load mode it becomes the smallest ID value included.
                skip = (int)entitySearch.GetExpressionValue("PAGINACAO_SKIP", 1);
            }

            // Used when there is no "Exporting" entry. It returns every product that passes both
            // filters, with no Skip or Take, so the caller gets the full set.
            if (entitySearch.IsNullOrEmpty())
            {
                // The caller's filter runs first, then the fixed rule. ENVIA_LOJA_VAREJO must be
                // true, NAO_ENVIA_ETL must be false, and either TIPO_STATUS_PRODUTO is 3 or
                // INATIVO is true. For example, a product with both flags set correctly, status 1
                // and INATIVO false is excluded, and the same product with INATIVO true is
                // included. FiltroRep and TabelaRep are built in the same "PRODUTO=<code>" /
                // "PRODUTOS" form that the queue branch joins on.
                retorno = context.PRODUTOS.
                Where(dynQuery, parameters.ToArray()).
                Where(entityProduto =>
                    entityProduto.ENVIA_LOJA_VAREJO &&
                    entityProduto.NAO_ENVIA_ETL == false &&
                    (entityProduto.TIPO_STATUS_PRODUTO == 3 || entityProduto.INATIVO))
                                                            .Select(entityProduto => new Produtos()
                                                            {
                                                                Altura = entityProduto.ALTURA,
                                                                Cartela = entityProduto.CARTELA,
                                                                ClassifFiscal = entityProduto.CLASSIF_FISCAL,
                                                                CodCategoria = entityProduto.COD_CATEGORIA,
                                                                CodigoPreco = entityProduto.CODIGO_PRECO,
                                                                CodSubcategoria = entityProduto.COD_SUBCATEGORIA,
                                                                Colecao = entityProduto.COLECAO,
                                                                Comprimento = entityProduto.COMPRIMENTO,
                                                                ContaContabil = entityProduto.CONTA_CONTABIL,
                                                                ContaContabilCompra = entityProduto.CONTA_CONTABIL_COMPRA,
                                                                ContaContabilDevCompra = entityProduto.CONTA_CONTABIL_DEV_COMPRA,
                                                                ContaContabilDevVenda = entityProduto.CONTA_CONTABIL_DEV_VENDA,
                                                                ContaContabilVenda = entityProduto.CONTA_CONTABIL_VENDA,
                                                                CustoReposicao1 = entityProduto.CUSTO_REPOSICAO1,
                                                                CustoReposicao2 = entityProduto.CUSTO_REPOSICAO2,
                                                                CustoReposicao3 = entityProduto.CUSTO_REPOSICAO3,
                                                                CustoReposicao4 = entityProduto.CUSTO_REPOSICAO4,
                                                                DataCadastramento = entityProduto.DATA_CADASTRAMENTO,
                                                                DataParaTransferencia = entityProduto.DATA_PARA_TRANSFERENCIA,
                                                                DataReposicao = entityProduto.DATA_REPOSICAO,
                                                                DescProdNf = entityProduto.DESC_PROD_NF,
                                                                DescProduto = entityProduto.DESC_PRODUTO,
                                                                DescricaoB2c = entityProduto.DESCRICAO_B2C,
                                                                DropDeTamanhos = entityProduto.DROP_DE_TAMANHOS,
                                                                Empresa = entityProduto.EMPRESA,
                                                                EnviaAtacadoInternet = entityProduto.ENVIA_ATACADO_INTERNET,
                                                                EnviaLojaAtacado = entityProduto.ENVIA_LOJA_ATACADO,
                                                                EnviaLojaVarejo = entityProduto.ENVIA_LOJA_VAREJO,
                                                                EnviaRepresentante = entityProduto.ENVIA_REPRESENTANTE,
                                                                EnviaVarejoInternet = entityProduto.ENVIA_VAREJO_INTERNET,
                                                                Estilista = entityProduto.ESTILISTA,
                                                                Fabricante = entityProduto.FABRICANTE,
                                                                FabricanteFrete = entityProduto.FABRICANTE_FRETE,
                                                                FabricanteIcmsAbater = entityProduto.FABRICANTE_ICMS_ABATER,
                                                                FabricantePrazoPgto = entityProduto.FABRICANTE_PRAZO_PGTO,
                                                                FatorOperacoes = entityProduto.FATOR_OPERACOES,
                                                                GiroEntrega = entityProduto.GIRO_ENTREGA,
                                                                Grade = entityProduto.GRADE,
                                                                Griffe = entityProduto.GRIFFE,
                                                                GrupoProduto = entityProduto.GRUPO_PRODUTO,
                                                                IdArtigo = entityProduto.ID_ARTIGO,
                                                                IdCestNcm = entityProduto.ID_CEST_NCM,
                                                                IdExcecaoGrupo = entityProduto.ID_EXCECAO_GRUPO,
                                                                Inativo = entityProduto.INATIVO,
                                                                IndicadorCfop = entityProduto.INDICADOR_CFOP,
                                                                Largura = entityProduto.LARGURA,
                                                                Linha = entityProduto.LINHA,
                                                                LxHash = entityProduto.LX_HASH,
                                                                Material = entityProduto.MATERIAL,
                                                                Modelagem = entityProduto.MODELAGEM,
                                                                Modelista = entityProduto.MODELISTA,
                                                                Modelo = entityProduto.MODELO,
                                                                MontagemKit = entityProduto.MONTAGEM_KIT,
                                                                Obs = entityProduto.OBS,
                                                                PeriodoPcp = entityProduto.PERIODO_PCP,
                                                                PermiteEntregaFutura = entityProduto.PERMITE_ENTREGA_FUTURA,
                                                                PertenceAConjunto = entityProduto.PERTENCE_A_CONJUNTO,
                                                                Peso = entityProduto.PESO,
                                                                PonteiroPrecoTam = entityProduto.PONTEIRO_PRECO_TAM,
                                                                PossuiGtin = entityProduto.POSSUI_GTIN,
                                                                PrecoAVistaReposicao1 = entityProduto.PRECO_A_VISTA_REPOSICAO_1,
                                                                PrecoAVistaReposicao2 = entityProduto.PRECO_A_VISTA_REPOSICAO_2,
                                                                PrecoAVistaReposicao3 = entityProduto.PRECO_A_VISTA_REPOSICAO_3,
                                                                PrecoAVistaReposicao4 = entityProduto.PRECO_A_VISTA_REPOSICAO_4,
                                                                PrecoReposicao1 = entityProduto.PRECO_REPOSICAO_1,
                                                                PrecoReposicao2 = entityProduto.PRECO_REPOSICAO_2,
                                                                PrecoReposicao3 = entityProduto.PRECO_REPOSICAO_3,
                                                                PrecoReposicao4 = entityProduto.PRECO_REPOSICAO_4,
                                                                Produto = entityProduto.PRODUTO,
                                                                RedeLojas = entityProduto.REDE_LOJAS,
                                                                ReferFabricante = entityProduto.REFER_FABRICANTE,
                                                                Revenda = entityProduto.REVENDA,
                                                                SexoTipo = entityProduto.SEXO_TIPO,
                                                                SortimentoCor = entityProduto.SORTIMENTO_COR,
                                                                SortimentoTamanho = entityProduto.SORTIMENTO_TAMANHO,
                                                                StatusProduto = entityProduto.STATUS_PRODUTO,
                                                                SubgrupoProduto = entityProduto.SUBGRUPO_PRODUTO,
                                                                TabelaMedidas = entityProduto.TABELA_MEDIDAS,
                                                                TabelaOperacoes = entityProduto.TABELA_OPERACOES,
                                                                TamanhoBase = entityProduto.TAMANHO_BASE,
                                                                TaxaJurosDeflacionar = entityProduto.TAXA_JUROS_DEFLACIONAR,
                                                                TaxasImpostosAplicar = entityProduto.TAXAS_IMPOSTOS_APLICAR,
                                                                TipoProduto = entityProduto.TIPO_PRODUTO,
                                                                TipoStatusProduto = entityProduto.TIPO_STATUS_PRODUTO,
                                                                TributIcms = entityProduto.TRIBUT_ICMS,
                                                                TributOrigem = entityProduto.TRIBUT_ORIGEM,
                                                                Unidade = entityProduto.UNIDADE,
                                                                VariaCustoCor = entityProduto.VARIA_CUSTO_COR,
                                                                VariaCustoTam = entityProduto.VARIA_CUSTO_TAM,
                                                                VariaPrecoCor = entityProduto.VARIA_PRECO_COR,
                                                                VariaPrecoTam = entityProduto.VARIA_PRECO_TAM,
                                                                FiltroRep = "PRODUTO=" + entityProduto.PRODUTO,
                                                                TabelaRep = "PRODUTOS"
                                                            });

                // The ordering key is the product code as text, so it follows the database's
                // string comparison. With codes "12" and "2", "12" comes first.
                retorno = retorno.OrderBy(od => od.Produto); //OrderBy adicionado porque quando executada situações de controle de erro dos sub-sets, o DISTINCT quebrava


            }
            else if (!entitySearch.IsNullOrEmpty() && !carga)
            {
                // Upper time limit for queue rows. Only LJ_ETL_REPOSITORIO rows with
                // DATA_HORA_CRIACAO at or before this value are joined, so rows created after it
                // are left for a later read. The cast throws if the value is null or not a
                // DateTime.
                DateTime dtHrLeituraRepositorio = (DateTime)entitySearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // Only queue rows whose VERSAO equals this value take part in the join. The string
                // cast accepts null, and in that case the equality is evaluated against null in
                // the database query.
                string versao = (string)entitySearch.GetExpressionValue("VERSAO", 1);

                // Agente de mesclagem usava o Top na Query de Consultas, após alterar para não usar mas usar o range em Skip e Take, nossa chave está como STRING e não funciona o operador <
                // pois 12 < 2 (ascendente de CHAR é valido a primeira letra)
                retorno = context.
                                            PRODUTOS.
                                            Where(dynQuery, parameters.ToArray()).
                                            Where(entityProduto =>
        entityProduto.ENVIA_LOJA_VAREJO && entityProduto.NAO_ENVIA_ETL == false &&
        (entityProduto.TIPO_STATUS_PRODUTO == 3 || entityProduto.INATIVO)).
                                            Join(
                                                context.LJ_ETL_REPOSITORIO.Where(
                                                                                entityA0 => entityA0.TABELA == "PRODUTOS" &&
                                                                                entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                                                                entityA0.VERSAO == versao
                                                                            ).OrderBy(entityA0 => entityA0.ID)
                                                                                .GroupBy(
                                                                                            entityA0 => new
                                                                                            {
                                                                                                FiltroRep = entityA0.FILTRO,
                                                                                                TabelaRep = entityA0.TABELA
                                                                                            }
                                                                                )
                                                                                .Select(rg0 => new
                                                                                {
                                                                                    FILTRO = rg0.Key.FiltroRep,
                                                                                    TABELA = rg0.Key.TabelaRep
                                                                                }).Take(skip + resultIndex),
                                                entityProduto => new
                                                {
                                                    FiltroRep = "PRODUTO=" + entityProduto.PRODUTO,
                                                    TabelaRep = "PRODUTOS"
                                                },
                                                entity1 => new
                                                {
                                                    FiltroRep = entity1.FILTRO,
                                                    TabelaRep = entity1.TABELA
                                                },
                                            (entityProduto, entity1) => new Produtos()
                                            {
                                                Altura = entityProduto.ALTURA,
                                                Cartela = entityProduto.CARTELA,
                                                ClassifFiscal = entityProduto.CLASSIF_FISCAL,
                                                CodCategoria = entityProduto.COD_CATEGORIA,
                                                CodigoPreco = entityProduto.CODIGO_PRECO,
                                                CodSubcategoria = entityProduto.COD_SUBCATEGORIA,
                                                Colecao = entityProduto.COLECAO,
                                                Comprimento = entityProduto.COMPRIMENTO,
                                                ContaContabil = entityProduto.CONTA_CONTABIL,
                                                ContaContabilCompra = entityProduto.CONTA_CONTABIL_COMPRA,
                                                ContaContabilDevCompra = entityProduto.CONTA_CONTABIL_DEV_COMPRA,
                                                ContaContabilDevVenda = entityProduto.CONTA_CONTABIL_DEV_VENDA,
                                                ContaContabilVenda = entityProduto.CONTA_CONTABIL_VENDA,
                                                CustoReposicao1 = entityProduto.CUSTO_REPOSICAO1,
                                                CustoReposicao2 = entityProduto.CUSTO_REPOSICAO2,
                                                CustoReposicao3 = entityProduto.CUSTO_REPOSICAO3,
                                                CustoReposicao4 = entityProduto.CUSTO_REPOSICAO4,
                                                DataCadastramento = entityProduto.DATA_CADASTRAMENTO,
                                                DataParaTransferencia = entityProduto.DATA_PARA_TRANSFERENCIA,
                                                DataReposicao = entityProduto.DATA_REPOSICAO,
                                                DescProdNf = entityProduto.DESC_PROD_NF,
                                                DescProduto = entityProduto.DESC_PRODUTO,
                                                DescricaoB2c = entityProduto.DESCRICAO_B2C,
                                                DropDeTamanhos = entityProduto.DROP_DE_TAMANHOS,
                                                Empresa = entityProduto.EMPRESA,
                                                EnviaAtacadoInternet = entityProduto.ENVIA_ATACADO_INTERNET,
                                                EnviaLojaAtacado = entityProduto.ENVIA_LOJA_ATACADO,
                                                EnviaLojaVarejo = entityProduto.ENVIA_LOJA_VAREJO,
                                                EnviaRepresentante = entityProduto.ENVIA_REPRESENTANTE,
                                                EnviaVarejoInternet = entityProduto.ENVIA_VAREJO_INTERNET,
                                                Estilista = entityProduto.ESTILISTA,
                                                Fabricante = entityProduto.FABRICANTE,
                                                FabricanteFrete = entityProduto.FABRICANTE_FRETE,
                                                FabricanteIcmsAbater = entityProduto.FABRICANTE_ICMS_ABATER,
                                                FabricantePrazoPgto = entityProduto.FABRICANTE_PRAZO_PGTO,
                                                FatorOperacoes = entityProduto.FATOR_OPERACOES,
                                                GiroEntrega = entityProduto.GIRO_ENTREGA,
                                                Grade = entityProduto.GRADE,
                                                Griffe = entityProduto.GRIFFE,
                                                GrupoProduto = entityProduto.GRUPO_PRODUTO,
                                                IdArtigo = entityProduto.ID_ARTIGO,
                                                IdCestNcm = entityProduto.ID_CEST_NCM,
                                                IdExcecaoGrupo = entityProduto.ID_EXCECAO_GRUPO,
                                                Inativo = entityProduto.INATIVO,
                                                IndicadorCfop = entityProduto.INDICADOR_CFOP,
                                                Largura = entityProduto.LARGURA,
                                                Linha = entityProduto.LINHA,
                                                LxHash = entityProduto.LX_HASH,
                                                Material = entityProduto.MATERIAL,
                                                Modelagem = entityProduto.MODELAGEM,
                                                Modelista = entityProduto.MODELISTA,
                                                Modelo = entityProduto.MODELO,
                                                MontagemKit = entityProduto.MONTAGEM_KIT,
                                                Obs = entityProduto.OBS,
                                                PeriodoPcp = entityProduto.PERIODO_PCP,
                                                PermiteEntregaFutura = entityProduto.PERMITE_ENTREGA_FUTURA,
                                                PertenceAConjunto = entityProduto.PERTENCE_A_CONJUNTO,
                                                Peso = entityProduto.PESO,
                                                PonteiroPrecoTam = entityProduto.PONTEIRO_PRECO_TAM,
                                                PossuiGtin = entityProduto.POSSUI_GTIN,
                                                PrecoAVistaReposicao1 = entityProduto.PRECO_A_VISTA_REPOSICAO_1,
                                                PrecoAVistaReposicao2 = entityProduto.PRECO_A_VISTA_REPOSICAO_2,
                                                PrecoAVistaReposicao3 = entityProduto.PRECO_A_VISTA_REPOSICAO_3,
                                                PrecoAVistaReposicao4 = entityProduto.PRECO_A_VISTA_REPOSICAO_4,
                                                PrecoReposicao1 = entityProduto.PRECO_REPOSICAO_1,
                                                PrecoReposicao2 = entityProduto.PRECO_REPOSICAO_2,
                                                PrecoReposicao3 = entityProduto.PRECO_REPOSICAO_3,
                                                PrecoReposicao4 = entityProduto.PRECO_REPOSICAO_4,
                                                Produto = entityProduto.PRODUTO,
                                                RedeLojas = entityProduto.REDE_LOJAS,
                                                ReferFabricante = entityProduto.REFER_FABRICANTE,
                                                Revenda = entityProduto.REVENDA,
                                                SexoTipo = entityProduto.SEXO_TIPO,
                                                SortimentoCor = entityProduto.SORTIMENTO_COR,
                                                SortimentoTamanho = entityProduto.SORTIMENTO_TAMANHO,
                                                StatusProduto = entityProduto.STATUS_PRODUTO,
                                                SubgrupoProduto = entityProduto.SUBGRUPO_PRODUTO,
                                                TabelaMedidas = entityProduto.TABELA_MEDIDAS,
                                                TabelaOperacoes = entityProduto.TABELA_OPERACOES,
                                                TamanhoBase = entityProduto.TAMANHO_BASE,
                                                TaxaJurosDeflacionar = entityProduto.TAXA_JUROS_DEFLACIONAR,
                                                TaxasImpostosAplicar = entityProduto.TAXAS_IMPOSTOS_APLICAR,
                                                TipoProduto = entityProduto.TIPO_PRODUTO,
                                                TipoStatusProduto = entityProduto.TIPO_STATUS_PRODUTO,
                                                TributIcms = entityProduto.TRIBUT_ICMS,
                                                TributOrigem = entityProduto.TRIBUT_ORIGEM,
                                                Unidade = entityProduto.UNIDADE,
                                                VariaCustoCor = entityProduto.VARIA_CUSTO_COR,
                                                VariaCustoTam = entityProduto.VARIA_CUSTO_TAM,
                                                VariaPrecoCor = entityProduto.VARIA_PRECO_COR,
                                                VariaPrecoTam = entityProduto.VARIA_PRECO_TAM,
                                                FiltroRep = "PRODUTO=" + entityProduto.PRODUTO,
                                                TabelaRep = "PRODUTOS"
                                            });

                // Skip and Take here are applied over the product order. Because Produto is a
                // string, a skip of 1 over "12" and "2" skips "12". Keep the OrderBy ahead of
                // Skip, because LINQ to Entities requires an ordered sequence before Skip. The
                // Skip, because LINQ to Entities requires an ordered sequence before Skip. The
                // queue rows are grouped by filter and table, so a product queued several
                // times appears once, even under two different ID_ETL_TIPO values. The inner
                // Take(skip + resultIndex) limits the number of queue groups joined before this outer
                // paging runs. The join matches a queue row only when FILTRO equals "PRODUTO="
                // plus the product code and TABELA is "PRODUTOS". For example, product "12"
                // matches the filter "PRODUTO=12" and no other.
                retorno = retorno.OrderBy(od => od.Produto)
                                 .Skip(skip)
                                 .Take(resultIndex);
            }
            else if (!entitySearch.IsNullOrEmpty())
            {
                // Reached when an "Exporting" entry exists and CARGA is true. The queue table is
                // not consulted here, so every product in the ID window that passes the filters is
                // returned, whether or not it was queued.
                if (carga)
                {
                    // Turns the page size into the exclusive upper ID bound. For example, skip 100
                    // and take 50 give resultIndex 150, so IDs 100 through 149 are selected.
                    resultIndex += skip;
                    // The window is taken over ID values, not row positions. IDs that are missing
                    // or removed by the filters inside the window are not replaced, so a window
                    // can return fewer than take rows. An empty window returns nothing. The same
                    // filters and the same projection as the other branches apply, so the callers
                    // see identical Produtos shapes in every mode.
                    retorno = context.PRODUTOS.Where(dynQuery, parameters.ToArray())
                         .Where(entityProduto => entityProduto.ENVIA_LOJA_VAREJO && entityProduto.NAO_ENVIA_ETL == false
                                    && (entityProduto.TIPO_STATUS_PRODUTO == 3 || entityProduto.INATIVO))
                          .OrderBy(entityProduto => entityProduto.ID)
                          .Where(entityProduto => entityProduto.ID >= skip && entityProduto.ID < resultIndex)
                          .Select(entityProduto => new Produtos()
                          {
                              Altura = entityProduto.ALTURA,
                              Cartela = entityProduto.CARTELA,
                              ClassifFiscal = entityProduto.CLASSIF_FISCAL,
                              CodCategoria = entityProduto.COD_CATEGORIA,
                              CodigoPreco = entityProduto.CODIGO_PRECO,
                              CodSubcategoria = entityProduto.COD_SUBCATEGORIA,
                              Colecao = entityProduto.COLECAO,
                              Comprimento = entityProduto.COMPRIMENTO,
                              ContaContabil = entityProduto.CONTA_CONTABIL,
                              ContaContabilCompra = entityProduto.CONTA_CONTABIL_COMPRA,
                              ContaContabilDevCompra = entityProduto.CONTA_CONTABIL_DEV_COMPRA,
                              ContaContabilDevVenda = entityProduto.CONTA_CONTABIL_DEV_VENDA,
                              ContaContabilVenda = entityProduto.CONTA_CONTABIL_VENDA,
                              CustoReposicao1 = entityProduto.CUSTO_REPOSICAO1,
                              CustoReposicao2 = entityProduto.CUSTO_REPOSICAO2,
                              CustoReposicao3 = entityProduto.CUSTO_REPOSICAO3,
                              CustoReposicao4 = entityProduto.CUSTO_REPOSICAO4,
                              DataCadastramento = entityProduto.DATA_CADASTRAMENTO,
                              DataParaTransferencia = entityProduto.DATA_PARA_TRANSFERENCIA,
                              DataReposicao = entityProduto.DATA_REPOSICAO,
                              DescProdNf = entityProduto.DESC_PROD_NF,
                              DescProduto = entityProduto.DESC_PRODUTO,
                              DescricaoB2c = entityProduto.DESCRICAO_B2C,
                              DropDeTamanhos = entityProduto.DROP_DE_TAMANHOS,
                              Empresa = entityProduto.EMPRESA,
                              EnviaAtacadoInternet = entityProduto.ENVIA_ATACADO_INTERNET,
                              EnviaLojaAtacado = entityProduto.ENVIA_LOJA_ATACADO,
                              EnviaLojaVarejo = entityProduto.ENVIA_LOJA_VAREJO,
                              EnviaRepresentante = entityProduto.ENVIA_REPRESENTANTE,
                              EnviaVarejoInternet = entityProduto.ENVIA_VAREJO_INTERNET,
                              Estilista = entityProduto.ESTILISTA,
                              Fabricante = entityProduto.FABRICANTE,
                              FabricanteFrete = entityProduto.FABRICANTE_FRETE,
                              FabricanteIcmsAbater = entityProduto.FABRICANTE_ICMS_ABATER,
                              FabricantePrazoPgto = entityProduto.FABRICANTE_PRAZO_PGTO,
                              FatorOperacoes = entityProduto.FATOR_OPERACOES,
                              GiroEntrega = entityProduto.GIRO_ENTREGA,
                              Grade = entityProduto.GRADE,
                              Griffe = entityProduto.GRIFFE,
                              GrupoProduto = entityProduto.GRUPO_PRODUTO,
                              IdArtigo = entityProduto.ID_ARTIGO,
                              IdCestNcm = entityProduto.ID_CEST_NCM,
                              IdExcecaoGrupo = entityProduto.ID_EXCECAO_GRUPO,
                              Inativo = entityProduto.INATIVO,
                              IndicadorCfop = entityProduto.INDICADOR_CFOP,
                              Largura = entityProduto.LARGURA,
                              Linha = entityProduto.LINHA,
                              LxHash = entityProduto.LX_HASH,
                              Material = entityProduto.MATERIAL,
                              Modelagem = entityProduto.MODELAGEM,
                              Modelista = entityProduto.MODELISTA,
                              Modelo = entityProduto.MODELO,
                              MontagemKit = entityProduto.MONTAGEM_KIT,
                              Obs = entityProduto.OBS,
                              PeriodoPcp = entityProduto.PERIODO_PCP,
                              PermiteEntregaFutura = entityProduto.PERMITE_ENTREGA_FUTURA,
                              PertenceAConjunto = entityProduto.PERTENCE_A_CONJUNTO,
                              Peso = entityProduto.PESO,
                              PonteiroPrecoTam = entityProduto.PONTEIRO_PRECO_TAM,
                              PossuiGtin = entityProduto.POSSUI_GTIN,
                              PrecoAVistaReposicao1 = entityProduto.PRECO_A_VISTA_REPOSICAO_1,
                              PrecoAVistaReposicao2 = entityProduto.PRECO_A_VISTA_REPOSICAO_2,
                              PrecoAVistaReposicao3 = entityProduto.PRECO_A_VISTA_REPOSICAO_3,
                              PrecoAVistaReposicao4 = entityProduto.PRECO_A_VISTA_REPOSICAO_4,
                              PrecoReposicao1 = entityProduto.PRECO_REPOSICAO_1,
                              PrecoReposicao2 = entityProduto.PRECO_REPOSICAO_2,
                              PrecoReposicao3 = entityProduto.PRECO_REPOSICAO_3,
                              PrecoReposicao4 = entityProduto.PRECO_REPOSICAO_4,
                              Produto = entityProduto.PRODUTO,
                              RedeLojas = entityProduto.REDE_LOJAS,
                              ReferFabricante = entityProduto.REFER_FABRICANTE,
                              Revenda = entityProduto.REVENDA,
                              SexoTipo = entityProduto.SEXO_TIPO,
                              SortimentoCor = entityProduto.SORTIMENTO_COR,
                              SortimentoTamanho = entityProduto.SORTIMENTO_TAMANHO,
                              StatusProduto = entityProduto.STATUS_PRODUTO,
                              SubgrupoProduto = entityProduto.SUBGRUPO_PRODUTO,
                              TabelaMedidas = entityProduto.TABELA_MEDIDAS,
                              TabelaOperacoes = entityProduto.TABELA_OPERACOES,
                              TamanhoBase = entityProduto.TAMANHO_BASE,
                              TaxaJurosDeflacionar = entityProduto.TAXA_JUROS_DEFLACIONAR,
                              TaxasImpostosAplicar = entityProduto.TAXAS_IMPOSTOS_APLICAR,
                              TipoProduto = entityProduto.TIPO_PRODUTO,
                              TipoStatusProduto = entityProduto.TIPO_STATUS_PRODUTO,
                              TributIcms = entityProduto.TRIBUT_ICMS,
                              TributOrigem = entityProduto.TRIBUT_ORIGEM,
                              Unidade = entityProduto.UNIDADE,
                              VariaCustoCor = entityProduto.VARIA_CUSTO_COR,
                              VariaCustoTam = entityProduto.VARIA_CUSTO_TAM,
                              VariaPrecoCor = entityProduto.VARIA_PRECO_COR,
                              VariaPrecoTam = entityProduto.VARIA_PRECO_TAM,
                              FiltroRep = "PRODUTO=" + entityProduto.PRODUTO,
                              TabelaRep = "PRODUTOS"
                          });
                }
            }

            // Apart from the empty fallback, the returned value is an unexecuted query bound to
            // context. The context must still be usable when the caller enumerates it, and each
            // enumeration runs the SQL again.
            return retorno;
        }
    }
}
