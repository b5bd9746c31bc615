using System.Data.Entity.ModelConfiguration;    

namespace Beltaro.UXPromocao.BM
{
    /// <summary>
    /// Repeats the decimal precision and scale already set by attributes, stated through the fluent
    /// API that Entity Framework applies to the model.
    /// </summary>
    public class PRM_PROMOCAO_TIPO_OFERTAConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_TIPO_OFERTA>
    {
        public PRM_PROMOCAO_TIPO_OFERTAConfiguration()
        {		
          // IsOptional keeps the column nullable, matching the decimal? property.
          Property(p => p.VALOR_MINIMO).HasPrecision(14, 2).IsOptional();
          Property(p => p.VALOR_DESCONTO).HasPrecision(14, 2).IsOptional();
          // The percentage's precision differs from the money columns, so it must stay (13, 10)
          // here and in the attributes.
          Property(p => p.PORCENTAGEM_DESCONTO).HasPrecision(13, 10).IsOptional();
          Property(p => p.VALOR_PONTUACAO_COMISSAO).HasPrecision(14, 2).IsOptional();
          Property(p => p.FATOR_PONTUACAO_COMISSAO).HasPrecision(14, 2).IsOptional();
          Property(p => p.VALOR_OFERTA_PREVISTO).HasPrecision(14, 2).IsOptional();
        					
        }
    }    
}
