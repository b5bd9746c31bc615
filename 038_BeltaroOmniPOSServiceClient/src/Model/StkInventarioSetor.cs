/*
 * Holds one record of int ids, short counters and status, and text fields, each property passing
 * straight through to its private field.
 */
using System.Runtime.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class StkInventarioSetor
    {
        #region Private members        
        private int _ID_BELTARO;
        private int _ID_INVENTARIO_SETOR;
        /// <summary>
        /// The field is spelled _ID_STK_ROMANEO while the property is ID_STK_ROMANEIO; only the
        /// property name is visible outside the class.
        /// </summary>
        private int _ID_STK_ROMANEO;
        /// <summary>
        /// NUMERO_SETOR is a short, limited to -32768 through 32767, so larger ints must be checked
        /// or cast before assignment.
        /// </summary>
        private short _NUMERO_SETOR;
        private string _DESC_SETOR;
        private string _OBS_SETOR;
        /// <summary>
        /// NUMERO_CONTAGENS is short? here but int in StkRomaneioAjuste, so copying an int in needs
        /// a cast and reading it out needs null handling.
        /// </summary>
        private short? _NUMERO_CONTAGENS;
        /// <summary>
        /// Non-nullable short, so it reads 0 until set.
        /// </summary>
        private short _LX_STATUS_INVENTARIO_SETOR;

        #endregion
        #region Public members

        [DataMember]
        public int ID_BELTARO
        {
            get { return _ID_BELTARO; }
            set { _ID_BELTARO = value; }
        }

        [DataMember]
        public int ID_INVENTARIO_SETOR
        {
            get { return _ID_INVENTARIO_SETOR; }
            set { _ID_INVENTARIO_SETOR = value; }
        }

        [DataMember]
        public int ID_STK_ROMANEIO
        {
            get { return _ID_STK_ROMANEO; }
            set { _ID_STK_ROMANEO = value; }
        }

        [DataMember]
        public short NUMERO_SETOR
        {
            get { return _NUMERO_SETOR; }
            set { _NUMERO_SETOR = value; }
        }

        [DataMember]
        public string DESC_SETOR
        {
            get { return _DESC_SETOR; }
            set { _DESC_SETOR = value; }
        }

        [DataMember]
        public string OBS_SETOR
        {
            get { return _OBS_SETOR; }
            set { _OBS_SETOR = value; }
        }

        [DataMember]
        public short? NUMERO_CONTAGENS
        {
            get { return _NUMERO_CONTAGENS; }
            set { _NUMERO_CONTAGENS = value; }
        }

        [DataMember]
        public short LX_STATUS_INVENTARIO_SETOR
        {
            get { return _LX_STATUS_INVENTARIO_SETOR; }
            set { _LX_STATUS_INVENTARIO_SETOR = value; }
        }

        #endregion
    }
}
