/*
 * Aggregates one record: scalar ids, flags and texts, a list of StkInventarioSetor in
 * Inventario_LISTA, a list of StkInventarioSetorItem in RomaneioAjusteItem_LISTA, and a nested
 * StkRomaneio. StkRomaneioAjusteResult returns a list of these. Every property is a plain
 * pass-through, and the lists and the nested object stay null until assigned, so code walking the
 * tree must check each level.
 */
using System.Runtime.Serialization;
using System.Net.Http;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class StkRomaneioAjuste
    {
        #region Private members

        private int _ID_BELTARO;
        private int _ID_STK_ROMANEIO;
        /// <summary>
        /// LX_TIPO_AJUSTE is an int while the other LX_ values below are short, so a value moved
        /// between them needs a range check.
        /// </summary>
        private int _LX_TIPO_AJUSTE;
        private bool _INDICA_AJUSTADO;
        private string _DESC_INVENTARIO;
        private string _OBS_INVENTARIO;
        private string _NOME_RESPONSAVEL;
        /// <summary>
        /// This is an int here but short? in StkInventarioSetor.NUMERO_CONTAGENS, so a value above
        /// 32767 fits here but not there.
        /// </summary>
        private int _NUMERO_CONTAGENS;
        /// <summary>
        /// Both shorts default to 0, and no set of allowed values is enforced.
        /// </summary>
        private short _LX_METODO_RECONTAGEM;
        private short _LX_STATUS_INVENTARIO;
        /// <summary>
        /// ID_STK_DEPOSITO reads 0 when never set, which cannot be told apart from an explicit 0.
        /// </summary>
        private int _ID_STK_DEPOSITO;
        private List<StkInventarioSetor> _Inventario_LISTA;
        private List<StkInventarioSetorItem> _RomaneioAjusteItem_LISTA;
        private StkRomaneio _Romaneio;
        #endregion
        #region Public mebers
        [DataMember]
        public int ID_BELTARO
        {
            get { return _ID_BELTARO; }
            set { _ID_BELTARO = value; }
        }

        [DataMember]
        public int ID_STK_ROMANEIO
        {
            get { return _ID_STK_ROMANEIO; }
            set { _ID_STK_ROMANEIO = value; }
        }

        [DataMember]
        public int LX_TIPO_AJUSTE
        {
            get { return _LX_TIPO_AJUSTE; }
            set { _LX_TIPO_AJUSTE = value; }
        }

        [DataMember]
        public bool INDICA_AJUSTADO
        {
            get { return _INDICA_AJUSTADO; }
            set { _INDICA_AJUSTADO = value; }
        }

        [DataMember]
        public string DESC_INVENTARIO
        {
            get { return _DESC_INVENTARIO; }
            set { _DESC_INVENTARIO = value; }
        }

        [DataMember]
        public string OBS_INVENTARIO
        {
            get { return _OBS_INVENTARIO; }
            set { _OBS_INVENTARIO = value; }
        }

        [DataMember]
        public string NOME_RESPONSAVEL
        {
            get { return _NOME_RESPONSAVEL; }
            set { _NOME_RESPONSAVEL = value; }
        }

        [DataMember]
        public int NUMERO_CONTAGENS
        {
            get { return _NUMERO_CONTAGENS; }
            set { _NUMERO_CONTAGENS = value; }
        }

        [DataMember]
        public short LX_METODO_RECONTAGEM
        {
            get { return _LX_METODO_RECONTAGEM; }
            set { _LX_METODO_RECONTAGEM = value; }
        }

        [DataMember]
        public short LX_STATUS_INVENTARIO
        {
            get { return _LX_STATUS_INVENTARIO; }
            set { _LX_STATUS_INVENTARIO = value; }
        }

        [DataMember]
        public int ID_STK_DEPOSITO
        {
            get { return _ID_STK_DEPOSITO; }
            set { _ID_STK_DEPOSITO = value; }
        }

        /// <summary>
        /// Marked [DataMember], unlike StkColeta.ColetaItem_LISTA, but never created on read, so a
        /// new instance returns null here.
        /// </summary>
        [DataMember]
        public List<StkInventarioSetor> Inventario_LISTA
        {
            get { return _Inventario_LISTA; }
            set { _Inventario_LISTA = value; }
        }

        [DataMember]
        public List<StkInventarioSetorItem> RomaneioAjusteItem_LISTA
        {
            get { return _RomaneioAjusteItem_LISTA; }
            set { _RomaneioAjusteItem_LISTA = value; }
        }

        /// <summary>
        /// Romaneio returns the same StkRomaneio object it was given, so a change made through one
        /// parent is seen by every holder of that object.
        /// </summary>
        [DataMember]
        public StkRomaneio Romaneio
        {
            get { return _Romaneio; }
            set { _Romaneio = value; }
        }

        #endregion
    }
}
