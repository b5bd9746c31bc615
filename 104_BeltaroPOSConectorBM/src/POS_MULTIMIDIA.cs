/*
 * Builds one POS_MULTIMIDIA for each article and SKU pair from the CAT_MULTIMIDIA rows of document
 * type 1 or 2, keeping the lowest ID_MULTIMIDIA in each pair. It then filters the result with a
 * predicate supplied by the caller. GetQuery delegates to GetQueryByParam with an empty predicate,
 * and the returned query runs only when enumerated.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlTypes;
using Beltaro.LinqExtensions.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    [Table("POS_MULTIMIDIA", Schema = "dbo")]
    public class POS_MULTIMIDIA
    {
        public void RefreshComposedKeys()
        {
        }

        public static IQueryable<POS_MULTIMIDIA> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }

        public static IQueryable<POS_MULTIMIDIA> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // The context must be a ConectorPOS, or the cast throws. Rows of any other
            // LX_TIPO_DOCUMENTO are excluded before grouping. For example, rows for article 5 and
            // SKU 7 with IDs 12 (type 1), 9 (type 2) and 4 (type 3) yield one result with
            // ID_MULTIMIDIA 9.
            IQueryable<POS_MULTIMIDIA> query = (from A in((ConectorPOS)ctx).CAT_MULTIMIDIA 
                where (A.LX_TIPO_DOCUMENTO==1 || A.LX_TIPO_DOCUMENTO==2)
                group A by new {
                    // Rows for the same article with a null ID_SKU fall into one group.
                    A.ID_ARTIGO,
                    A.ID_SKU
                } into rg0
                select new POS_MULTIMIDIA()
                {
                    ID_ARTIGO = rg0.Key.ID_ARTIGO,
                    ID_MULTIMIDIA = rg0.Min(e => e.ID_MULTIMIDIA),
                    ID_SKU = rg0.Key.ID_SKU
                });
            // Starts empty and goes through the predicate conversion. Its contents afterwards are
            // passed to Where as the argument values.
            List<object> parametros = new List<object>();
            predicate = predicate.ToDynamicLinqExpression(typeof(POS_MULTIMIDIA), parameters, parametros);
            return query.Where(predicate, parametros.ToArray());
        }

        /// <summary>
        /// ID_MULTIMIDIA (Primary key)
        /// </summary>
        [Key]
        [Column("CAT_MULTIMIDIA.ID_MULTIMIDIA", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(19)] // int
        public int ID_MULTIMIDIA { get; set; }

        /// <summary>
        /// ID_ARTIGO
        /// </summary>
        [Column("CAT_MULTIMIDIA.ID_ARTIGO", Order = 1)]
        [Precision(10)] // int
        public int? ID_ARTIGO { get; set; }

        /// <summary>
        /// ID_SKU
        /// </summary>
        [Column("CAT_MULTIMIDIA.ID_SKU", Order = 2)]
        [Precision(10)] // int
        public int? ID_SKU { get; set; }
    }
}
