/*
 * Holds an integer identifier, a description, a boolean IndicaCredito flag and a one-byte
 * LxTipoPonto value. Each property passes its value through unchanged, for serialization and for
 * access from COM.
 */
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
	[DataContract()]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("PriviNia.ServiceClient.Loyalty.CrmFidTipoLancamento")]
	public class CrmFidTipoLancamento
	{
		private string _DescTipoLancamento;
		
		private int _IdTipoLancamento;
		
		private bool _IndicaCredito;
		
		/// <summary>
		/// A byte holds 0 to 255 and reads 0 until set. A caller with a wider integer must cast it.
		/// A checked cast throws on values outside that range, while an unchecked one wraps, so 300
		/// becomes 44.
		/// </summary>
		private byte _LxTipoPonto;
		
		[DataMember()]
		public string DescTipoLancamento
		{
			get { 
				return this._DescTipoLancamento;
			}
			set { 
				this._DescTipoLancamento = value;
			}
		}
		
		[DataMember()]
		public int IdTipoLancamento
		{
			get { 
				return this._IdTipoLancamento;
			}
			set { 
				this._IdTipoLancamento = value;
			}
		}
		
		[DataMember()]
		public bool IndicaCredito
		{
			get { 
				return this._IndicaCredito;
			}
			set { 
				this._IndicaCredito = value;
			}
		}
		
		[DataMember()]
		public byte LxTipoPonto
		{
			get { 
				return this._LxTipoPonto;
			}
			set { 
				this._LxTipoPonto = value;
			}
		}
	}
}
