/*
 * Records a pending DFE number, its consumption id and when it was queried.
 */
using System;

namespace Beltaro.MID6601.BO.Classes
{
    public class NsuPendente
    {
        public long NUMERO_DFE { get; set; }
        public int ID_CONSUMO_DFE { get; set; }
        public DateTime DATA_CONSULTA { get; set; }
    }
}
