/*
 * Reads and updates rows of fabricantes_autorizados through a ClientContext built from the shared
 * connection string and provider, with a new context for each call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.AccessControl;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;


namespace Beltaro.Mid_e.Client.DAL
{
	public class fabricantes_autorizadosDAL
	{
		public IList<fabricantes_autorizados> GetAll()
		{
			IList<fabricantes_autorizados> nRetornoEvento;
			// ReSharper disable once UseObjectOrCollectionInitializer
			using (var ctx = new ClientContext(Connection.GetConnectionString(null), Connection.GetProvider()))
			{
				// ToList runs the ordered query inside the using block, so the returned list is
				// complete before the context is disposed. Rows come back sorted by Ordem,
				// ascending.
				nRetornoEvento = ctx.fabricantes_autorizados.Select(c => c).OrderBy(f => f.Ordem).ToList();
			}
			return nRetornoEvento;
		}

		public void Update(fabricantes_autorizados dto)
		{
			var ctx = new ClientContext(Connection.GetConnectionString(null), Connection.GetProvider());

			try
			{
				// Matches on Id_fabricante. When no row matches, the values are copied into a new
				// object that is never added to ctx.
				var fabricantesautorizados = ctx.fabricantes_autorizados.Where(o => o.Id_fabricante == dto.Id_fabricante).FirstOrDefault();

				fabricantesautorizados = this.GetFabricantesAutorizadosDTO(dto, fabricantesautorizados);

				ctx.SaveChanges();
			}
			finally
			{
				if (ctx != null)
					ctx.Dispose();
			}
		}

		/// <summary>
		/// Copies six fields from dto onto the target, creating a new target when it is null. Any
		/// other fields on the target keep their values.
		/// </summary>
		private fabricantes_autorizados GetFabricantesAutorizadosDTO(fabricantes_autorizados dto, fabricantes_autorizados fabricantesautorizados = null)
		{
			if (fabricantesautorizados == null)
				fabricantesautorizados = new fabricantes_autorizados();

			fabricantesautorizados.Id_fabricante = dto.Id_fabricante;
			fabricantesautorizados.Nome_Fabricante = dto.Nome_Fabricante;
			fabricantesautorizados.Inativo = dto.Inativo;
			fabricantesautorizados.Ordem = dto.Ordem;
			fabricantesautorizados.usa_persistencia_sessao = dto.usa_persistencia_sessao;
			fabricantesautorizados.Session = dto.Session;

			return fabricantesautorizados;
		}

}
}
