/*
 * Exposes the INVENTARIO_SETOR table as a query of Etl02InventarioSetor objects, copying each
 * row's columns into matching properties. GetEtl02InventarioSetor builds the projection but does
 * not run it. The returned IQueryable is left open, so the domain service framework can add client
 * filters, sorting or paging before the database is hit. Because the query is marked
 * HasSideEffects = true, RIA Services clients send it as a POST request instead of a GET.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    /// <summary>
    /// Classe de domínio: LjEtlInventario
    /// </summary>
    public partial class LjEtlInventarioDomainService
    {

        #region Query: Etl02InventarioSetor

        /// <summary>
        /// Retorna uma tipagem coerente a partir da tabela INVENTARIO_SETOR
        /// </summary>
        [Etl02InventarioSetorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<Etl02InventarioSetor> GetEtl02InventarioSetor()
        {
            // The query has no where clause, so it covers every row of the table; nothing is read
            // here because LINQ execution is deferred until enumeration.
            var result = ((from c in ObjectContext.INVENTARIO_SETOR
                           select new Etl02InventarioSetor
                           {
                               // Each column maps one-to-one onto a property with a different
                               // naming style. Q1 through Q48 are listed in text order (Q1, Q10,
                               // Q11…), which has no effect on the result. A new column needs both
                               // a property on Etl02InventarioSetor and a line here, or it is
                               // silently left out.
                               CodigoInventario = c.CODIGO_INVENTARIO,
                               CorProduto = c.COR_PRODUTO,
                               DataParaTransferencia = c.DATA_PARA_TRANSFERENCIA,
                               Filial = c.FILIAL,
                               Local = c.LOCAL,
                               Produto = c.PRODUTO,
                               Q1 = c.Q1,
                               Q10 = c.Q10,
                               Q11 = c.Q11,
                               Q12 = c.Q12,
                               Q13 = c.Q13,
                               Q14 = c.Q14,
                               Q15 = c.Q15,
                               Q16 = c.Q16,
                               Q17 = c.Q17,
                               Q18 = c.Q18,
                               Q19 = c.Q19,
                               Q2 = c.Q2,
                               Q20 = c.Q20,
                               Q21 = c.Q21,
                               Q22 = c.Q22,
                               Q23 = c.Q23,
                               Q24 = c.Q24,
                               Q25 = c.Q25,
                               Q26 = c.Q26,
                               Q27 = c.Q27,
                               Q28 = c.Q28,
                               Q29 = c.Q29,
                               Q3 = c.Q3,
                               Q30 = c.Q30,
                               Q31 = c.Q31,
                               Q32 = c.Q32,
                               Q33 = c.Q33,
                               Q34 = c.Q34,
                               Q35 = c.Q35,
                               Q36 = c.Q36,
                               Q37 = c.Q37,
                               Q38 = c.Q38,
                               Q39 = c.Q39,
                               Q4 = c.Q4,
                               Q40 = c.Q40,
                               Q41 = c.Q41,
                               Q42 = c.Q42,
                               Q43 = c.Q43,
                               Q44 = c.Q44,
                               Q45 = c.Q45,
                               Q46 = c.Q46,
                               Q47 = c.Q47,
                               Q48 = c.Q48,
                               Q5 = c.Q5,
                               Q6 = c.Q6,
                               Q7 = c.Q7,
                               Q8 = c.Q8,
                               Q9 = c.Q9,
                               QtdeContagem = c.QTDE_CONTAGEM
                           }));

            // An empty table gives an empty sequence rather than null.
            return result;
        }


        #endregion

    }
}
