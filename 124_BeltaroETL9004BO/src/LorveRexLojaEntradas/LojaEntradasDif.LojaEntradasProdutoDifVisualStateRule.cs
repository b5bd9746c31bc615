/*
 * Holds one VisualStateRule value per named member of a nested helper inside LojaEntradasDif, and
 * tells listeners through INotifyPropertyChanged when any of them is replaced. Every property
 * follows the same pattern: the getter returns its underscore-prefixed field, and the setter
 * compares the incoming value with the stored one, writes it, then calls RaisePropertyChanged with
 * the property's own name as a string. The only state is those per-property fields, and no
 * property reads or changes another one. Serialization attributes keep all of these rules out of
 * data-contract and XML output.
 */
#region using directives

using System.ComponentModel;

using Beltaro.Data;
using Beltaro.Tools;


#endregion

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    #region Entidades Auxiliares Invisíveis no Repositório

    public partial class LojaEntradasDif : Entity
    {
        #region Classe Reflexao

        public partial class LojaEntradasProdutoDifVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            #region Rule

            /// <summary>
            /// IgnoreDataMember and XmlIgnore leave this property out of DataContract and
            /// XmlSerializer output, so a serialized-then-deserialized instance carries none of its
            /// rules and starts from the field's default.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En31
            {
                // Returns the stored field directly, with no lazy creation or fallback, so a
                // reader gets exactly what the last accepted set left there.
                get
                {
                    return _En31;
                }
                set
                {
                    // When != reports no difference between the stored and incoming value, nothing
                    // is written and no PropertyChanged is raised, so assigning the same rule
                    // again does not re-trigger listeners; what != compares depends on how
                    // VisualStateRule defines it.
                    if ((_En31 != value))
                    {
                        // The field is written before the notification so that any handler reading
                        // En31 during the event already sees the new rule; swapping these two
                        // steps would hand listeners the old value.
                        _En31 = value;
                        // The string must match the property name exactly, since listeners that
                        // filter by name would silently miss the change after a rename that leaves
                        // this literal behind.
                        this.RaisePropertyChanged("En31");
                    }
                }
            }

            /// <summary>
            /// Same guarded set-then-notify pattern as En31, raising "En32" only when the value
            /// actually changes; it is likewise excluded from both serializers.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En32
            {
                get
                {
                    return _En32;
                }
                set
                {
                    if ((_En32 != value))
                    {
                        _En32 = value;
                        // Keep this literal equal to the property name; a mismatch still fires the
                        // event, but under a name no binding for En32 listens to.
                        this.RaisePropertyChanged("En32");
                    }
                }
            }

            /// <summary>
            /// En33 follows the shared pattern: skipped when unchanged, stored first, then
            /// announced under its own name.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En33
            {
                get
                {
                    return _En33;
                }
                set
                {
                    if ((_En33 != value))
                    {
                        _En33 = value;
                        this.RaisePropertyChanged("En33");
                    }
                }
            }

            /// <summary>
            /// Guarded like the others, so repeated assignment of the same rule to En34 produces at
            /// most one notification.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En34
            {
                get
                {
                    return _En34;
                }
                set
                {
                    if ((_En34 != value))
                    {
                        _En34 = value;
                        this.RaisePropertyChanged("En34");
                    }
                }
            }

            /// <summary>
            /// En35 is excluded from data-contract and XML serialization, so its rule exists only
            /// on the live object.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En35
            {
                get
                {
                    return _En35;
                }
                set
                {
                    if ((_En35 != value))
                    {
                        _En35 = value;
                        this.RaisePropertyChanged("En35");
                    }
                }
            }

            /// <summary>
            /// The setter for En36 stores before it notifies, keeping the value consistent for
            /// handlers that read it back.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En36
            {
                get
                {
                    return _En36;
                }
                set
                {
                    if ((_En36 != value))
                    {
                        _En36 = value;
                        this.RaisePropertyChanged("En36");
                    }
                }
            }

            /// <summary>
            /// En37 raises a notification only after != reports a change from the stored rule.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En37
            {
                get
                {
                    return _En37;
                }
                set
                {
                    if ((_En37 != value))
                    {
                        _En37 = value;
                        this.RaisePropertyChanged("En37");
                    }
                }
            }

            /// <summary>
            /// Same set-then-notify sequence; the literal "En38" below is what identifies this
            /// change to listeners.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En38
            {
                get
                {
                    return _En38;
                }
                set
                {
                    if ((_En38 != value))
                    {
                        _En38 = value;
                        this.RaisePropertyChanged("En38");
                    }
                }
            }

            /// <summary>
            /// En39 shares the pattern; it is independent of its neighbours, and setting it fires
            /// no event for any other property.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En39
            {
                get
                {
                    return _En39;
                }
                set
                {
                    if ((_En39 != value))
                    {
                        _En39 = value;
                        this.RaisePropertyChanged("En39");
                    }
                }
            }

            /// <summary>
            /// En4 sits between En39 and En40 because the members follow the ordinal string order
            /// of their names rather than numeric order; its behaviour matches the rest.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En4
            {
                get
                {
                    return _En4;
                }
                set
                {
                    if ((_En4 != value))
                    {
                        _En4 = value;
                        this.RaisePropertyChanged("En4");
                    }
                }
            }

            /// <summary>
            /// En40 is guarded by the same inequality check, so only real changes reach
            /// PropertyChanged subscribers.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En40
            {
                get
                {
                    return _En40;
                }
                set
                {
                    if ((_En40 != value))
                    {
                        _En40 = value;
                        this.RaisePropertyChanged("En40");
                    }
                }
            }

            /// <summary>
            /// As with every rule here, En41 is skipped by both serializers and is stored before
            /// the notification.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En41
            {
                get
                {
                    return _En41;
                }
                set
                {
                    if ((_En41 != value))
                    {
                        _En41 = value;
                        this.RaisePropertyChanged("En41");
                    }
                }
            }

            /// <summary>
            /// En42 follows the shared guarded pattern and notifies under the exact name "En42".
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En42
            {
                get
                {
                    return _En42;
                }
                set
                {
                    if ((_En42 != value))
                    {
                        _En42 = value;
                        this.RaisePropertyChanged("En42");
                    }
                }
            }

            /// <summary>
            /// Assigning an equal rule to En43 is a no-op: no write and no event.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En43
            {
                get
                {
                    return _En43;
                }
                set
                {
                    if ((_En43 != value))
                    {
                        _En43 = value;
                        this.RaisePropertyChanged("En43");
                    }
                }
            }

            /// <summary>
            /// En44 keeps the same order of steps, store then raise, so handlers see the updated
            /// rule.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En44
            {
                get
                {
                    return _En44;
                }
                set
                {
                    if ((_En44 != value))
                    {
                        _En44 = value;
                        this.RaisePropertyChanged("En44");
                    }
                }
            }

            /// <summary>
            /// En45 behaves like the others; its notification name must track the property name.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En45
            {
                get
                {
                    return _En45;
                }
                set
                {
                    if ((_En45 != value))
                    {
                        _En45 = value;
                        this.RaisePropertyChanged("En45");
                    }
                }
            }

            /// <summary>
            /// En46 raises PropertyChanged only when the incoming value differs by != from the
            /// stored one.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En46
            {
                get
                {
                    return _En46;
                }
                set
                {
                    if ((_En46 != value))
                    {
                        _En46 = value;
                        this.RaisePropertyChanged("En46");
                    }
                }
            }

            /// <summary>
            /// En47 is excluded from serialized output like every property in this class.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En47
            {
                get
                {
                    return _En47;
                }
                set
                {
                    if ((_En47 != value))
                    {
                        _En47 = value;
                        this.RaisePropertyChanged("En47");
                    }
                }
            }

            /// <summary>
            /// En48 uses the same guarded set-then-notify logic as its siblings.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En48
            {
                get
                {
                    return _En48;
                }
                set
                {
                    if ((_En48 != value))
                    {
                        _En48 = value;
                        this.RaisePropertyChanged("En48");
                    }
                }
            }

            /// <summary>
            /// En5 follows En48 in ordinal name order; its behaviour is identical to the other
            /// rules.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En5
            {
                get
                {
                    return _En5;
                }
                set
                {
                    if ((_En5 != value))
                    {
                        _En5 = value;
                        this.RaisePropertyChanged("En5");
                    }
                }
            }

            /// <summary>
            /// En6 notifies only on a real change and writes its field before announcing it.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En6
            {
                get
                {
                    return _En6;
                }
                set
                {
                    if ((_En6 != value))
                    {
                        _En6 = value;
                        this.RaisePropertyChanged("En6");
                    }
                }
            }

            /// <summary>
            /// En7 is ignored by both serializers and announced under the literal "En7".
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En7
            {
                get
                {
                    return _En7;
                }
                set
                {
                    if ((_En7 != value))
                    {
                        _En7 = value;
                        this.RaisePropertyChanged("En7");
                    }
                }
            }

            /// <summary>
            /// En8 shares the guarded pattern; an unchanged assignment produces no event.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En8
            {
                get
                {
                    return _En8;
                }
                set
                {
                    if ((_En8 != value))
                    {
                        _En8 = value;
                        this.RaisePropertyChanged("En8");
                    }
                }
            }

            /// <summary>
            /// En9 closes the run of En-prefixed rules and behaves exactly like them.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule En9
            {
                get
                {
                    return _En9;
                }
                set
                {
                    if ((_En9 != value))
                    {
                        _En9 = value;
                        this.RaisePropertyChanged("En9");
                    }
                }
            }

            /// <summary>
            /// EntregaPedido holds a VisualStateRule like the others and follows the same
            /// inequality guard and notification order.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule EntregaPedido
            {
                get
                {
                    return _EntregaPedido;
                }
                set
                {
                    if ((_EntregaPedido != value))
                    {
                        _EntregaPedido = value;
                        this.RaisePropertyChanged("EntregaPedido");
                    }
                }
            }

            /// <summary>
            /// Filial uses the shared pattern; a handler reading Filial during the event sees the
            /// new value.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule Filial
            {
                get
                {
                    return _Filial;
                }
                set
                {
                    if ((_Filial != value))
                    {
                        _Filial = value;
                        this.RaisePropertyChanged("Filial");
                    }
                }
            }

            /// <summary>
            /// LjItemPedido stores and notifies only when the incoming rule differs from the stored
            /// one.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule LjItemPedido
            {
                get
                {
                    return _LjItemPedido;
                }
                set
                {
                    if ((_LjItemPedido != value))
                    {
                        _LjItemPedido = value;
                        this.RaisePropertyChanged("LjItemPedido");
                    }
                }
            }

            /// <summary>
            /// Pedido is independent of PedidoCompra; each has its own field and raises only its
            /// own name.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule Pedido
            {
                get
                {
                    return _Pedido;
                }
                set
                {
                    if ((_Pedido != value))
                    {
                        _Pedido = value;
                        this.RaisePropertyChanged("Pedido");
                    }
                }
            }

            /// <summary>
            /// PedidoCompra uses the guarded set-then-notify pattern and is excluded from
            /// serialization.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule PedidoCompra
            {
                get
                {
                    return _PedidoCompra;
                }
                set
                {
                    if ((_PedidoCompra != value))
                    {
                        _PedidoCompra = value;
                        this.RaisePropertyChanged("PedidoCompra");
                    }
                }
            }

            /// <summary>
            /// Preco1 through Preco4 are separate rules, each stored and announced on its own, so
            /// changing one never notifies for the others.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule Preco1
            {
                get
                {
                    return _Preco1;
                }
                set
                {
                    if ((_Preco1 != value))
                    {
                        _Preco1 = value;
                        this.RaisePropertyChanged("Preco1");
                    }
                }
            }

            /// <summary>
            /// Preco2 follows the same guard and notifies with the exact name "Preco2".
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule Preco2
            {
                get
                {
                    return _Preco2;
                }
                set
                {
                    if ((_Preco2 != value))
                    {
                        _Preco2 = value;
                        this.RaisePropertyChanged("Preco2");
                    }
                }
            }

            /// <summary>
            /// Preco3 writes its field before raising the event, like every setter here.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule Preco3
            {
                get
                {
                    return _Preco3;
                }
                set
                {
                    if ((_Preco3 != value))
                    {
                        _Preco3 = value;
                        this.RaisePropertyChanged("Preco3");
                    }
                }
            }

            /// <summary>
            /// Preco4 skips both the write and the event when the value is unchanged.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule Preco4
            {
                get
                {
                    return _Preco4;
                }
                set
                {
                    if ((_Preco4 != value))
                    {
                        _Preco4 = value;
                        this.RaisePropertyChanged("Preco4");
                    }
                }
            }

            /// <summary>
            /// Produto follows the shared pattern and is left out of data-contract and XML output.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule Produto
            {
                get
                {
                    return _Produto;
                }
                set
                {
                    if ((_Produto != value))
                    {
                        _Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }

            /// <summary>
            /// QtdeEntrada stores its rule first, then announces the change under its own name.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule QtdeEntrada
            {
                get
                {
                    return _QtdeEntrada;
                }
                set
                {
                    if ((_QtdeEntrada != value))
                    {
                        _QtdeEntrada = value;
                        this.RaisePropertyChanged("QtdeEntrada");
                    }
                }
            }

            /// <summary>
            /// RomaneioProduto raises PropertyChanged only for an actual change in its rule.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule RomaneioProduto
            {
                get
                {
                    return _RomaneioProduto;
                }
                set
                {
                    if ((_RomaneioProduto != value))
                    {
                        _RomaneioProduto = value;
                        this.RaisePropertyChanged("RomaneioProduto");
                    }
                }
            }

            /// <summary>
            /// Valor is the last rule in the class and follows the same guarded set-then-notify
            /// pattern as every other property.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore]
            public Beltaro.Tools.VisualStateRule Valor
            {
                get
                {
                    return _Valor;
                }
                set
                {
                    if ((_Valor != value))
                    {
                        _Valor = value;
                        this.RaisePropertyChanged("Valor");
                    }
                }
            }
            #endregion
        }

        #endregion
    }
    #endregion
}
