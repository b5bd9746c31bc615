/*
 * Adds two lazily loaded references to CatRegraFiscalImpostoModel: a CatRegraFiscal through column
 * ID_REGRA_FISCAL_IMPOSTO, and a LjvUnidadeMedida through ID_UNIDADE_TRIBUTAVEL matched to
 * ID_UNIDADE_MEDIDA. Each is cached in its own field and hidden from ShouldSerialize-aware
 * serializers.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;
using Beltaro.OmniPOS.ServiceClient;

namespace @Beltaro.OmniPOS.Catalog.Business
{
    public class CatRegraFiscalImposto : CatRegraFiscalImpostoModel
    {
    
		#region Foreign Keys
		

		private CatRegraFiscal _CatRegraFiscalRef;
		
		[global::SQLite.One2One(typeof(CatRegraFiscal), "ID_REGRA_FISCAL_IMPOSTO", "", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatRegraFiscal CatRegraFiscalRef {
			get {
				if (_CatRegraFiscalRef == null)
					GetOne2One<CatRegraFiscal>(ref _CatRegraFiscalRef);
				return _CatRegraFiscalRef;
			}
			set 
			{ 
			    SetProperty(ref _CatRegraFiscalRef, value);
			}
		}
		
		        public bool ShouldSerializeCatRegraFiscalRef() { return false; }
        		
		

		private LjvUnidadeMedida _LjvUnidadeMedidaRef;
		
		/// <summary>
		/// Unlike the other types here, LjvUnidadeMedida is written without a namespace, so it
		/// resolves through the using directives at the top of the file.
		/// </summary>
		[global::SQLite.One2One(typeof(LjvUnidadeMedida), "ID_UNIDADE_TRIBUTAVEL", "ID_UNIDADE_MEDIDA", false)]
				        			        public LjvUnidadeMedida LjvUnidadeMedidaRef {
			get {
				if (_LjvUnidadeMedidaRef == null)
					GetOne2One<LjvUnidadeMedida>(ref _LjvUnidadeMedidaRef);
				return _LjvUnidadeMedidaRef;
			}
			set 
			{ 
			    SetProperty(ref _LjvUnidadeMedidaRef, value);
			}
		}
		
		        public bool ShouldSerializeLjvUnidadeMedidaRef() { return false; }
        		
		#endregion
		
    
    }
    
}
