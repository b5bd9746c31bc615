namespace Beltaro.MID6601.BO.Classes.Integracao
{
    public enum UsuarioTipo
    {
        Client,
        Portal
    }

    /// <summary>
    /// Values start at 1 and follow the order of issuer setup, so a step's number also ranks how
    /// far setup got.
    /// </summary>
    public enum StepLogEmissor
    {
        CriacaoEmissor = 1,
        CriacaoUsuario = 2,
        EnvioEmail = 3,
        FinalizadoSucesso = 4
    }

    public enum TipoOperacaoAutomacaoEmissor
    {
        InactivateEmissor = 1,
        ActivateEmissor = 2,
        ChangeGuardaEmissor = 3
    }

    public enum SourceSystem
    {
        /// <summary>
        /// Indefinido is the first member and so the default value; only members marked
        /// AutomacaoSource count as automation sources.
        /// </summary>
        Indefinido,
        [AutomacaoSource]
        PortalOnline,
        [AutomacaoSource]
        OPWeb,
        [AutomacaoSource]
        VisualBeltaro,
        [AutomacaoSource]
        BeltaroAuto,
        [AutomacaoSource]
        Automacao,
        MIDe,
        MIDNFe
    }

    public enum ProdutoTipo
    {
        /// <summary>
        /// ProdutoTipo numbers are explicit and not in declaration order, so keep each value when
        /// adding or reordering members.
        /// </summary>
        NFE = 1,
        NFC = 2,
        NFEntrada = 5,
        CFeSAT = 7,
        NFS = 3,
        Conciliacao = 8,
        /// <summary>
        /// The Beltaro certificate (a voucher is made when it is linked to an issuer). Its id is
        /// written nowhere in the tree: 9 is the first free one; MID_PRODUTO must hold it so.
        /// </summary>
        CertificadoBeltaro = 9
    }
}
