/*
 * Holds six VisualStateRule values for a nested partial class of MidNota, each exposed as a
 * property that tells listeners through INotifyPropertyChanged when it changes. Every setter
 * compares the incoming value with its backing field. Only when they differ does it store the
 * value and raise a change notice named after the property, so bound views refresh only on real
 * changes. All six properties are excluded from both XML and data-contract serialization.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    public partial class MidNota
    {
        public partial class MidNotaCcVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Both attributes keep this rule out of XmlSerializer and DataContractSerializer
            /// output, so a serialized object carries none of these visual-state rules.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdNota
            {
                get
                {
                    return _IdNota;
                }
                set
                {
                    // Uses the != operator of VisualStateRule, so assigning a value that compares
                    // equal leaves the field untouched and raises no event.
                    if (_IdNota != value)
                    {
                        _IdNota = value;
                        // The string must match the property name exactly, because listeners
                        // identify the changed property by this name.
                        this.RaisePropertyChanged("IdNota");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule IdNotaCc
            {
                get
                {
                    return _IdNotaCc;
                }
                set
                {
                    if (_IdNotaCc != value)
                    {
                        _IdNotaCc = value;
                        // Follows the same guard-then-notify pattern as IdNota; if the property is
                        // renamed, the literal must change with it or listeners stop hearing about
                        // it.
                        this.RaisePropertyChanged("IdNotaCc");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule IdNotaFk
            {
                get
                {
                    return _IdNotaFk;
                }
                set
                {
                    if (_IdNotaFk != value)
                    {
                        _IdNotaFk = value;
                        this.RaisePropertyChanged("IdNotaFk");
                    }
                }
            }

            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule ItemEventoCc
            {
                get
                {
                    return _ItemEventoCc;
                }
                set
                {
                    if (_ItemEventoCc != value)
                    {
                        _ItemEventoCc = value;
                        this.RaisePropertyChanged("ItemEventoCc");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule LxStatusCc
            {
                get
                {
                    return _LxStatusCc;
                }
                set
                {
                    if (_LxStatusCc != value)
                    {
                        _LxStatusCc = value;
                        this.RaisePropertyChanged("LxStatusCc");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule ProtocoloEventoCc
            {
                get
                {
                    return _ProtocoloEventoCc;
                }
                set
                {
                    if (_ProtocoloEventoCc != value)
                    {
                        _ProtocoloEventoCc = value;
                        // The notice is raised after the field is assigned, so a handler that
                        // reads ProtocoloEventoCc already sees the new value.
                        this.RaisePropertyChanged("ProtocoloEventoCc");
                    }
                }
            }
        }
    }
}
