namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    using System;
    using System.Collections.Generic;
    using Beltaro.Tools;

    /// <summary>
    /// The backing fields of Filiais's properties and display-state rules, which its slices read and write and no slice declares.
    /// </summary>
    public partial class Filiais
    {
        private VisualStateRule _AreaM2StateRule;
        private VisualStateRule _CgcCpfStateRule;
        private VisualStateRule _ClienteVarejoPadraoFranquiaStateRule;
        private VisualStateRule _CliforStateRule;
        private VisualStateRule _CoberturaLojaStateRule;
        private VisualStateRule _CodFilialStateRule;
        private VisualStateRule _CodFormaPgtoFluxoStateRule;
        private VisualStateRule _CodigoContatoStateRule;
        private VisualStateRule _ContaContabilStateRule;
        private VisualStateRule _CtbContaContabilStateRule;
        private VisualStateRule _CtrlEstoqueMaterialStateRule;
        private VisualStateRule _CtrlEstoqueProdutoStateRule;
        private VisualStateRule _CtrlLojaVarejoStateRule;
        private VisualStateRule _CtrlProducaoMaterialStateRule;
        private VisualStateRule _CtrlProducaoProdutoStateRule;
        private VisualStateRule _CtrlVendaMaterialStateRule;
        private VisualStateRule _CtrlVendaProdutoStateRule;
        private VisualStateRule _DataAberturaStateRule;
        private VisualStateRule _DataFechamentoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _EmpresaStateRule;
        private VisualStateRule _EstoqueCtrlPecaStateRule;
        private VisualStateRule _EstoqueCtrlPecaUnicaStateRule;
        private VisualStateRule _ExportaPgtosFranquiaStateRule;
        private VisualStateRule _FatorCustoLojaStateRule;
        private VisualStateRule _FatorFStateRule;
        private VisualStateRule _FatorFilialEspelhoStateRule;
        private VisualStateRule _FatorPStateRule;
        private VisualStateRule _FatorQStateRule;
        private VisualStateRule _FatorSStateRule;
        private VisualStateRule _FatorWStateRule;
        private VisualStateRule _FechaCmAjusteInflacaoStateRule;
        private VisualStateRule _FechaCustoMedioStateRule;
        private VisualStateRule _FilialEspelhoStateRule;
        private VisualStateRule _FilialPropriaStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _FormaPgtoPadraoFranquiaStateRule;
        private VisualStateRule _IndicaArmazemStateRule;
        private VisualStateRule _IndicaBeneficiadorStateRule;
        private VisualStateRule _IndicaCfopSomenteRevendaStateRule;
        private VisualStateRule _IndicaFranquiaStateRule;
        private VisualStateRule _IndicaSegundaQualidadeStateRule;
        private LojasVarejoVisualStateRule _LojasVarejoListStateRule;
        private VisualStateRule _LxTipoApuracaoStateRule;
        private VisualStateRule _MatrizFiscalStateRule;
        private VisualStateRule _MatrizStateRule;
        private VisualStateRule _NaoGeraEntradaLojaAutoStateRule;
        private VisualStateRule _PermiteEstNegativoStateRule;
        private VisualStateRule _PrefixoErpOrigemStateRule;
        private VisualStateRule _ReceberPadraoFranquiaStateRule;
        private VisualStateRule _RedeLojasStateRule;
        private VisualStateRule _RegiaoStateRule;
        private VisualStateRule _RegiaoSupervisaoStateRule;
        private VisualStateRule _SequenciaMapaResumoStateRule;
        private VisualStateRule _SequenciaPecasStateRule;
        private VisualStateRule _SomenteArmazemStateRule;
        private VisualStateRule _TabelaRepStateRule;
        private VisualStateRule _TempoAtendimentoStateRule;
        private VisualStateRule _TipoEstoqueIdealMaxStateRule;
        private VisualStateRule _TipoEstoqueIdealMinStateRule;
        private VisualStateRule _TipoEstoqueIdealStateRule;
        private VisualStateRule _TipoFilialStateRule;
        private VisualStateRule _VendedorPadraoFranquiaStateRule;
    }
}
