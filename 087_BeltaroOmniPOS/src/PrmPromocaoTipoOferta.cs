/*
 * Extends the promotion offer-type model with references to its PrmPromocao and PrmTipoOferta, and
 * with four child lists (PrmPromocaoArtigoBrinde, PrmPromocaoBrindeTerceiro,
 * PrmPromocaoEscalaValores, PrmPromocaoFiltroCep). Each of these is loaded from the database the
 * first time it is read while still null. LxTipoOferta and CodTipoOferta are read through the
 * linked PrmTipoOferta. DescTipoOferta is read the same way unless a campaign parameter is on. The
 * file also declares PrmPromocaoOfferingSku, a bindable in-memory record kept in OfferingList,
 * which has no mapping attribute.
 */
using Beltaro.OmniPOS.Promotion.Business;
using System.Collections.ObjectModel;
using SQLite;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;

namespace Beltaro.OmniPOS
{
    public class PrmPromocaoTipoOferta : PrmPromocaoTipoOfertaModel
    {
        private PrmPromocao _PrmPromocaoRef;
        [SQLite.One2OneAttribute(typeof(PrmPromocao), "ID_PROMOCAO", "", false)]
        public PrmPromocao PrmPromocaoRef
        {
            get
            {
                if (_PrmPromocaoRef == null)
                    GetOne2One(ref _PrmPromocaoRef);
                return _PrmPromocaoRef;
            }
            set { SetProperty(ref _PrmPromocaoRef, value); }
        }

        /// <summary>
        /// Under the ShouldSerialize naming convention, serializers that honour it skip
        /// PrmPromocaoRef. Serialization then neither writes the parent promotion nor triggers its
        /// lazy load.
        /// </summary>
        public bool ShouldSerializePrmPromocaoRef() { return false; }

        private PrmTipoOferta _PrmTipoOfertaRef;
        [SQLite.One2OneAttribute(typeof(PrmTipoOferta), "ID_TIPO_OFERTA", "", false)]
        public PrmTipoOferta PrmTipoOfertaRef
        {
            get
            {
                if (_PrmTipoOfertaRef == null)
                    GetOne2One(ref _PrmTipoOfertaRef);
                return _PrmTipoOfertaRef;
            }
            set { SetProperty(ref _PrmTipoOfertaRef, value); }
        }

        /// <summary>
        /// Like the other child lists, this one is loaded by GetOne2Many on first read and then
        /// cached. Assigning null through the setter makes the next read load it again.
        /// </summary>
        private ObservableCollection<PrmPromocaoArtigoBrinde> _PrmPromocaoArtigoBrindeList;
        [One2ManyAttribute(typeof(PrmPromocaoArtigoBrinde))]
        public ObservableCollection<PrmPromocaoArtigoBrinde> PrmPromocaoArtigoBrindeList
        {
            get
            {
                if (_PrmPromocaoArtigoBrindeList == null)
                    GetOne2Many(ref _PrmPromocaoArtigoBrindeList);
                return _PrmPromocaoArtigoBrindeList;
            }
            set { SetProperty(ref _PrmPromocaoArtigoBrindeList, value); }
        }

        private ObservableCollection<PrmPromocaoBrindeTerceiro> _PrmPromocaoBrindeTerceiroList;
        [One2ManyAttribute(typeof(PrmPromocaoBrindeTerceiro))]
        public ObservableCollection<PrmPromocaoBrindeTerceiro> PrmPromocaoBrindeTerceiroList
        {
            get
            {
                if (_PrmPromocaoBrindeTerceiroList == null)
                    GetOne2Many(ref _PrmPromocaoBrindeTerceiroList);
                return _PrmPromocaoBrindeTerceiroList;
            }
            set { SetProperty(ref _PrmPromocaoBrindeTerceiroList, value); }
        }

        private ObservableCollection<PrmPromocaoEscalaValores> _PrmPromocaoEscalaValoresList;
        [One2ManyAttribute(typeof(PrmPromocaoEscalaValores))]
        public ObservableCollection<PrmPromocaoEscalaValores> PrmPromocaoEscalaValoresList
        {
            get
            {
                if (_PrmPromocaoEscalaValoresList == null)
                    GetOne2Many(ref _PrmPromocaoEscalaValoresList);
                return _PrmPromocaoEscalaValoresList;
            }
            set { SetProperty(ref _PrmPromocaoEscalaValoresList, value); }
        }

        private ObservableCollection<PrmPromocaoFiltroCep> _PrmPromocaoFiltroCepList;
        [One2ManyAttribute(typeof(Beltaro.OmniPOS.PrmPromocaoFiltroCep))]
        public ObservableCollection<PrmPromocaoFiltroCep> PrmPromocaoFiltroCepList
        {
            get
            {
                if (_PrmPromocaoFiltroCepList == null)
                    GetOne2Many(ref _PrmPromocaoFiltroCepList);
                return _PrmPromocaoFiltroCepList;
            }
            set { SetProperty(ref _PrmPromocaoFiltroCepList, value); }
        }

        /// <summary>
        /// Keeps PrmTipoOfertaRef out of serialized output in the same way, so serializing does not
        /// load the offer type.
        /// </summary>
        public bool ShouldSerializePrmTipoOfertaRef() { return false; }

        private byte _LxTipoOferta;
        public byte LxTipoOferta
        {
            // The value comes from the linked PrmTipoOferta, which may be loaded on this read. The
            // getter gives 0 when no offer type is found and does not consult the backing field.
            get { return PrmTipoOfertaRef == null ? (byte)0 : PrmTipoOfertaRef.LxTipoOferta; }
            set { SetProperty(ref _LxTipoOferta, value); }
        }

        private string _CodTipoOferta;
        public string CodTipoOferta
        {
            // Same read-through as LxTipoOferta, returning an empty string when no offer type is
            // linked.
            get { return PrmTipoOfertaRef == null ? "" : PrmTipoOfertaRef.CodTipoOferta; }
            set { SetProperty(ref _CodTipoOferta, value); }
        }

        private string _DescTipoOferta;
        public string DescTipoOferta
        {
            // When HABILITA_CAMPANHAS_RESHOP or HABILITA_PROMO_BOT is true, the stored value is
            // returned. This is how promotions built by CallsCampaign keep the campaign name they
            // set here. Otherwise the getter falls back to the linked offer type's description, or
            // to an empty string. Both parameters are read on every access.
            get { return ( Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP") || Parameter.GetParameter<bool>("HABILITA_PROMO_BOT") ) ? _DescTipoOferta : ( PrmTipoOfertaRef == null ? "" : PrmTipoOfertaRef.DescTipoOferta ); }
            set { SetProperty(ref _DescTipoOferta, value); }
        }

        private bool _IndicaOffline;
        public bool IndicaOffline
        {
            get { return _IndicaOffline; }
            set { SetProperty(ref _IndicaOffline, value); }
        }

        /// <summary>
        /// This list has no lazy load and no table mapping, so it stays null until something
        /// assigns it.
        /// </summary>
        private ObservableCollection<PrmPromocaoOfferingSku> _OfferingList = null;
        public ObservableCollection<PrmPromocaoOfferingSku> OfferingList
        {
            get
            {
                return _OfferingList;
            }
            set
            {
                SetProperty(ref _OfferingList, value);
            }
        }

}
        

    /// <summary>
    /// Bindable record pairing a catalogue SKU (CatVwSku) with a numeric and a string promotion id,
    /// an offered quantity and a description. Every property raises change notification through
    /// SetProperty. The class itself does not keep IdPromocao and IdPromo consistent.
    /// </summary>
    public class PrmPromocaoOfferingSku : BindableBase
    {
        private CatVwSku _Sku;
        public CatVwSku Sku
        {
            get { return _Sku; }
            set { SetProperty(ref _Sku, value); }
        }


        private int _IdPromocao;
        public int IdPromocao
        {
            get { return _IdPromocao; }
            set { SetProperty(ref _IdPromocao, value); }
        }

        private string _IdPromo;
        public string IdPromo
        {
            get { return _IdPromo; }
            set { SetProperty(ref _IdPromo, value); }
        }

        private int _QtdOffering;
        public int QtdOffering
        {
            get { return _QtdOffering; }
            set { SetProperty(ref _QtdOffering, value); }
        }

        private string _DescPromo;
        public string DescPromo
        {
            get { return _DescPromo; }
            set { SetProperty(ref _DescPromo, value); }
        }
    }
}
