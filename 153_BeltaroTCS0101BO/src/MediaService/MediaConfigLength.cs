using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.MediaService
{
    /// <summary>
    /// The size an application (IdApp) shows a media use (IdUse) at.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "MediaConfigLength")]
    public class MediaConfigLength : Beltaro.Data.Entity
    {
        [DataMember(Name = "IdApp", EmitDefaultValue = true)]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public int IdApp
        {
            get { return _IdApp; }
            set
            {
                if (_IdApp != value)
                {
                    RaiseDataMemberChanging("IdApp");
                    _IdApp = value;
                    RaiseDataMemberChanged("IdApp");
                }
            }
        }
        private int _IdApp;

        [DataMember(Name = "IdUse", EmitDefaultValue = true)]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public int IdUse
        {
            get { return _IdUse; }
            set
            {
                if (_IdUse != value)
                {
                    RaiseDataMemberChanging("IdUse");
                    _IdUse = value;
                    RaiseDataMemberChanged("IdUse");
                }
            }
        }
        private int _IdUse;

        [DataMember(Name = "AppName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string AppName
        {
            get { return _AppName; }
            set
            {
                if (_AppName != value)
                {
                    RaiseDataMemberChanging("AppName");
                    _AppName = value;
                    RaiseDataMemberChanged("AppName");
                }
            }
        }
        private string _AppName;

        [DataMember(Name = "UseName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string UseName
        {
            get { return _UseName; }
            set
            {
                if (_UseName != value)
                {
                    RaiseDataMemberChanging("UseName");
                    _UseName = value;
                    RaiseDataMemberChanged("UseName");
                }
            }
        }
        private string _UseName;

        [DataMember(Name = "Height", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public int Height
        {
            get { return _Height; }
            set
            {
                if (_Height != value)
                {
                    RaiseDataMemberChanging("Height");
                    _Height = value;
                    RaiseDataMemberChanged("Height");
                }
            }
        }
        private int _Height;

        [DataMember(Name = "Width", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public int Width
        {
            get { return _Width; }
            set
            {
                if (_Width != value)
                {
                    RaiseDataMemberChanging("Width");
                    _Width = value;
                    RaiseDataMemberChanged("Width");
                }
            }
        }
        private int _Width;
    }
}
