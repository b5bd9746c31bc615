/*
 * Holds one line of an attendance: SKU and article identifiers, quantity, available quantity,
 * original and current price, discount and its residue, and two flags, each as a bindable property
 * whose setter calls the inherited SetProperty. No value is computed here. Preco is not derived
 * from PrecoOriginal and Desconto, so callers keep them consistent.
 */
using System;

namespace Beltaro.OmniPOS.Promotion.Business.Model
{
    public class AtendimentoItem : BindableBase
    {
        /// <summary>
        /// Nullable, so an item not yet given an id reads as null rather than a default Guid.
        /// </summary>
        Guid? _IdAtendimentoItem;

        public Guid? IdAtendimentoItem
        {
            get { return _IdAtendimentoItem; }
            set { SetProperty(ref _IdAtendimentoItem, value); }
        }

        int _SeqItem;

        public int SeqItem
        {
            get { return _SeqItem; }
            set { SetProperty(ref _SeqItem, value); }
        }

        int _IdSku;

        public int IdSku
        {
            get { return _IdSku; }
            set { SetProperty(ref _IdSku, value); }
        }

        int _IdArtigo;

        public int IdArtigo
        {
            get { return _IdArtigo; }
            set { SetProperty(ref _IdArtigo, value); }
        }

        /// <summary>
        /// Nullable, so an item without this value reads as null instead of zero.
        /// </summary>
        int? _IdAtributo;

        public int? IdAtributo
        {
            get { return _IdAtributo; }
            set { SetProperty(ref _IdAtributo, value); }
        }

        decimal _Qtde;

        public decimal Qtde
        {
            get { return _Qtde; }
            set { SetProperty(ref _Qtde, value); }
        }

        /// <summary>
        /// Stored beside Qtde, and the class does not compare the two.
        /// </summary>
        decimal _QtdeDisponivel;

        public decimal QtdeDisponivel
        {
            get { return _QtdeDisponivel; }
            set { SetProperty(ref _QtdeDisponivel, value); }
        }

        decimal _PrecoOriginal;

        public decimal PrecoOriginal
        {
            get { return _PrecoOriginal; }
            set { SetProperty(ref _PrecoOriginal, value); }
        }

        decimal _Preco;

        public decimal Preco
        {
            get { return _Preco; }
            set { SetProperty(ref _Preco, value); }
        }

        decimal _Desconto;

        public decimal Desconto
        {
            get { return _Desconto; }
            set { SetProperty(ref _Desconto, value); }
        }

        decimal _ResiduoDesconto;

        public decimal ResiduoDesconto
        {
            get { return _ResiduoDesconto; }
            set { SetProperty(ref _ResiduoDesconto, value); }
        }

        /// <summary>
        /// Initialised to false, the same as the bool default, so a new item starts marked as not
        /// discounted.
        /// </summary>
        bool _DescontoAplicado = false;

        public bool DescontoAplicado
        {
            get { return _DescontoAplicado; }
            set { SetProperty(ref _DescontoAplicado, value); }
        }

        string _CodSku;

        public string CodSku
        {
            get { return _CodSku; }
            set { SetProperty(ref _CodSku, value); }
        }

        bool _IndicaPresente;

        public bool IndicaPresente
        {
            get { return _IndicaPresente; }
            set { SetProperty(ref _IndicaPresente, value); }
        }

        /// <summary>
        /// Also starts false, and the class itself never changes it.
        /// </summary>
        bool _IndicaPromoOff = false;

        public bool IndicaPromoOff
        {
            get { return _IndicaPromoOff; }
            set { SetProperty(ref _IndicaPromoOff, value); }
        }

        /// <summary>
        /// A string, not an int like the other ids, so null means no value assigned.
        /// </summary>
        string _IdPromo;
        public string IdPromo
        {
            get { return _IdPromo; }
            set { SetProperty(ref _IdPromo, value); }
        }
    }
}
