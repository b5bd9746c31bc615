/*
 * Keeps two sets of per-field display rules inside the partial Produtos entity: one set for its
 * color-variant rows and one for its barcode rows, each with one VisualStateRule per field plus an
 * All entry. Every property follows the same path. The setter compares the incoming rule with its
 * backing field and, if they differ, stores it and passes its own name to RaisePropertyChanged.
 * RaisePropertyChanged wraps the name in PropertyChangedEventArgs and hands it to
 * OnPropertyChanged, which invokes PropertyChanged behind an IsNull guard. The two holder classes
 * share no state: each instance keeps its own fields and its own handler list.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
	#region Produtos

	/// <summary>
	/// The 'Produtos' entity class.<br />
	/// Functional Point attribute:<br />
	/// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniProdutosDomainService:LxStatusOmni];CompositionHierarchy[Produtos,Produtos.ProdutoCores,Produtos.ProdutosBarra];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS];EdmParentEntityName[];IsIQueryable[true]
	/// </summary>
	public partial class Produtos : Entity
	{
		#region VisualStateRule

		/// <summary>
		/// Holds one visual rule for each field of a product color variant, plus an All entry. Each
		/// property stores a Beltaro.Tools.VisualStateRule and raises PropertyChanged when it
		/// changes, so screens bound to this object can show, hide or lock the matching field.
		/// Property names follow the field names of the color variant, which lets a binding pair a
		/// rule with its field by name. A new field needs a property here with the same name, the
		/// same two ignore attributes and its own name passed to RaisePropertyChanged.
		/// </summary>
		public class ProdutoCoresVisualStateRule : INotifyPropertyChanged
		{
			/// <summary>
			/// Occurs when a property value changes.
			/// </summary>
			public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// Called before a change to a property's value is applied.
			/// </summary>
			protected virtual void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
			{
				// The call is guarded by the IsNull extension on the delegate. With no subscribers
				// the event field holds null, and invoking a null delegate throws
				// NullReferenceException, so this is the case the guard must stop.
				if (!this.PropertyChanged.IsNull())
				{
					// The sender is this holder instance, so one handler can serve many holders
					// and tell them apart. Handlers run synchronously, in subscription order,
					// before the setter returns. An exception thrown by a handler leaves the
					// setter after the backing field has already been updated.
					this.PropertyChanged(this, e);
				}
			}

			/// <summary>
			/// Raises the PropertyChanged event.
			/// </summary>
			/// <exception cref="System.ArgumentException">If the specified propertyName does not match a public
			/// instance property.</exception>
			protected void RaisePropertyChanged(string propertyName)
			{
				// A fresh args object is built on every call, and the name is passed through
				// without any check against the class's properties. A misspelt name still raises
				// the event, but listeners matching by name will not refresh the intended field.
				this.OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// Backing fields start as null, so this getter and every other rule getter in both
			/// classes returns null until a rule is assigned.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _All;

			/// <summary>
			/// IgnoreDataMember keeps the property out of DataContractSerializer output, and
			/// XmlIgnore keeps it out of XmlSerializer output. Every rule property in both classes
			/// carries this same pair, so the rules are not carried along when a holder is
			/// serialized.
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule All
			{
				get { return this._All; }
				set
				{
					// This comparison runs first. Assigning the value already stored, including
					// null over null, changes nothing and raises no event.
					if (this._All != value)
					{
						// The store comes before the notification. Handlers that read All back
						// from the sender therefore see the new rule; reversing the two lines
						// would hand them the old one.
						this._All = value;
						// Nothing here links All to the other properties. Setting All leaves every
						// per-field rule as it was and raises only the "All" notification.
						this.RaisePropertyChanged("All");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _ClassifFiscal;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule ClassifFiscal
			{
				get { return this._ClassifFiscal; }
				set
				{
					if (this._ClassifFiscal != value)
					{
						this._ClassifFiscal = value;
						// This literal must equal the property name exactly, because
						// PropertyChanged listeners identify the changed member only by this text.
						// Renaming the property without updating the string leaves bound listeners
						// waiting on the old name.
						this.RaisePropertyChanged("ClassifFiscal");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _Composicao;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Composicao
			{
				get { return this._Composicao; }
				set
				{
					if (this._Composicao != value)
					{
						this._Composicao = value;
						this.RaisePropertyChanged("Composicao");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _Cor;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Cor
			{
				get { return this._Cor; }
				set
				{
					if (this._Cor != value)
					{
						this._Cor = value;
						// Cor, CorFabricante, CorMaterial and CorProduto are independent rules.
						// Setting one never alters or notifies for the others.
						this.RaisePropertyChanged("Cor");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _CorFabricante;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CorFabricante
			{
				get { return this._CorFabricante; }
				set
				{
					if (this._CorFabricante != value)
					{
						this._CorFabricante = value;
						this.RaisePropertyChanged("CorFabricante");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _CorMaterial;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CorMaterial
			{
				get { return this._CorMaterial; }
				set
				{
					if (this._CorMaterial != value)
					{
						this._CorMaterial = value;
						this.RaisePropertyChanged("CorMaterial");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _CorProduto;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CorProduto
			{
				get { return this._CorProduto; }
				set
				{
					if (this._CorProduto != value)
					{
						this._CorProduto = value;
						this.RaisePropertyChanged("CorProduto");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _CorSortida;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CorSortida
			{
				get { return this._CorSortida; }
				set
				{
					if (this._CorSortida != value)
					{
						this._CorSortida = value;
						this.RaisePropertyChanged("CorSortida");
					}
				}
			}

			/// <summary>
			/// CustoReposicao1 to CustoReposicao4 are four separate properties with no shared array
			/// or index. A rule for position 3, for example, must be assigned to CustoReposicao3
			/// itself, and only "CustoReposicao3" is raised.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _CustoReposicao1;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CustoReposicao1
			{
				get { return this._CustoReposicao1; }
				set
				{
					if (this._CustoReposicao1 != value)
					{
						this._CustoReposicao1 = value;
						this.RaisePropertyChanged("CustoReposicao1");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _CustoReposicao2;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CustoReposicao2
			{
				get { return this._CustoReposicao2; }
				set
				{
					if (this._CustoReposicao2 != value)
					{
						this._CustoReposicao2 = value;
						this.RaisePropertyChanged("CustoReposicao2");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _CustoReposicao3;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CustoReposicao3
			{
				get { return this._CustoReposicao3; }
				set
				{
					if (this._CustoReposicao3 != value)
					{
						this._CustoReposicao3 = value;
						this.RaisePropertyChanged("CustoReposicao3");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _CustoReposicao4;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CustoReposicao4
			{
				get { return this._CustoReposicao4; }
				set
				{
					if (this._CustoReposicao4 != value)
					{
						this._CustoReposicao4 = value;
						this.RaisePropertyChanged("CustoReposicao4");
					}
				}
			}

			/// <summary>
			/// A property with this same name exists in ProdutosBarraVisualStateRule, but the two
			/// are separate fields on separate instances. Setting this one raises nothing on the
			/// barcode holder.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DataParaTransferencia;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataParaTransferencia
			{
				get { return this._DataParaTransferencia; }
				set
				{
					if (this._DataParaTransferencia != value)
					{
						this._DataParaTransferencia = value;
						this.RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _DescCorProduto;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule DescCorProduto
			{
				get { return this._DescCorProduto; }
				set
				{
					if (this._DescCorProduto != value)
					{
						this._DescCorProduto = value;
						this.RaisePropertyChanged("DescCorProduto");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _Etiqueta;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Etiqueta
			{
				get { return this._Etiqueta; }
				set
				{
					if (this._Etiqueta != value)
					{
						this._Etiqueta = value;
						this.RaisePropertyChanged("Etiqueta");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _FimVendas;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule FimVendas
			{
				get { return this._FimVendas; }
				set
				{
					if (this._FimVendas != value)
					{
						this._FimVendas = value;
						this.RaisePropertyChanged("FimVendas");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _PrefixoErpOrigem;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule PrefixoErpOrigem
			{
				get { return this._PrefixoErpOrigem; }
				set
				{
					if (this._PrefixoErpOrigem != value)
					{
						this._PrefixoErpOrigem = value;
						this.RaisePropertyChanged("PrefixoErpOrigem");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _InicioVendas;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule InicioVendas
			{
				get { return this._InicioVendas; }
				set
				{
					if (this._InicioVendas != value)
					{
						this._InicioVendas = value;
						this.RaisePropertyChanged("InicioVendas");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _Material;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Material
			{
				get { return this._Material; }
				set
				{
					if (this._Material != value)
					{
						this._Material = value;
						this.RaisePropertyChanged("Material");
					}
				}
			}

			/// <summary>
			/// The PrecoAVistaReposicao1 to 4 series follows the same numbering as the
			/// CustoReposicao and PrecoReposicao series, yet every numbered property is stored and
			/// notified on its own.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _PrecoAVistaReposicao1;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule PrecoAVistaReposicao1
			{
				get { return this._PrecoAVistaReposicao1; }
				set
				{
					if (this._PrecoAVistaReposicao1 != value)
					{
						this._PrecoAVistaReposicao1 = value;
						this.RaisePropertyChanged("PrecoAVistaReposicao1");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _PrecoAVistaReposicao2;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule PrecoAVistaReposicao2
			{
				get { return this._PrecoAVistaReposicao2; }
				set
				{
					if (this._PrecoAVistaReposicao2 != value)
					{
						this._PrecoAVistaReposicao2 = value;
						this.RaisePropertyChanged("PrecoAVistaReposicao2");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _PrecoAVistaReposicao3;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule PrecoAVistaReposicao3
			{
				get { return this._PrecoAVistaReposicao3; }
				set
				{
					if (this._PrecoAVistaReposicao3 != value)
					{
						this._PrecoAVistaReposicao3 = value;
						this.RaisePropertyChanged("PrecoAVistaReposicao3");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _PrecoAVistaReposicao4;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule PrecoAVistaReposicao4
			{
				get { return this._PrecoAVistaReposicao4; }
				set
				{
					if (this._PrecoAVistaReposicao4 != value)
					{
						this._PrecoAVistaReposicao4 = value;
						this.RaisePropertyChanged("PrecoAVistaReposicao4");
					}
				}
			}

			/// <summary>
			/// Declaration order has no effect on behavior. Each setter touches only its own field,
			/// so rules can be assigned in any order and each assignment raises exactly one event
			/// at most.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _PrecoReposicao1;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule PrecoReposicao1
			{
				get { return this._PrecoReposicao1; }
				set
				{
					if (this._PrecoReposicao1 != value)
					{
						this._PrecoReposicao1 = value;
						this.RaisePropertyChanged("PrecoReposicao1");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _PrecoReposicao2;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule PrecoReposicao2
			{
				get { return this._PrecoReposicao2; }
				set
				{
					if (this._PrecoReposicao2 != value)
					{
						this._PrecoReposicao2 = value;
						this.RaisePropertyChanged("PrecoReposicao2");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _PrecoReposicao3;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule PrecoReposicao3
			{
				get { return this._PrecoReposicao3; }
				set
				{
					if (this._PrecoReposicao3 != value)
					{
						this._PrecoReposicao3 = value;
						this.RaisePropertyChanged("PrecoReposicao3");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _PrecoReposicao4;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule PrecoReposicao4
			{
				get { return this._PrecoReposicao4; }
				set
				{
					if (this._PrecoReposicao4 != value)
					{
						this._PrecoReposicao4 = value;
						this.RaisePropertyChanged("PrecoReposicao4");
					}
				}
			}

			/// <summary>
			/// Assigning null over a stored rule counts as a change: the field is cleared and
			/// "Produto" is raised. Handlers must therefore cope with reading null back from the
			/// sender.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _Produto;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Produto
			{
				get { return this._Produto; }
				set
				{
					if (this._Produto != value)
					{
						this._Produto = value;
						this.RaisePropertyChanged("Produto");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _Similar;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Similar
			{
				get { return this._Similar; }
				set
				{
					if (this._Similar != value)
					{
						this._Similar = value;
						this.RaisePropertyChanged("Similar");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _SortimentoCor;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule SortimentoCor
			{
				get { return this._SortimentoCor; }
				set
				{
					if (this._SortimentoCor != value)
					{
						this._SortimentoCor = value;
						this.RaisePropertyChanged("SortimentoCor");
					}
				}
			}

			/// <summary>
			/// No lock is taken anywhere in the compare, store and raise sequence, so each setter
			/// assumes only one thread assigns a given holder at a time.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _StatusVendaAtual;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule StatusVendaAtual
			{
				get { return this._StatusVendaAtual; }
				set
				{
					if (this._StatusVendaAtual != value)
					{
						this._StatusVendaAtual = value;
						this.RaisePropertyChanged("StatusVendaAtual");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _TinturariaLavagem;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule TinturariaLavagem
			{
				get { return this._TinturariaLavagem; }
				set
				{
					if (this._TinturariaLavagem != value)
					{
						this._TinturariaLavagem = value;
						this.RaisePropertyChanged("TinturariaLavagem");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _TipoLavagemTinturaria;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule TipoLavagemTinturaria
			{
				get { return this._TipoLavagemTinturaria; }
				set
				{
					if (this._TipoLavagemTinturaria != value)
					{
						this._TipoLavagemTinturaria = value;
						this.RaisePropertyChanged("TipoLavagemTinturaria");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _TributOrigem;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule TributOrigem
			{
				get { return this._TributOrigem; }
				set
				{
					if (this._TributOrigem != value)
					{
						this._TributOrigem = value;
						this.RaisePropertyChanged("TributOrigem");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _VarianteTamanho;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule VarianteTamanho
			{
				get { return this._VarianteTamanho; }
				set
				{
					if (this._VarianteTamanho != value)
					{
						this._VarianteTamanho = value;
						// This is the last color-variant rule. A new field goes in the same shape:
						// backing field, both ignore attributes, comparison, store, then its own
						// name raised.
						this.RaisePropertyChanged("VarianteTamanho");
					}
				}
			}
		}
		/// <summary>
		/// Barcode-row counterpart of ProdutoCoresVisualStateRule, matching the
		/// Produtos.ProdutosBarra entry in the composition hierarchy above. It uses the same
		/// compare, store and raise setters and the same two serialization-ignore attributes, and
		/// keeps its own event and fields separate from the color-variant holder.
		/// </summary>
		public class ProdutosBarraVisualStateRule : INotifyPropertyChanged
		{
			/// <summary>
			/// Occurs when a property value changes.
			/// </summary>
			public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// Called before a change to a property's value is applied.
			/// </summary>
			protected virtual void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
			{
				// This is the same IsNull guard as in the color-variant holder, but it checks this
				// class's own handler list. Subscribers to a ProdutoCoresVisualStateRule never
				// receive these notifications.
				if (!this.PropertyChanged.IsNull())
				{
					this.PropertyChanged(this, e);
				}
			}

			/// <summary>
			/// Raises the PropertyChanged event.
			/// </summary>
			/// <exception cref="System.ArgumentException">If the specified propertyName does not match a public
			/// instance property.</exception>
			protected void RaisePropertyChanged(string propertyName)
			{
				// The property name travels unchecked into the event args, so each setter below
				// must pass its own exact name.
				this.OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// This All is independent of the color-variant holder's All. Setting it touches
			/// neither that holder nor any barcode field rule here.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _All;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule All
			{
				get { return this._All; }
				set
				{
					if (this._All != value)
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}

			/// <summary>
			/// CodigoBarra and CodigoBarraPadrao are two distinct rules. Changing one raises only
			/// its own name, so a binding on the other field is not refreshed.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _CodigoBarra;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CodigoBarra
			{
				get { return this._CodigoBarra; }
				set
				{
					if (this._CodigoBarra != value)
					{
						this._CodigoBarra = value;
						this.RaisePropertyChanged("CodigoBarra");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _CodigoBarraPadrao;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CodigoBarraPadrao
			{
				get { return this._CodigoBarraPadrao; }
				set
				{
					if (this._CodigoBarraPadrao != value)
					{
						this._CodigoBarraPadrao = value;
						this.RaisePropertyChanged("CodigoBarraPadrao");
					}
				}
			}

			/// <summary>
			/// CorProduto has the same name as a property in the color-variant holder. Listeners
			/// distinguish the two only by which holder instance appears as the sender.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _CorProduto;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CorProduto
			{
				get { return this._CorProduto; }
				set
				{
					if (this._CorProduto != value)
					{
						this._CorProduto = value;
						this.RaisePropertyChanged("CorProduto");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _DataParaTransferencia;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataParaTransferencia
			{
				get { return this._DataParaTransferencia; }
				set
				{
					if (this._DataParaTransferencia != value)
					{
						this._DataParaTransferencia = value;
						this.RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _Grade;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Grade
			{
				get { return this._Grade; }
				set
				{
					if (this._Grade != value)
					{
						this._Grade = value;
						this.RaisePropertyChanged("Grade");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _PrefixoErpOrigem;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule PrefixoErpOrigem
			{
				get { return this._PrefixoErpOrigem; }
				set
				{
					if (this._PrefixoErpOrigem != value)
					{
						this._PrefixoErpOrigem = value;
						this.RaisePropertyChanged("PrefixoErpOrigem");
					}
				}
			}

			/// <summary>
			/// Like the other rules, IdSku is null until assigned, and the first non-null
			/// assignment always raises "IdSku".
			/// </summary>
			private Beltaro.Tools.VisualStateRule _IdSku;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule IdSku
			{
				get { return this._IdSku; }
				set
				{
					if (this._IdSku != value)
					{
						this._IdSku = value;
						this.RaisePropertyChanged("IdSku");
					}
				}
			}

			/// <summary>
			/// A rule for Inativo is stored only as a value. Its setter applies nothing by itself
			/// and only notifies listeners that the rule changed.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _Inativo;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Inativo
			{
				get { return this._Inativo; }
				set
				{
					if (this._Inativo != value)
					{
						this._Inativo = value;
						this.RaisePropertyChanged("Inativo");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _NomeClifor;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule NomeClifor
			{
				get { return this._NomeClifor; }
				set
				{
					if (this._NomeClifor != value)
					{
						this._NomeClifor = value;
						this.RaisePropertyChanged("NomeClifor");
					}
				}
			}

			/// <summary>
			/// This Produto rule stands apart from the color-variant holder's Produto. Each object
			/// keeps and notifies its own copy of the reference.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _Produto;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Produto
			{
				get { return this._Produto; }
				set
				{
					if (this._Produto != value)
					{
						this._Produto = value;
						this.RaisePropertyChanged("Produto");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _Tamanho;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Tamanho
			{
				get { return this._Tamanho; }
				set
				{
					if (this._Tamanho != value)
					{
						this._Tamanho = value;
						this.RaisePropertyChanged("Tamanho");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _TipoCodBar;

			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule TipoCodBar
			{
				get { return this._TipoCodBar; }
				set
				{
					if (this._TipoCodBar != value)
					{
						this._TipoCodBar = value;
						// This is the last barcode rule, raised as "TipoCodBar". As with every
						// setter here, the field is already updated when handlers run.
						this.RaisePropertyChanged("TipoCodBar");
					}
				}
			}
		}
		#endregion

	}

	#endregion
}
