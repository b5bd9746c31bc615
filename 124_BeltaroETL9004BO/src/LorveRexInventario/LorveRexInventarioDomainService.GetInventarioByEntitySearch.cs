/*
 * Serves a query operation that turns a serialized list of search criteria into a deferred Entity
 * Framework query over INVENTARIO rows, returning each row as an Inventario business object with
 * four child collections. It first makes sure the caller has passed the query authorization check,
 * either through the operation's own attributes or by running that check itself, and records
 * success in IsSecure. It then deserializes the criteria, has ObjectContextExtensions build a
 * parameterized string predicate, keeps only rows flagged VALIDO_E_FINALIZADO and projects them.
 * Last, SetInventarioBusinessFilter and then Inventario.OnSearching may reshape the query, and the
 * query is returned without being run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Objects;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Implementa a classe de DomainService padr&atilde;o para os objetos business desta entidade.
    /// </summary>
    [LorveRexInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Retorna uma <see cref="IQueryable{T}" /> de Inventario utilizando os crit&eacute;rios de busca fornecidos <paramref name="serializedEntitySearch"/> 
        /// </summary>
        /// <param name="serializedEntitySearch">Lista serializada de EntitySearch</param>
        [Query(HasSideEffects = true)]
        [InventarioQueryCustomAuthorizationAuto]
        [InventarioQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9004.BO.LorveRexInventario.Inventario> GetInventarioByEntitySearch(string serializedEntitySearch)
        {
			// The manual check runs only while IsSecure is false and the call cannot be tied to
			// one of the two listed operations. A missing AuthorizationContext, ServiceContext or
			// Operation forces it, and so does any other operation name. Wrapping the name in
			// commas makes the lookup match whole names only: an operation named Inventario
			// becomes ",Inventario,", which is not found because the list has "Get" before that
			// word, so the check still runs. Calls that arrive under either listed name are left
			// to the authorization attributes declared on the method.
			if (!this.IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(",GetInventarioByEntitySearch,GetJsonInventarioByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))))
            {
				// The same attribute type that decorates the method is created directly here, so
				// server code that reaches this method outside the operation pipeline is held to
				// the same rule.
				InventarioQueryCustomAuthorizationAutoAttribute authorizationAttrAuto = new InventarioQueryCustomAuthorizationAutoAttribute();
                // Authorize receives this service instance as its context object, which gives the
                // attribute access to the service's own state when it decides.
                AuthorizationResult accessResultAuto = authorizationAttrAuto.Authorize(this);
                // Any result other than AuthorizationResult.Allowed counts as a denial; there is
                // no partial access, and nothing after this block runs for a denied caller.
                if (accessResultAuto != AuthorizationResult.Allowed)
                {
                    // A denial ends the call before any query is built, and the attribute's
                    // ErrorMessage becomes the DomainException message that reaches the caller.
                    throw new DomainException(accessResultAuto.ErrorMessage);
                }
				// Setting IsSecure marks this service instance as authorized, so any later call on
				// the same instance skips the whole check, whatever operation name it carries.
				this.IsSecure = true;
            }

            // A null or empty argument yields an empty criteria list, which leads to an empty
            // predicate and so to no filtering beyond the validity flag. Any other text is
            // deserialized into a List of EntitySearch, and that list is kept for the hooks at the
            // end of the method.
            List<EntitySearch> searchObjects = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // queryString starts empty and is filled by GetEntityQueryExpression through its ref
            // parameter; if the builder adds nothing, it stays empty and the check below replaces
            // it.
            string queryString = string.Empty;
            // The builder appends the ObjectParameter values here. The list is turned into an
            // array and passed with the predicate text in the Where call below, so the names the
            // text refers to are resolved against these entries.
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // Field references in the criteria are rewritten against the Inventario type before
            // the predicate is built. Only this rewritten list feeds the query text, while the
            // unchanged searchObjects list is what the business filter and OnSearching receive at
            // the end.
            List<EntitySearch> searchObjectsWithFieldBounds = EntitySearch.ReplaceFieldToFilterDataKey(searchObjects, typeof(Beltaro.ETL9004.BO.LorveRexInventario.Inventario), true);
            // "it" is the default alias Entity Framework gives the current row in string
            // predicates passed to ObjectQuery.Where, so generated expressions must refer to
            // columns through that name. Both queryString and queryParameters are outputs of this
            // call.
            ObjectContextExtensions.GetEntityQueryExpression(searchObjectsWithFieldBounds, ref queryString, queryParameters, "", "it", 0);
            // This branch is taken for an empty criteria list and also whenever the builder emits
            // no text for the criteria it was given.
            if (queryString.IsNullOrEmpty())
            {
                // An empty predicate is not a usable argument for a string Where, so the literal
                // true is used instead and matches every row. With no criteria, the result is then
                // limited only by the validity filter on the next line.
                queryString = "true";
            }
            // Two filters are chained: first the string predicate with its parameters from the
            // search, then a LINQ condition that keeps only rows whose VALIDO_E_FINALIZADO is
            // true. Rows without that flag are never returned, whatever the criteria say. Neither
            // Where runs anything yet, and the database is queried only when the final query is
            // enumerated.
            var query = ObjectContext.INVENTARIO.Where(queryString, queryParameters.ToArray()).Where(entity0 => entity0.VALIDO_E_FINALIZADO);
            // Each matching INVENTARIO row is projected into an Inventario object, copying its
            // columns one to one. FiltroRep joins the two key columns with the {#} separator: for
            // CODIGO_INVENTARIO 15 and FILIAL 03 it reads CODIGO_INVENTARIO=15{#}FILIAL=03, and
            // TabelaRep is always INVENTARIO. The four child lists come from INVENTARIO_PRODUTO,
            // INVENTARIO_SETOR, INVENTARIO_AJUSTE and INVENTARIO_SALDO_ESTOQUE. Each is matched on
            // both CODIGO_INVENTARIO and FILIAL, so one inventory code used by two branches never
            // mixes their children. These nested queries belong to the same expression as the
            // parent.
            IQueryable<Beltaro.ETL9004.BO.LorveRexInventario.Inventario> qryRetorno =
                                    query.Select(entity0 => new Beltaro.ETL9004.BO.LorveRexInventario.Inventario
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
                                        FiltroRep = "CODIGO_INVENTARIO=" + entity0.CODIGO_INVENTARIO + "{#}FILIAL=" + entity0.FILIAL, 
                                        TabelaRep = "INVENTARIO", 
                                        InventarioProdutoList = ObjectContext.INVENTARIO_PRODUTO.Where(entity1 => entity1.CODIGO_INVENTARIO == entity0.CODIGO_INVENTARIO && entity1.FILIAL == entity0.FILIAL)
                                            .Select(entity1 => new Beltaro.ETL9004.BO.LorveRexInventario.InventarioProduto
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
                                        InventarioSetorList = ObjectContext.INVENTARIO_SETOR.Where(entity1 => entity1.CODIGO_INVENTARIO == entity0.CODIGO_INVENTARIO && entity1.FILIAL == entity0.FILIAL)
                                            .Select(entity1 => new Beltaro.ETL9004.BO.LorveRexInventario.InventarioSetor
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
                                        InventarioAjusteList = ObjectContext.INVENTARIO_AJUSTE.Where(entity1 => entity1.CODIGO_INVENTARIO == entity0.CODIGO_INVENTARIO && entity1.FILIAL == entity0.FILIAL)
                                            .Select(entity1 => new Beltaro.ETL9004.BO.LorveRexInventario.InventarioAjuste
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
                                        InventarioSaldoEstoqueList = ObjectContext.INVENTARIO_SALDO_ESTOQUE.Where(entity1 => entity1.CODIGO_INVENTARIO == entity0.CODIGO_INVENTARIO && entity1.FILIAL == entity0.FILIAL)
                                            .Select(entity1 => new Beltaro.ETL9004.BO.LorveRexInventario.InventarioSaldoEstoque
                                            {
                                                CodigoInventario = entity1.CODIGO_INVENTARIO, 
                                                CorProduto = entity1.COR_PRODUTO, 
                                                DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
                                                Filial = entity1.FILIAL, 
                                                Produto = entity1.PRODUTO, 
                                                S1 = entity1.S1, 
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
            // The business filter receives the query by reference and may replace it with a
            // narrower or reshaped one. It sees the original criteria rather than the
            // field-rewritten list, so it works on the search as it was deserialized.
            this.SetInventarioBusinessFilter(ref qryRetorno, searchObjects);
            // The OnSearching hook on Inventario runs after the business filter, so it works on
            // the already filtered query and can replace it again. The false argument and the same
            // original criteria are passed through to it.
            Inventario.OnSearching(ref qryRetorno, false, searchObjects);
            // The query is returned unexecuted, so any further composition by the caller or the
            // hosting framework, such as paging or sorting, is added before the database is
            // queried. The HasSideEffects setting on the Query attribute marks this operation as
            // having side effects, which in WCF RIA Services means clients send it with HTTP POST
            // rather than GET.
            return qryRetorno;
        }
    }
}
