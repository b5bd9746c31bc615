/*
 * Adds two lazily loaded CatAtributo references to CatAtributoHierarquiaModel, keyed by the
 * columns ID_ATRIBUTO and ID_ATRIBUTO_SUPERIOR. Each getter caches its result in its own private
 * field.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;
using Beltaro.OmniPOS.ServiceClient;

namespace @Beltaro.OmniPOS.Catalog.Business
{
    public class CatAtributoHierarquia : CatAtributoHierarquiaModel
    {
    
		#region Foreign Keys
		

		private CatAtributo _CatAtributoRef01;
		
		[global::SQLite.One2One(typeof(CatAtributo), "ID_ATRIBUTO", "", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributo CatAtributoRef01 {
			get {
				// Only a non-null result is cached, so if the lookup leaves the field null, it
				// runs again on the next read.
				if (_CatAtributoRef01 == null)
					GetOne2One<CatAtributo>(ref _CatAtributoRef01);
				return _CatAtributoRef01;
			}
			set 
			{ 
			    SetProperty(ref _CatAtributoRef01, value);
			}
		}
		
		        /// <summary>
		        /// Returning false under the ShouldSerialize&lt;Property&gt; naming pattern keeps
		        /// this reference out of the output of serializers that honour that pattern.
		        /// </summary>
		        public bool ShouldSerializeCatAtributoRef01() { return false; }
        		
		

		private CatAtributo _CatAtributoRef02;
		
		[global::SQLite.One2One(typeof(CatAtributo), "ID_ATRIBUTO_SUPERIOR", "ID_ATRIBUTO", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributo CatAtributoRef02 {
			get {
				if (_CatAtributoRef02 == null)
					GetOne2One<CatAtributo>(ref _CatAtributoRef02);
				return _CatAtributoRef02;
			}
			set 
			{ 
			    SetProperty(ref _CatAtributoRef02, value);
			}
		}
		
		        public bool ShouldSerializeCatAtributoRef02() { return false; }
        		
		#endregion
		
    
    }
    
}
