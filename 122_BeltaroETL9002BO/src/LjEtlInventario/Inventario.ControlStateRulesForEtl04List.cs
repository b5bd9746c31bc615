using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    /// <summary>
    /// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlInventarioDomainService:LxStatusInventario];CompositionHierarchy[Inventario,Inventario.Etl01InventarioProduto,Inventario.Etl02InventarioSetor,Inventario.Etl03InventarioAjuste,Inventario.Etl04InventarioSaldoEstoque];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[INVENTARIO];EdmParentEntityName[];IsIQueryable[true]
    /// </summary>
    public partial class Inventario : Beltaro.Data.Entity
    {
        /// <summary>
        /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.
        /// Descrição: Permite controlar regras enriquecidas.
        /// </summary>
        public partial class Etl04InventarioSaldoEstoqueVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.Produto.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule Produto
            {
                // Because of XmlIgnore and IgnoreDataMember, both the XML and the data contract
                // serializers leave this rule out. A rule set on one side is therefore not carried
                // across when the entity is serialized, and each side must assign its own.
                get
                {
                    // The stored rule is returned as is, so the result is null until a rule has
                    // been assigned. Callers must check for that before reading colours, fonts or
                    // styles from it.
                    return this._Produto;
                }
                // Rules are swapped whole through this setter. Changing settings inside the rule
                // object already held here does not pass through it, so no change is announced for
                // Produto in that case.
                set
                {
                    // The guard uses the != operator of VisualStateRule, so assigning a value that
                    // compares equal under that operator leaves the field as it is and raises no
                    // event. Bound views therefore do not redraw when the same Produto rule is
                    // assigned again.
                    if ((this._Produto != value))
                    {
                        // The field is written before the event is raised, so a handler that reads
                        // Produto during the notification already sees the new rule rather than
                        // the old one.
                        this._Produto = value;
                        // The literal must match the property name exactly, because listeners
                        // match on this text. If the property is renamed and this string is not,
                        // the product column keeps its old look and no error is reported.
                        RaisePropertyChanged("Produto");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S1.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S1
            {
                get
                {
                    // The rule for size column S1 is null until first set, and it is not
                    // serialized with the entity.
                    return this._S1;
                }
                set
                {
                    // An equal value under the != operator of VisualStateRule leaves S1 untouched
                    // and announces nothing.
                    if ((this._S1 != value))
                    {
                        this._S1 = value;
                        // The field is assigned before this call so listeners see the new value.
                        // "S1" must equal the property name for bindings to pick the change up.
                        RaisePropertyChanged("S1");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S10.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S10
            {
                // S10 follows S1 because the members are laid out in the text order of their
                // names, not in numeric order. Moving a block has no effect on behaviour.
                get
                {
                    return this._S10;
                }
                set
                {
                    if ((this._S10 != value))
                    {
                        this._S10 = value;
                        // "S10" must match the property name, because listeners bind by this exact
                        // text.
                        RaisePropertyChanged("S10");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S11.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S11
            {
                get
                {
                    return this._S11;
                }
                set
                {
                    if ((this._S11 != value))
                    {
                        this._S11 = value;
                        // Keep "S11" identical to the property name, or the S11 column stops
                        // refreshing without any error.
                        RaisePropertyChanged("S11");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S12.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S12
            {
                get
                {
                    return this._S12;
                }
                set
                {
                    if ((this._S12 != value))
                    {
                        this._S12 = value;
                        // "S12" is matched by name by listeners, so it must change together with
                        // the property name.
                        RaisePropertyChanged("S12");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S13.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S13
            {
                get
                {
                    return this._S13;
                }
                set
                {
                    if ((this._S13 != value))
                    {
                        this._S13 = value;
                        // The S13 field is already updated when this is raised, and the name
                        // string must stay "S13".
                        RaisePropertyChanged("S13");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S14.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S14
            {
                get
                {
                    return this._S14;
                }
                set
                {
                    if ((this._S14 != value))
                    {
                        this._S14 = value;
                        // A typo in "S14" would not fail to compile but would leave the S14 column
                        // stale.
                        RaisePropertyChanged("S14");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S15.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S15
            {
                get
                {
                    return this._S15;
                }
                set
                {
                    if ((this._S15 != value))
                    {
                        this._S15 = value;
                        // "S15" must match the property, because bindings compare names as text.
                        RaisePropertyChanged("S15");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S16.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S16
            {
                get
                {
                    return this._S16;
                }
                set
                {
                    if ((this._S16 != value))
                    {
                        this._S16 = value;
                        // Listeners read the new S16 rule, since the field is assigned first, and
                        // the string must stay "S16".
                        RaisePropertyChanged("S16");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S17.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S17
            {
                get
                {
                    return this._S17;
                }
                set
                {
                    if ((this._S17 != value))
                    {
                        this._S17 = value;
                        // "S17" must equal the property name, or the change goes unnoticed by the
                        // view.
                        RaisePropertyChanged("S17");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S18.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S18
            {
                get
                {
                    return this._S18;
                }
                set
                {
                    if ((this._S18 != value))
                    {
                        this._S18 = value;
                        // Keep "S18" in step with the property name, because a mismatch fails
                        // silently.
                        RaisePropertyChanged("S18");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S19.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S19
            {
                get
                {
                    return this._S19;
                }
                set
                {
                    if ((this._S19 != value))
                    {
                        this._S19 = value;
                        // "S19" is the name listeners match on, so it must be renamed with the
                        // property.
                        RaisePropertyChanged("S19");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S2.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S2
            {
                get
                {
                    return this._S2;
                }
                set
                {
                    if ((this._S2 != value))
                    {
                        this._S2 = value;
                        // S2 sits after S19 only by name order. "S2" must match the property for
                        // notification to work.
                        RaisePropertyChanged("S2");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S20.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S20
            {
                get
                {
                    return this._S20;
                }
                set
                {
                    if ((this._S20 != value))
                    {
                        this._S20 = value;
                        // "S20" must equal the property name, because bindings match this text
                        // exactly.
                        RaisePropertyChanged("S20");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S21.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S21
            {
                get
                {
                    return this._S21;
                }
                set
                {
                    if ((this._S21 != value))
                    {
                        this._S21 = value;
                        // A mismatched "S21" would leave the column stale with no error.
                        RaisePropertyChanged("S21");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S22.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S22
            {
                get
                {
                    return this._S22;
                }
                set
                {
                    if ((this._S22 != value))
                    {
                        this._S22 = value;
                        // "S22" must change together with any rename of the property.
                        RaisePropertyChanged("S22");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S23.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S23
            {
                get
                {
                    return this._S23;
                }
                set
                {
                    if ((this._S23 != value))
                    {
                        this._S23 = value;
                        // The field is assigned before the call, and "S23" must name this property
                        // exactly.
                        RaisePropertyChanged("S23");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S24.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S24
            {
                get
                {
                    return this._S24;
                }
                set
                {
                    if ((this._S24 != value))
                    {
                        this._S24 = value;
                        // "S24" is matched as text by listeners, so keep it equal to the property
                        // name.
                        RaisePropertyChanged("S24");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S25.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S25
            {
                get
                {
                    return this._S25;
                }
                set
                {
                    if ((this._S25 != value))
                    {
                        this._S25 = value;
                        // Keep "S25" identical to the property name, or its column stops
                        // refreshing.
                        RaisePropertyChanged("S25");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S26.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S26
            {
                get
                {
                    return this._S26;
                }
                set
                {
                    if ((this._S26 != value))
                    {
                        this._S26 = value;
                        // "S26" must match the property, because a wrong literal fails silently.
                        RaisePropertyChanged("S26");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S27.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S27
            {
                get
                {
                    return this._S27;
                }
                set
                {
                    if ((this._S27 != value))
                    {
                        this._S27 = value;
                        // Listeners find this change only through the exact text "S27".
                        RaisePropertyChanged("S27");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S28.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S28
            {
                get
                {
                    return this._S28;
                }
                set
                {
                    if ((this._S28 != value))
                    {
                        this._S28 = value;
                        // "S28" must be kept in step with the property name.
                        RaisePropertyChanged("S28");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S29.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S29
            {
                get
                {
                    return this._S29;
                }
                set
                {
                    if ((this._S29 != value))
                    {
                        this._S29 = value;
                        // A typo in "S29" compiles but leaves the S29 column unrefreshed.
                        RaisePropertyChanged("S29");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S3.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S3
            {
                get
                {
                    return this._S3;
                }
                set
                {
                    if ((this._S3 != value))
                    {
                        this._S3 = value;
                        // S3 follows S29 by name order only. "S3" must equal the property name.
                        RaisePropertyChanged("S3");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S30.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S30
            {
                get
                {
                    return this._S30;
                }
                set
                {
                    if ((this._S30 != value))
                    {
                        this._S30 = value;
                        // "S30" is compared as text by bindings, so keep it equal to the property
                        // name.
                        RaisePropertyChanged("S30");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S31.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S31
            {
                get
                {
                    return this._S31;
                }
                set
                {
                    if ((this._S31 != value))
                    {
                        this._S31 = value;
                        // Rename "S31" together with the property, or notification for it stops.
                        RaisePropertyChanged("S31");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S32.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S32
            {
                get
                {
                    return this._S32;
                }
                set
                {
                    if ((this._S32 != value))
                    {
                        this._S32 = value;
                        // "S32" must match exactly, because a mismatch shows no error.
                        RaisePropertyChanged("S32");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S33.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S33
            {
                get
                {
                    return this._S33;
                }
                set
                {
                    if ((this._S33 != value))
                    {
                        this._S33 = value;
                        // The S33 field is already set when this runs, and the literal must stay
                        // "S33".
                        RaisePropertyChanged("S33");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S34.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S34
            {
                get
                {
                    return this._S34;
                }
                set
                {
                    if ((this._S34 != value))
                    {
                        this._S34 = value;
                        // "S34" must equal the property name for the column to refresh.
                        RaisePropertyChanged("S34");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S35.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S35
            {
                get
                {
                    return this._S35;
                }
                set
                {
                    if ((this._S35 != value))
                    {
                        this._S35 = value;
                        // Keep "S35" identical to the property name, because listeners match by
                        // text.
                        RaisePropertyChanged("S35");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S36.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S36
            {
                get
                {
                    return this._S36;
                }
                set
                {
                    if ((this._S36 != value))
                    {
                        this._S36 = value;
                        // A wrong "S36" would silently leave its column stale.
                        RaisePropertyChanged("S36");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S37.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S37
            {
                get
                {
                    return this._S37;
                }
                set
                {
                    if ((this._S37 != value))
                    {
                        this._S37 = value;
                        // "S37" must change with any rename of the property.
                        RaisePropertyChanged("S37");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S38.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S38
            {
                get
                {
                    return this._S38;
                }
                set
                {
                    if ((this._S38 != value))
                    {
                        this._S38 = value;
                        // Bindings pick up S38 only through this exact string.
                        RaisePropertyChanged("S38");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S39.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S39
            {
                get
                {
                    return this._S39;
                }
                set
                {
                    if ((this._S39 != value))
                    {
                        this._S39 = value;
                        // "S39" must match the property name, or the change goes unseen.
                        RaisePropertyChanged("S39");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S4.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S4
            {
                get
                {
                    return this._S4;
                }
                set
                {
                    if ((this._S4 != value))
                    {
                        this._S4 = value;
                        // S4 follows S39 by name order only. "S4" must equal the property name.
                        RaisePropertyChanged("S4");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S40.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S40
            {
                get
                {
                    return this._S40;
                }
                set
                {
                    if ((this._S40 != value))
                    {
                        this._S40 = value;
                        // Keep "S40" in step with the property, because a mismatch fails silently.
                        RaisePropertyChanged("S40");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S41.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S41
            {
                get
                {
                    return this._S41;
                }
                set
                {
                    if ((this._S41 != value))
                    {
                        this._S41 = value;
                        // "S41" is matched as text by listeners, so it must equal the property
                        // name.
                        RaisePropertyChanged("S41");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S42.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S42
            {
                get
                {
                    return this._S42;
                }
                set
                {
                    if ((this._S42 != value))
                    {
                        this._S42 = value;
                        // A typo in "S42" compiles but stops the S42 column from refreshing.
                        RaisePropertyChanged("S42");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S43.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S43
            {
                get
                {
                    return this._S43;
                }
                set
                {
                    if ((this._S43 != value))
                    {
                        this._S43 = value;
                        // "S43" must be renamed together with the property.
                        RaisePropertyChanged("S43");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S44.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S44
            {
                get
                {
                    return this._S44;
                }
                set
                {
                    if ((this._S44 != value))
                    {
                        this._S44 = value;
                        // The field is assigned first, and "S44" must name this property exactly.
                        RaisePropertyChanged("S44");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S45.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S45
            {
                get
                {
                    return this._S45;
                }
                set
                {
                    if ((this._S45 != value))
                    {
                        this._S45 = value;
                        // Keep "S45" identical to the property name for bindings to react.
                        RaisePropertyChanged("S45");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S46.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S46
            {
                get
                {
                    return this._S46;
                }
                set
                {
                    if ((this._S46 != value))
                    {
                        this._S46 = value;
                        // "S46" must match the property, because listeners compare this text.
                        RaisePropertyChanged("S46");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S47.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S47
            {
                get
                {
                    return this._S47;
                }
                set
                {
                    if ((this._S47 != value))
                    {
                        this._S47 = value;
                        // A mismatched "S47" leaves the column stale with no error.
                        RaisePropertyChanged("S47");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S48.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S48
            {
                get
                {
                    return this._S48;
                }
                set
                {
                    if ((this._S48 != value))
                    {
                        this._S48 = value;
                        // "S48" is the last size column. Its literal must equal the property name.
                        RaisePropertyChanged("S48");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S5.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S5
            {
                get
                {
                    return this._S5;
                }
                set
                {
                    if ((this._S5 != value))
                    {
                        this._S5 = value;
                        // "S5" must match the property name, because bindings match on this text.
                        RaisePropertyChanged("S5");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S6.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S6
            {
                get
                {
                    return this._S6;
                }
                set
                {
                    if ((this._S6 != value))
                    {
                        this._S6 = value;
                        // Keep "S6" in step with the property name, or notification stops
                        // silently.
                        RaisePropertyChanged("S6");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S7.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S7
            {
                get
                {
                    return this._S7;
                }
                set
                {
                    if ((this._S7 != value))
                    {
                        this._S7 = value;
                        // "S7" must equal the property name for its column to refresh.
                        RaisePropertyChanged("S7");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S8.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S8
            {
                get
                {
                    return this._S8;
                }
                set
                {
                    if ((this._S8 != value))
                    {
                        this._S8 = value;
                        // A wrong "S8" would compile yet leave the S8 column unrefreshed.
                        RaisePropertyChanged("S8");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.S9.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule S9
            {
                get
                {
                    return this._S9;
                }
                set
                {
                    if ((this._S9 != value))
                    {
                        this._S9 = value;
                        // "S9" must be kept identical to the property name.
                        RaisePropertyChanged("S9");
                    }
                }
            }
            /// <summary>
            /// Propriedade: Etl04InventarioSaldoEstoqueVisualStateRule.SaldoEstoque.
            /// Descrição: Emprega o controle de visão especializada de cores, fontes e estilos.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule SaldoEstoque
            {
                get
                {
                    // The balance column rule is null until first assigned, and it is excluded
                    // from XML and data contract serialization like every rule in this class.
                    return this._SaldoEstoque;
                }
                set
                {
                    // As with Produto, an equal value under the != operator of VisualStateRule
                    // raises nothing, so repeated assignments of the same balance rule cost no
                    // redraw.
                    if ((this._SaldoEstoque != value))
                    {
                        // The field is written first so that handlers of the notification read the
                        // new balance rule.
                        this._SaldoEstoque = value;
                        // "SaldoEstoque" must stay identical to the property name, because a
                        // mismatch silently stops the balance column from refreshing.
                        RaisePropertyChanged("SaldoEstoque");
                    }
                }
            }
        }
    }
}
