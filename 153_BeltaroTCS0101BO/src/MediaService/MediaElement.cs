using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.MediaService
{
    /// <summary>
    /// A multimedia document as the media service hands it: its key, address, extension and type.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "MediaElement")]
    public class MediaElement : Beltaro.Data.Entity
    {
        [DataMember(Name = "Id", EmitDefaultValue = true)]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public Guid Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    RaiseDataMemberChanging("Id");
                    _Id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }
        private Guid _Id;

        [DataMember(Name = "Extension", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string Extension
        {
            get { return _Extension; }
            set
            {
                if (_Extension != value)
                {
                    RaiseDataMemberChanging("Extension");
                    _Extension = value;
                    RaiseDataMemberChanged("Extension");
                }
            }
        }
        private string _Extension;

        [DataMember(Name = "KeepContent", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public bool KeepContent
        {
            get { return _KeepContent; }
            set
            {
                if (_KeepContent != value)
                {
                    RaiseDataMemberChanging("KeepContent");
                    _KeepContent = value;
                    RaiseDataMemberChanged("KeepContent");
                }
            }
        }
        private bool _KeepContent;

        [DataMember(Name = "LxTipoDocumento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public byte LxTipoDocumento
        {
            get { return _LxTipoDocumento; }
            set
            {
                if (_LxTipoDocumento != value)
                {
                    RaiseDataMemberChanging("LxTipoDocumento");
                    _LxTipoDocumento = value;
                    RaiseDataMemberChanged("LxTipoDocumento");
                }
            }
        }
        private byte _LxTipoDocumento;

        [DataMember(Name = "TipoDocumento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string TipoDocumento
        {
            get { return _TipoDocumento; }
            set
            {
                if (_TipoDocumento != value)
                {
                    RaiseDataMemberChanging("TipoDocumento");
                    _TipoDocumento = value;
                    RaiseDataMemberChanged("TipoDocumento");
                }
            }
        }
        private string _TipoDocumento;

        [DataMember(Name = "Url", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string Url
        {
            get { return _Url; }
            set
            {
                if (_Url != value)
                {
                    RaiseDataMemberChanging("Url");
                    _Url = value;
                    RaiseDataMemberChanged("Url");
                }
            }
        }
        private string _Url;
    }
}
