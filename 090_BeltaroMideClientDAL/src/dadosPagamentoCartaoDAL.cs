using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.DAL
{
	/// <summary>
	/// Repository for card payment records; each method opens and disposes its own ClientContext,
	/// so no tracked state carries over between calls.
	/// </summary>
	public class dadosPagamentoCartaoDAL : IRepository<dadosPagamentoCartao>
	{

		public dadosPagamentoCartao Add(dadosPagamentoCartao dto)
		{
			dadosPagamentoCartao Retorno = null;
			using (var connection = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider()))
			{
				Retorno = connection.dadosPagamentoCartao.Add(dto);
				// The added record is written only here; without SaveChanges it would be dropped
				// when the context is disposed.
				connection.SaveChanges();						
			}
			return (Retorno);
		}

		public IEnumerable<dadosPagamentoCartao> Get(Func<dadosPagamentoCartao, bool> expression)
		{
			using (var connection = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider()))
			{
				// ToList runs the query before the context is disposed. Because the filter is a
				// Func, Where applies it to the rows in memory.
				return connection.dadosPagamentoCartao.Where(expression).ToList();
			}
		}

		public dadosPagamentoCartao Delete(dadosPagamentoCartao entityObject)
		{
			throw new NotImplementedException();
		}


		public void Delete(long id)
		{
			using (ClientContext ctx = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider()))
			{
				// FirstOrDefault gives null when no row has this id.
				dadosPagamentoCartao pagamentoCartao = ctx.dadosPagamentoCartao.Where(w => w.Id_dadosPagamentoCartao == id).FirstOrDefault();
				ctx.dadosPagamentoCartao.Remove(pagamentoCartao);

				ctx.SaveChanges();
			}
		}
	}
}
