/*
 * Fluent Entity Framework mapping for TCS_MODULO whose constructor adds no settings, so the entity
 * is mapped only by its own annotations and EF conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM {
    public class TCS_MODULOConfiguration : EntityTypeConfiguration<TCS_MODULO> {
        public TCS_MODULOConfiguration() {
            //Beltaro_ModelConfig_Start2
            //Inserir configurações abaixo...
            //Beltaro_ModelConfig_End2
        }
    }
}
