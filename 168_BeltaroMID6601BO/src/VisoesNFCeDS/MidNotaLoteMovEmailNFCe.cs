using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    /// <summary>
    /// The NFC-e e-mail sending view: the NFC-e counterpart of MidNotaLoteMovEmailNFe, which the
    /// service names (its queries, search and clear operations) but the tree lacked. It carries the
    /// same members as the NF-e view, read from MID_NOTA_NFC and MID_NOTA_NFC_EVENTO instead of the
    /// NF-e tables; like that view it is published read-only and keyed by the e-mail row and the
    /// event's service detail.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidNotaLoteMovEmailNFCe")]
    [BeltaroPublicationView(PrimaryKeys = "MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL", IsUpdatable = false, EdmName = "")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaLoteMovEmailNFCe];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLoteMovEmail];ReadOnly[false];Entities[:IdNotaLoteMovEmail|:IdCadastro|:IdServicoDetalheEvento];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidNotaLoteMovEmailNFCe : Entity
    {
        private string _ChaveAcessoMid;
        private string _ChaveAcessoRecebida;
        private DateTime? _DataEnvio;
        private DateTime? _DataRetorno;
        private string _EmailEnvio;
        private Int32 _IdCadastro;
        private Int32 _IdNota;
        private Int32 _IdNotaLote;
        private Int32 _IdNotaLoteMov;
        private Int32 _IdNotaLoteMovEmail;
        private Int32 _IdServicoDetalhe;
        private Int32? _IdServicoDetalheEvento;
        private Byte _LxStatusEmail;
        private Byte _LxStatusNota;
        private DateTime _NfEmissao;
        private Int64 _NfNumero;
        private String _NfSerie;
        private Byte? _NrReenvios;
        private string _Obs;
        private string _ProtocoloAutorizacao;
        private string _ProtocoloCancelamento;
        private string _ProtocoloEvento;
        private string _XmlDistribuicao;
        private string _XmlEventoDistribuicao;
        private string _XmlExportPath;

        [DataMember(Name = "ChaveAcessoMid", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.CHAVE_ACESSO_MID]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string ChaveAcessoMid
        {
            get
            {
                return _ChaveAcessoMid;
            }
            set
            {
                if (_ChaveAcessoMid != value)
                {
                    RaiseDataMemberChanging("ChaveAcessoMid");
                    _ChaveAcessoMid = value;
                    RaiseDataMemberChanged("ChaveAcessoMid");
                }
            }
        }

        [DataMember(Name = "ChaveAcessoRecebida", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.CHAVE_ACESSO_RECEBIDA]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string ChaveAcessoRecebida
        {
            get
            {
                return _ChaveAcessoRecebida;
            }
            set
            {
                if (_ChaveAcessoRecebida != value)
                {
                    RaiseDataMemberChanging("ChaveAcessoRecebida");
                    _ChaveAcessoRecebida = value;
                    RaiseDataMemberChanged("ChaveAcessoRecebida");
                }
            }
        }

        [DataMember(Name = "DataEnvio", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public DateTime? DataEnvio
        {
            get
            {
                return _DataEnvio;
            }
            set
            {
                if (_DataEnvio != value)
                {
                    RaiseDataMemberChanging("DataEnvio");
                    _DataEnvio = value;
                    RaiseDataMemberChanged("DataEnvio");
                }
            }
        }

        [DataMember(Name = "DataRetorno", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_RETORNO]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public DateTime? DataRetorno
        {
            get
            {
                return _DataRetorno;
            }
            set
            {
                if (_DataRetorno != value)
                {
                    RaiseDataMemberChanging("DataRetorno");
                    _DataRetorno = value;
                    RaiseDataMemberChanged("DataRetorno");
                }
            }
        }

        [DataMember(Name = "EmailEnvio", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.EMAIL_ENVIO]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string EmailEnvio
        {
            get
            {
                return _EmailEnvio;
            }
            set
            {
                if (_EmailEnvio != value)
                {
                    RaiseDataMemberChanging("EmailEnvio");
                    _EmailEnvio = value;
                    RaiseDataMemberChanged("EmailEnvio");
                }
            }
        }

        [DataMember(Name = "IdCadastro", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR.ID_CADASTRO]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public Int32 IdCadastro
        {
            get
            {
                return _IdCadastro;
            }
            set
            {
                if (_IdCadastro != value)
                {
                    RaiseDataMemberChanging("IdCadastro");
                    _IdCadastro = value;
                    RaiseDataMemberChanged("IdCadastro");
                }
            }
        }

        [DataMember(Name = "IdNota", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA.ID_NOTA]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public Int32 IdNota
        {
            get
            {
                return _IdNota;
            }
            set
            {
                if (_IdNota != value)
                {
                    RaiseDataMemberChanging("IdNota");
                    _IdNota = value;
                    RaiseDataMemberChanged("IdNota");
                }
            }
        }

        [DataMember(Name = "IdNotaLote", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE.ID_NOTA_LOTE]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public Int32 IdNotaLote
        {
            get
            {
                return _IdNotaLote;
            }
            set
            {
                if (_IdNotaLote != value)
                {
                    RaiseDataMemberChanging("IdNotaLote");
                    _IdNotaLote = value;
                    RaiseDataMemberChanged("IdNotaLote");
                }
            }
        }

        [DataMember(Name = "IdNotaLoteMov", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE_MOV.ID_NOTA_LOTE_MOV]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public Int32 IdNotaLoteMov
        {
            get
            {
                return _IdNotaLoteMov;
            }
            set
            {
                if (_IdNotaLoteMov != value)
                {
                    RaiseDataMemberChanging("IdNotaLoteMov");
                    _IdNotaLoteMov = value;
                    RaiseDataMemberChanged("IdNotaLoteMov");
                }
            }
        }

        [DataMember(Name = "IdNotaLoteMovEmail", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL]")]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        public Int32 IdNotaLoteMovEmail
        {
            get
            {
                return _IdNotaLoteMovEmail;
            }
            set
            {
                if (_IdNotaLoteMovEmail != value)
                {
                    RaiseDataMemberChanging("IdNotaLoteMovEmail");
                    _IdNotaLoteMovEmail = value;
                    RaiseDataMemberChanged("IdNotaLoteMovEmail");
                }
            }
        }

        [DataMember(Name = "IdServicoDetalhe", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_SERVICO_DETALHE_FK]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public Int32 IdServicoDetalhe
        {
            get
            {
                return _IdServicoDetalhe;
            }
            set
            {
                if (_IdServicoDetalhe != value)
                {
                    RaiseDataMemberChanging("IdServicoDetalhe");
                    _IdServicoDetalhe = value;
                    RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }

        [DataMember(Name = "IdServicoDetalheEvento", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        public Int32? IdServicoDetalheEvento
        {
            get
            {
                return _IdServicoDetalheEvento;
            }
            set
            {
                if (_IdServicoDetalheEvento != value)
                {
                    RaiseDataMemberChanging("IdServicoDetalheEvento");
                    _IdServicoDetalheEvento = value;
                    RaiseDataMemberChanged("IdServicoDetalheEvento");
                }
            }
        }

        [DataMember(Name = "LxStatusEmail", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public Byte LxStatusEmail
        {
            get
            {
                return _LxStatusEmail;
            }
            set
            {
                if (_LxStatusEmail != value)
                {
                    RaiseDataMemberChanging("LxStatusEmail");
                    _LxStatusEmail = value;
                    RaiseDataMemberChanged("LxStatusEmail");
                }
            }
        }

        [DataMember(Name = "LxStatusNota", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.LX_STATUS_NOTA]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public Byte LxStatusNota
        {
            get
            {
                return _LxStatusNota;
            }
            set
            {
                if (_LxStatusNota != value)
                {
                    RaiseDataMemberChanging("LxStatusNota");
                    _LxStatusNota = value;
                    RaiseDataMemberChanged("LxStatusNota");
                }
            }
        }

        [DataMember(Name = "NfEmissao", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.NF_EMISSAO]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public DateTime NfEmissao
        {
            get
            {
                return _NfEmissao;
            }
            set
            {
                if (_NfEmissao != value)
                {
                    RaiseDataMemberChanging("NfEmissao");
                    _NfEmissao = value;
                    RaiseDataMemberChanged("NfEmissao");
                }
            }
        }

        [DataMember(Name = "NfNumero", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.NF_NUMERO]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public Int64 NfNumero
        {
            get
            {
                return _NfNumero;
            }
            set
            {
                if (_NfNumero != value)
                {
                    RaiseDataMemberChanging("NfNumero");
                    _NfNumero = value;
                    RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        [DataMember(Name = "NfSerie", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.NF_SERIE]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public String NfSerie
        {
            get
            {
                return _NfSerie;
            }
            set
            {
                if (_NfSerie != value)
                {
                    RaiseDataMemberChanging("NfSerie");
                    _NfSerie = value;
                    RaiseDataMemberChanged("NfSerie");
                }
            }
        }

        [DataMember(Name = "NrReenvios", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.NR_REENVIOS]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public Byte? NrReenvios
        {
            get
            {
                return _NrReenvios;
            }
            set
            {
                if (_NrReenvios != value)
                {
                    RaiseDataMemberChanging("NrReenvios");
                    _NrReenvios = value;
                    RaiseDataMemberChanged("NrReenvios");
                }
            }
        }

        [DataMember(Name = "Obs", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.OBS]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string Obs
        {
            get
            {
                return _Obs;
            }
            set
            {
                if (_Obs != value)
                {
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }

        [DataMember(Name = "ProtocoloAutorizacao", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.PROTOCOLO_AUTORIZACAO]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string ProtocoloAutorizacao
        {
            get
            {
                return _ProtocoloAutorizacao;
            }
            set
            {
                if (_ProtocoloAutorizacao != value)
                {
                    RaiseDataMemberChanging("ProtocoloAutorizacao");
                    _ProtocoloAutorizacao = value;
                    RaiseDataMemberChanged("ProtocoloAutorizacao");
                }
            }
        }

        [DataMember(Name = "ProtocoloCancelamento", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.PROTOCOLO_CANCELAMENTO]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string ProtocoloCancelamento
        {
            get
            {
                return _ProtocoloCancelamento;
            }
            set
            {
                if (_ProtocoloCancelamento != value)
                {
                    RaiseDataMemberChanging("ProtocoloCancelamento");
                    _ProtocoloCancelamento = value;
                    RaiseDataMemberChanged("ProtocoloCancelamento");
                }
            }
        }

        [DataMember(Name = "ProtocoloEvento", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC_EVENTO.PROTOCOLO_EVENTO]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string ProtocoloEvento
        {
            get
            {
                return _ProtocoloEvento;
            }
            set
            {
                if (_ProtocoloEvento != value)
                {
                    RaiseDataMemberChanging("ProtocoloEvento");
                    _ProtocoloEvento = value;
                    RaiseDataMemberChanged("ProtocoloEvento");
                }
            }
        }

        [DataMember(Name = "XmlDistribuicao", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.XML_DISTRIBUICAO]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string XmlDistribuicao
        {
            get
            {
                return _XmlDistribuicao;
            }
            set
            {
                if (_XmlDistribuicao != value)
                {
                    RaiseDataMemberChanging("XmlDistribuicao");
                    _XmlDistribuicao = value;
                    RaiseDataMemberChanged("XmlDistribuicao");
                }
            }
        }

        [DataMember(Name = "XmlEventoDistribuicao", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC_EVENTO.XML_EVENTO_DISTRIBUICAO]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string XmlEventoDistribuicao
        {
            get
            {
                return _XmlEventoDistribuicao;
            }
            set
            {
                if (_XmlEventoDistribuicao != value)
                {
                    RaiseDataMemberChanging("XmlEventoDistribuicao");
                    _XmlEventoDistribuicao = value;
                    RaiseDataMemberChanged("XmlEventoDistribuicao");
                }
            }
        }

        [DataMember(Name = "XmlExportPath", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.XML_EXPORT_PATH]")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string XmlExportPath
        {
            get
            {
                return _XmlExportPath;
            }
            set
            {
                if (_XmlExportPath != value)
                {
                    RaiseDataMemberChanging("XmlExportPath");
                    _XmlExportPath = value;
                    RaiseDataMemberChanged("XmlExportPath");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl { get { return null; } }

        public Dictionary<string, string> GetLxStatusEmailValues()
        {
            return Beltaro.MID6601.BO.Domains.dmvLxStatusEmail.GetValues();
        }
    }
}
