/*
 * Adds to CatCorBasicaModel a lazily loaded CatAtributo reference that matches its ID_COR_ATRIBUTO
 * column to ID_ATRIBUTO and caches the loaded object in a private field.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;
using Beltaro.OmniPOS.ServiceClient;

namespace @Beltaro.OmniPOS.Catalog.Business
{
    public class CatCorBasica : CatCorBasicaModel
    {
    
		#region Foreign Keys
		

		private CatAtributo _CatAtributoRef;
		
		[global::SQLite.One2One(typeof(CatAtributo), "ID_COR_ATRIBUTO", "ID_ATRIBUTO", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributo CatAtributoRef {
			get {
				if (_CatAtributoRef == null)
					GetOne2One<CatAtributo>(ref _CatAtributoRef);
				return _CatAtributoRef;
			}
			set 
			{ 
			    SetProperty(ref _CatAtributoRef, value);
			}
		}
		
		        /// <summary>
		        /// Serializers that honour the ShouldSerialize pattern leave this reference out.
		        /// </summary>
		        public bool ShouldSerializeCatAtributoRef() { return false; }
        		
		#endregion
		
    
    }
    
}
