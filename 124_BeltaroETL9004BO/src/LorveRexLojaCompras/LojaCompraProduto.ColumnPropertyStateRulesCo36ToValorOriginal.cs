/*
 * Carries, for the store purchase-item entity, one VisualStateRule per column, each kept in its
 * own backing field and announced through RaisePropertyChanged when it is replaced by a different
 * value. Every such property is marked so that DataContractSerializer and XmlSerializer skip it,
 * so these rules exist only on the in-memory object and are not written out with the entity's
 * data. All the setters follow one pattern: compare with !=, store the value, then notify using
 * the property's name as a literal string. The class also has an empty public constructor and a
 * private static test that tells whether entity metadata refers to the POS9508.LOJA_COMPRA_PRODUTO
 * entity set.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.ComponentModel.DataAnnotations;
    using System.Reflection.Emit;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using EDM = Beltaro.POS9508.EDM;

    /// <summary>
    /// Entidade que faz o controle da compra de um item da loja
    /// </summary>
    public partial class LojaCompraProduto : Entity
    {
        /// <summary>
        /// IgnoreDataMember keeps DataContractSerializer from writing or reading this rule, and
        /// XmlIgnore does the same for XmlSerializer. After a round trip through either serializer,
        /// the property holds whatever a new instance starts with, not the value that was set
        /// before serializing.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co36StateRule
        {
            get
            {
                // Returns the stored rule as it is. Nothing is computed or created on read, so
                // reading before any assignment yields the field's starting value.
                return this._Co36StateRule;
            }
            set
            {
                // The setter does nothing when != finds the incoming rule equal to the stored one.
                // Re-assigning the current rule therefore raises no notification, and a handler
                // that writes the same rule back cannot start a notification loop.
                if ((this._Co36StateRule != value))
                {
                    this._Co36StateRule = value;
                    // The name is passed as a literal string. If the property is renamed without
                    // editing this text, listeners that filter by name will wait for a name that
                    // is never raised.
                    this.RaisePropertyChanged("Co36StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co37StateRule
        {
            // Each getter reads only its own field. Co36StateRule and Co37StateRule share no
            // storage, so changing one never alters what the other returns.
            get
            {
                return this._Co37StateRule;
            }
            set
            {
                // Example: assigning rule A to a fresh instance fires one Co37StateRule
                // notification. Assigning A again fires none, and assigning B afterwards fires a
                // second one.
                if ((this._Co37StateRule != value))
                {
                    this._Co37StateRule = value;
                    // The field is written before the notification is raised, so a handler that
                    // reads Co37StateRule during the event already sees the new rule.
                    this.RaisePropertyChanged("Co37StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co38StateRule
        {
            get
            {
                return this._Co38StateRule;
            }
            set
            {
                if ((this._Co38StateRule != value))
                {
                    // Setting this rule raises a notification only for Co38StateRule. No other
                    // state-rule property is raised alongside it, so a view tracking several
                    // columns must listen for each name separately.
                    this._Co38StateRule = value;
                    this.RaisePropertyChanged("Co38StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co39StateRule
        {
            get
            {
                return this._Co39StateRule;
            }
            set
            {
                if ((this._Co39StateRule != value))
                {
                    this._Co39StateRule = value;
                    this.RaisePropertyChanged("Co39StateRule");
                }
            }
        }
        
        /// <summary>
        /// Members are listed in text order of the name before StateRule, which is why Co4StateRule
        /// sits between Co39StateRule and Co40StateRule.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co4StateRule
        {
            get
            {
                return this._Co4StateRule;
            }
            set
            {
                if ((this._Co4StateRule != value))
                {
                    this._Co4StateRule = value;
                    // The literal here is "Co4StateRule". When copying this block for another
                    // column, change the field in the getter, the comparison, the assignment and
                    // this string together. Otherwise the new property would read or announce
                    // under another column's name.
                    this.RaisePropertyChanged("Co4StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co40StateRule
        {
            get
            {
                return this._Co40StateRule;
            }
            set
            {
                // The comparison uses the != operator as VisualStateRule defines it, or reference
                // inequality if it defines none. Two distinct rule objects with equal content may
                // therefore still count as a change and raise a notification.
                if ((this._Co40StateRule != value))
                {
                    this._Co40StateRule = value;
                    this.RaisePropertyChanged("Co40StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co41StateRule
        {
            get
            {
                return this._Co41StateRule;
            }
            set
            {
                if ((this._Co41StateRule != value))
                {
                    this._Co41StateRule = value;
                    this.RaisePropertyChanged("Co41StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co42StateRule
        {
            get
            {
                return this._Co42StateRule;
            }
            set
            {
                if ((this._Co42StateRule != value))
                {
                    this._Co42StateRule = value;
                    this.RaisePropertyChanged("Co42StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co43StateRule
        {
            get
            {
                return this._Co43StateRule;
            }
            set
            {
                if ((this._Co43StateRule != value))
                {
                    this._Co43StateRule = value;
                    this.RaisePropertyChanged("Co43StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co44StateRule
        {
            get
            {
                return this._Co44StateRule;
            }
            set
            {
                if ((this._Co44StateRule != value))
                {
                    // The incoming rule is not validated here. Any value that the comparison
                    // reports as different is stored and announced.
                    this._Co44StateRule = value;
                    this.RaisePropertyChanged("Co44StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co45StateRule
        {
            get
            {
                return this._Co45StateRule;
            }
            set
            {
                if ((this._Co45StateRule != value))
                {
                    this._Co45StateRule = value;
                    this.RaisePropertyChanged("Co45StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co46StateRule
        {
            get
            {
                return this._Co46StateRule;
            }
            set
            {
                if ((this._Co46StateRule != value))
                {
                    this._Co46StateRule = value;
                    this.RaisePropertyChanged("Co46StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co47StateRule
        {
            get
            {
                return this._Co47StateRule;
            }
            set
            {
                if ((this._Co47StateRule != value))
                {
                    this._Co47StateRule = value;
                    this.RaisePropertyChanged("Co47StateRule");
                }
            }
        }
        
        /// <summary>
        /// Co48StateRule is the highest-numbered Co rule in this block. Co5StateRule through
        /// Co9StateRule follow it because "Co5" sorts after "Co48" as text.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co48StateRule
        {
            get
            {
                return this._Co48StateRule;
            }
            set
            {
                if ((this._Co48StateRule != value))
                {
                    this._Co48StateRule = value;
                    this.RaisePropertyChanged("Co48StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co5StateRule
        {
            get
            {
                return this._Co5StateRule;
            }
            set
            {
                if ((this._Co5StateRule != value))
                {
                    this._Co5StateRule = value;
                    this.RaisePropertyChanged("Co5StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co6StateRule
        {
            get
            {
                return this._Co6StateRule;
            }
            set
            {
                if ((this._Co6StateRule != value))
                {
                    this._Co6StateRule = value;
                    this.RaisePropertyChanged("Co6StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co7StateRule
        {
            get
            {
                return this._Co7StateRule;
            }
            set
            {
                if ((this._Co7StateRule != value))
                {
                    this._Co7StateRule = value;
                    this.RaisePropertyChanged("Co7StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co8StateRule
        {
            get
            {
                return this._Co8StateRule;
            }
            set
            {
                if ((this._Co8StateRule != value))
                {
                    this._Co8StateRule = value;
                    this.RaisePropertyChanged("Co8StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Co9StateRule
        {
            get
            {
                return this._Co9StateRule;
            }
            set
            {
                if ((this._Co9StateRule != value))
                {
                    this._Co9StateRule = value;
                    this.RaisePropertyChanged("Co9StateRule");
                }
            }
        }
        
        /// <summary>
        /// CorProdutoStateRule follows the same pattern as the numbered rules, even though its name
        /// is not a Co number. It comes after Co9StateRule because "Cor" follows "Co9" in text
        /// order.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return this._CorProdutoStateRule;
            }
            set
            {
                if ((this._CorProdutoStateRule != value))
                {
                    this._CorProdutoStateRule = value;
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Custo1StateRule through Custo4StateRule are four independent rules. Setting one raises
        /// only its own name and leaves the other three untouched.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Custo1StateRule
        {
            get
            {
                return this._Custo1StateRule;
            }
            set
            {
                if ((this._Custo1StateRule != value))
                {
                    this._Custo1StateRule = value;
                    this.RaisePropertyChanged("Custo1StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Custo2StateRule
        {
            get
            {
                return this._Custo2StateRule;
            }
            set
            {
                if ((this._Custo2StateRule != value))
                {
                    this._Custo2StateRule = value;
                    this.RaisePropertyChanged("Custo2StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Custo3StateRule
        {
            get
            {
                return this._Custo3StateRule;
            }
            set
            {
                if ((this._Custo3StateRule != value))
                {
                    this._Custo3StateRule = value;
                    this.RaisePropertyChanged("Custo3StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule Custo4StateRule
        {
            get
            {
                return this._Custo4StateRule;
            }
            set
            {
                if ((this._Custo4StateRule != value))
                {
                    this._Custo4StateRule = value;
                    this.RaisePropertyChanged("Custo4StateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule DescontoItemStateRule
        {
            get
            {
                return this._DescontoItemStateRule;
            }
            set
            {
                if ((this._DescontoItemStateRule != value))
                {
                    this._DescontoItemStateRule = value;
                    this.RaisePropertyChanged("DescontoItemStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule EntregaStateRule
        {
            get
            {
                return this._EntregaStateRule;
            }
            set
            {
                if ((this._EntregaStateRule != value))
                {
                    // The assignment happens only inside the guarded branch. When the value passed
                    // in counts as equal, the field keeps the earlier instance rather than the one
                    // just passed in.
                    this._EntregaStateRule = value;
                    this.RaisePropertyChanged("EntregaStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ItemPedidoStateRule
        {
            get
            {
                return this._ItemPedidoStateRule;
            }
            set
            {
                if ((this._ItemPedidoStateRule != value))
                {
                    this._ItemPedidoStateRule = value;
                    this.RaisePropertyChanged("ItemPedidoStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule PedidoStateRule
        {
            get
            {
                return this._PedidoStateRule;
            }
            set
            {
                if ((this._PedidoStateRule != value))
                {
                    this._PedidoStateRule = value;
                    this.RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return this._ProdutoStateRule;
            }
            set
            {
                if ((this._ProdutoStateRule != value))
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// QtdeEntregar, QtdeEntregue and QtdeOriginal each keep a separate rule. Nothing in this
        /// class keeps them consistent with one another or with the Valor rules, so a caller that
        /// wants them to change together must set each one.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule QtdeEntregarStateRule
        {
            get
            {
                return this._QtdeEntregarStateRule;
            }
            set
            {
                if ((this._QtdeEntregarStateRule != value))
                {
                    this._QtdeEntregarStateRule = value;
                    this.RaisePropertyChanged("QtdeEntregarStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule QtdeEntregueStateRule
        {
            get
            {
                return this._QtdeEntregueStateRule;
            }
            set
            {
                if ((this._QtdeEntregueStateRule != value))
                {
                    this._QtdeEntregueStateRule = value;
                    this.RaisePropertyChanged("QtdeEntregueStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule QtdeOriginalStateRule
        {
            get
            {
                return this._QtdeOriginalStateRule;
            }
            set
            {
                if ((this._QtdeOriginalStateRule != value))
                {
                    this._QtdeOriginalStateRule = value;
                    this.RaisePropertyChanged("QtdeOriginalStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ValorEntregarStateRule
        {
            get
            {
                return this._ValorEntregarStateRule;
            }
            set
            {
                if ((this._ValorEntregarStateRule != value))
                {
                    this._ValorEntregarStateRule = value;
                    this.RaisePropertyChanged("ValorEntregarStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ValorEntregueStateRule
        {
            get
            {
                return this._ValorEntregueStateRule;
            }
            set
            {
                if ((this._ValorEntregueStateRule != value))
                {
                    this._ValorEntregueStateRule = value;
                    this.RaisePropertyChanged("ValorEntregueStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ValorOriginalStateRule
        {
            get
            {
                return this._ValorOriginalStateRule;
            }
            set
            {
                // When the stored rule is replaced, the setter keeps no copy of the earlier rule.
                // Only the current one can be read back through the getter.
                if ((this._ValorOriginalStateRule != value))
                {
                    this._ValorOriginalStateRule = value;
                    this.RaisePropertyChanged("ValorOriginalStateRule");
                }
            }
        }

        /// <summary>
        /// The body adds no setup beyond what the base Entity constructor does. A public
        /// parameterless constructor is also what XmlSerializer needs in order to create instances.
        /// </summary>
        public LojaCompraProduto()
        {
        }

        /// <summary>
        /// Compares QualifiedEntitySetName with the literal using string ==, which is an exact,
        /// case-sensitive ordinal match. "POS9508.LOJA_COMPRA_PRODUTO" returns true, while
        /// "POS9508.loja_compra_produto", "LOJA_COMPRA_PRODUTO" without the prefix, or a null name
        /// returns false. A null metaData throws NullReferenceException before any comparison.
        /// Because the method is private and static, it reads no instance state and can only be
        /// called from within LojaCompraProduto.
        /// </summary>
        private static bool IsLojaCompraProdutoEntitySet(EdmEntityMetaData metaData)
        {
            return metaData.QualifiedEntitySetName == "POS9508.LOJA_COMPRA_PRODUTO";
        }
    }
}
