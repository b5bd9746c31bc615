/*
 * Holds an integer program key and an IdFidSiteRedeSocial key, named like CrmFidSiteRedeSocial's
 * identifier, together with a URL string and an active flag. The class only holds these values:
 * the URL is not parsed or validated, and the keys are not checked against anything.
 */
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
	[DataContract()]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("PriviNia.ServiceClient.Loyalty.CrmFidSiteRedesSociaisPrograma")]
	public class CrmFidSiteRedesSociaisPrograma
	{
		private bool _Ativo;
		
		private int _IdFidPrograma;
		
		private int _IdFidSiteRedeSocial;
		
		private string _Url;
		
		[DataMember()]
		public bool Ativo
		{
			get { 
				return this._Ativo;
			}
			set { 
				this._Ativo = value;
			}
		}
		
		[DataMember()]
		public int IdFidPrograma
		{
			get { 
				return this._IdFidPrograma;
			}
			set { 
				this._IdFidPrograma = value;
			}
		}
		
		[DataMember()]
		public int IdFidSiteRedeSocial
		{
			get { 
				return this._IdFidSiteRedeSocial;
			}
			set { 
				this._IdFidSiteRedeSocial = value;
			}
		}
		
		/// <summary>
		/// A plain string, so null, empty or malformed text is stored and serialized unchanged.
		/// </summary>
		[DataMember()]
		public string Url
		{
			get { 
				return this._Url;
			}
			set { 
				this._Url = value;
			}
		}
	}
}
