/*
 * Empty EF mapping for PRM_PROMOCAO_HORARIO; the entity's annotations supply its whole mapping.
 */
using System.Data.Entity.ModelConfiguration;    

namespace Beltaro.POSConector.BM
{
    public class PRM_PROMOCAO_HORARIOConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_HORARIO>
    {
        public PRM_PROMOCAO_HORARIOConfiguration()
        {		
          				
        }
    }    
}
