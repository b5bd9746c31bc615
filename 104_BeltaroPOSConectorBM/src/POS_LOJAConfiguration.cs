/*
 * Declares an empty EF configuration for POS_LOJA, so that entity is mapped only by conventions
 * and any attributes on POS_LOJA.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM {
    public class POS_LOJAConfiguration : EntityTypeConfiguration<POS_LOJA> {
        public POS_LOJAConfiguration() {
        }
    }
}
