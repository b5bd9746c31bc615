/*
 * Exposes five VisualStateRule properties that notify listeners through INotifyPropertyChanged
 * when replaced. Each setter stores the incoming value only when it differs from its backing
 * field, then raises a change event named by a string literal. All five are excluded from XML and
 * data-contract serialization.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LojaVenda : Beltaro.Data.Entity
    {
        public partial class LojaVendaPromocaoVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// XmlIgnore and IgnoreDataMember keep this rule out of XmlSerializer and
            /// DataContractSerializer output, so deserialized copies come back without it.
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule Qtde
            {
                get { return _Qtde; }
                set
                {
                    // The inequality check suppresses the event when an equal value is assigned
                    // again, so listeners are not refreshed for no-op assignments.
                    if (_Qtde != value)
                    {
                    _Qtde = value;
                    // The literal must match the property name exactly, or listeners filtering by
                    // name will miss the change.
                    RaisePropertyChanged("Qtde");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule Ticket
            {
                get { return _Ticket; }
                set
                {
                    if (_Ticket != value)
                    {
                    _Ticket = value;
                    RaisePropertyChanged("Ticket");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule TipoMotor
            {
                get { return _TipoMotor; }
                set
                {
                    if (_TipoMotor != value)
                    {
                    _TipoMotor = value;
                    RaisePropertyChanged("TipoMotor");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule ValorDesconto
            {
                get { return _ValorDesconto; }
                set
                {
                    if (_ValorDesconto != value)
                    {
                    _ValorDesconto = value;
                    RaisePropertyChanged("ValorDesconto");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule VersaoMapa
            {
                get { return _VersaoMapa; }
                set
                {
                    if (_VersaoMapa != value)
                    {
                    _VersaoMapa = value;
                    // The event is raised after assignment, so handlers reading VersaoMapa already
                    // see the new value.
                    RaisePropertyChanged("VersaoMapa");
                    }
                }
            }
        }
    }
}
