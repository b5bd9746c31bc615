/*
 * Describes one period by CodigoPeriodoEntrega, NomePeriodo, HoraInicio and HoraFim. FormasEntrega
 * holds it singly and in its Periodos list. Nothing is normalized or validated.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.B2C.Periodo")]
    public class Periodo
    {
        int _CodigoPeriodoEntrega;
        [DataMember]
        public int CodigoPeriodoEntrega
        {
            get { return this._CodigoPeriodoEntrega; }
            set { this._CodigoPeriodoEntrega = value; }
        }

        string _NomePeriodo;
        [DataMember]
        public string NomePeriodo
        {
            get { return this._NomePeriodo; }
            set { this._NomePeriodo = value; }
        }

        /// <summary>
        /// HoraInicio and HoraFim are full DateTime values that default to DateTime.MinValue. The
        /// class does not check their order, so a period from 14:00 to 12:00 is accepted as set.
        /// </summary>
        DateTime _HoraInicio;
        [DataMember]
        public DateTime HoraInicio
        {
            get { return this._HoraInicio; }
            set { this._HoraInicio = value; }
        }

        DateTime _HoraFim;
        [DataMember]
        public DateTime HoraFim
        {
            get { return this._HoraFim; }
            set { this._HoraFim = value; }
        }
    }
}
