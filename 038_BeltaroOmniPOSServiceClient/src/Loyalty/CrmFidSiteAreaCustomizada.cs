/*
 * Pairs an integer identifier with a description string as a serializable record that COM can also
 * create. Both properties only read and write their backing fields.
 */
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
	[DataContract()]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("PriviNia.ServiceClient.Loyalty.CrmFidSiteAreaCustomizada")]
	public class CrmFidSiteAreaCustomizada
	{
		private string _DescAreaCustomizada;
		
		private int _IdFidSiteAreaCustomizada;
		
		[DataMember()]
		public string DescAreaCustomizada
		{
			get { 
				return this._DescAreaCustomizada;
			}
			set { 
				this._DescAreaCustomizada = value;
			}
		}
		
		/// <summary>
		/// IsRequired is not set, so a message without this member leaves the deserialized value at
		/// 0, just as an unset string stays null.
		/// </summary>
		[DataMember()]
		public int IdFidSiteAreaCustomizada
		{
			get { 
				return this._IdFidSiteAreaCustomizada;
			}
			set { 
				this._IdFidSiteAreaCustomizada = value;
			}
		}
	}
}
