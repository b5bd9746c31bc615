/*
 * Declares NotaTipo with fixed, non-sequential codes, and SistemaOrigem, whose names
 * AutomacaoUsuario matches against an emitter's ORIGEM text.
 */
using System;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    public enum NotaTipo
    {
        NFE = 1,
        NFC = 2,
        NFEntrada = 5,
        NFCSAT =7,
        NFS = 3,
    }

    [Flags]
    public enum SistemaOrigem
    { 
        MIDe,
        MIDNFe,
        Automacao,
        Indefinido
    }
}
