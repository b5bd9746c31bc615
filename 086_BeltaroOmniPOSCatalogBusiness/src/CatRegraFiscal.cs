/*
 * Gives CatRegraFiscalModel a lazily loaded collection of CatRegraFiscalImposto rows and three
 * references that all use column ID_SKU, loading a CatSku, a CatVwSku and a CatVwSkuResumido. Each
 * accessor caches into its own private field, so the three ID_SKU lookups run separately.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.ServiceClient;

namespace @Beltaro.OmniPOS.Catalog.Business
{
    public class CatRegraFiscal : CatRegraFiscalModel
    {
    
		#region Foreign Keys
		
		private ObservableCollection<@Beltaro.OmniPOS.Catalog.Business.CatRegraFiscalImposto> _CatRegraFiscalImpostoList;
		[global::SQLite.One2Many(typeof(CatRegraFiscalImposto))]
		public	ObservableCollection<@Beltaro.OmniPOS.Catalog.Business.CatRegraFiscalImposto> CatRegraFiscalImpostoList {
			get { 
				// CatRegraFiscalImposto has a CatRegraFiscalRef back to this type, and each side
				// loads and caches on its own.
				if (_CatRegraFiscalImpostoList == null)
					GetOne2Many<CatRegraFiscalImposto>(ref _CatRegraFiscalImpostoList);
				return _CatRegraFiscalImpostoList; 
			}
			set {
			    SetProperty(ref _CatRegraFiscalImpostoList, value);
			}
		}

		private CatSku _CatSkuRef;
		
		/// <summary>
		/// Unlike the references in CatRegraFiscalImposto, none of the three here has a
		/// ShouldSerialize method. A serializer that reads properties therefore calls these getters
		/// and triggers their lookups.
		/// </summary>
		[global::SQLite.One2One(typeof(CatSku), "ID_SKU", "", false)]
						        			        public @Beltaro.OmniPOS.Catalog.Business.CatSku CatSkuRef {
			get {
				if (_CatSkuRef == null)
					GetOne2One<CatSku>(ref _CatSkuRef);
				return _CatSkuRef;
			}
			set 
			{ 
			    SetProperty(ref _CatSkuRef, value);
			}
		}
		

		private CatVwSku _CatVwSkuRef;
		
		[global::SQLite.One2One(typeof(CatVwSku), "ID_SKU", "", false)]
						        			        public @Beltaro.OmniPOS.Catalog.Business.CatVwSku CatVwSkuRef {
			get {
				if (_CatVwSkuRef == null)
					GetOne2One<CatVwSku>(ref _CatVwSkuRef);
				return _CatVwSkuRef;
			}
			set 
			{ 
			    SetProperty(ref _CatVwSkuRef, value);
			}
		}
		

		private CatVwSkuResumido _CatVwSkuResumidoRef;
		
		[global::SQLite.One2One(typeof(CatVwSkuResumido), "ID_SKU", "", false)]
						        			        public @Beltaro.OmniPOS.Catalog.Business.CatVwSkuResumido CatVwSkuResumidoRef {
			get {
				if (_CatVwSkuResumidoRef == null)
					GetOne2One<CatVwSkuResumido>(ref _CatVwSkuResumidoRef);
				return _CatVwSkuResumidoRef;
			}
			set 
			{ 
			    SetProperty(ref _CatVwSkuResumidoRef, value);
			}
		}
		#endregion
			
    }
    
}
