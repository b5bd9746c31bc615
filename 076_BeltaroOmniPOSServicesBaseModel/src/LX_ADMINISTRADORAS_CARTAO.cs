/*
 * Holds an LX_COD_ADMINISTRADORA code, LX_ADMINISTRADORA text and a nullable status. The related
 * ADMINISTRADORAS_CARTAO rows are kept in a set that the constructor starts empty.
 */
using System;
using System.Collections.Generic;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class LX_ADMINISTRADORAS_CARTAO
    {
        public LX_ADMINISTRADORAS_CARTAO()
        {
            this.ADMINISTRADORAS_CARTAO = new HashSet<ADMINISTRADORAS_CARTAO>();
        }
        public string LX_COD_ADMINISTRADORA { get; set; }
        public string LX_ADMINISTRADORA { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }

        public virtual ICollection<ADMINISTRADORAS_CARTAO> ADMINISTRADORAS_CARTAO { get; set; }
    }
}
