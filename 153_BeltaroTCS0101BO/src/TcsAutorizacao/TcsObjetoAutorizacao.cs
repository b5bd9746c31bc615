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
    /// An object (screen, report) as the authorization model holds it (TCS_OBJETO_AUTORIZACAO), with its
    /// contents. The model keeps no Beltaro flag for it: ObjetoBeltaro stays false.
    /// </summary>
    [FunctionalPoint("EdmEntityName[TCS_OBJETO_AUTORIZACAO];EdmParentEntityName[];SubQueryInfo[]")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "TCS_OBJETO_AUTORIZACAO.UID_OBJETO", EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "TcsObjetoAutorizacao")]
    public class TcsObjetoAutorizacao : Beltaro.Data.Entity
    {
        [DataMember(Name = "UidObjeto", EmitDefaultValue = true)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_OBJETO_AUTORIZACAO.UID_OBJETO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_OBJETO_AUTORIZACAO.UID_OBJETO]")]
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

        [DataMember(Name = "LxTipoObjeto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_OBJETO_AUTORIZACAO.LX_TIPO_OBJETO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_OBJETO_AUTORIZACAO.LX_TIPO_OBJETO]")]
        public byte LxTipoObjeto
        {
            get { return _LxTipoObjeto; }
            set
            {
                if (_LxTipoObjeto != value)
                {
                    RaiseDataMemberChanging("LxTipoObjeto");
                    _LxTipoObjeto = value;
                    RaiseDataMemberChanged("LxTipoObjeto");
                }
            }
        }
        private byte _LxTipoObjeto;

        [DataMember(Name = "DescObjeto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_OBJETO_AUTORIZACAO.DESC_OBJETO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_OBJETO_AUTORIZACAO.DESC_OBJETO]")]
        public string DescObjeto
        {
            get { return _DescObjeto; }
            set
            {
                if (_DescObjeto != value)
                {
                    RaiseDataMemberChanging("DescObjeto");
                    _DescObjeto = value;
                    RaiseDataMemberChanged("DescObjeto");
                }
            }
        }
        private string _DescObjeto;

        [DataMember(Name = "ClasseNome", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_OBJETO_AUTORIZACAO.CLASSE_NOME", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_OBJETO_AUTORIZACAO.CLASSE_NOME]")]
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

        [DataMember(Name = "PathObjeto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_OBJETO_AUTORIZACAO.PATH_OBJETO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_OBJETO_AUTORIZACAO.PATH_OBJETO]")]
        public string PathObjeto
        {
            get { return _PathObjeto; }
            set
            {
                if (_PathObjeto != value)
                {
                    RaiseDataMemberChanging("PathObjeto");
                    _PathObjeto = value;
                    RaiseDataMemberChanged("PathObjeto");
                }
            }
        }
        private string _PathObjeto;

        [DataMember(Name = "ObjetoBeltaro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public bool ObjetoBeltaro
        {
            get { return _ObjetoBeltaro; }
            set
            {
                if (_ObjetoBeltaro != value)
                {
                    RaiseDataMemberChanging("ObjetoBeltaro");
                    _ObjetoBeltaro = value;
                    RaiseDataMemberChanged("ObjetoBeltaro");
                }
            }
        }
        private bool _ObjetoBeltaro;

        [DataMember(Name = "TcsObjetoAutorizacaoConteudoList", EmitDefaultValue = true)]
        [Include()]
        [XmlIgnore()]
        public IEnumerable<TcsObjetoAutorizacaoConteudo> TcsObjetoAutorizacaoConteudoList
        {
            get { return _TcsObjetoAutorizacaoConteudoList; }
            set
            {
                if (_TcsObjetoAutorizacaoConteudoList != value)
                {
                    _TcsObjetoAutorizacaoConteudoList = value;
                    RaisePropertyChanged("TcsObjetoAutorizacaoConteudoList");
                }
            }
        }
        private IEnumerable<TcsObjetoAutorizacaoConteudo> _TcsObjetoAutorizacaoConteudoList;

        [DataMember(Name = "TcsObjetoAutorizacaoLayoutList", EmitDefaultValue = true)]
        [Include()]
        [XmlIgnore()]
        public IEnumerable<TcsObjetoAutorizacaoLayout> TcsObjetoAutorizacaoLayoutList
        {
            get { return _TcsObjetoAutorizacaoLayoutList; }
            set
            {
                if (_TcsObjetoAutorizacaoLayoutList != value)
                {
                    _TcsObjetoAutorizacaoLayoutList = value;
                    RaisePropertyChanged("TcsObjetoAutorizacaoLayoutList");
                }
            }
        }
        private IEnumerable<TcsObjetoAutorizacaoLayout> _TcsObjetoAutorizacaoLayoutList;
    }
}
