/*
 * Holds one batch record as public fields, with a nullable status byte and the batch XML kept as
 * text.
 */
using System;

namespace Beltaro.MID6601.BO.Classes
{
    public class Dados_Lote
    {
        public DateTime Data_Lote;
        public int Id_Servico_Detalhe;
        public byte? Lx_Status_Lote;
        public int Id_Nota_Lote;
        public string Xml_Lote;
    }
}
