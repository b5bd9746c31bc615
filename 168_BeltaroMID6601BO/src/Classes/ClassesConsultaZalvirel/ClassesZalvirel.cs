/*
 * Holds a cnpj, a product number and a list of ConsultaNota records as one plain settable data
 * object.
 */
using System.Collections.Generic;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes.ClassesConsultaZalvirel
{
    public class ClassesZalvirel
    {
        public string cnpj { get; set; }
        public int produto { get; set; }
        public IList<ConsultaNota> listaNota { get; set; }

    }
}
