/*
 * Adds no settings of its own, so PARENT_TT is mapped only by its attributes and the model's
 * conventions.
 */
namespace InsertTestModel
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    // PARENT_TT
    public class PARENT_TTConfiguration : EntityTypeConfiguration<PARENT_TT>
    {
        public PARENT_TTConfiguration()
        {
        }
    }
}
