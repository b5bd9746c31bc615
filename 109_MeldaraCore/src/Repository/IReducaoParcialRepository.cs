/*
 * Extends the generic repository for Model.ReducaoParcial with a query for a given Reducao entity.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IReducaoParcialRepository : IRepository<Model.ReducaoParcial>
	{
		List<Model.ReducaoParcial> RecuperarReducoesParciais(Model.Reducao reducao);
	}
}
