/*
 * Empty EF mapping for PRM_PROMOCAO; all of its mapping comes from the entity's annotations.
 */
using System.Data.Entity.ModelConfiguration;    

namespace Beltaro.POSConector.BM
{
    public class PRM_PROMOCAOConfiguration : EntityTypeConfiguration<PRM_PROMOCAO>
    {
        public PRM_PROMOCAOConfiguration()
        {		
          				
        }
    }    
}
