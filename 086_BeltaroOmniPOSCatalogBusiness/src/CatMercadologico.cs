/*
 * Attaches to CatMercadologicoModel a lazily loaded collection of CatArtigo rows and ten
 * CatAtributoDefinicao references, one for each column from ID_ATRIBUTO_DEFINICAO_01 through _10,
 * all matched against ID_ATRIBUTO_DEFINICAO. Every accessor follows the same path. The getter
 * calls the base-class loader only while its private field is null and then returns the cached
 * value, and the setter goes through SetProperty. The ten references are independent, so reading
 * one never loads another, and each has a ShouldSerialize method that returns false.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.ServiceClient;

namespace @Beltaro.OmniPOS.Catalog.Business
{
    public class CatMercadologico : CatMercadologicoModel
    {
    
		#region Foreign Keys
		
		private ObservableCollection<@Beltaro.OmniPOS.Catalog.Business.CatArtigo> _CatArtigoList;
		[global::SQLite.One2Many(typeof(CatArtigo))]
		public	ObservableCollection<@Beltaro.OmniPOS.Catalog.Business.CatArtigo> CatArtigoList {
			get { 
				// GetOne2Many receives the field by ref, so it can assign the loaded collection.
				// The One2Many attribute names only the child type, not a column.
				if (_CatArtigoList == null)
					GetOne2Many<CatArtigo>(ref _CatArtigoList);
				return _CatArtigoList; 
			}
			set {
			    SetProperty(ref _CatArtigoList, value);
			}
		}

		/// <summary>
		/// This is slot 01 of ten. The numeric suffix in the field, property and column names must
		/// stay aligned, because the column name is a plain string that the compiler does not check
		/// against the property.
		/// </summary>
		private CatAtributoDefinicao _CatAtributoDefinicaoRef01;
		
		/// <summary>
		/// Only the first column argument differs among the ten slots; the second is
		/// ID_ATRIBUTO_DEFINICAO in each.
		/// </summary>
		[global::SQLite.One2One(typeof(CatAtributoDefinicao), "ID_ATRIBUTO_DEFINICAO_01", "ID_ATRIBUTO_DEFINICAO", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributoDefinicao CatAtributoDefinicaoRef01 {
			get {
				// If two slots hold the same definition ID, each still runs its own lookup,
				// because every slot checks only its own field.
				if (_CatAtributoDefinicaoRef01 == null)
					GetOne2One<CatAtributoDefinicao>(ref _CatAtributoDefinicaoRef01);
				return _CatAtributoDefinicaoRef01;
			}
			set 
			{ 
			    SetProperty(ref _CatAtributoDefinicaoRef01, value);
			}
		}
		
		        /// <summary>
		        /// Returning false keeps slot 01 out of the output of serializers that follow the
		        /// ShouldSerialize&lt;Property&gt; pattern. For that to apply, the method name must
		        /// match the property name exactly.
		        /// </summary>
		        public bool ShouldSerializeCatAtributoDefinicaoRef01() { return false; }
        		
		

		private CatAtributoDefinicao _CatAtributoDefinicaoRef02;
		
		[global::SQLite.One2One(typeof(CatAtributoDefinicao), "ID_ATRIBUTO_DEFINICAO_02", "ID_ATRIBUTO_DEFINICAO", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributoDefinicao CatAtributoDefinicaoRef02 {
			get {
				// Until this getter is read, the slot costs no lookup. Reading all ten slots means
				// ten separate calls to GetOne2One.
				if (_CatAtributoDefinicaoRef02 == null)
					GetOne2One<CatAtributoDefinicao>(ref _CatAtributoDefinicaoRef02);
				return _CatAtributoDefinicaoRef02;
			}
			set 
			{ 
			    SetProperty(ref _CatAtributoDefinicaoRef02, value);
			}
		}
		
		        public bool ShouldSerializeCatAtributoDefinicaoRef02() { return false; }
        		
		

		private CatAtributoDefinicao _CatAtributoDefinicaoRef03;
		
		[global::SQLite.One2One(typeof(CatAtributoDefinicao), "ID_ATRIBUTO_DEFINICAO_03", "ID_ATRIBUTO_DEFINICAO", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributoDefinicao CatAtributoDefinicaoRef03 {
			get {
				if (_CatAtributoDefinicaoRef03 == null)
					GetOne2One<CatAtributoDefinicao>(ref _CatAtributoDefinicaoRef03);
				return _CatAtributoDefinicaoRef03;
			}
			set 
			{ 
			    // The setters go through SetProperty rather than writing the field directly, so
			    // whatever the base class does there applies to every slot alike.
			    SetProperty(ref _CatAtributoDefinicaoRef03, value);
			}
		}
		
		        public bool ShouldSerializeCatAtributoDefinicaoRef03() { return false; }
        		
		

		private CatAtributoDefinicao _CatAtributoDefinicaoRef04;
		
		[global::SQLite.One2One(typeof(CatAtributoDefinicao), "ID_ATRIBUTO_DEFINICAO_04", "ID_ATRIBUTO_DEFINICAO", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributoDefinicao CatAtributoDefinicaoRef04 {
			get {
				if (_CatAtributoDefinicaoRef04 == null)
					GetOne2One<CatAtributoDefinicao>(ref _CatAtributoDefinicaoRef04);
				return _CatAtributoDefinicaoRef04;
			}
			set 
			{ 
			    SetProperty(ref _CatAtributoDefinicaoRef04, value);
			}
		}
		
		        public bool ShouldSerializeCatAtributoDefinicaoRef04() { return false; }
        		
		

		private CatAtributoDefinicao _CatAtributoDefinicaoRef05;
		
		[global::SQLite.One2One(typeof(CatAtributoDefinicao), "ID_ATRIBUTO_DEFINICAO_05", "ID_ATRIBUTO_DEFINICAO", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributoDefinicao CatAtributoDefinicaoRef05 {
			get {
				if (_CatAtributoDefinicaoRef05 == null)
					GetOne2One<CatAtributoDefinicao>(ref _CatAtributoDefinicaoRef05);
				return _CatAtributoDefinicaoRef05;
			}
			set 
			{ 
			    SetProperty(ref _CatAtributoDefinicaoRef05, value);
			}
		}
		
		        public bool ShouldSerializeCatAtributoDefinicaoRef05() { return false; }
        		
		

		private CatAtributoDefinicao _CatAtributoDefinicaoRef06;
		
		/// <summary>
		/// Adding another slot means adding a field, a property, an attribute with its own column
		/// and a ShouldSerialize method, following this same pattern.
		/// </summary>
		[global::SQLite.One2One(typeof(CatAtributoDefinicao), "ID_ATRIBUTO_DEFINICAO_06", "ID_ATRIBUTO_DEFINICAO", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributoDefinicao CatAtributoDefinicaoRef06 {
			get {
				if (_CatAtributoDefinicaoRef06 == null)
					GetOne2One<CatAtributoDefinicao>(ref _CatAtributoDefinicaoRef06);
				return _CatAtributoDefinicaoRef06;
			}
			set 
			{ 
			    SetProperty(ref _CatAtributoDefinicaoRef06, value);
			}
		}
		
		        public bool ShouldSerializeCatAtributoDefinicaoRef06() { return false; }
        		
		

		private CatAtributoDefinicao _CatAtributoDefinicaoRef07;
		
		[global::SQLite.One2One(typeof(CatAtributoDefinicao), "ID_ATRIBUTO_DEFINICAO_07", "ID_ATRIBUTO_DEFINICAO", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributoDefinicao CatAtributoDefinicaoRef07 {
			get {
				if (_CatAtributoDefinicaoRef07 == null)
					GetOne2One<CatAtributoDefinicao>(ref _CatAtributoDefinicaoRef07);
				return _CatAtributoDefinicaoRef07;
			}
			set 
			{ 
			    SetProperty(ref _CatAtributoDefinicaoRef07, value);
			}
		}
		
		        public bool ShouldSerializeCatAtributoDefinicaoRef07() { return false; }
        		
		

		private CatAtributoDefinicao _CatAtributoDefinicaoRef08;
		
		[global::SQLite.One2One(typeof(CatAtributoDefinicao), "ID_ATRIBUTO_DEFINICAO_08", "ID_ATRIBUTO_DEFINICAO", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributoDefinicao CatAtributoDefinicaoRef08 {
			get {
				if (_CatAtributoDefinicaoRef08 == null)
					GetOne2One<CatAtributoDefinicao>(ref _CatAtributoDefinicaoRef08);
				return _CatAtributoDefinicaoRef08;
			}
			set 
			{ 
			    SetProperty(ref _CatAtributoDefinicaoRef08, value);
			}
		}
		
		        public bool ShouldSerializeCatAtributoDefinicaoRef08() { return false; }
        		
		

		private CatAtributoDefinicao _CatAtributoDefinicaoRef09;
		
		[global::SQLite.One2One(typeof(CatAtributoDefinicao), "ID_ATRIBUTO_DEFINICAO_09", "ID_ATRIBUTO_DEFINICAO", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributoDefinicao CatAtributoDefinicaoRef09 {
			get {
				if (_CatAtributoDefinicaoRef09 == null)
					GetOne2One<CatAtributoDefinicao>(ref _CatAtributoDefinicaoRef09);
				return _CatAtributoDefinicaoRef09;
			}
			set 
			{ 
			    SetProperty(ref _CatAtributoDefinicaoRef09, value);
			}
		}
		
		        public bool ShouldSerializeCatAtributoDefinicaoRef09() { return false; }
        		
		

		private CatAtributoDefinicao _CatAtributoDefinicaoRef10;
		
		[global::SQLite.One2One(typeof(CatAtributoDefinicao), "ID_ATRIBUTO_DEFINICAO_10", "ID_ATRIBUTO_DEFINICAO", false)]
				        			        public @Beltaro.OmniPOS.Catalog.Business.CatAtributoDefinicao CatAtributoDefinicaoRef10 {
			get {
				if (_CatAtributoDefinicaoRef10 == null)
					GetOne2One<CatAtributoDefinicao>(ref _CatAtributoDefinicaoRef10);
				return _CatAtributoDefinicaoRef10;
			}
			set 
			{ 
			    SetProperty(ref _CatAtributoDefinicaoRef10, value);
			}
		}
		
		        public bool ShouldSerializeCatAtributoDefinicaoRef10() { return false; }
        		
		#endregion
			
    }
    
}
