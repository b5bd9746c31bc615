using System.Data.Entity.ModelConfiguration;    

namespace Beltaro.UXPromocao.BM
{
    /// <summary>
    /// Holds no fluent mapping; the attributes define this entity.
    /// </summary>
    public class PRM_TIPO_OFERTAConfiguration : EntityTypeConfiguration<PRM_TIPO_OFERTA>
    {
        public PRM_TIPO_OFERTAConfiguration()
        {		
          				
        }
    }    
}
