namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;

    
    
    
    /// <summary>
    /// <para>Informações sobre a aba Loja - Compra do pedido.</para>
    /// <para>Tabela: LOJA_COMPRA.</para>
    /// </summary>
    public partial class LojaCompra : global::Beltaro.Data.Entity
    {

        private static decimal? GetQtdeEntregue(LojaCompraProduto e) { return e.QtdeEntregue; }

        private static decimal? GetValorEntregue(LojaCompraProduto e) { return e.ValorEntregue; }

        private static decimal? GetQtdeEntregar(LojaCompraProduto e) { return e.QtdeEntregar; }

        private static decimal? GetValorEntregar(LojaCompraProduto e) { return e.ValorEntregar; }

        private static ProdutoCorAnonymous<string, string> SelectProdutoCorFromItem(LojaCompraProduto entity0) { return new ProdutoCorAnonymous<string, string>(entity0.Produto, entity0.CorProduto); }

        private static ProdutoCorAnonymous<string, string> SelectProdutoCor(ProdutoCorAnonymous<string, string> entity1) {  return new ProdutoCorAnonymous<string, string>(entity1.Produto, entity1.CorProduto); }

        private static LeftJoinAnonymous<LojaCompraProduto, System.Collections.Generic.IEnumerable<ProdutoCorAnonymous<string, string>>> CreateLeftJoin(LojaCompraProduto entity0, System.Collections.Generic.IEnumerable<ProdutoCorAnonymous<string, string>> leftJoin) { return new LeftJoinAnonymous<LojaCompraProduto, System.Collections.Generic.IEnumerable<ProdutoCorAnonymous<string, string>>>(entity0, leftJoin); }

        private static System.Collections.Generic.IEnumerable<ProdutoCorAnonymous<string, string>> DefaultIfEmptyLeftJoin(LeftJoinAnonymous<LojaCompraProduto, System.Collections.Generic.IEnumerable<ProdutoCorAnonymous<string, string>>> e) { return Enumerable.DefaultIfEmpty<ProdutoCorAnonymous<string, string>>(e.leftJoin); }

        private static ResultJoinAnonymous<ProdutoCorAnonymous<string, string>, LojaCompraProduto> CreateResultJoin(LeftJoinAnonymous<LojaCompraProduto, System.Collections.Generic.IEnumerable<ProdutoCorAnonymous<string, string>>> e, ProdutoCorAnonymous<string, string> resultJoin) { return new ResultJoinAnonymous<ProdutoCorAnonymous<string, string>, LojaCompraProduto>(resultJoin, e.entity0); }

        private static bool IsProdutoCoresEmpty(ResultJoinAnonymous<ProdutoCorAnonymous<string, string>, LojaCompraProduto> qr) { return Beltaro.Tools.ObjectExtension.IsNullOrEmpty(qr.ProdutoCores); }

        private static string FormatProdutoCorKey(ResultJoinAnonymous<ProdutoCorAnonymous<string, string>, LojaCompraProduto> sl) { return string.Format("[PRODUTO={0}#COR_PRODUTO={1}]", sl.LojaComprasProduto.Produto, sl.LojaComprasProduto.CorProduto); }

        // Visual state rule.
        public partial class LojaCompraProdutoVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Raises the PropertyChanged event.
            /// </summary>
            /// <param name="e">An object that contains the event data.</param>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!Beltaro.Tools.ObjectExtension.IsNull(this.PropertyChanged)) this.PropertyChanged(this, e);
            }

            /// <summary>
            /// Raises the PropertyChanged event.
            /// </summary>
            /// <param name="propertyName">Name of the property.</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            private Beltaro.Tools.VisualStateRule _All;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if (_All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce1;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce1
            {
                get
                {
                    return this._Ce1;
                }
                set
                {
                    if (_Ce1 != value)
                    {
                        this._Ce1 = value;
                        this.RaisePropertyChanged("Ce1");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce10;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce10
            {
                get
                {
                    return this._Ce10;
                }
                set
                {
                    if (_Ce10 != value)
                    {
                        this._Ce10 = value;
                        this.RaisePropertyChanged("Ce10");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce11;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce11
            {
                get
                {
                    return this._Ce11;
                }
                set
                {
                    if (_Ce11 != value)
                    {
                        this._Ce11 = value;
                        this.RaisePropertyChanged("Ce11");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce12;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce12
            {
                get
                {
                    return this._Ce12;
                }
                set
                {
                    if (_Ce12 != value)
                    {
                        this._Ce12 = value;
                        this.RaisePropertyChanged("Ce12");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce13;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce13
            {
                get
                {
                    return this._Ce13;
                }
                set
                {
                    if (_Ce13 != value)
                    {
                        this._Ce13 = value;
                        this.RaisePropertyChanged("Ce13");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce14;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce14
            {
                get
                {
                    return this._Ce14;
                }
                set
                {
                    if (_Ce14 != value)
                    {
                        this._Ce14 = value;
                        this.RaisePropertyChanged("Ce14");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce15;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce15
            {
                get
                {
                    return this._Ce15;
                }
                set
                {
                    if (_Ce15 != value)
                    {
                        this._Ce15 = value;
                        this.RaisePropertyChanged("Ce15");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce16;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce16
            {
                get
                {
                    return this._Ce16;
                }
                set
                {
                    if (_Ce16 != value)
                    {
                        this._Ce16 = value;
                        this.RaisePropertyChanged("Ce16");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce17;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce17
            {
                get
                {
                    return this._Ce17;
                }
                set
                {
                    if (_Ce17 != value)
                    {
                        this._Ce17 = value;
                        this.RaisePropertyChanged("Ce17");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce18;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce18
            {
                get
                {
                    return this._Ce18;
                }
                set
                {
                    if (_Ce18 != value)
                    {
                        this._Ce18 = value;
                        this.RaisePropertyChanged("Ce18");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce19;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce19
            {
                get
                {
                    return this._Ce19;
                }
                set
                {
                    if (_Ce19 != value)
                    {
                        this._Ce19 = value;
                        this.RaisePropertyChanged("Ce19");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce2;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce2
            {
                get
                {
                    return this._Ce2;
                }
                set
                {
                    if (_Ce2 != value)
                    {
                        this._Ce2 = value;
                        this.RaisePropertyChanged("Ce2");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce20;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce20
            {
                get
                {
                    return this._Ce20;
                }
                set
                {
                    if (_Ce20 != value)
                    {
                        this._Ce20 = value;
                        this.RaisePropertyChanged("Ce20");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce21;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce21
            {
                get
                {
                    return this._Ce21;
                }
                set
                {
                    if (_Ce21 != value)
                    {
                        this._Ce21 = value;
                        this.RaisePropertyChanged("Ce21");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce22;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce22
            {
                get
                {
                    return this._Ce22;
                }
                set
                {
                    if (_Ce22 != value)
                    {
                        this._Ce22 = value;
                        this.RaisePropertyChanged("Ce22");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce23;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce23
            {
                get
                {
                    return this._Ce23;
                }
                set
                {
                    if (_Ce23 != value)
                    {
                        this._Ce23 = value;
                        this.RaisePropertyChanged("Ce23");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce24;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce24
            {
                get
                {
                    return this._Ce24;
                }
                set
                {
                    if (_Ce24 != value)
                    {
                        this._Ce24 = value;
                        this.RaisePropertyChanged("Ce24");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce25;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce25
            {
                get
                {
                    return this._Ce25;
                }
                set
                {
                    if (_Ce25 != value)
                    {
                        this._Ce25 = value;
                        this.RaisePropertyChanged("Ce25");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce26;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce26
            {
                get
                {
                    return this._Ce26;
                }
                set
                {
                    if (_Ce26 != value)
                    {
                        this._Ce26 = value;
                        this.RaisePropertyChanged("Ce26");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce27;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce27
            {
                get
                {
                    return this._Ce27;
                }
                set
                {
                    if (_Ce27 != value)
                    {
                        this._Ce27 = value;
                        this.RaisePropertyChanged("Ce27");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce28;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce28
            {
                get
                {
                    return this._Ce28;
                }
                set
                {
                    if (_Ce28 != value)
                    {
                        this._Ce28 = value;
                        this.RaisePropertyChanged("Ce28");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce29;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce29
            {
                get
                {
                    return this._Ce29;
                }
                set
                {
                    if (_Ce29 != value)
                    {
                        this._Ce29 = value;
                        this.RaisePropertyChanged("Ce29");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce3;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce3
            {
                get
                {
                    return this._Ce3;
                }
                set
                {
                    if (_Ce3 != value)
                    {
                        this._Ce3 = value;
                        this.RaisePropertyChanged("Ce3");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce30;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce30
            {
                get
                {
                    return this._Ce30;
                }
                set
                {
                    if (_Ce30 != value)
                    {
                        this._Ce30 = value;
                        this.RaisePropertyChanged("Ce30");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce31;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce31
            {
                get
                {
                    return this._Ce31;
                }
                set
                {
                    if (_Ce31 != value)
                    {
                        this._Ce31 = value;
                        this.RaisePropertyChanged("Ce31");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce32;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce32
            {
                get
                {
                    return this._Ce32;
                }
                set
                {
                    if (_Ce32 != value)
                    {
                        this._Ce32 = value;
                        this.RaisePropertyChanged("Ce32");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce33;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce33
            {
                get
                {
                    return this._Ce33;
                }
                set
                {
                    if (_Ce33 != value)
                    {
                        this._Ce33 = value;
                        this.RaisePropertyChanged("Ce33");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce34;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce34
            {
                get
                {
                    return this._Ce34;
                }
                set
                {
                    if (_Ce34 != value)
                    {
                        this._Ce34 = value;
                        this.RaisePropertyChanged("Ce34");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce35;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce35
            {
                get
                {
                    return this._Ce35;
                }
                set
                {
                    if (_Ce35 != value)
                    {
                        this._Ce35 = value;
                        this.RaisePropertyChanged("Ce35");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce36;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce36
            {
                get
                {
                    return this._Ce36;
                }
                set
                {
                    if (_Ce36 != value)
                    {
                        this._Ce36 = value;
                        this.RaisePropertyChanged("Ce36");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce37;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce37
            {
                get
                {
                    return this._Ce37;
                }
                set
                {
                    if (_Ce37 != value)
                    {
                        this._Ce37 = value;
                        this.RaisePropertyChanged("Ce37");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce38;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce38
            {
                get
                {
                    return this._Ce38;
                }
                set
                {
                    if (_Ce38 != value)
                    {
                        this._Ce38 = value;
                        this.RaisePropertyChanged("Ce38");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce39;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce39
            {
                get
                {
                    return this._Ce39;
                }
                set
                {
                    if (_Ce39 != value)
                    {
                        this._Ce39 = value;
                        this.RaisePropertyChanged("Ce39");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce4;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce4
            {
                get
                {
                    return this._Ce4;
                }
                set
                {
                    if (_Ce4 != value)
                    {
                        this._Ce4 = value;
                        this.RaisePropertyChanged("Ce4");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce40;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce40
            {
                get
                {
                    return this._Ce40;
                }
                set
                {
                    if (_Ce40 != value)
                    {
                        this._Ce40 = value;
                        this.RaisePropertyChanged("Ce40");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce41;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce41
            {
                get
                {
                    return this._Ce41;
                }
                set
                {
                    if (_Ce41 != value)
                    {
                        this._Ce41 = value;
                        this.RaisePropertyChanged("Ce41");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce42;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce42
            {
                get
                {
                    return this._Ce42;
                }
                set
                {
                    if (_Ce42 != value)
                    {
                        this._Ce42 = value;
                        this.RaisePropertyChanged("Ce42");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce43;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce43
            {
                get
                {
                    return this._Ce43;
                }
                set
                {
                    if (_Ce43 != value)
                    {
                        this._Ce43 = value;
                        this.RaisePropertyChanged("Ce43");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce44;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce44
            {
                get
                {
                    return this._Ce44;
                }
                set
                {
                    if (_Ce44 != value)
                    {
                        this._Ce44 = value;
                        this.RaisePropertyChanged("Ce44");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce45;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce45
            {
                get
                {
                    return this._Ce45;
                }
                set
                {
                    if (_Ce45 != value)
                    {
                        this._Ce45 = value;
                        this.RaisePropertyChanged("Ce45");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce46;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce46
            {
                get
                {
                    return this._Ce46;
                }
                set
                {
                    if (_Ce46 != value)
                    {
                        this._Ce46 = value;
                        this.RaisePropertyChanged("Ce46");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce47;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce47
            {
                get
                {
                    return this._Ce47;
                }
                set
                {
                    if (_Ce47 != value)
                    {
                        this._Ce47 = value;
                        this.RaisePropertyChanged("Ce47");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce48;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce48
            {
                get
                {
                    return this._Ce48;
                }
                set
                {
                    if (_Ce48 != value)
                    {
                        this._Ce48 = value;
                        this.RaisePropertyChanged("Ce48");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce5;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce5
            {
                get
                {
                    return this._Ce5;
                }
                set
                {
                    if (_Ce5 != value)
                    {
                        this._Ce5 = value;
                        this.RaisePropertyChanged("Ce5");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce6;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce6
            {
                get
                {
                    return this._Ce6;
                }
                set
                {
                    if (_Ce6 != value)
                    {
                        this._Ce6 = value;
                        this.RaisePropertyChanged("Ce6");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce7;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce7
            {
                get
                {
                    return this._Ce7;
                }
                set
                {
                    if (_Ce7 != value)
                    {
                        this._Ce7 = value;
                        this.RaisePropertyChanged("Ce7");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce8;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce8
            {
                get
                {
                    return this._Ce8;
                }
                set
                {
                    if (_Ce8 != value)
                    {
                        this._Ce8 = value;
                        this.RaisePropertyChanged("Ce8");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Ce9;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Ce9
            {
                get
                {
                    return this._Ce9;
                }
                set
                {
                    if (_Ce9 != value)
                    {
                        this._Ce9 = value;
                        this.RaisePropertyChanged("Ce9");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Co1;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Co1
            {
                get
                {
                    return this._Co1;
                }
                set
                {
                    if (_Co1 != value)
                    {
                        this._Co1 = value;
                        this.RaisePropertyChanged("Co1");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Co10;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Co10
            {
                get
                {
                    return this._Co10;
                }
                set
                {
                    if (_Co10 != value)
                    {
                        this._Co10 = value;
                        this.RaisePropertyChanged("Co10");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Co11;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Co11
            {
                get
                {
                    return this._Co11;
                }
                set
                {
                    if (_Co11 != value)
                    {
                        this._Co11 = value;
                        this.RaisePropertyChanged("Co11");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Co12;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Co12
            {
                get
                {
                    return this._Co12;
                }
                set
                {
                    if (_Co12 != value)
                    {
                        this._Co12 = value;
                        this.RaisePropertyChanged("Co12");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Co13;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Co13
            {
                get
                {
                    return this._Co13;
                }
                set
                {
                    if (_Co13 != value)
                    {
                        this._Co13 = value;
                        this.RaisePropertyChanged("Co13");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Co14;
            [IgnoreDataMember, XmlIgnore]
            public Beltaro.Tools.VisualStateRule Co14
            {
                get
                {
                    return this._Co14;
                }
                set
                {
                    if (_Co14 != value)
                    {
                        this._Co14 = value;
                        this.RaisePropertyChanged("Co14");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Co15;

            private Beltaro.Tools.VisualStateRule _Co16;

            private Beltaro.Tools.VisualStateRule _Co17;

            private Beltaro.Tools.VisualStateRule _Co18;

            private Beltaro.Tools.VisualStateRule _Co19;

            private Beltaro.Tools.VisualStateRule _Co2;

            private Beltaro.Tools.VisualStateRule _Co20;

            private Beltaro.Tools.VisualStateRule _Co21;

            private Beltaro.Tools.VisualStateRule _Co22;

            private Beltaro.Tools.VisualStateRule _Co23;

            private Beltaro.Tools.VisualStateRule _Co24;

            private Beltaro.Tools.VisualStateRule _Co25;

            private Beltaro.Tools.VisualStateRule _Co26;

            private Beltaro.Tools.VisualStateRule _Co27;

            private Beltaro.Tools.VisualStateRule _Co28;

            private Beltaro.Tools.VisualStateRule _Co29;

            private Beltaro.Tools.VisualStateRule _Co3;

            private Beltaro.Tools.VisualStateRule _Co30;

            private Beltaro.Tools.VisualStateRule _Co31;

            private Beltaro.Tools.VisualStateRule _Co32;

            private Beltaro.Tools.VisualStateRule _Co33;

            private Beltaro.Tools.VisualStateRule _Co34;

            private Beltaro.Tools.VisualStateRule _Co35;

            private Beltaro.Tools.VisualStateRule _Co36;

            private Beltaro.Tools.VisualStateRule _Co37;

            private Beltaro.Tools.VisualStateRule _Co38;

            private Beltaro.Tools.VisualStateRule _Co39;

            private Beltaro.Tools.VisualStateRule _Co4;

            private Beltaro.Tools.VisualStateRule _Co40;

            private Beltaro.Tools.VisualStateRule _Co41;

            private Beltaro.Tools.VisualStateRule _Co42;

            private Beltaro.Tools.VisualStateRule _Co43;

            private Beltaro.Tools.VisualStateRule _Co44;

            private Beltaro.Tools.VisualStateRule _Co45;

            private Beltaro.Tools.VisualStateRule _Co46;

            private Beltaro.Tools.VisualStateRule _Co47;

            private Beltaro.Tools.VisualStateRule _Co48;

            private Beltaro.Tools.VisualStateRule _Co5;

            private Beltaro.Tools.VisualStateRule _Co6;

            private Beltaro.Tools.VisualStateRule _Co7;

            private Beltaro.Tools.VisualStateRule _Co8;

            private Beltaro.Tools.VisualStateRule _Co9;

            private Beltaro.Tools.VisualStateRule _CorProduto;

            private Beltaro.Tools.VisualStateRule _Custo1;

            private Beltaro.Tools.VisualStateRule _Custo2;

            private Beltaro.Tools.VisualStateRule _Custo3;

            private Beltaro.Tools.VisualStateRule _Custo4;

            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;

            private Beltaro.Tools.VisualStateRule _DescontoItem;

            private Beltaro.Tools.VisualStateRule _Entrega;

            private Beltaro.Tools.VisualStateRule _ItemPedido;

            private Beltaro.Tools.VisualStateRule _Pedido;

            private Beltaro.Tools.VisualStateRule _Produto;

            private Beltaro.Tools.VisualStateRule _QtdeEntregar;

            private Beltaro.Tools.VisualStateRule _QtdeEntregue;

            private Beltaro.Tools.VisualStateRule _QtdeOriginal;

            private Beltaro.Tools.VisualStateRule _ValorEntregar;

            private Beltaro.Tools.VisualStateRule _ValorEntregue;

            private Beltaro.Tools.VisualStateRule _ValorOriginal;
        }

    }
}
