/*
 * Maps LJV_PEDIDO_ENTREGA rows for sqlite-net: one delivery record per Guid key, tied to an
 * ID_PEDIDO. It holds address ids, delivery period and option, freight, discount, insurance,
 * handling fee, weight and volume, plus text for the card message, notes, location, fulfillment
 * and external references. Every setter passes through SetProperty from ModelBase. Every
 * value-type column except the two Guids is nullable, so each of those fields can stay unset.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
    [SQLite.Table("LJV_PEDIDO_ENTREGA")]
    public class LjvPedidoEntregaModel : ModelBase<LjvPedidoEntregaModel>
    {
        /// <summary>
        /// This parameterless constructor is what sqlite-net needs to create the objects it reads
        /// back.
        /// </summary>
        public LjvPedidoEntregaModel() { }

        private System.Guid _IdPedidoEntrega;
        /// <summary>
        /// This Guid key is marked AutoIncrement, so sqlite-net generates the Guid on insert, not
        /// an SQLite row counter.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.AutoIncrement]
        [SQLite.Column("ID_PEDIDO_ENTREGA")]
        public System.Guid IdPedidoEntrega
        {
            get { return _IdPedidoEntrega; }
            set { SetProperty(ref _IdPedidoEntrega, value); }
        }

        /// <summary>
        /// It is a non-nullable link, so every delivery row names an order.
        /// </summary>
        private System.Guid _IdPedido;
        [SQLite.Column("ID_PEDIDO")]
        public System.Guid IdPedido
        {
            get { return _IdPedido; }
            set { SetProperty(ref _IdPedido, value); }
        }

        /// <summary>
        /// The delivery and billing address ids are separate and nullable, so either may be null
        /// independently of the other.
        /// </summary>
        private System.Nullable<int> _IdEnderecoEntrega;
        [SQLite.Column("ID_ENDERECO_ENTREGA")]
        public System.Nullable<int> IdEnderecoEntrega
        {
            get { return _IdEnderecoEntrega; }
            set { SetProperty(ref _IdEnderecoEntrega, value); }
        }

        private System.Nullable<int> _IdEnderecoCobranca;
        [SQLite.Column("ID_ENDERECO_COBRANCA")]
        public System.Nullable<int> IdEnderecoCobranca
        {
            get { return _IdEnderecoCobranca; }
            set { SetProperty(ref _IdEnderecoCobranca, value); }
        }

        /// <summary>
        /// The period is free text, not a date or time value.
        /// </summary>
        private string _PeriodoEntrega;
        [SQLite.Column("PERIODO_ENTREGA")]
        public string PeriodoEntrega
        {
            get { return _PeriodoEntrega; }
            set { SetProperty(ref _PeriodoEntrega, value); }
        }

        /// <summary>
        /// Freight, freight discount, insurance, weight and handling fee are nullable decimals, so
        /// null (not set) stays distinct from zero. sqlite-net stores them as floating-point
        /// values.
        /// </summary>
        private System.Nullable<decimal> _ValorFrete;
        [SQLite.Column("VALOR_FRETE")]
        public System.Nullable<decimal> ValorFrete
        {
            get { return _ValorFrete; }
            set { SetProperty(ref _ValorFrete, value); }
        }

        private System.Nullable<decimal> _DescontoFrete;
        [SQLite.Column("DESCONTO_FRETE")]
        public System.Nullable<decimal> DescontoFrete
        {
            get { return _DescontoFrete; }
            set { SetProperty(ref _DescontoFrete, value); }
        }

        private System.Nullable<decimal> _ValorSeguro;
        [SQLite.Column("VALOR_SEGURO")]
        public System.Nullable<decimal> ValorSeguro
        {
            get { return _ValorSeguro; }
            set { SetProperty(ref _ValorSeguro, value); }
        }

        private System.Nullable<decimal> _Peso;
        [SQLite.Column("PESO")]
        public System.Nullable<decimal> Peso
        {
            get { return _Peso; }
            set { SetProperty(ref _Peso, value); }
        }

        /// <summary>
        /// The card message and delivery notes are free text, with no length limit set in this
        /// class.
        /// </summary>
        private string _MensagemCartao;
        [SQLite.Column("MENSAGEM_CARTAO")]
        public string MensagemCartao
        {
            get { return _MensagemCartao; }
            set { SetProperty(ref _MensagemCartao, value); }
        }

        private string _ObsEntrega;
        [SQLite.Column("OBS_ENTREGA")]
        public string ObsEntrega
        {
            get { return _ObsEntrega; }
            set { SetProperty(ref _ObsEntrega, value); }
        }

        /// <summary>
        /// The location and fulfillment ids are held as strings, unlike the integer address ids.
        /// </summary>
        private string _IdLocation;
        [SQLite.Column("ID_LOCATION")]
        public string IdLocation
        {
            get { return _IdLocation; }
            set { SetProperty(ref _IdLocation, value); }
        }

        private System.Nullable<int> _Volume;
        [SQLite.Column("VOLUME")]
        public System.Nullable<int> Volume
        {
            get { return _Volume; }
            set { SetProperty(ref _Volume, value); }
        }

        private string _IdFulfillment;
        [SQLite.Column("ID_FULFILLMENT")]
        public string IdFulfillment
        {
            get { return _IdFulfillment; }
            set { SetProperty(ref _IdFulfillment, value); }
        }

        /// <summary>
        /// This type code is a nullable int rather than an enum, so any integer is accepted.
        /// </summary>
        private System.Nullable<int> _LxTipoEntrega;
        [SQLite.Column("LX_TIPO_ENTREGA")]
        public System.Nullable<int> LxTipoEntrega
        {
            get { return _LxTipoEntrega; }
            set { SetProperty(ref _LxTipoEntrega, value); }
        }

        private string _OpcaoEntrega;
        [SQLite.Column("OPCAO_ENTREGA")]
        public string OpcaoEntrega
        {
            get { return _OpcaoEntrega; }
            set { SetProperty(ref _OpcaoEntrega, value); }
        }

        /// <summary>
        /// This is a nullable int sequence that nothing in this class assigns, so the caller sets
        /// it.
        /// </summary>
        private System.Nullable<int> _IdSeqEntrega;
        [SQLite.Column("ID_SEQ_ENTREGA")]
        public System.Nullable<int> IdSeqEntrega
        {
            get { return _IdSeqEntrega; }
            set { SetProperty(ref _IdSeqEntrega, value); }
        }
        
        /// <summary>
        /// The external order code and external carrier id are free text, alongside the Guid
        /// IdPedido.
        /// </summary>
        private string _CodPedidoExterno;
        [SQLite.Column("COD_PEDIDO_EXTERNO")]
        public string CodPedidoExterno
        {
            get { return _CodPedidoExterno; }
            set { SetProperty(ref _CodPedidoExterno, value); }
        }

        private System.Nullable<decimal> _TaxaManuseio;
        [SQLite.Column("TAXA_MANUSEIO")]
        public System.Nullable<decimal> TaxaManuseio
        {
            get { return _TaxaManuseio; }
            set { SetProperty(ref _TaxaManuseio, value); }
        }

        private string _IdTransportadoraExterno;
        [SQLite.Column("ID_TRANSPORTADORA_EXTERNO")]
        public string IdTransportadoraExterno
        {
            get { return _IdTransportadoraExterno; }
            set { SetProperty(ref _IdTransportadoraExterno, value); }
        }
    }
}
