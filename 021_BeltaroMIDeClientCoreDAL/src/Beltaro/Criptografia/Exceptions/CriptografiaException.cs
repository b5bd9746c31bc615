using System;

namespace Beltaro.MIDe.Client.Core.DAL.Beltaro.Criptografia.Exceptions
{
	/// <summary>
	/// Representa uma exceção originada do módulo de criptografia.
	/// </summary>
	public class CriptografiaException : Exception
	{
		/// <summary>
		/// Inicializa uma nova instância da classe <see cref="CriptografiaException"/>.
		/// </summary>
		public CriptografiaException()
		{
		}

		/// <summary>
		/// Inicializa uma nova instância da classe <see cref="CriptografiaException"/>.
		/// </summary>
		/// <param name="mensagem">A mensagem da exceção.</param>
		public CriptografiaException(string mensagem)
			: base(mensagem)
		{
		}

		/// <summary>
		/// Inicializa uma nova instância da classe <see cref="CriptografiaException"/>.
		/// </summary>
		/// <param name="mensagem">A mensagem da exceção.</param>
		/// <param name="ex">A exceção em questão.</param>
		public CriptografiaException(string mensagem, Exception ex)
			: base(mensagem, ex)
		{
		}
	}
}
