using System;
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        private bool Executa_Processamento(DateTime dtInicial, DateTime dtFinal)
        {
            // Both ends are inclusive; a start later than the end never matches, so callers
            // move a window that began yesterday back a day.
            if (DateTime.Now >= dtInicial && DateTime.Now <= dtFinal)
            {
                return true;
            }
            return false;
        }
    }
}
