/*
 * Exposes five collections of child entities on a PosPedido, each linked to the parent by matching
 * IdChavePedido values. Every property follows one pattern: reading replaces a null backing field
 * with an empty List, so callers get an empty sequence rather than null, and writing raises
 * RaisePropertyChanged only when a different reference is assigned. Include and Composition make
 * the domain service serialize these children with the parent and treat them as part of the
 * parent's changes.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.AppPedido.BV;


    public partial class PosPedido : Entity
    {
        
        /// <summary>
        /// IsForeignKey = false makes PosPedido the principal side: the key lives on each
        /// PosPedidoEntrega row, and that row's IdChavePedido must equal this order's IdChavePedido
        /// for it to appear here.
        /// </summary>
        [Association("FK_PosPedido_PosPedidoEntrega", "IdChavePedido", "IdChavePedido", IsForeignKey = false)]
        [DataMember(Name="PosPedidoEntregaList", EmitDefaultValue=true)]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [SoapIgnore()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.IEnumerable<PosPedidoEntrega> PosPedidoEntregaList
        {
            get
            {
                // The lazy fill raises no change notification, so the first read allocates
                // silently and bound clients see no PropertyChanged for it.
                if ((this._PosPedidoEntregaList == null))
                {
                    this._PosPedidoEntregaList = new System.Collections.Generic.List<PosPedidoEntrega>();
                }
                return this._PosPedidoEntregaList;
            }
            set
            {
                // The comparison is by reference, so reassigning the same list raises nothing.
                // Adding or removing elements in the existing list never passes through this
                // setter either.
                if ((this._PosPedidoEntregaList != value))
                {
                    this._PosPedidoEntregaList = value;
                    // Example: setting null while a list is held passes the check and raises the
                    // notification. The next get then replaces null with a new empty List and
                    // returns that.
                    this.RaisePropertyChanged("PosPedidoEntregaList");
                }
            }
        }
        
        /// <summary>
        /// This uses the same principal-side association as PosPedidoEntregaList, here for
        /// PosPedidoItem rows keyed by IdChavePedido.
        /// </summary>
        [Association("FK_PosPedido_PosPedidoItem", "IdChavePedido", "IdChavePedido", IsForeignKey = false)]
        [DataMember(Name="PosPedidoItemList", EmitDefaultValue=true)]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [SoapIgnore()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.IEnumerable<PosPedidoItem> PosPedidoItemList
        {
            get
            {
                if ((this._PosPedidoItemList == null))
                {
                    this._PosPedidoItemList = new System.Collections.Generic.List<PosPedidoItem>();
                }
                // Callers can enumerate this without a null check, since the branch above has just
                // filled any null field.
                return this._PosPedidoItemList;
            }
            set
            {
                if ((this._PosPedidoItemList != value))
                {
                    this._PosPedidoItemList = value;
                    this.RaisePropertyChanged("PosPedidoItemList");
                }
            }
        }
        
        /// <summary>
        /// Display(AutoGenerateField=false) keeps generated UI from creating a field for this
        /// collection, as with the other four lists.
        /// </summary>
        [Association("FK_PosPedido_PosPedidoPgto", "IdChavePedido", "IdChavePedido", IsForeignKey = false)]
        [DataMember(Name="PosPedidoPgtoList", EmitDefaultValue=true)]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [SoapIgnore()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.IEnumerable<PosPedidoPgto> PosPedidoPgtoList
        {
            get
            {
                if ((this._PosPedidoPgtoList == null))
                {
                    this._PosPedidoPgtoList = new System.Collections.Generic.List<PosPedidoPgto>();
                }
                return this._PosPedidoPgtoList;
            }
            set
            {
                if ((this._PosPedidoPgtoList != value))
                {
                    this._PosPedidoPgtoList = value;
                    this.RaisePropertyChanged("PosPedidoPgtoList");
                }
            }
        }
        
        /// <summary>
        /// EmitDefaultValue=true writes this member into data-contract output even at its default.
        /// Because of the getter, an unset collection serializes as an empty list.
        /// </summary>
        [Association("FK_PosPedido_PosPedidoVendaPromocao", "IdChavePedido", "IdChavePedido", IsForeignKey = false)]
        [DataMember(Name="PosPedidoVendaPromocaoList", EmitDefaultValue=true)]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [SoapIgnore()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.IEnumerable<PosPedidoVendaPromocao> PosPedidoVendaPromocaoList
        {
            get
            {
                if ((this._PosPedidoVendaPromocaoList == null))
                {
                    this._PosPedidoVendaPromocaoList = new System.Collections.Generic.List<PosPedidoVendaPromocao>();
                }
                return this._PosPedidoVendaPromocaoList;
            }
            set
            {
                if ((this._PosPedidoVendaPromocaoList != value))
                {
                    this._PosPedidoVendaPromocaoList = value;
                    this.RaisePropertyChanged("PosPedidoVendaPromocaoList");
                }
            }
        }
        
        /// <summary>
        /// This is the last of the five collections. A PosPedidoVendedor belongs here only when its
        /// IdChavePedido matches this order's.
        /// </summary>
        [Association("FK_PosPedido_PosPedidoVendedor", "IdChavePedido", "IdChavePedido", IsForeignKey = false)]
        [DataMember(Name="PosPedidoVendedorList", EmitDefaultValue=true)]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [SoapIgnore()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.IEnumerable<PosPedidoVendedor> PosPedidoVendedorList
        {
            get
            {
                if ((this._PosPedidoVendedorList == null))
                {
                    this._PosPedidoVendedorList = new System.Collections.Generic.List<PosPedidoVendedor>();
                }
                return this._PosPedidoVendedorList;
            }
            set
            {
                // Any IEnumerable may be assigned, not only a List. The getter then returns that
                // sequence as passed, so its concrete type and mutability are the caller's.
                if ((this._PosPedidoVendedorList != value))
                {
                    this._PosPedidoVendedorList = value;
                    this.RaisePropertyChanged("PosPedidoVendedorList");
                }
            }
        }
    }
}
