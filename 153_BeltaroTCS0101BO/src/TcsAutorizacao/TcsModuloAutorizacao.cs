using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    /// <summary>
    /// A module of the authorization model (TCS_MODULO_AUTORIZACAO), as the module service reads it.
    /// </summary>
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "TCS_MODULO_AUTORIZACAO.UID_MODULO", EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "TcsModuloAutorizacao")]
    public class TcsModuloAutorizacao : Beltaro.Data.Entity
    {
        [DataMember(Name = "UidModulo", EmitDefaultValue = true)]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO_AUTORIZACAO.UID_MODULO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_MODULO_AUTORIZACAO.UID_MODULO]")]
        public Guid UidModulo
        {
            get { return _UidModulo; }
            set
            {
                if (_UidModulo != value)
                {
                    RaiseDataMemberChanging("UidModulo");
                    _UidModulo = value;
                    RaiseDataMemberChanged("UidModulo");
                }
            }
        }
        private Guid _UidModulo;

        [DataMember(Name = "DescModulo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO_AUTORIZACAO.DESC_MODULO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_MODULO_AUTORIZACAO.DESC_MODULO]")]
        public string DescModulo
        {
            get { return _DescModulo; }
            set
            {
                if (_DescModulo != value)
                {
                    RaiseDataMemberChanging("DescModulo");
                    _DescModulo = value;
                    RaiseDataMemberChanged("DescModulo");
                }
            }
        }
        private string _DescModulo;

        [DataMember(Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO_AUTORIZACAO.INATIVO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_MODULO_AUTORIZACAO.INATIVO]")]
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
