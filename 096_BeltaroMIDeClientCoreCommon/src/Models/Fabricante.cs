using System;

namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Byte-backed, so every value must fit in 0 to 255.
    /// </summary>
    public enum Fabricante : Byte
    {
        DIMEP = 0,
        URANO = 1,
        SWEDA = 2,
        BEMATECH = 3,
        GERTEC = 4,
        ELGIN = 5,
        KRYPTUS = 6,
        TANCA = 7,
        NITERE = 8,
        DARUMA = 9,
        EPSON = 10,
        SATID = 11,
        CSDEVICES = 12,
        DESABILITADO = 90,
        HOMOLOGACAO = 99,
        // 060's names: the simulator is the emulator (fabricantes_autorizados' 99, "Emulador").
        BeltaroSimulador = HOMOLOGACAO,
        // Chosen mapping (no file gives it): the setting with no SAT manager, "Desabilitado" (90).
        SemGerenciador = DESABILITADO,
        // Chosen value (no file gives one): the fiscal integrator in place of a SAT maker.
        INTEGRADORFISCAL = 98,
    }
}
