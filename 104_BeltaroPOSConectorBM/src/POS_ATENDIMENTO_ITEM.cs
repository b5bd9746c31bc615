/*
 * Builds filterable queries of order items by projecting rows of the context's
 * LJV_ATENDIMENTO_ITEM set into POS_ATENDIMENTO_ITEM objects. GetQuery forwards to
 * GetQueryByParam, which turns a predicate string and its ObjectParameters into a dynamic LINQ
 * Where over that projection. Results stay deferred until the caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Spatial;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSConector.BM
{

    [Table("POS_ATENDIMENTO_ITEM", Schema = "dbo")]
    public class POS_ATENDIMENTO_ITEM
    {
        public void RefreshComposedKeys()
        {
        }
        public static IQueryable<Beltaro.POSConector.BM.POS_ATENDIMENTO_ITEM> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "", new ObjectParameter[0]);
        }
        /// <summary>
        /// The context must be a ConectorPOS, since the cast throws InvalidCastException for any
        /// other DbContext.
        /// </summary>
        public static IQueryable<Beltaro.POSConector.BM.POS_ATENDIMENTO_ITEM> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
			// The identifier columns and COD_LOJA_DESTINO are projected, so a predicate may test
			// any of them.
			IQueryable<Beltaro.POSConector.BM.POS_ATENDIMENTO_ITEM> q = ((ConectorPOS)ctx).LJV_ATENDIMENTO_ITEM.Select(entity0 => new Beltaro.POSConector.BM.POS_ATENDIMENTO_ITEM
			{
				ID_ATENDIMENTO = entity0.ID_ATENDIMENTO,
				ID_ATENDIMENTO_ITEM = entity0.ID_ATENDIMENTO_ITEM,
				ID_PEDIDO = entity0.ID_PEDIDO,
				COD_LOJA_DESTINO = entity0.COD_LOJA_DESTINO
			});
            // ToDynamicLinqExpression fills this list from the supplied parameters, and it is then
            // passed as the argument array for the rewritten predicate.
            List<Object> args = new List<Object>();
            predicate = predicate.ToDynamicLinqExpression(typeof(POS_ATENDIMENTO_ITEM), parameters, args);
            return DynamicQueryable.Where(q, predicate, args.ToArray());
        }

        /// <summary>
        /// Only this property carries Key, so it alone identifies an item; its value comes from the
        /// source rather than being generated by the database.
        /// </summary>
        [Key]
        [Column("LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        public string ID_ATENDIMENTO_ITEM { get; set; }

        [Column("LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        public string ID_ATENDIMENTO { get; set; }

        [Column("LJV_ATENDIMENTO_ITEM.ID_PEDIDO", Order = 2)]
        public string ID_PEDIDO { get; set; }

        /// <summary>
        /// Validation rejects codes longer than six characters.
        /// </summary>
        [Column("LJV_ATENDIMENTO_ITEM.COD_LOJA_DESTINO", Order = 3)]
        [MaxLength(6)]
        public string COD_LOJA_DESTINO { get; set; }
    }

    public class POS_ATENDIMENTO_ITEMConfiguration : EntityTypeConfiguration<POS_ATENDIMENTO_ITEM>
    {
        public POS_ATENDIMENTO_ITEMConfiguration()
        {
        }
    }

}
