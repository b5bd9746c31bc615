/*
 * Extends the generic repository for Model.RegraValidacaoCampo with a single-result lookup by rule
 * ID and a batch lookup over an array of rule IDs.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IRegraValidacaoCampoRepository : IRepository<Model.RegraValidacaoCampo>
	{
		Model.RegraValidacaoCampo GetByRegraValidacao(int IDRegraValidacao);
		List<Model.RegraValidacaoCampo> GetRegrasValidacaoCampoByRegrasValidacao(int[] IDsRegraValidacao);
	}
}
