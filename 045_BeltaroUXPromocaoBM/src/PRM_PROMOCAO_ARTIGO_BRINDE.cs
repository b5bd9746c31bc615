/*
 * Maps a gift-item row to PRM_PROMOCAO_ARTIGO_BRINDE. Each row must belong to one
 * PRM_PROMOCAO_TIPO_OFERTA and may point at a catalog attribute, article and SKU through optional
 * foreign keys. Each key names its navigation property through ForeignKey, and all four
 * navigations are virtual for lazy loading.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.UXPromocao.BM
{
    [Table("PRM_PROMOCAO_ARTIGO_BRINDE")]
    public class PRM_PROMOCAO_ARTIGO_BRINDE
    {
		#region Propriedades

		[Key]
		[Column("ID_PROMOCAO_ARTIGO_BRINDE", Order = 0), DatabaseGeneratedAttribute(DatabaseGeneratedOption.None), Required, Precision(19)]
		public System.Int32 ID_PROMOCAO_ARTIGO_BRINDE { get; set; }

		/// <summary>
		/// The key is non-nullable, so the relation is required. Saving fails unless the offer row
		/// exists.
		/// </summary>
		[Column("ID_PRM_PROMOCAO_TIPO_OFERTA", Order = 1), Required, ForeignKey("PRM_PROMOCAO_TIPO_OFERTA"), Precision(19)]
		public System.Int32 ID_PRM_PROMOCAO_TIPO_OFERTA { get; set; }

		[Column("QTDE_PECAS", Order = 2), Precision(10)]
		public System.Int32? QTDE_PECAS { get; set; }

		/// <summary>
		/// The three catalog ids are nullable, so each relation is optional. Nothing here requires
		/// any of them to be set, or only one.
		/// </summary>
		[Column("ID_ATRIBUTO_01", Order = 3), ForeignKey("CAT_ATRIBUTO"), Precision(10)]
		public System.Int32? ID_ATRIBUTO_01 { get; set; }

		[Column("ID_ARTIGO", Order = 4), ForeignKey("CAT_ARTIGO"), Precision(10)]
		public System.Int32? ID_ARTIGO { get; set; }

		[Column("ID_SKU", Order = 5), ForeignKey("CAT_SKU"), Precision(10)]
		public System.Int32? ID_SKU { get; set; }

		#endregion
		#region Propriedades de Navegação

        public virtual PRM_PROMOCAO_TIPO_OFERTA PRM_PROMOCAO_TIPO_OFERTA { get; set; }

        public virtual CAT_ARTIGO CAT_ARTIGO { get; set; }

        public virtual CAT_ATRIBUTO CAT_ATRIBUTO { get; set; }

        public virtual CAT_SKU CAT_SKU { get; set; }

        #endregion

        #region Construtores

        public PRM_PROMOCAO_ARTIGO_BRINDE()
        {
        }

        #endregion
    }
}
