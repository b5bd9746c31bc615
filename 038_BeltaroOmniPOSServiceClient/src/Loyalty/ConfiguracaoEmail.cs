/*
 * Holds a set of e-mail settings as plain values: account, password, SMTP server, port, SSL flag,
 * image URL and a layout flag. Each private field sits behind a pass-through property. The
 * serializer reads the properties, because they carry DataMember and the fields do not. No
 * property checks or changes what it stores.
 */
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
	/// <summary>
	/// No member sets Order, so the data contract serializer writes members alphabetically:
	/// AceitaSSL, ContaEmail, Id, LayoutPadrao, Porta, SenhaEmail, ServidorSMTP, UrlImagem, not in
	/// the declaration order below. Renaming a property renames its element on the wire.
	/// </summary>
	[DataContract()]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("PriviNia.ServiceClient.Loyalty.ConfiguracaoEmail")]
	public class ConfiguracaoEmail
	{
		private int _Id;

		private string _ContaEmail;

		private string _SenhaEmail;

		private string _ServidorSMTP;

		private bool _AceitaSSL;

		/// <summary>
		/// Any int is stored here, negatives included, and it reads 0 until set.
		/// </summary>
		private int _Porta;

		private string _UrlImagem;

		private bool _LayoutPadrao;

		[DataMember()]
		public int Id
		{
			get { 
				return this._Id;
			}
			set { 
				this._Id = value;
			}
		}

		[DataMember()]
		public string ContaEmail
		{
			get { 
				return this._ContaEmail;
			}
			set { 
				this._ContaEmail = value;
			}
		}
		
		[DataMember()]
		public string SenhaEmail
		{
			get { 
				return this._SenhaEmail;
			}
			set { 
				this._SenhaEmail = value;
			}
		}
		
		[DataMember()]
		public string ServidorSMTP
		{
			get { 
				return this._ServidorSMTP;
			}
			set { 
				this._ServidorSMTP = value;
			}
		}
		
		[DataMember()]
		public bool AceitaSSL
		{
			get { 
				return this._AceitaSSL;
			}
			set { 
				this._AceitaSSL = value;
			}
		}
		
		[DataMember()]
		public int Porta
		{
			get { 
				return this._Porta;
			}
			set { 
				this._Porta = value;
			}
		}

		[DataMember()]
		public string UrlImagem
		{
			get { 
				return this._UrlImagem;
			}
			set { 
				this._UrlImagem = value;
			}
		}
		
		[DataMember()]
		public bool LayoutPadrao
		{
			get { 
				return this._LayoutPadrao;
			}
			set { 
				this._LayoutPadrao = value;
			}
		}
	}
}
