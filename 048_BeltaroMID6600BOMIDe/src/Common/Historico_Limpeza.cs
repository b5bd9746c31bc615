/*
 * Plain holder for a start time, status text, a UF string and a product id.
 */
using System;
using System.Text;

namespace Beltaro.MID6600.BO.MIDe.Common
{
    public class Historico_Limpeza
    {
        public DateTime Horario_Inicial { get; set; }
        public StringBuilder Situacao { get; set; }
        public string UF { get; set; }
        public int IdProduto { get; set; }
    }
}
