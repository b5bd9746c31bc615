/*
 * Exposes two child collections of CatClasseVarianteModel: its CatArtigo rows and its
 * CatClasseVarianteNivel rows. Each collection is loaded through the base class on its first read
 * and then reused.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.ServiceClient;

namespace @Beltaro.OmniPOS.Catalog.Business
{
    public class CatClasseVariante : CatClasseVarianteModel
    {
    
		#region Foreign Keys
		
		private ObservableCollection<@Beltaro.OmniPOS.Catalog.Business.CatArtigo> _CatArtigoList;
		[global::SQLite.One2Many(typeof(CatArtigo))]
		public	ObservableCollection<@Beltaro.OmniPOS.Catalog.Business.CatArtigo> CatArtigoList {
			get { 
				// Every later read returns the same collection instance, so callers that edit it
				// change the cached list in place. Assigning a new collection through the setter
				// is the only way this code replaces it.
				if (_CatArtigoList == null)
					GetOne2Many<CatArtigo>(ref _CatArtigoList);
				return _CatArtigoList; 
			}
			set {
			    SetProperty(ref _CatArtigoList, value);
			}
		}
		private ObservableCollection<@Beltaro.OmniPOS.Catalog.Business.CatClasseVarianteNivel> _CatClasseVarianteNivelList;
		[global::SQLite.One2Many(typeof(CatClasseVarianteNivel))]
		public	ObservableCollection<@Beltaro.OmniPOS.Catalog.Business.CatClasseVarianteNivel> CatClasseVarianteNivelList {
			get { 
				if (_CatClasseVarianteNivelList == null)
					GetOne2Many<CatClasseVarianteNivel>(ref _CatClasseVarianteNivelList);
				return _CatClasseVarianteNivelList; 
			}
			set {
			    SetProperty(ref _CatClasseVarianteNivelList, value);
			}
		}
		#endregion
			
    }
    
}
