using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// The purchase order view that the service's wLojaCompra operations take and that saving writes
    /// back as a COMPRAS row (GetRepresentations); its lines are the wLojaCompraProduto rows of the order.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "wLojaCompra")]
    [BeltaroPublicationView(PrimaryKeys = "COMPRAS.PEDIDO", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
    public class wLojaCompra : Entity
    {
        /// <summary>
        /// Includes the order's lines into the graph, as LojaCompra.FillDetails does (143's purchase load calls it).
        /// </summary>
        public virtual void FillDetails(LjEtlLojaComprasDomainService context, string serializedEntitySearch = null)
        {
            wLojaCompraProdutoList = context.GetwLojaCompraProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.Pedido == Pedido).ToArray();
        }

        private string _CondicaoPgto;

        [DataMember(IsRequired = true, Name = "CondicaoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS.CONDICAO_PGTO")]
        public string CondicaoPgto
        {
            get
            {
                return this._CondicaoPgto;
            }
            set
            {
                if ((this._CondicaoPgto != value))
                {
                    this.ValidateProperty("CondicaoPgto", value);
                    this.RaiseDataMemberChanging("CondicaoPgto");
                    this._CondicaoPgto = value;
                    this.RaiseDataMemberChanged("CondicaoPgto");
                }
            }
        }

        private Nullable<DateTime> _ConfirmacaoFornecedor;

        [DataMember(Name = "ConfirmacaoFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS.DATA_APROVACAO")]
        public Nullable<DateTime> ConfirmacaoFornecedor
        {
            get
            {
                return this._ConfirmacaoFornecedor;
            }
            set
            {
                if ((this._ConfirmacaoFornecedor != value))
                {
                    this.ValidateProperty("ConfirmacaoFornecedor", value);
                    this.RaiseDataMemberChanging("ConfirmacaoFornecedor");
                    this._ConfirmacaoFornecedor = value;
                    this.RaiseDataMemberChanged("ConfirmacaoFornecedor");
                }
            }
        }

        private Nullable<DateTime> _DataParaTransferencia;

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS.DATA_PARA_TRANSFERENCIA")]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        private Nullable<decimal> _Desconto;

        [DataMember(Name = "Desconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS.DESCONTO")]
        public Nullable<decimal> Desconto
        {
            get
            {
                return this._Desconto;
            }
            set
            {
                if ((this._Desconto != value))
                {
                    this.ValidateProperty("Desconto", value);
                    this.RaiseDataMemberChanging("Desconto");
                    this._Desconto = value;
                    this.RaiseDataMemberChanged("Desconto");
                }
            }
        }

        private DateTime _Emissao;

        [DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS.EMISSAO")]
        public DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                if ((this._Emissao != value))
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        private Nullable<decimal> _Encargo;

        [DataMember(Name = "Encargo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS.ENCARGO")]
        public Nullable<decimal> Encargo
        {
            get
            {
                return this._Encargo;
            }
            set
            {
                if ((this._Encargo != value))
                {
                    this.ValidateProperty("Encargo", value);
                    this.RaiseDataMemberChanging("Encargo");
                    this._Encargo = value;
                    this.RaiseDataMemberChanged("Encargo");
                }
            }
        }

        private string _FiltroRep;

        [DataMember(Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if ((this._FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        private string _Fornecedor;

        [DataMember(IsRequired = true, Name = "Fornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS.FORNECEDOR")]
        public string Fornecedor
        {
            get
            {
                return this._Fornecedor;
            }
            set
            {
                if ((this._Fornecedor != value))
                {
                    this.ValidateProperty("Fornecedor", value);
                    this.RaiseDataMemberChanging("Fornecedor");
                    this._Fornecedor = value;
                    this.RaiseDataMemberChanged("Fornecedor");
                }
            }
        }

        private string _Pedido;

        [DataMember(IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS.PEDIDO")]
        public string Pedido
        {
            get
            {
                return this._Pedido;
            }
            set
            {
                if ((this._Pedido != value))
                {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }

        private string _PedidoFornecedor;

        [DataMember(Name = "PedidoFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS.PEDIDO_FORNECEDOR")]
        public string PedidoFornecedor
        {
            get
            {
                return this._PedidoFornecedor;
            }
            set
            {
                if ((this._PedidoFornecedor != value))
                {
                    this.ValidateProperty("PedidoFornecedor", value);
                    this.RaiseDataMemberChanging("PedidoFornecedor");
                    this._PedidoFornecedor = value;
                    this.RaiseDataMemberChanged("PedidoFornecedor");
                }
            }
        }

        private string _TabelaRep;

        [DataMember(Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        private Nullable<decimal> _ValorEntregar;

        [DataMember(Name = "ValorEntregar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS.TOT_VALOR_ENTREGAR")]
        public Nullable<decimal> ValorEntregar
        {
            get
            {
                return this._ValorEntregar;
            }
            set
            {
                if ((this._ValorEntregar != value))
                {
                    this.ValidateProperty("ValorEntregar", value);
                    this.RaiseDataMemberChanging("ValorEntregar");
                    this._ValorEntregar = value;
                    this.RaiseDataMemberChanged("ValorEntregar");
                }
            }
        }

        private Nullable<decimal> _ValorOriginal;

        [DataMember(Name = "ValorOriginal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS.TOT_VALOR_ORIGINAL")]
        public Nullable<decimal> ValorOriginal
        {
            get
            {
                return this._ValorOriginal;
            }
            set
            {
                if ((this._ValorOriginal != value))
                {
                    this.ValidateProperty("ValorOriginal", value);
                    this.RaiseDataMemberChanging("ValorOriginal");
                    this._ValorOriginal = value;
                    this.RaiseDataMemberChanged("ValorOriginal");
                }
            }
        }

        private IEnumerable<wLojaCompraProduto> _wLojaCompraProdutoList;

        [DataMember(Name = "wLojaCompraProdutoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_wLojaCompra_wLojaCompraProduto", "Pedido", "Pedido")]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        public IEnumerable<wLojaCompraProduto> wLojaCompraProdutoList
        {
            get
            {
                if (this._wLojaCompraProdutoList == null)
                {
                    this._wLojaCompraProdutoList = new List<wLojaCompraProduto>();
                }
                return this._wLojaCompraProdutoList;
            }
            set
            {
                if ((this._wLojaCompraProdutoList != value))
                {
                    this._wLojaCompraProdutoList = value;
                    this.RaisePropertyChanged("wLojaCompraProdutoList");
                }
            }
        }

        /// <summary>
        /// Links the view lines created in this change set to this order, on both the objects and
        /// the change set entries, as LojaCompra does with its lines. Returns true when lines were linked.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool newDetailsAdded = false;

            var newDetails = changeSet.ChangeSetEntries.Where(e =>
                 e.Entity is wLojaCompraProduto && ((wLojaCompraProduto)e.Entity).wLojaCompra == null && e.Associations == null &&
                 e.OriginalAssociations == null && ((wLojaCompraProduto)e.Entity).Pedido == this.Pedido).ToList();

            if (newDetails.Count > 0 && this.wLojaCompraProdutoList.Count() == 0)
            {
                this.wLojaCompraProdutoList = newDetails.Select(e => (wLojaCompraProduto)e.Entity).ToList();
                var sortedList = new List<int>();
                int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (ChangeSetEntry newDetail in newDetails)
                {
                    sortedList.Add(changeSet.ChangeSetEntries.IndexOf(newDetail));
                    ((wLojaCompraProduto)newDetail.Entity).wLojaCompra = this;
                    newDetail.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)(newDetail.Associations)).Add("wLojaCompra", new[] { parentIndex });
                }

                newDetailsAdded = true;

                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)(entity.Associations)).Add("wLojaCompraProdutoList", sortedList.ToArray());
            }
            return newDetailsAdded;
        }
    }
}
