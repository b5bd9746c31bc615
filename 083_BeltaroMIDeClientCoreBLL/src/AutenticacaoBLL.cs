/*
 * Reads the stored authentication record through autenticacaoDAL and turns it into
 * Dados_Autenticacao or DadosAutorizacao objects. The stored password and proxy password are
 * passed through Util.Descriptografa on the way out. Both builders follow the same path: fetch one
 * record via GetFirstAutenticacao, return null if it is missing or incomplete, copy the fields,
 * and add proxy settings only when Proxy_Utiliza is 1. Writes go straight to the DAL with no
 * checks here. The DAL is built once from the constructor's context, so all calls on one instance
 * share that context.
 */
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.Tools;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL
{
	public class AutenticacaoBLL
	{
		#region Campos

		private readonly autenticacaoDAL _autenticacaoDAL;

		#endregion Campos

		#region Métodos Públicos

		/// <summary>
		/// Makes the same DAL call as Update, so the two methods are interchangeable.
		/// </summary>
		public void AtualizarAutenticacao(Autenticacao autenticacao)
		{
			_autenticacaoDAL.Update(autenticacao);
		}

		#endregion Métodos Públicos

		#region Construtores

		public AutenticacaoBLL(ClientCoreDBContext db)
		{
			_autenticacaoDAL = new autenticacaoDAL(db);
		}

		#endregion Construtores

		#region C.R.U.D.

		public Dados_Autenticacao BuscaDadosAutenticacao()
		{
			var autenticacao = GetFirstAutenticacao();

			if (autenticacao == null)
			{
				return null;
			}

			// A record missing the user name, password or application id counts as no
			// configuration, so callers get null rather than a partly filled object.
			if (string.IsNullOrWhiteSpace(autenticacao.UserName) ||
				string.IsNullOrWhiteSpace(autenticacao.Password) ||
				string.IsNullOrWhiteSpace(autenticacao.applicationId))
			{
				return null;
			}

			var retorno = new Dados_Autenticacao
			{
				UserName = autenticacao.UserName,
				Password = Util.Descriptografa(autenticacao.Password),
				Application = autenticacao.applicationId,
				PublicKey = autenticacao.PublicKey,
				AuthenticationPayload = autenticacao.AuthenticationPayload,
			};

			// Proxy fields are copied only when the flag is exactly 1; any other value, such as 0
			// or 2, leaves every proxy property at its default.
			if (autenticacao.Proxy_Utiliza == 1)
			{
				retorno.ProxyUtiliza = !autenticacao.Proxy_Utiliza.IsNullOrEmpty();
				retorno.ProxyPorta = autenticacao.Proxy_Porta;
				retorno.ProxyDominioUsuario = autenticacao.Proxy_Dominio_Usuario;
				retorno.ProxyServidor = autenticacao.Proxy_Servidor;
				retorno.ProxyUsuario = autenticacao.Proxy_Usuario;

				// An empty proxy password is not passed to Util.Descriptografa, so
				// ProxySenhaUsuario stays unset.
				if (!string.IsNullOrEmpty(autenticacao.Proxy_Senha_Usuario))
				{
					retorno.ProxySenhaUsuario = Util.Descriptografa(autenticacao.Proxy_Senha_Usuario);
				}
			}

			return retorno;
		}

		/// <summary>
		/// Builds the same data as BuscaDadosAutenticacao in the DadosAutorizacao shape, without
		/// PublicKey and AuthenticationPayload.
		/// </summary>
		public DadosAutorizacao BuscaDadosAutorizacao()
		{
			var autenticacao = GetFirstAutenticacao();

			if (autenticacao == null)
			{
				return null;
			}

			if (string.IsNullOrWhiteSpace(autenticacao.UserName) ||
				string.IsNullOrWhiteSpace(autenticacao.Password) ||
				string.IsNullOrWhiteSpace(autenticacao.applicationId))
			{
				return null;
			}

			var retorno = new DadosAutorizacao
			{
				userName = autenticacao.UserName,
				password = Util.Descriptografa(autenticacao.Password),
				application = autenticacao.applicationId
			};

			if (autenticacao.Proxy_Utiliza == 1)
			{
				retorno.proxyUtiliza = !autenticacao.Proxy_Utiliza.IsNullOrEmpty();
				retorno.proxyPorta = autenticacao.Proxy_Porta;
				retorno.proxyDominioUsuario = autenticacao.Proxy_Dominio_Usuario;
				retorno.proxyServidor = autenticacao.Proxy_Servidor;
				retorno.proxyUsuario = autenticacao.Proxy_Usuario;

				if (!string.IsNullOrEmpty(autenticacao.Proxy_Senha_Usuario))
				{
					retorno.proxySenhaUsuario = Util.Descriptografa(autenticacao.Proxy_Senha_Usuario);
				}
			}
			return retorno;
		}

		/// <summary>
		/// Takes the first row of the full DAL listing, while GetFirstAutenticacao, used by both
		/// builders, goes through the DAL's Get.
		/// </summary>
		public Autenticacao GetAutenticacao()
		{
			return _autenticacaoDAL.GetAll().FirstOrDefault();
		}

		public Autenticacao GetFirstAutenticacao()
		{
			return _autenticacaoDAL.Get();
		}

		public void SaveAuthentication(Autenticacao autenticacao)
		{
			_autenticacaoDAL.SaveAuthentication(autenticacao);
		}

		public void Update(Autenticacao autenticacao)
		{
			_autenticacaoDAL.Update(autenticacao);
		}

		#endregion C.R.U.D.
	}
}
