using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
	/// <summary>
	/// Attaches a document to a row of another table, identified by UidTabela and IdChave.
	/// OrdemApresentacao sets the display order.
	/// </summary>
	[DataContract()]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("PriviNia.ServiceClient.Loyalty.DocMultimidiaTabela")]
	public class DocMultimidiaTabela
	{
		private int _IdChave;
		
		/// <summary>
		/// A short holds values from -32768 to 32767. Duplicate values for the same row leave the
		/// display order ambiguous.
		/// </summary>
		private short _OrdemApresentacao;
		
		private string _UidDocumento;
		
		private string _UidTabela;
		
		[DataMember()]
		public int IdChave
		{
			get { 
				return this._IdChave;
			}
			set { 
				this._IdChave = value;
			}
		}
		
		[DataMember()]
		public short OrdemApresentacao
		{
			get { 
				return this._OrdemApresentacao;
			}
			set { 
				this._OrdemApresentacao = value;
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
		
		[DataMember()]
		public string UidTabela
		{
			get { 
				return this._UidTabela;
			}
			set { 
				this._UidTabela = value;
			}
		}
	}
}
