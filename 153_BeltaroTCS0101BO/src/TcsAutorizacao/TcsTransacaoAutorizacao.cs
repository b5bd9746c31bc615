using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    /// <summary>
    /// A transaction as the authorization model holds it (TCS_TRANSACAO_AUTORIZACAO): its object, code,
    /// description, kind and class.
    /// </summary>
    [FunctionalPoint("EdmEntityName[TCS_TRANSACAO_AUTORIZACAO];EdmParentEntityName[];SubQueryInfo[]")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO", EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "TcsTransacaoAutorizacao")]
    public class TcsTransacaoAutorizacao : Beltaro.Data.Entity
    {
        [DataMember(Name = "UidTransacao", EmitDefaultValue = true)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO]")]
        public Guid UidTransacao
        {
            get { return _UidTransacao; }
            set
            {
                if (_UidTransacao != value)
                {
                    RaiseDataMemberChanging("UidTransacao");
                    _UidTransacao = value;
                    RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        private Guid _UidTransacao;

        [DataMember(Name = "UidObjeto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_AUTORIZACAO.UID_OBJETO_FK", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.UID_OBJETO_FK]")]
        public Guid UidObjeto
        {
            get { return _UidObjeto; }
            set
            {
                if (_UidObjeto != value)
                {
                    RaiseDataMemberChanging("UidObjeto");
                    _UidObjeto = value;
                    RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
        private Guid _UidObjeto;

        [DataMember(Name = "CodTransacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO]")]
        public string CodTransacao
        {
            get { return _CodTransacao; }
            set
            {
                if (_CodTransacao != value)
                {
                    RaiseDataMemberChanging("CodTransacao");
                    _CodTransacao = value;
                    RaiseDataMemberChanged("CodTransacao");
                }
            }
        }
        private string _CodTransacao;

        [DataMember(Name = "DescTransacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO]")]
        public string DescTransacao
        {
            get { return _DescTransacao; }
            set
            {
                if (_DescTransacao != value)
                {
                    RaiseDataMemberChanging("DescTransacao");
                    _DescTransacao = value;
                    RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        private string _DescTransacao;

        [DataMember(Name = "LxTipoTransacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO]")]
        public byte LxTipoTransacao
        {
            get { return _LxTipoTransacao; }
            set
            {
                if (_LxTipoTransacao != value)
                {
                    RaiseDataMemberChanging("LxTipoTransacao");
                    _LxTipoTransacao = value;
                    RaiseDataMemberChanged("LxTipoTransacao");
                }
            }
        }
        private byte _LxTipoTransacao;

        [DataMember(Name = "ClasseNome", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME]")]
        public string ClasseNome
        {
            get { return _ClasseNome; }
            set
            {
                if (_ClasseNome != value)
                {
                    RaiseDataMemberChanging("ClasseNome");
                    _ClasseNome = value;
                    RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        private string _ClasseNome;

        [DataMember(Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_AUTORIZACAO.INATIVO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.INATIVO]")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        private bool _Inativo;
    }
}
