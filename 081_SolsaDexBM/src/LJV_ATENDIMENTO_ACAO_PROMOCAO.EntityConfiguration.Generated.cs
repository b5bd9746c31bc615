/*
 * Fluent configuration for LJV_ATENDIMENTO_ACAO_PROMOCAO whose constructor adds no rules, leaving
 * mapping to attributes and conventions.
 */
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace SolsaDex.BM
{
public class LJV_ATENDIMENTO_ACAO_PROMOCAOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_ACAO_PROMOCAO>
{
	public LJV_ATENDIMENTO_ACAO_PROMOCAOConfiguration()
	{
		// Default Properties
	}
}

}
