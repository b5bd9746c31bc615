/*
 * Extends the generic repository for Model.Importacao with a single-result lookup by company and
 * establishment entities.
 */
namespace Meldara.Core.Repository
{
	public interface IImportacaoRepository : IRepository<Model.Importacao>
	{
		Model.Importacao GetByCompanhiaEstabelecimentoFiscal(Model.Companhia companhia, Model.EstabelecimentoFiscal estabelecimetoFiscal);
	}
}
