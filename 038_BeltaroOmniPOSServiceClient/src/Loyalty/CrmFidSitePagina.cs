/*
 * Holds an integer page identifier and its description for the data contract serializer and COM,
 * with no logic beyond storing each value.
 */
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
	[DataContract()]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("PriviNia.ServiceClient.Loyalty.CrmFidSitePagina")]
	public class CrmFidSitePagina
	{
		private string _DescPagina;
		
		private int _IdFidSitePagina;
		
		[DataMember()]
		public string DescPagina
		{
			get { 
				return this._DescPagina;
			}
			set { 
				this._DescPagina = value;
			}
		}
		
		/// <summary>
		/// On the wire this comes after DescPagina, because members are serialized alphabetically
		/// by name.
		/// </summary>
		[DataMember()]
		public int IdFidSitePagina
		{
			get { 
				return this._IdFidSitePagina;
			}
			set { 
				this._IdFidSitePagina = value;
			}
		}
	}
}
