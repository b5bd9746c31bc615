/*
 * Holds one VisualStateRule per column of the Etl03ProdutosBarra data, from CodigoBarraPadrao to
 * TipoCodBar, as a nested part of the partial Produtos entity class. Every property follows the
 * same pattern. Its setter stores a new rule only when it differs from the current one, then
 * raises PropertyChanged with the property's own name so that bound views can refresh. All ten
 * properties are kept out of both XML and data contract serialization.
 */
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ComponentModel;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    public partial class Produtos : Beltaro.Data.Entity
    {        
        public partial class Etl03ProdutosBarraVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Both ignore attributes keep this rule out of XmlSerializer and
            /// DataContractSerializer output, so a serialized copy of the object carries none of
            /// these rules.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CodigoBarraPadrao
            {
                get { return _CodigoBarraPadrao; }
                set
                {
                    // The check uses VisualStateRule's != operator. Assigning a value it deems
                    // equal returns without raising an event, which avoids redundant refreshes and
                    // stops a loop when a handler assigns the same rule back.
                    if (_CodigoBarraPadrao != value)
                    {
                        _CodigoBarraPadrao = value;
                        // The string must match the property name exactly, since listeners
                        // identify the changed property by it. Renaming the property without
                        // updating this literal would silently break notifications for it.
                        RaisePropertyChanged("CodigoBarraPadrao");
                    }
                }
            }
         
            /// <summary>
            /// The attribute order differs from the other properties but has no effect; the
            /// exclusion from serialization is the same.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CorProduto
            {
                get { return _CorProduto; }
                set
                {
                    if (_CorProduto != value)
                    {
                        _CorProduto = value;
                        RaisePropertyChanged("CorProduto");
                    }
                }
            }
         
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DataParaTransferencia
            {
                get { return _DataParaTransferencia; }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        // As in every setter here, the field is written before the event fires, so
                        // a handler that reads DataParaTransferencia sees the new rule.
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
         
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Grade
            {
                get { return _Grade; }
                set
                {
                    if (_Grade != value)
                    {
                        _Grade = value;
                        RaisePropertyChanged("Grade");
                    }
                }
            }
         
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdSku
            {
                get { return _IdSku; }
                set
                {
                    // Assigning the same rule to IdSku again fails this guard, so PropertyChanged
                    // fires once for the first assignment only.
                    if (_IdSku != value)
                    {
                        _IdSku = value;
                        RaisePropertyChanged("IdSku");
                    }
                }
            }
         
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Inativo
            {
                get { return _Inativo; }
                set
                {
                    if (_Inativo != value)
                    {
                        _Inativo = value;
                        RaisePropertyChanged("Inativo");
                    }
                }
            }
         
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule LxHash
            {
                get { return _LxHash; }
                set
                {
                    if (_LxHash != value)
                    {
                        _LxHash = value;
                        RaisePropertyChanged("LxHash");
                    }
                }
            }
         
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Produto
            {
                get { return _Produto; }
                set
                {
                    if (_Produto != value)
                    {
                        _Produto = value;
                        RaisePropertyChanged("Produto");
                    }
                }
            }
         
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Tamanho
            {
                get { return _Tamanho; }
                set
                {
                    if (_Tamanho != value)
                    {
                        _Tamanho = value;
                        RaisePropertyChanged("Tamanho");
                    }
                }
            }
         
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule TipoCodBar
            {
                get { return _TipoCodBar; }
                set
                {
                    // TipoCodBar is the last column in the set. A further column needs another
                    // property with the same guard and a matching name string.
                    if (_TipoCodBar != value)
                    {
                        _TipoCodBar = value;
                        RaisePropertyChanged("TipoCodBar");
                    }
                }
            }
        }
    }
}
