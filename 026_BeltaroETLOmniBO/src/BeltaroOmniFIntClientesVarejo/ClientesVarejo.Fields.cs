namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo
{
    using System;
    using System.Collections.Generic;
    using Beltaro.Tools;

    /// <summary>
    /// The backing fields of ClientesVarejo's properties and display-state rules, which its slices read and write and no slice declares.
    /// </summary>
    public partial class ClientesVarejo
    {
        private DateTime? _Aniversario;
        private VisualStateRule _AniversarioStateRule;
        private string _Apelido;
        private VisualStateRule _ApelidoStateRule;
        private string _Bairro;
        private VisualStateRule _BairroStateRule;
        private System.DateTime _Cadastramento;
        private VisualStateRule _CadastramentoStateRule;
        private string _CartaoAfinidade;
        private VisualStateRule _CartaoAfinidadeStateRule;
        private string _Celular;
        private VisualStateRule _CelularStateRule;
        private string _Cep;
        private VisualStateRule _CepStateRule;
        private int? _ChecksumOrigem;
        private VisualStateRule _ChecksumOrigemStateRule;
        private VisualStateRule _CidadeStateRule;
        private VisualStateRule _ClienteVarejoStateRule;
        private VisualStateRule _CodigoClienteStateRule;
        private VisualStateRule _CodigoContatoStateRule;
        private VisualStateRule _ComplementoStateRule;
        private VisualStateRule _ConceitoStateRule;
        private VisualStateRule _CpfCgcStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DddCelularStateRule;
        private VisualStateRule _DddStateRule;
        private VisualStateRule _EmailStateRule;
        private VisualStateRule _EnderecoStateRule;
        private VisualStateRule _EnviadoSerasaStateRule;
        private VisualStateRule _EnviadoSpcStateRule;
        private VisualStateRule _EstadoCivilStateRule;
        private VisualStateRule _FaxStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _IdAcaoCampanhaStateRule;
        private VisualStateRule _IdCrmPfjStateRule;
        private VisualStateRule _InativoParaCrmStateRule;
        private VisualStateRule _LembreteSenhaStateRule;
        private VisualStateRule _LimiteCreditoStateRule;
        private VisualStateRule _LimiteCreditoTotalStateRule;
        private VisualStateRule _LogradouroStateRule;
        private VisualStateRule _LxStatusClienteStateRule;
        private VisualStateRule _NaoConsultaChequeStateRule;
        private VisualStateRule _NomeFamiliaStateRule;
        private VisualStateRule _NomeMaeStateRule;
        private VisualStateRule _NumeroStateRule;
        private VisualStateRule _ObsStateRule;
        private VisualStateRule _PaisStateRule;
        private VisualStateRule _PfPjStateRule;
        private VisualStateRule _PontualidadeStateRule;
        private VisualStateRule _PrefixoErpOrigemStateRule;
        private VisualStateRule _ProfissaoStateRule;
        private VisualStateRule _RgIeStateRule;
        private VisualStateRule _SemCreditoStateRule;
        private VisualStateRule _SenhaStateRule;
        private VisualStateRule _SexoStateRule;
        private VisualStateRule _StatusStateRule;
        private VisualStateRule _TabelaRepStateRule;
        private VisualStateRule _TelefoneStateRule;
        private VisualStateRule _TipoBloqueioStateRule;
        private VisualStateRule _TipoLogradouroStateRule;
        private VisualStateRule _TipoTelefoneStateRule;
        private VisualStateRule _TipoVarejoStateRule;
        private VisualStateRule _UfStateRule;
        private VisualStateRule _UltimaCompraStateRule;
        private VisualStateRule _VendedorStateRule;
    }
}
