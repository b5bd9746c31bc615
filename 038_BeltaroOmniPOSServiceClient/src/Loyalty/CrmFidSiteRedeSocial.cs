using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
	[DataContract()]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("PriviNia.ServiceClient.Loyalty.CrmFidSiteRedeSocial")]
	public class CrmFidSiteRedeSocial
	{
		private string _DescRedeSocial;
		
		private int _IdFidSiteRedeSocial;
		
		[DataMember()]
		public string DescRedeSocial
		{
			get { 
				return this._DescRedeSocial;
			}
			set { 
				this._DescRedeSocial = value;
			}
		}
		
		/// <summary>
		/// CrmFidSiteRedesSociaisPrograma has a property with the same name, but nothing in either
		/// class enforces a link between them.
		/// </summary>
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
	}
}
