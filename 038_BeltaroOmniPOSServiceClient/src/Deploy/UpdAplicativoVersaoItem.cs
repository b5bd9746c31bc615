/*
 * Describes one item of an application version as a data contract: a local-file flag, a command
 * string, a type description, a URL, an execution sequence number and several ids. The ids come in
 * pairs, plain and Fk-suffixed, for both the version and the item type. The class stores each one
 * on its own and enforces no rule between them. The type ids and the sequence are Int16, while the
 * version ids are Int32.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Deploy
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Deploy.UpdAplicativoVersaoItem")]
    public class UpdAplicativoVersaoItem
    {
        private Boolean _ArquivoLocal;
        private String _ComandoExecucao;
        private String _DescVersaoItemTipo;
        private Int32 _IdAplicativoVersao;
        private Int32 _IdAplicativoVersaoFk;
        private Int32 _IdAplicativoVersaoItem;
        private Int16 _IdVersaoItemTipo;
        private Int16 _IdVersaoItemTipoFk;
        /// <summary>
        /// Int16 holds only -32768 to 32767. VersaoItens has a SeqExecucao of type Int32, and an
        /// unchecked explicit cast from it wraps silently: (short)40000 gives -25536.
        /// </summary>
        private Int16 _SeqExecucao;
        private String _UrlItem;

        [DataMember()]
        public Boolean ArquivoLocal
        {
            get { return _ArquivoLocal; }
            set { _ArquivoLocal = value; }
        }

        [DataMember()]
        public String ComandoExecucao
        {
            get { return _ComandoExecucao; }
            set { _ComandoExecucao = value; }
        }

        [DataMember()]
        public String DescVersaoItemTipo
        {
            get { return _DescVersaoItemTipo; }
            set { _DescVersaoItemTipo = value; }
        }

        [DataMember()]
        public Int32 IdAplicativoVersao
        {
            get { return _IdAplicativoVersao; }
            set { _IdAplicativoVersao = value; }
        }

        [DataMember()]
        public Int32 IdAplicativoVersaoFk
        {
            get { return _IdAplicativoVersaoFk; }
            set { _IdAplicativoVersaoFk = value; }
        }

        [DataMember()]
        public Int32 IdAplicativoVersaoItem
        {
            get { return _IdAplicativoVersaoItem; }
            set { _IdAplicativoVersaoItem = value; }
        }

        [DataMember()]
        public Int16 IdVersaoItemTipo
        {
            get { return _IdVersaoItemTipo; }
            set { _IdVersaoItemTipo = value; }
        }

        [DataMember()]
        public Int16 IdVersaoItemTipoFk
        {
            get { return _IdVersaoItemTipoFk; }
            set { _IdVersaoItemTipoFk = value; }
        }

        [DataMember()]
        public Int16 SeqExecucao
        {
            get { return _SeqExecucao; }
            set { _SeqExecucao = value; }
        }

        [DataMember()]
        public String UrlItem
        {
            get { return _UrlItem; }
            set { _UrlItem = value; }
        }
    }
}
