/*
 * Extends the generic repository for Model.RegraValidacaoIntegridade with list lookups by one or
 * many rule IDs, a delete by rule ID and an integrity check.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IRegraValidacaoIntegridadeRepository : IRepository<Model.RegraValidacaoIntegridade>
	{
		List<Model.RegraValidacaoIntegridade> GetByRegraValidacao(int IDRegraValidacao);
		List<Model.RegraValidacaoIntegridade> GetRegrasValidacaoIntegridadeByRegrasValidacao(int[] IDsRegraValidacao);
		/// <summary>
		/// value is typed object, so nothing at compile time ties it to the type of the named
		/// column.
		/// </summary>
		bool CheckIntegrity(string tableName, string fieldName, object value);
		void DeleteByRegraValidacao(int IDRegraValidacao);
	}
}
