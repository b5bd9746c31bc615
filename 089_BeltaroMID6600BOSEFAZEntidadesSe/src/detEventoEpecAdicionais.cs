/*
 * Carries four extra EPEC values as plain strings with no XML attributes, so XmlSerializer would
 * name the elements after the properties themselves, including the lowercase f in tpNf.
 */
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz {
    public class detEventoEpecAdicionais {

        private string _vNF;
        public string vNF {
            get { return _vNF; }
            set { _vNF = value; }
        }

        private string _vICMS;
        public string vICMS {
            get { return _vICMS; }
            set { _vICMS = value; }
        }

        private string _vST;
        public string vST {
            get { return _vST; }
            set { _vST = value; }
        }

        private string _tpNf;
        public string tpNf {
            get { return _tpNf; }
            set { _tpNf = value; }
        }

        public detEventoEpecAdicionais() {
        }
    }
}
