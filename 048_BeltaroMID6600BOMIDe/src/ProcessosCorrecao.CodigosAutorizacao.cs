using System.Collections.Generic;

namespace Beltaro.MID6600.BO.MIDe
{
    public partial class ProcessosCorrecao
    {
        private readonly List<string> _lstCodigos_Autorizacao = new List<string> { "100", "150" };

        /// <summary>
        /// SEFAZ codes of an authorized note (100, and 150 authorized out of time), as
        /// ProcessoIncompleto and the other corrections read an authorization.
        /// </summary>
        public List<string> lstCodigos_Autorizacao
        {
            get { return _lstCodigos_Autorizacao; }
        }
    }
}
