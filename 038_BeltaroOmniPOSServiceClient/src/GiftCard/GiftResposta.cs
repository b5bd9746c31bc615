/*
 * Holds the reply from GiftWebAPI.TransacaoGiftCard and each element of the list from
 * GiftWebAPI.PendenciasGiftCard. It carries the request type, amount, transaction code and time,
 * return code and message, receipt text, card number, a byte status, NSU values and extra
 * GiftDadoAdicional entries. Its list handling matches GiftRequisicao: the constructor creates the
 * list, and COM callers read entries through the count and the 1-based getter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Beltaro.OmniPOS.ServiceClient.GiftCard;

namespace Beltaro.OmniPOS.ServiceClient.GiftCard
{
    /// <summary>
    /// Define a resposta para um serviço Gift Card
    /// </summary>
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.GiftCard.GiftResposta")]
    public class GiftResposta
    {
        public GiftResposta()
        {
            // If a serializer that skips constructors builds this object and the reply has no list
            // member, the list stays null. The count and the getter below then throw.
            GiftDadoAdicionalList = new List<GiftDadoAdicional>();
        }

        #region GiftResposta Members (Variables)
        private int _TipoRequisicao;
        private decimal _Valor;
        private string _CodigoTransacao;
        private DateTime _DataHoraTransacao;
        private int _CodigoRetorno;
        private string _MensagemRetorno;
        private string _TextoRecibo;
        private string _NumeroCartao;
        /// <summary>
        /// Status is a single byte, 0 to 255, held separately from the int CodigoRetorno. Nothing
        /// here relates the two values.
        /// </summary>
        private Byte _Status;
        private string _Nsu;
        private string _NsuHost;
        private List<GiftDadoAdicional> _GiftDadoAdicionalList;
        #endregion

        #region GiftResposta Members (Properties)
        [DataMember]
        public int TipoRequisicao
        {
            get { return _TipoRequisicao; }
            set { _TipoRequisicao = value; }
        }

        [DataMember]
        public decimal Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }

        [DataMember]
        public string CodigoTransacao
        {
            get { return _CodigoTransacao; }
            set { _CodigoTransacao = value; }
        }

        [DataMember]
        public DateTime DataHoraTransacao
        {
            get { return _DataHoraTransacao; }
            set { _DataHoraTransacao = value; }
        }

        [DataMember]
        public int CodigoRetorno
        {
            get { return _CodigoRetorno; }
            set { _CodigoRetorno = value; }
        }

        [DataMember]
        public string MensagemRetorno
        {
            get { return _MensagemRetorno; }
            set { _MensagemRetorno = value; }
        }

        [DataMember]
        public string TextoRecibo
        {
            get { return _TextoRecibo; }
            set { _TextoRecibo = value; }
        }

        [DataMember]
        public string NumeroCartao
        {
            get { return _NumeroCartao; }
            set { _NumeroCartao = value; }
        }

        [DataMember]
        public Byte Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        [DataMember]
        public string Nsu
        {
            get { return _Nsu; }
            set { _Nsu = value; }
        }

        [DataMember]
        public string NsuHost
        {
            get { return _NsuHost; }
            set { _NsuHost = value; }
        }

        [DataMember]
        [ComVisible(false)]
        public List<GiftDadoAdicional> GiftDadoAdicionalList
        {
            get { return _GiftDadoAdicionalList; }
            set { _GiftDadoAdicionalList = value; }
        }

        /// <summary>
        /// Not serialized. Each read counts the current list, so the result includes entries added
        /// with AddGiftDadoAdicional after deserialization.
        /// </summary>
        public int GiftDadoAdicionalCount
        {
            get { return GiftDadoAdicionalList.Count(); }
        }
        #endregion

        #region GiftResposta Members (Method)
        /// <summary>
        /// Appends without any check and always returns true, even for null or repeated entries.
        /// </summary>
        public bool AddGiftDadoAdicional(GiftDadoAdicional source)
        {
            GiftDadoAdicionalList.Add(source);
            return true;
        }

        /// <summary>
        /// The index is 1-based: with three entries, index 3 returns the last, and index 0 or 4
        /// throws ArgumentOutOfRangeException. Each call copies the list through ToList before
        /// indexing.
        /// </summary>
        public GiftDadoAdicional GetGiftDadoAdicional(int index)
        {
            return GiftDadoAdicionalList.ToList()[index - 1];
        }
        #endregion
    }
}
