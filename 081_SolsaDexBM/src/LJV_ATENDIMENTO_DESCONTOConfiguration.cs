using System.Data.Entity.ModelConfiguration;

namespace SolsaDex.BM
{
/// <summary>
/// No extra fluent rules; the attributes on the entity define the whole mapping.
/// </summary>
public class LJV_ATENDIMENTO_DESCONTOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_DESCONTO>
{
	public LJV_ATENDIMENTO_DESCONTOConfiguration()
	{
	}
}

}
