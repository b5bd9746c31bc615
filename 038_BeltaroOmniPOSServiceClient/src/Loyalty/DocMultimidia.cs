using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
	/// <summary>
	/// Multimedia document body keyed by UidDocumento. The whole byte array is serialized with the
	/// object, so large files make large messages.
	/// </summary>
	[DataContract()]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("PriviNia.ServiceClient.Loyalty.DocMultimidia")]
	public class DocMultimidia
	{
		private byte[] _Conteudo;
		
		private string _UidDocumento;
		
		[DataMember()]
		public byte[] Conteudo
		{
			// Returns the stored array reference itself. A caller that changes the array also
			// changes this object's content.
			get { 
				return this._Conteudo;
			}
			set { 
				this._Conteudo = value;
			}
		}
		
		[DataMember()]
		public string UidDocumento
		{
			get { 
				return this._UidDocumento;
			}
			set { 
				this._UidDocumento = value;
			}
		}
	}
}
