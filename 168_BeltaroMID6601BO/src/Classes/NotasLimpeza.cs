/*
 * Holds one note row as public fields, tying a note id to a batch id; the inclusion date and
 * status may be null.
 */
using System;

namespace Beltaro.MID6601.BO.Classes
{
    public class NotasLimpeza
    {
        public int IdNota;
        public int IdNotaLote;
        public DateTime? dtInclusao;
        public byte? LX_STATUS_NOTA;
        public DateTime Nf_Emissao;
        public string CNPJ_CPF;
    }
}
