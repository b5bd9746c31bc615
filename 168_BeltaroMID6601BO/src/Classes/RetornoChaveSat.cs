/*
 * Serializable holder of a Cnpj, series and number, stored in private fields with plain get/set
 * access and no checks.
 */
using Beltaro.Tools;
using System;
using System.Web;

namespace Beltaro.MID6601.BO.Classes
{
    [Serializable]
    public class RetornoChaveSat
    {
        private string _Cnpj;
        public string Cnpj
        {
            get { return _Cnpj; }
            set { _Cnpj = value; }
        }

        private string _nfSerie;
        public string nfSerie
        {
            get { return _nfSerie; }
            set { _nfSerie = value; }
        }

        /// <summary>
        /// Unset, nfNumero reads 0, while the string fields read null.
        /// </summary>
        private long _nfNumero;
        public long nfNumero
        {
            get { return _nfNumero; }
            set { _nfNumero = value; }
        }

    }
}
