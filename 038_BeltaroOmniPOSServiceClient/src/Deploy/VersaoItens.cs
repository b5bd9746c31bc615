/*
 * Holds one version item as returned in the list from DeployWebAPI.GetListaVersaoItem: version id,
 * execution sequence, URL, command, type description, local-file flag and file name. The class
 * only holds data. Nothing orders the items by SeqExecucao or validates the strings, which are
 * null unless they are set.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Deploy
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Deploy.VersaoItens")]
    public class VersaoItens
    {
        private Int32 _IdVersao;
        /// <summary>
        /// This is Int32, while UpdAplicativoVersaoItem.SeqExecucao is Int16, so values above 32767
        /// here do not fit that field.
        /// </summary>
        private Int32 _SeqExecucao;
        private string _Url;
        private string _ComandoExecucao;
        private string _DescVersaoTipo;
        private bool _ArquivoLocal;
        private string _NomeArquivo;

        [DataMember()]
        public Int32 IdVersao
        {
            get { return _IdVersao; }
            set { _IdVersao = value; }
        }

        [DataMember()]
        public Int32 SeqExecucao
        {
            get { return _SeqExecucao; }
            set { _SeqExecucao = value; }
        }

        [DataMember()]
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }

        [DataMember()]
        public string ComandoExecucao
        {
            get { return _ComandoExecucao; }
            set { _ComandoExecucao = value; }
        }


        [DataMember()]
        public string DescVersaoTipo
        {
            get { return _DescVersaoTipo; }
            set { _DescVersaoTipo = value; }
        }


        [DataMember()]
        public bool ArquivoLocal
        {
            get { return _ArquivoLocal; }
            set { _ArquivoLocal = value; }
        }

        [DataMember()]
        public string NomeArquivo
        {
            get { return _NomeArquivo; }
            set { _NomeArquivo = value; }
        }
    }
}
