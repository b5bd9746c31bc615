/*
 * Extends the generic repository for Model.SuspensaoImposto with one unpaged query driven by a
 * SuspensaoImpostoFilter object.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface ISuspensaoImpostoRepository : IRepository<Model.SuspensaoImposto>
	{
		List<Model.SuspensaoImposto> RecuperarSuspensaoImposto(Filter.SuspensaoImpostoFilter suspensaoImpostoFilter);
	}
}
