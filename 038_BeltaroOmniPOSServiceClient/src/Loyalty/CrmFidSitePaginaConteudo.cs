/*
 * Holds one content string with three integer keys and a boolean Ativo flag. Its IdFidSitePagina
 * and IdFidSiteAreaCustomizada properties share names with the identifiers of CrmFidSitePagina and
 * CrmFidSiteAreaCustomizada. Nothing here checks that a key matches an existing record; the
 * properties only store and return values.
 */
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
	[DataContract()]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("PriviNia.ServiceClient.Loyalty.CrmFidSitePaginaConteudo")]
	public class CrmFidSitePaginaConteudo
	{
		/// <summary>
		/// False until set, and a deserialized message that omits this member also leaves it false.
		/// </summary>
		private bool _Ativo;
		
		private string _Conteudo;
		
		private int _IdFidPrograma;
		
		private int _IdFidSiteAreaCustomizada;
		
		private int _IdFidSitePagina;
		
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
		public string Conteudo
		{
			get { 
				return this._Conteudo;
			}
			set { 
				this._Conteudo = value;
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
		public int IdFidSiteAreaCustomizada
		{
			get { 
				return this._IdFidSiteAreaCustomizada;
			}
			set { 
				this._IdFidSiteAreaCustomizada = value;
			}
		}
		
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
