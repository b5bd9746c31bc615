/*
 * Groups billing data: optional pag and fat child groups, followed by dup entries, written by
 * XmlSerializer in declaration order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable()]
    [XmlType("cobr")]
    public class cobr
    {
        private pag m_pag;
        [XmlElement("pag")]
        public pag pag
        {
            get { return m_pag; }
            set { m_pag = value; }
        }
        private fat m_fat;
        [XmlElement("fat")]
        public fat fat
        {
            get { return m_fat; }
            set { m_fat = value; }
        }
        /// <summary>
        /// With XmlElement on a list, each item becomes its own dup element directly under cobr; a
        /// null or empty list writes none.
        /// </summary>
        private List<dup> m_dup;
        [XmlElement("dup")]
        public List<dup> dup
        {
            get { return m_dup; }
            set { m_dup = value; }
        }
    }
}
