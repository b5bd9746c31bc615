using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    /// <summary>
    /// A menu of a module of the authorization model (TCS_MODULO_MENU_AUTORIZACAO), with its module and the menu it stands under.
    /// </summary>
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU", EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "TcsModuloMenuAutorizacao")]
    public class TcsModuloMenuAutorizacao : Beltaro.Data.Entity
    {
        [DataMember(Name = "UidModuloMenu", EmitDefaultValue = true)]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU]")]
        public Guid UidModuloMenu
        {
            get { return _UidModuloMenu; }
            set
            {
                if (_UidModuloMenu != value)
                {
                    RaiseDataMemberChanging("UidModuloMenu");
                    _UidModuloMenu = value;
                    RaiseDataMemberChanged("UidModuloMenu");
                }
            }
        }
        private Guid _UidModuloMenu;

        [DataMember(Name = "DescModuloMenu", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO_MENU_AUTORIZACAO.DESC_MODULO_MENU", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.DESC_MODULO_MENU]")]
        public string DescModuloMenu
        {
            get { return _DescModuloMenu; }
            set
            {
                if (_DescModuloMenu != value)
                {
                    RaiseDataMemberChanging("DescModuloMenu");
                    _DescModuloMenu = value;
                    RaiseDataMemberChanged("DescModuloMenu");
                }
            }
        }
        private string _DescModuloMenu;

        [DataMember(Name = "OrdemNavegacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO]")]
        public byte OrdemNavegacao
        {
            get { return _OrdemNavegacao; }
            set
            {
                if (_OrdemNavegacao != value)
                {
                    RaiseDataMemberChanging("OrdemNavegacao");
                    _OrdemNavegacao = value;
                    RaiseDataMemberChanged("OrdemNavegacao");
                }
            }
        }
        private byte _OrdemNavegacao;

        [DataMember(Name = "UidModulo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_FK", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_FK]")]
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
        [BeltaroPublicationField(EdmKey = "TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.DESC_MODULO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.DESC_MODULO]")]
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

        [DataMember(Name = "UidModuloMenuSuperior", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU_SUPERIOR_FK", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU_SUPERIOR_FK]")]
        public Guid? UidModuloMenuSuperior
        {
            get { return _UidModuloMenuSuperior; }
            set
            {
                if (_UidModuloMenuSuperior != value)
                {
                    RaiseDataMemberChanging("UidModuloMenuSuperior");
                    _UidModuloMenuSuperior = value;
                    RaiseDataMemberChanged("UidModuloMenuSuperior");
                }
            }
        }
        private Guid? _UidModuloMenuSuperior;

        [DataMember(Name = "DescModuloMenuSuperior", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO_MENU_AUTORIZACAO.MODULO_MENU_SUPERIOR.DESC_MODULO_MENU", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.MODULO_MENU_SUPERIOR.DESC_MODULO_MENU]")]
        public string DescModuloMenuSuperior
        {
            get { return _DescModuloMenuSuperior; }
            set
            {
                if (_DescModuloMenuSuperior != value)
                {
                    RaiseDataMemberChanging("DescModuloMenuSuperior");
                    _DescModuloMenuSuperior = value;
                    RaiseDataMemberChanged("DescModuloMenuSuperior");
                }
            }
        }
        private string _DescModuloMenuSuperior;
    }
}
