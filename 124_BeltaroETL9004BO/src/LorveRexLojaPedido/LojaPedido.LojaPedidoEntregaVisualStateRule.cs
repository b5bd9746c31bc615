/*
 * Holds one VisualStateRule per named property (ItemEndereco, OpcaoEntrega, Pedido, SeqEntrega,
 * ValorTotal) and tells INotifyPropertyChanged listeners when one is replaced. All five properties
 * follow the same pattern: the setter compares with the != operator, stores the new rule and then
 * raises PropertyChanged with the property's name as a literal string.
 */
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using System.ComponentModel;
using System.Data.Objects;
using SolsaDex.EDM;
using System.Data.Entity;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    #region Entidade LojaPedido

    /// <summary>
    /// Esta visão tem informações sobre o Pedido Gerado no Posto.
    /// </summary>
    public partial class LojaPedido : Entity
    {
        #region Nested Types

        public partial class LojaPedidoEntregaVisualStateRule : INotifyPropertyChanged
        {
            #region Implementation of IBeltaroVisualState

            /// <summary>
            /// IgnoreDataMember and XmlIgnore keep this rule out of both DataContract and
            /// XmlSerializer output, so serializing an instance writes no visual-state data for it.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule ItemEndereco
            {
                get { return _ItemEndereco; }
                set
                {
                    // When the assigned value does not compare unequal under != to the current
                    // one, nothing is stored and no notification is raised.
                    if (_ItemEndereco != value)
                    {
                        _ItemEndereco = value;
                        // The field is written before the event fires, so a handler that reads
                        // ItemEndereco already sees the new rule.
                        RaisePropertyChanged("ItemEndereco");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule OpcaoEntrega
            {
                get { return _OpcaoEntrega; }
                set
                {
                    if (_OpcaoEntrega != value)
                    {
                        _OpcaoEntrega = value;
                        // The literal must match the property name exactly; if the property is
                        // renamed and the string is not, listeners are notified about a name that
                        // no longer exists.
                        RaisePropertyChanged("OpcaoEntrega");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Pedido
            {
                get { return _Pedido; }
                set
                {
                    if (_Pedido != value)
                    {
                        _Pedido = value;
                        RaisePropertyChanged("Pedido");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule SeqEntrega
            {
                get { return _SeqEntrega; }
                set
                {
                    if (_SeqEntrega != value)
                    {
                        _SeqEntrega = value;
                        RaisePropertyChanged("SeqEntrega");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule ValorTotal
            {
                get { return _ValorTotal; }
                set
                {
                    if (_ValorTotal != value)
                    {
                        _ValorTotal = value;
                        // As with the other four properties, an assignment that compares equal
                        // raises no event, so bindings to ValorTotal refresh only on an actual
                        // change.
                        RaisePropertyChanged("ValorTotal");
                    }
                }
            }

            #endregion Implementation of IBeltaroVisualState
        }

        #endregion Nested Types
    }

    #endregion Entidade LojaPedido
}
