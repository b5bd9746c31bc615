/*
 * Declares an empty EF configuration for POS_NUMERO_PEDIDO_LOJA, so its mapping comes only from
 * conventions and the attributes on that class.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM {
    public class POS_NUMERO_PEDIDO_LOJAConfiguration : EntityTypeConfiguration<POS_NUMERO_PEDIDO_LOJA> {
        public POS_NUMERO_PEDIDO_LOJAConfiguration() {
        }
    }
}
