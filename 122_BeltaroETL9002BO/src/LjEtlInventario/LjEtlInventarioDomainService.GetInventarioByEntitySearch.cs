/*
 * Answers a search query over the INVENTARIO table and returns the matches as Inventario objects,
 * each with four child lists. The serialized search criteria are deserialized, passed through
 * field replacement, and turned into an Entity SQL predicate string plus a matching list of
 * ObjectParameter values; all of this happens before any database access. After that predicate, a
 * fixed LINQ condition keeps only rows whose VALIDO_E_FINALIZADO is true. Child rows from
 * INVENTARIO_PRODUTO, INVENTARIO_SETOR, INVENTARIO_AJUSTE and INVENTARIO_SALDO_ESTOQUE attach to a
 * parent when both FILIAL and CODIGO_INVENTARIO match. Two hooks then get the query by reference
 * and may replace it, and the query is returned unexecuted.
 */
namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.ETL9002.BO;
    using Beltaro.Tools;
    using Beltaro.POS9522.EDM;
    
    /// <summary>
    /// Service class <see href="http://go.microsoft.com/fwlink/?LinkId=162059">DomainService</see> que trata as requisições relacionadas a pesquisa, edição inclusão e exclusão de <see cref="POS9522.INVENTARIO_PRODUTO"/>,<see cref="POS9522.INVENTARIO_DETALHE"/>,<see cref="POS9522.INVENTARIO_SETOR"/>,<see cref="POS9522.INVENTARIO_AJUSTE"/>
    /// e <see cref="POS9522.INVENTARIO_SALDO_ESTOQUE"/>, cria e expõe domínio para utilização dos serviços.
    /// </summary>
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query with HTTP POST rather
        /// than GET, so the serialized search string does not go in the URL.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [InventarioQueryCustomAuthorizationAttribute]
        public IQueryable<Inventario> GetInventarioByEntitySearch(String serializedEntitySearch)
        {
            
            // An empty serializedEntitySearch, as judged by IsNullOrEmpty, yields an empty
            // criteria list instead of being passed to the deserializer. That empty list leaves
            // the filter blank, so the search falls back to the match-all predicate below. This
            // original list, not the replaced one, is what the two hooks at the end receive.
            List<EntitySearch> listaEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The predicate text starts empty and is filled in by reference. If nothing is written
            // to it, the check below substitutes a match-all predicate.
            String entityFilter = String.Empty;
            // This list collects the ObjectParameter values the generated predicate refers to by
            // name. It must reach Where together with that same predicate string, or the parameter
            // references would not resolve.
            var parameterCollection = new List<System.Data.Objects.ObjectParameter>();

            // A second criteria list is produced from the deserialized one, using the Inventario
            // type and the flag true. Only this replaced list feeds the database predicate; the
            // unreplaced list is kept for the hooks at the end.
            List<EntitySearch> listaEntitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(listaEntitySearch, typeof(Inventario), true);
            // Writes the predicate text into entityFilter and appends its parameters to
            // parameterCollection. The alias "it" matches the name ObjectQuery.Where(string,
            // ObjectParameter[]) uses for the current row in Entity SQL, so field references must
            // be built with that alias. The empty prefix and the starting 0 are passed as given.
            listaEntitySearchReplaced.GetEntityQueryExpression(ref entityFilter, parameterCollection, "", "it", 0);
            
            // ObjectQuery.Where(string, ...) needs a non-empty predicate. When no criteria
            // produced any text, the filter is therefore replaced instead of passed on blank.
            if (entityFilter.IsNullOrEmpty())
            {
                  // "true" is a valid Entity SQL predicate that matches every row. With it, an
                  // empty search returns all rows, still subject to the VALIDO_E_FINALIZADO
                  // condition on the next line.
                  entityFilter = "true";
            }            
            
            // The dynamic string predicate runs first, then the typed LINQ condition. Rows whose
            // VALIDO_E_FINALIZADO is false are never returned, whatever criteria the caller sends.
            // Because the comparison is with true, a null value would also be excluded if the
            // column allows nulls.
            var query0 = ObjectContext.INVENTARIO.Where(entityFilter,parameterCollection.ToArray()).Where(entity0 => (entity0.VALIDO_E_FINALIZADO == true));
            
            // The projection stays deferred, so Entity Framework translates the parent row and its
            // four correlated child selections together when the query is finally enumerated. Each
            // child table is matched on both FILIAL and CODIGO_INVENTARIO; matching only one of
            // them would mix in rows that share a code but belong to another FILIAL. FiltroRep
            // joins the two key values with the literal separator {#}. For example,
            // CODIGO_INVENTARIO 000123 with FILIAL LOJA1 gives
            // "CODIGO_INVENTARIO=000123{#}FILIAL=LOJA1", and TabelaRep is always "INVENTARIO". In
            // INVENTARIO_SALDO_ESTOQUE, only S1 is given an explicit int? cast.
            IQueryable<Inventario> queryResult = query0.Select(entity0 => new Inventario()
            {
                ArquivoContagem = entity0.ARQUIVO_CONTAGEM,
                CodigoInventario = entity0.CODIGO_INVENTARIO,
                DataAjuste = entity0.DATA_AJUSTE,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescInventario = entity0.DESC_INVENTARIO,
                Emissao = entity0.EMISSAO,
                EstoqueAjustado = entity0.ESTOQUE_AJUSTADO,
                Filial = entity0.FILIAL,
                Obs = entity0.OBS,
                QtdeTotal = entity0.QTDE_TOTAL,
                Responsavel = entity0.RESPONSAVEL,
                ResponsavelAjuste = entity0.RESPONSAVEL_AJUSTE,
                TodosProdutos = entity0.TODOS_PRODUTOS,
                ValidoEFinalizado = entity0.VALIDO_E_FINALIZADO,
                FiltroRep = "CODIGO_INVENTARIO=" + entity0.CODIGO_INVENTARIO  + "{#}FILIAL=" + entity0.FILIAL,
                TabelaRep = "INVENTARIO",
                Etl01InventarioProdutoList = ObjectContext.INVENTARIO_PRODUTO.Where(entity1 => ((entity1.FILIAL == entity0.FILIAL) && (entity1.CODIGO_INVENTARIO == entity0.CODIGO_INVENTARIO))).Select(entity1 => new Etl01InventarioProduto()
                {
                    CodigoInventario = entity1.CODIGO_INVENTARIO,
                    CorProduto = entity1.COR_PRODUTO,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    En1 = entity1.EN1,
                    En10 = entity1.EN10,
                    En11 = entity1.EN11,
                    En12 = entity1.EN12,
                    En13 = entity1.EN13,
                    En14 = entity1.EN14,
                    En15 = entity1.EN15,
                    En16 = entity1.EN16,
                    En17 = entity1.EN17,
                    En18 = entity1.EN18,
                    En19 = entity1.EN19,
                    En2 = entity1.EN2,
                    En20 = entity1.EN20,
                    En21 = entity1.EN21,
                    En22 = entity1.EN22,
                    En23 = entity1.EN23,
                    En24 = entity1.EN24,
                    En25 = entity1.EN25,
                    En26 = entity1.EN26,
                    En27 = entity1.EN27,
                    En28 = entity1.EN28,
                    En29 = entity1.EN29,
                    En3 = entity1.EN3,
                    En30 = entity1.EN30,
                    En31 = entity1.EN31,
                    En32 = entity1.EN32,
                    En33 = entity1.EN33,
                    En34 = entity1.EN34,
                    En35 = entity1.EN35,
                    En36 = entity1.EN36,
                    En37 = entity1.EN37,
                    En38 = entity1.EN38,
                    En39 = entity1.EN39,
                    En4 = entity1.EN4,
                    En40 = entity1.EN40,
                    En41 = entity1.EN41,
                    En42 = entity1.EN42,
                    En43 = entity1.EN43,
                    En44 = entity1.EN44,
                    En45 = entity1.EN45,
                    En46 = entity1.EN46,
                    En47 = entity1.EN47,
                    En48 = entity1.EN48,
                    En5 = entity1.EN5,
                    En6 = entity1.EN6,
                    En7 = entity1.EN7,
                    En8 = entity1.EN8,
                    En9 = entity1.EN9,
                    Filial = entity1.FILIAL,
                    Produto = entity1.PRODUTO,
                    Qtde = entity1.QTDE
                }),
                Etl02InventarioSetorList = ObjectContext.INVENTARIO_SETOR.Where(entity1 => ((entity1.FILIAL == entity0.FILIAL) && (entity1.CODIGO_INVENTARIO == entity0.CODIGO_INVENTARIO))).Select(entity1 => new Etl02InventarioSetor()
                {
                    CodigoInventario = entity1.CODIGO_INVENTARIO,
                    CorProduto = entity1.COR_PRODUTO,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    Filial = entity1.FILIAL,
                    Local = entity1.LOCAL,
                    Produto = entity1.PRODUTO,
                    Q1 = entity1.Q1,
                    Q10 = entity1.Q10,
                    Q11 = entity1.Q11,
                    Q12 = entity1.Q12,
                    Q13 = entity1.Q13,
                    Q14 = entity1.Q14,
                    Q15 = entity1.Q15,
                    Q16 = entity1.Q16,
                    Q17 = entity1.Q17,
                    Q18 = entity1.Q18,
                    Q19 = entity1.Q19,
                    Q2 = entity1.Q2,
                    Q20 = entity1.Q20,
                    Q21 = entity1.Q21,
                    Q22 = entity1.Q22,
                    Q23 = entity1.Q23,
                    Q24 = entity1.Q24,
                    Q25 = entity1.Q25,
                    Q26 = entity1.Q26,
                    Q27 = entity1.Q27,
                    Q28 = entity1.Q28,
                    Q29 = entity1.Q29,
                    Q3 = entity1.Q3,
                    Q30 = entity1.Q30,
                    Q31 = entity1.Q31,
                    Q32 = entity1.Q32,
                    Q33 = entity1.Q33,
                    Q34 = entity1.Q34,
                    Q35 = entity1.Q35,
                    Q36 = entity1.Q36,
                    Q37 = entity1.Q37,
                    Q38 = entity1.Q38,
                    Q39 = entity1.Q39,
                    Q4 = entity1.Q4,
                    Q40 = entity1.Q40,
                    Q41 = entity1.Q41,
                    Q42 = entity1.Q42,
                    Q43 = entity1.Q43,
                    Q44 = entity1.Q44,
                    Q45 = entity1.Q45,
                    Q46 = entity1.Q46,
                    Q47 = entity1.Q47,
                    Q48 = entity1.Q48,
                    Q5 = entity1.Q5,
                    Q6 = entity1.Q6,
                    Q7 = entity1.Q7,
                    Q8 = entity1.Q8,
                    Q9 = entity1.Q9,
                    QtdeContagem = entity1.QTDE_CONTAGEM
                }),
                Etl03InventarioAjusteList = ObjectContext.INVENTARIO_AJUSTE.Where(entity1 => ((entity1.FILIAL == entity0.FILIAL) && (entity1.CODIGO_INVENTARIO == entity0.CODIGO_INVENTARIO))).Select(entity1 => new Etl03InventarioAjuste()
                {
                    A1 = entity1.A1,
                    A10 = entity1.A10,
                    A11 = entity1.A11,
                    A12 = entity1.A12,
                    A13 = entity1.A13,
                    A14 = entity1.A14,
                    A15 = entity1.A15,
                    A16 = entity1.A16,
                    A17 = entity1.A17,
                    A18 = entity1.A18,
                    A19 = entity1.A19,
                    A2 = entity1.A2,
                    A20 = entity1.A20,
                    A21 = entity1.A21,
                    A22 = entity1.A22,
                    A23 = entity1.A23,
                    A24 = entity1.A24,
                    A25 = entity1.A25,
                    A26 = entity1.A26,
                    A27 = entity1.A27,
                    A28 = entity1.A28,
                    A29 = entity1.A29,
                    A3 = entity1.A3,
                    A30 = entity1.A30,
                    A31 = entity1.A31,
                    A32 = entity1.A32,
                    A33 = entity1.A33,
                    A34 = entity1.A34,
                    A35 = entity1.A35,
                    A36 = entity1.A36,
                    A37 = entity1.A37,
                    A38 = entity1.A38,
                    A39 = entity1.A39,
                    A4 = entity1.A4,
                    A40 = entity1.A40,
                    A41 = entity1.A41,
                    A42 = entity1.A42,
                    A43 = entity1.A43,
                    A44 = entity1.A44,
                    A45 = entity1.A45,
                    A46 = entity1.A46,
                    A47 = entity1.A47,
                    A48 = entity1.A48,
                    A5 = entity1.A5,
                    A6 = entity1.A6,
                    A7 = entity1.A7,
                    A8 = entity1.A8,
                    A9 = entity1.A9,
                    CodigoInventario = entity1.CODIGO_INVENTARIO,
                    CorProduto = entity1.COR_PRODUTO,
                    Filial = entity1.FILIAL,
                    Produto = entity1.PRODUTO,
                    QtdeAjuste = entity1.QTDE_AJUSTE
                }),
                Etl04InventarioSaldoEstoqueList = ObjectContext.INVENTARIO_SALDO_ESTOQUE.Where(entity1 => ((entity1.FILIAL == entity0.FILIAL) && (entity1.CODIGO_INVENTARIO == entity0.CODIGO_INVENTARIO))).Select(entity1 => new Etl04InventarioSaldoEstoque()
                {
                    CodigoInventario = entity1.CODIGO_INVENTARIO,
                    CorProduto = entity1.COR_PRODUTO,
                    Filial = entity1.FILIAL,
                    Produto = entity1.PRODUTO,
                    S1 = (int?)entity1.S1,
                    S10 = entity1.S10,
                    S11 = entity1.S11,
                    S12 = entity1.S12,
                    S13 = entity1.S13,
                    S14 = entity1.S14,
                    S15 = entity1.S15,
                    S16 = entity1.S16,
                    S17 = entity1.S17,
                    S18 = entity1.S18,
                    S19 = entity1.S19,
                    S2 = entity1.S2,
                    S20 = entity1.S20,
                    S21 = entity1.S21,
                    S22 = entity1.S22,
                    S23 = entity1.S23,
                    S24 = entity1.S24,
                    S25 = entity1.S25,
                    S26 = entity1.S26,
                    S27 = entity1.S27,
                    S28 = entity1.S28,
                    S29 = entity1.S29,
                    S3 = entity1.S3,
                    S30 = entity1.S30,
                    S31 = entity1.S31,
                    S32 = entity1.S32,
                    S33 = entity1.S33,
                    S34 = entity1.S34,
                    S35 = entity1.S35,
                    S36 = entity1.S36,
                    S37 = entity1.S37,
                    S38 = entity1.S38,
                    S39 = entity1.S39,
                    S4 = entity1.S4,
                    S40 = entity1.S40,
                    S41 = entity1.S41,
                    S42 = entity1.S42,
                    S43 = entity1.S43,
                    S44 = entity1.S44,
                    S45 = entity1.S45,
                    S46 = entity1.S46,
                    S47 = entity1.S47,
                    S48 = entity1.S48,
                    S5 = entity1.S5,
                    S6 = entity1.S6,
                    S7 = entity1.S7,
                    S8 = entity1.S8,
                    S9 = entity1.S9,
                    SaldoEstoque = entity1.SALDO_ESTOQUE
                })
            });
            // This runs after the projection, so any filter it adds works on Inventario properties
            // rather than on table columns. It receives the original criteria list, not the
            // replaced one, and because queryResult is passed by reference it may replace the
            // query entirely.
            SetInventarioBusinessFilter(ref queryResult, listaEntitySearch);
            // This hook also receives the query by reference, after the business filter, so
            // whatever it leaves in queryResult is what gets returned. The false flag and the
            // original criteria list are passed as given.
            Inventario.OnSearching(ref queryResult, false, listaEntitySearch);
            // The returned IQueryable has not been executed yet. RIA Services can still add the
            // client's sorting, paging and filtering operators before running the whole query once
            // against the database.
            return queryResult;
        }
    }
}
