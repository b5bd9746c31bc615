/*
 * Extends the generic repository for Model.RegraValidacaoConteudo with a single-result lookup by
 * rule ID and a batch lookup over an array of rule IDs.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IRegraValidacaoConteudoRepository : IRepository<Model.RegraValidacaoConteudo>
	{
		Model.RegraValidacaoConteudo GetByRegraValidacao(int IDRegraValidacao);
		List<Model.RegraValidacaoConteudo> GetRegrasValidacaoConteudoByRegrasValidacao(int[] IDsRegraValidacao);
	}
}
