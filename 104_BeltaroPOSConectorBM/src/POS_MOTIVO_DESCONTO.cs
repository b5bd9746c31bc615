/*
 * Reads discount reasons from the LJV_MOTIVO_DESCONTO set of a ConectorPOS context, keeps those
 * not flagged INATIVO, and reshapes each one into a POS_MOTIVO_DESCONTO. It then narrows the
 * result with a predicate supplied by the caller. GetQuery delegates to GetQueryByParam with an
 * empty predicate and no parameters. GetQueryByParam converts the predicate with
 * ToDynamicLinqExpression and applies it through a string-based Where, and the query it returns
 * runs only when enumerated.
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
    [Table("POS_MOTIVO_DESCONTO", Schema = "dbo")]
    public class POS_MOTIVO_DESCONTO
    {
        /// <summary>
        /// Has an empty body, so calling it changes no property.
        /// </summary>
        public void RefreshComposedKeys()
        {
        }

        public static IQueryable<POS_MOTIVO_DESCONTO> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }

        public static IQueryable<POS_MOTIVO_DESCONTO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // The context must be a ConectorPOS, or the cast throws InvalidCastException. A null
            // context fails when the set is read.
            IQueryable<POS_MOTIVO_DESCONTO> query = (from entity0 in ((ConectorPOS)ctx).LJV_MOTIVO_DESCONTO
                                        where !entity0.INATIVO
                                        select new POS_MOTIVO_DESCONTO()
                                        {
                                            // CODIGO_DESCONTO is always null in these results, so
                                            // a predicate that tests it for a specific code
                                            // matches no row.
                                            DESC_MOTIVO_DESCONTO = entity0.DESC_MOTIVO_DESCONTO,
                                            ID_MOTIVO_DESCONTO = entity0.ID_MOTIVO_DESCONTO,
                                            CODIGO_DESCONTO = null
                                        });
            // Starts empty and is handed to the conversion. Whatever it holds afterwards is passed
            // to Where as the argument values for the converted predicate.
            List<object> parametros = new List<object>();
            predicate = predicate.ToDynamicLinqExpression(typeof(POS_MOTIVO_DESCONTO), parameters, parametros);
            // The filter is applied to the projected query, so predicates use POS_MOTIVO_DESCONTO
            // property names.
            return query.Where(predicate, parametros.ToArray());
        }

        /// <summary>
        /// ID_MOTIVO_DESCONTO (Primary key)
        /// </summary>
        [Key]
        [Column("LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(5)] // smallint
        public short ID_MOTIVO_DESCONTO { get; set; }

        /// <summary>
        /// DESC_MOTIVO_DESCONTO
        /// </summary>
        [Column("LJV_MOTIVO_DESCONTO.DESC_MOTIVO_DESCONTO", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_MOTIVO_DESCONTO { get; set; }

        /// <summary>
        /// CODIGO_DESCONTO
        /// </summary>
        [Column("LOJA_MOTIVOS_DESCONTO.CODIGO_DESCONTO", TypeName = "char", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(2)]
        public string CODIGO_DESCONTO { get; set; }
    }
}
