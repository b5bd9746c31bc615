/*
 * Holds eight VisualStateRule values on a rule object nested in the LojaPedido entity, one per
 * field name. Each getter returns its backing field. Each setter stores a new value and raises
 * PropertyChanged with the property's own name, so bound listeners learn of the change. Assigning
 * a value that is not unequal under != raises nothing. All eight properties are skipped by
 * DataContractSerializer and XmlSerializer.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    public partial class LojaPedido : Beltaro.Data.Entity
    {
        public partial class LojaPedidoEntregaVisualStateRule: System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// IgnoreDataMember keeps the DataContractSerializer from writing this rule, and
            /// XmlIgnore does the same for XmlSerializer; each of the other seven properties
            /// carries the same pair.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DadosReserva
            {
                get 
                {
                    return _DadosReserva;
                }
                set
                {
                    // The guard stops a repeated assignment of the same value from raising
                    // PropertyChanged; for VisualStateRule, != is reference inequality unless that
                    // type overloads the operator.
                    if (_DadosReserva != value)
                    {
                        _DadosReserva = value;
                        // The string must equal the property name exactly, because listeners match
                        // on it; renaming the property without changing this literal would leave
                        // bindings stale.
                        this.RaisePropertyChanged("DadosReserva");
                    }
                }
            }
        
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Frete
            {
                get 
                {
                    return _Frete;
                }
                set
                {
                    if (_Frete != value)
                    {
                        _Frete = value;
                        this.RaisePropertyChanged("Frete");
                    }
                }
            }
        
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdPedidoOrigem
            {
                get 
                {
                    return _IdPedidoOrigem;
                }
                set
                {
                    if (_IdPedidoOrigem != value)
                    {
                        _IdPedidoOrigem = value;
                        this.RaisePropertyChanged("IdPedidoOrigem");
                    }
                }
            }
        
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule ItemEndereco
            {
                get 
                {
                    return _ItemEndereco;
                }
                set
                {
                    if (_ItemEndereco != value)
                    {
                        // The field is written before the event is raised, so a handler that reads
                        // ItemEndereco during the notification already sees the new value.
                        _ItemEndereco = value;
                        this.RaisePropertyChanged("ItemEndereco");
                    }
                }
            }
        
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule OpcaoEntrega
            {
                get 
                {
                    return _OpcaoEntrega;
                }
                set
                {
                    if (_OpcaoEntrega != value)
                    {
                        _OpcaoEntrega = value;
                        this.RaisePropertyChanged("OpcaoEntrega");
                    }
                }
            }
        
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Pedido
            {
                get 
                {
                    return _Pedido;
                }
                set
                {
                    if (_Pedido != value)
                    {
                        _Pedido = value;
                        this.RaisePropertyChanged("Pedido");
                    }
                }
            }
        
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule SeqEntrega
            {
                get 
                {
                    return _SeqEntrega;
                }
                set
                {
                    if (_SeqEntrega != value)
                    {
                        _SeqEntrega = value;
                        // The literal here is "SeqEntrega", matching this property; copying a
                        // setter block to add another rule means changing both the backing field
                        // and this string.
                        this.RaisePropertyChanged("SeqEntrega");
                    }
                }
            }
        
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule ValorTotal
            {
                get 
                {
                    return _ValorTotal;
                }
                set
                {
                    if (_ValorTotal != value)
                    {
                        _ValorTotal = value;
                        // As with the other setters, ValorTotal raises exactly one notification
                        // per real change, and none when the same value is assigned again.
                        this.RaisePropertyChanged("ValorTotal");
                    }
                }
            }
        }
    }
}
