using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.LinqExtensions;

namespace Beltaro.POSConector.BM
{
    /// <summary>Object Repesentation of Table POS_PRECO_ESTOQUE_FILIAL</summary>
    [Table(@"POS_PRECO_ESTOQUE_FILIAL", Schema = "dbo")]
    public class POS_PRECO_ESTOQUE_FILIAL
    {
        /// <summary>Save owned entities POS_PRECO_ESTOQUE_FILIAL when is saved by POS_PRECO_ESTOQUE_FILIAL</summary>
        public void RefreshComposedKeys()
        {
        }

        /// <summary>Constructor of POS_PRECO_ESTOQUE_FILIAL, return a queryable of POS_PRECO_ESTOQUE_FILIAL.</summary>
        public static IQueryable<POS_PRECO_ESTOQUE_FILIAL> GetQuery(DbContext ctx)
        {
            // An empty predicate applies no filter, so this returns one row for each product and
            // branch pair found in ESTOQUE_PRODUTOS.
            return GetQueryByParam(ctx, "");
        }

        /// <summary>Constructor of POS_PRECO_ESTOQUE_FILIAL, return a query with posibility to filter the data using the method "Where" passsing delimited string as parameter</summary>
        public static IQueryable<POS_PRECO_ESTOQUE_FILIAL> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // The query is built in two steps: projection first, then the dynamic filter, so
            // predicates may name only COD_ARTIGO and FILIAL.
            IQueryable<POS_PRECO_ESTOQUE_FILIAL> result;
            // Grouping on product and branch removes duplicates: three stock rows for product A in
            // branch 01 produce one entity. This keeps the composite key of COD_ARTIGO and FILIAL
            // unique. The grouped elements themselves are never read.
            var rs = (from q0 in ((ConectorPOS)ctx).ESTOQUE_PRODUTOS
                          .Select(entity0 => new { COD_ARTIGO = entity0.PRODUTO, entity0.FILIAL })
                          .GroupBy(q => new { q.COD_ARTIGO, q.FILIAL }, q => new { q })
                      select new POS_PRECO_ESTOQUE_FILIAL
                      {
                          // Only the group key is copied, so no stock quantity or price comes
                          // through this projection.
                          COD_ARTIGO = q0.Key.COD_ARTIGO,
                          FILIAL = q0.Key.FILIAL,
                      });
            // The values list is filled by the parser with the constants it extracts from the
            // predicate text, and it must be passed to Where in the same order.
            var values = new List<object>();
            // The predicate text is parsed against the properties of this type, not against
            // ESTOQUE_PRODUTOS, so column names such as PRODUTO are not recognised here.
            var predExpr = Beltaro.LinqExtensions.Dynamic.DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(POS_PRECO_ESTOQUE_FILIAL), parameters, values);
            // The query is still deferred at this point; nothing runs against the database until
            // the caller enumerates the result.
            result = Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(rs, predExpr, values.ToArray());
            return result;
        }

        /// <summary>Property COD_ARTIGO</summary>
        /// <remarks>Mapping between ESTOQUE_PRODUTOS.PRODUTO[string,12] and POS_PRECO_ESTOQUE_FILIAL.COD_ARTIGO [string,12]</remarks>
        [Key]
        [Column("ESTOQUE_PRODUTOS.PRODUTO", TypeName = "char", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(12)]
        public string COD_ARTIGO { get; set; }

        /// <summary>Property FILIAL</summary>
        /// <remarks>Mapping between ESTOQUE_PRODUTOS.FILIAL[string,25] and POS_PRECO_ESTOQUE_FILIAL.FILIAL [string,25]</remarks>
        [Key]
        [Column("ESTOQUE_PRODUTOS.FILIAL", TypeName = "varchar", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string FILIAL { get; set; }

    }

    /// <summary>TypeConfiguration of POS_PRECO_ESTOQUE_FILIAL</summary>
    /// <remarks>It keeps integrety between database and entity.</remarks>
    public class POS_PRECO_ESTOQUE_FILIALConfiguration : EntityTypeConfiguration<POS_PRECO_ESTOQUE_FILIAL>
    {
    }
}
