/*
 * Gives CatClasseVarianteNivelModel two lazily loaded references: its CatClasseVariante through
 * ID_CLASSE_VARIANTE and a CatAtributoDefinicao through ID_ATRIBUTO_DEFINICAO. CatClasseVariante
 * exposes the reverse collection, and each side loads and caches separately.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;
using Beltaro.OmniPOS.ServiceClient;

namespace @Beltaro.OmniPOS.Catalog.Business
{
    public class CatClasseVarianteNivel : CatClasseVarianteNivelModel
    {
    
		#region Foreign Keys
		

		private CatClasseVariante _CatClasseVarianteRef;
		
		[global::SQLite.One2One(typeof(CatClasseVariante), "ID_CLASSE_VARIANTE", "", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatClasseVariante CatClasseVarianteRef {
			get {
				// The lookup runs only while the field is null; once it yields an object, later
				// reads make no further call.
				if (_CatClasseVarianteRef == null)
					GetOne2One<CatClasseVariante>(ref _CatClasseVarianteRef);
				return _CatClasseVarianteRef;
			}
			set 
			{ 
			    SetProperty(ref _CatClasseVarianteRef, value);
			}
		}
		
		        public bool ShouldSerializeCatClasseVarianteRef() { return false; }
        		
		

		private CatAtributoDefinicao _CatAtributoDefinicaoRef;
		
		[global::SQLite.One2One(typeof(CatAtributoDefinicao), "ID_ATRIBUTO_DEFINICAO", "", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributoDefinicao CatAtributoDefinicaoRef {
			get {
				if (_CatAtributoDefinicaoRef == null)
					GetOne2One<CatAtributoDefinicao>(ref _CatAtributoDefinicaoRef);
				return _CatAtributoDefinicaoRef;
			}
			set 
			{ 
			    SetProperty(ref _CatAtributoDefinicaoRef, value);
			}
		}
		
		        /// <summary>
		        /// As with CatClasseVarianteRef, returning false keeps this reference out of
		        /// serializers that follow the ShouldSerialize naming pattern.
		        /// </summary>
		        public bool ShouldSerializeCatAtributoDefinicaoRef() { return false; }
        		
		#endregion
		
    
    }
    
}
