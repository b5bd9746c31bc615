/*
 * Groups the nozzle, pump and tank numbers and the start and end readings under an encerrante
 * element, each as a string with its own XML element. Every property is virtual, so a subclass can
 * override them and XmlSerializer then reads and writes through the override.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable()]
    [System.Xml.Serialization.XmlType("encerrante")]
    public class encerrante
    {
        private string _nBico;

        [System.Xml.Serialization.XmlElementAttribute("nBico")]
        public virtual System.String nBico
        {
            get { return this._nBico; }
            set { this._nBico = value; }
        }

        private string _nBomba;
        [System.Xml.Serialization.XmlElementAttribute("nBomba")]
        public virtual System.String nBomba
        {
            get { return this._nBomba; }
            set { this._nBomba = value; }
        }

        private string _nTanque;
        [System.Xml.Serialization.XmlElementAttribute("nTanque")]
        public virtual string nTanque
        {
            get { return this._nTanque; }
            set { this._nTanque = value; }
        }

        /// <summary>
        /// vEncIni and vEncFin are held as text, so this class does no arithmetic on them and never
        /// checks that the final reading exceeds the initial one.
        /// </summary>
        private string _vEncIni;
        [System.Xml.Serialization.XmlElementAttribute("vEncIni")]
        public virtual string vEncIni
        {
            get { return this._vEncIni; }
            set { this._vEncIni = value; }
        }

        private string _vEncFin;
        [System.Xml.Serialization.XmlElementAttribute("vEncFin")]
        public virtual string vEncFin
        {
            get { return this._vEncFin; }
            set { this._vEncFin = value; }
        }
    }
}
