namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>
    /// Carrier of a sale's delivery (LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA). The table keeps the
    /// carrier's name and freight; its registration data, which the NF-e reports, is held while the
    /// sale is open.
    /// </summary>
    public class LjvAtendimentoEntregaTransportadora : LjvAtendimentoEntregaTransportadoraModel
    {
        LjvAtendimentoEntrega _LjvAtendimentoEntregaRef;
        [SQLite.One2One(typeof(LjvAtendimentoEntrega), "ID_ATENDIMENTO_ENTREGA", "")]
        public LjvAtendimentoEntrega LjvAtendimentoEntregaRef
        {
            get
            {
                if (_LjvAtendimentoEntregaRef == null)
                    GetOne2One(ref _LjvAtendimentoEntregaRef);
                return _LjvAtendimentoEntregaRef;
            }
            set { SetProperty(ref _LjvAtendimentoEntregaRef, value); }
        }
        public bool ShouldSerializeLjvAtendimentoEntregaRef() => false;

        private string _CNPJ, _InscricaoEstadual, _Logradouro, _Numero, _Complemento, _Bairro, _Municipio, _UF, _Pais, _Cep, _Telefone, _Email;
        public string CNPJ { get => _CNPJ; set => SetProperty(ref _CNPJ, value); }
        public string InscricaoEstadual { get => _InscricaoEstadual; set => SetProperty(ref _InscricaoEstadual, value); }
        public string Logradouro { get => _Logradouro; set => SetProperty(ref _Logradouro, value); }
        public string Numero { get => _Numero; set => SetProperty(ref _Numero, value); }
        public string Complemento { get => _Complemento; set => SetProperty(ref _Complemento, value); }
        public string Bairro { get => _Bairro; set => SetProperty(ref _Bairro, value); }
        public string Municipio { get => _Municipio; set => SetProperty(ref _Municipio, value); }
        public string UF { get => _UF; set => SetProperty(ref _UF, value); }
        public string Pais { get => _Pais; set => SetProperty(ref _Pais, value); }
        public string Cep { get => _Cep; set => SetProperty(ref _Cep, value); }
        public string Telefone { get => _Telefone; set => SetProperty(ref _Telefone, value); }
        public string Email { get => _Email; set => SetProperty(ref _Email, value); }
    }
}
