/*
 * Empty EF mapping for PRM_PROMOCAO_GRUPO, adding nothing beyond the annotations on that entity.
 */
using System.Data.Entity.ModelConfiguration;    

namespace Beltaro.POSConector.BM
{
    public class PRM_PROMOCAO_GRUPOConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_GRUPO>
    {
        public PRM_PROMOCAO_GRUPOConfiguration()
        {		
          				
        }
    }    
}
