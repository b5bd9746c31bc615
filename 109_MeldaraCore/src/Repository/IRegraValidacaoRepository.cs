/*
 * Extends the generic repository for Model.RegraValidacao with lookups by configuration group or
 * table name, a multi-criteria rule query and two yes-or-no checks.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IRegraValidacaoRepository : IRepository<Model.RegraValidacao>
	{
		/// <summary>
		/// grupoConfiguracao is nullable, so callers may pass null.
		/// </summary>
		List<Model.RegraValidacao> GetByGrupoConfiguracao(Model.GrupoConfiguracaoEnum? grupoConfiguracao);
		List<Model.RegraValidacao> GetByTableName(string tableName);
		/// <summary>
		/// The fields, severities and groups arrive as arrays, while active is a single required
		/// flag.
		/// </summary>
		List<Model.RegraValidacao> GetRules(string tableName, string[] fields, Model.SeveridadeEnum[] severities, Model.GrupoConfiguracaoEnum[] groups, bool active);
		bool HasValidationRule(string tableName);
		bool IsParent(int IDRegraValidacao);
	}
}
