/*
 * Holds a SAT serial number, a start and an end date-time, and chaveSeguranca as four text
 * elements for XmlSerializer, each omitted when null.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable()]
    [XmlType("consLote")]
    public class consLote
    {
        private string m_nserieSAT;
        [XmlElement("nserieSAT")]
        public virtual string nserieSAT
        {
            get { return m_nserieSAT; }
            set { m_nserieSAT = value; }
        }
        /// <summary>
        /// dhInicial and dhFinal are plain strings. Nothing here parses them or checks that the
        /// start comes before the end, so the caller formats and orders them.
        /// </summary>
        private string m_dhInicial;
        [XmlElement("dhInicial")]
        public virtual string dhInicial
        {
            get { return m_dhInicial; }
            set { m_dhInicial = value; }
        }
        private string m_dhFinal;
        [XmlElement("dhFinal")]
        public virtual string dhFinal
        {
            get { return m_dhFinal; }
            set { m_dhFinal = value; }
        }
        private string m_chaveSeguranca;
        [XmlElement("chaveSeguranca")]
        public virtual string chaveSeguranca
        {
            get { return m_chaveSeguranca; }
            set { m_chaveSeguranca = value; }
        }
    }
}
