/*
 * Fluent configuration for LJV_ATENDIMENTO_ATRIBUTO; the constructor adds nothing, so attributes
 * and conventions decide the mapping.
 */
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace SolsaDex.BM
{
public class LJV_ATENDIMENTO_ATRIBUTOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_ATRIBUTO>
{
	public LJV_ATENDIMENTO_ATRIBUTOConfiguration()
	{
		// Default Properties
	}
}

}
