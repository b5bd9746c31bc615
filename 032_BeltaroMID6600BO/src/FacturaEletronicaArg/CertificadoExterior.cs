namespace Beltaro.MID6600.BO.FacturaEletronicaArg {
	/// <summary>
	/// Holds the certificate content and its password together; inativo marks one that is no longer
	/// to be used.
	/// </summary>
	public class CertificadoExterior {

		/// <summary>
		/// Content of certificate
		/// </summary>
		public string conteudo { get; set; }

		/// <summary>
		/// Senha do certificado
		/// </summary>
		public string senha { get; set; }

		/// <summary>
		/// Obter ou definir um valor que indica se o certificado foi inativado.
		/// </summary>
		/// <value>Verdadeiro se inativo.</value>
		public bool inativo { get; set; }
	}
}
