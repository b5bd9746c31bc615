/*
 * Models one named property of a retail customer as a data entity keyed by customer code, item
 * number and property name, and adds a service provider that hands out one domain service
 * instance. Each data property setter does nothing when the value is unchanged; otherwise it
 * validates, raises a changing notification, writes the field, then raises a changed notification.
 * The two string key getters turn a null field into an empty string. CreateMetaDataMaps adds this
 * entity's column mappings to the list built by the base class, and OnAfterAdd gives a newly added
 * row a random item number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using System.Transactions;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
	/// <summary>
	/// The three PrimaryKeys entries match the three properties marked with KeyAttribute, and
	/// SubQueryInfo ties each row to its parent customer through CODIGO_CLIENTE. The injected
	/// client-side snippet turns null customer code and property name into empty strings before the
	/// identity is built, as the getters below also do.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false,Name="PropClientesVarejo")]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="PROP_CLIENTES_VAREJO.CLIENTES_VAREJO.CODIGO_CLIENTE,PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE,PROP_CLIENTES_VAREJO.PROPRIEDADE",EdmName="Beltaro.POS9502.EDM.POS9502",IsUpdatable=false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PROP_CLIENTES_VAREJO as #Alias#  where #Alias#.CLIENTES_VAREJO.CODIGO_CLIENTE == #ParentAlias#.CODIGO_CLIENTE];EdmEntityName[PROP_CLIENTES_VAREJO];EdmParentEntityName[CLIENTES_VAREJO];IsIQueryable[true]")]
	[Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoCliente == null) _codigoCliente =  String.Empty;
            if (_propriedade == null) _propriedade =  String.Empty;")]
	[System.Serializable()]
	public class PropClientesVarejo : Beltaro.Data.Entity
	{
		/// <summary>
		/// Can hold null until the CodigoCliente getter first runs, which then stores an empty
		/// string here.
		/// </summary>
		private string _CodigoCliente;
		
		/// <summary>
		/// Null means no transfer date has been set; nothing in this class fills it in.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		
		/// <summary>
		/// Stays 0 on a new instance until OnAfterAdd assigns a random value.
		/// </summary>
		private short _ItemPropriedade;
		
		private string _Propriedade;
		
		private string _ValorPropriedade;
		
		/// <summary>
		/// Parent customer reference, declared as an association on CodigoCliente; it is set as a
		/// plain reference and is not validated like the data members.
		/// </summary>
		private ClientesVarejo _ClientesVarejo;
		
		/// <summary>
		/// The five state-rule fields hold per-field visual state; their properties are excluded
		/// from both XML and data-contract serialization, so they never travel with the entity.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodigoClienteStateRule;
		
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		
		private Beltaro.Tools.VisualStateRule _ItemPropriedadeStateRule;
		
		private Beltaro.Tools.VisualStateRule _PropriedadeStateRule;
		
		private Beltaro.Tools.VisualStateRule _ValorPropriedadeStateRule;

		/// <summary>
		/// Key part and foreign key to the parent customer, required and limited to 14 characters;
		/// the association on the ClientesVarejo property joins on this value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CodigoCliente",IsRequired=true,EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.CLIENTES_VAREJO.CODIGO_CLIENTE]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroStringLength(14)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", EdmKey="PROP_CLIENTES_VAREJO.CLIENTES_VAREJO.CODIGO_CLIENTE", IsSuggestion=false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, GroupName="", Order=11, AutoGenerateField=true, Description="", Name="Codigo Cliente")]
		public string CodigoCliente
		{
			get
			{
				// The normalized value is written back to the field without raising change
				// notifications, so later reads return the same empty string instance.
				if ((this._CodigoCliente.IsNullOrEmpty() == true))
				{
					this._CodigoCliente = String.Empty;
				}
				return this._CodigoCliente;
			}
			set
			{
				// The comparison uses the raw field, not the getter. If the field is still null
				// and "" is assigned, the two differ, so validation and both notifications run
				// even though the getter already returned "".
				if ((this._CodigoCliente != value))
				{
					// Order matters: validation first, then the changing notification while the
					// field still holds the old value, then the write, then the changed
					// notification. Every data property below follows the same sequence.
					this.ValidateProperty("CodigoCliente", value);
					this.RaiseDataMemberChanging("CodigoCliente");
					this._CodigoCliente = value;
					this.RaiseDataMemberChanged("CodigoCliente");
				}
			}
		}

        
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", EdmKey="PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA", IsSuggestion=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA]")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia",EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, GroupName="", Order=2, AutoGenerateField=true, Description="", Name="Data Para Transferencia")]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			// No null normalization here: a missing date is returned as null.
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// Lifted nullable comparison: null against a date counts as a change, while two
				// nulls or two equal dates skip the whole block.
				if ((this._DataParaTransferencia != value))
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// Metadata marks this column as automatically sequenced; within this class the value comes
		/// from OnAfterAdd, not from the user.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ItemPropriedade",IsRequired=true,EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", EdmKey="PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE", IsSuggestion=false)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, GroupName="", Order=3, AutoGenerateField=true, Description="", Name="Item Propriedade")]
		public short ItemPropriedade
		{
			get
			{
				return this._ItemPropriedade;
			}
			set
			{
				// Assigning the current number again raises no notifications, so re-running
				// OnAfterAdd only has an effect when the new random value differs.
				if ((this._ItemPropriedade != value))
				{
					this.ValidateProperty("ItemPropriedade", value);
					this.RaiseDataMemberChanging("ItemPropriedade");
					this._ItemPropriedade = value;
					this.RaiseDataMemberChanged("ItemPropriedade");
				}
			}
		}
		
		/// <summary>
		/// Key part limited to 5 characters and required; together with CodigoCliente and
		/// ItemPropriedade it identifies one row.
		/// </summary>
		[Beltaro.Tools.BeltaroStringLength(5)]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.PROPRIEDADE]")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="Propriedade",IsRequired=true,EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", EdmKey="PROP_CLIENTES_VAREJO.PROPRIEDADE", IsSuggestion=false)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, GroupName="", Order=4, AutoGenerateField=true, Description="", Name="Propriedade")]
		public string Propriedade
		{
			get
			{
				// Same null-to-empty normalization as CodigoCliente, so the key never reads back
				// as null.
				if ((this._Propriedade.IsNullOrEmpty() == true))
				{
					this._Propriedade = String.Empty;
				}
				return this._Propriedade;
			}
			set
			{
				if ((this._Propriedade != value))
				{
					this.ValidateProperty("Propriedade", value);
					this.RaiseDataMemberChanging("Propriedade");
					this._Propriedade = value;
					this.RaiseDataMemberChanged("Propriedade");
				}
			}
		}
		
		/// <summary>
		/// Optional text up to 70 characters; unlike the key strings, a null value is returned as
		/// null.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", EdmKey="PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE", IsSuggestion=false)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ValorPropriedade",EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(70)]
		[Beltaro.Tools.FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, GroupName="", Order=5, AutoGenerateField=true, Description="", Name="Valor Propriedade")]
		public string ValorPropriedade
		{
			// Returns the field unchanged, so callers must handle null here.
			get
			{
				return this._ValorPropriedade;
			}
			set
			{
				if ((this._ValorPropriedade != value))
				{
					this.ValidateProperty("ValorPropriedade", value);
					this.RaiseDataMemberChanging("ValorPropriedade");
					this._ValorPropriedade = value;
					this.RaiseDataMemberChanged("ValorPropriedade");
				}
			}
		}
		
		/// <summary>
		/// IncludeAttribute lets the domain service send the parent customer along with this row,
		/// while XmlIgnore and SoapIgnore keep XML serialization from following the reference.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ClientesVarejo",EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_ClientesVarejo_PropClientesVarejo", "CodigoCliente", "CodigoCliente", IsForeignKey=true)]
		[System.Xml.Serialization.SoapIgnore()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public ClientesVarejo ClientesVarejo
		{
			get
			{
				return this._ClientesVarejo;
			}
			set
			{
				// Assigning a parent here does not copy its customer code into CodigoCliente, so
				// the key must be set separately. Only a property-changed notification is raised,
				// with no validation or changing notification.
				if ((_ClientesVarejo != value))
				{
					_ClientesVarejo = value;
					this.RaisePropertyChanged("ClientesVarejo");
				}
			}
		}

        #region Métodos parciais
        /// <summary>
        /// Método para que herdeiros possam se incluir na montagem dos metadados
        /// </summary>
        /// <returns>Lista de Metadados</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class list so that mappings contributed higher in the hierarchy
            // are kept.
            var maps = base.CreateMetaDataMaps();
            // Reuses an entry for the same qualified entity set if the base class already created
            // one, so the mappings below attach to a single entry instead of a duplicate.
            var e = maps.Where(m => m.QualifiedEntitySetName == "POS9502.PROP_CLIENTES_VAREJO").FirstOrDefault();
            if (e == null)
            {
                // A new entry is created only when the base list has none for this entity set; it
                // is then added to the same list that is returned.
                e = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO), QualifiedEntitySetName = "POS9502.PROP_CLIENTES_VAREJO" };
                maps.Add(e);
            }
#pragma warning disable
            // Each map links a property name of this class (Source) to a column name (Target). The
            // first four point at POS9502.PROP_CLIENTES_VAREJO, and Propriedade and
            // ItemPropriedade are flagged as keys.
            e.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Propriedade", Target = "PROPRIEDADE", TargetKeyName = @"", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PROP_CLIENTES_VAREJO", RelationPropertyName = "PROP_CLIENTES_VAREJO" });
            e.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ItemPropriedade", Target = "ITEM_PROPRIEDADE", TargetKeyName = @"", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PROP_CLIENTES_VAREJO", RelationPropertyName = "PROP_CLIENTES_VAREJO" });
            e.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorPropriedade", Target = "VALOR_PROPRIEDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PROP_CLIENTES_VAREJO", RelationPropertyName = "PROP_CLIENTES_VAREJO" });
            e.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PROP_CLIENTES_VAREJO", RelationPropertyName = "PROP_CLIENTES_VAREJO" });
            // The customer code maps through the parent set POS9502.CLIENTES_VAREJO as both key
            // and foreign key, with TargetKeyName naming the parent's CODIGO_CLIENTE column; this
            // is how the third key part reaches the child table.
            e.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", TargetKeyName = @"CODIGO_CLIENTE", IsKey = true, IsFK = true, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
#pragma warning restore
            // Returns the same list instance that the base class produced, now extended with this
            // entity's maps.
            return maps;
        }
        /// <summary>
		/// Eventos ICRUDEvents Relativos a uma entidade
		/// <para>Este método será chamado logo após a leitura de um cadastro de uma nova entidade</para>
		/// <para>-------------------------------------------------------------------------------</para>
		/// <para>Os eventos são executados em cascata (hierarquia de composição de páginas):</para>
		/// <para>OnAfterAdd - Ocorre sempre (INCLUINDO)</para>
		/// </summary>
		public void OnAfterAdd()
		{
            // The first two bytes of a new Guid become a signed short, and the sign bit is then
            // masked off, so the item number lands in 0 to 32767.
            // Nothing in this method compares the number with existing items of the same customer.
            this.ItemPropriedade = (short)(System.BitConverter.ToInt16(System.Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}
		/// <summary>
		/// Eventos ICRUDEvents Relativos a uma entidade
		/// <para>Este método será chamado sempre antes de chamar a consulta de exclusão (SP) no banco de dados</para>
		/// <para>---------------------------------------------------------------------------------------------</para>
		/// <para>Os eventos são executados em cascata (hierarquia de composição de páginas):</para>
		/// <para>OnBeforeDelete - Ocorre sempre (EXCLUINDO)</para>
		/// </summary>
		public void OnBeforeDelete()
		{
		}

        #endregion

        #region Propriedades para o controle de estado da entidade

        /// <summary>
        /// Controle de acesso geral provido por código da classe
        /// </summary>
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            // Always null, so this class supplies no code-based access control of its own.
            get { return null; }
        }

        /// <summary>
        /// Visual state for the customer code field. Like the four state-rule properties after it,
        /// the setter skips equal references and raises only a property-changed notification, with
        /// no validation.
        /// </summary>
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return this._CodigoClienteStateRule;
            }
            set
            {
                if (this._CodigoClienteStateRule != value)
                {
                    this._CodigoClienteStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }
        /// <summary>
        /// Visual state for the transfer date field.
        /// </summary>
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// Visual state for the item number field.
        /// </summary>
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ItemPropriedadeStateRule
        {
            get
            {
                return this._ItemPropriedadeStateRule;
            }
            set
            {
                if (this._ItemPropriedadeStateRule != value)
                {
                    this._ItemPropriedadeStateRule = value;
                    this.RaisePropertyChanged("ItemPropriedadeStateRule");
                }
            }
        }
        /// <summary>
        /// Visual state for the property name field.
        /// </summary>
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule PropriedadeStateRule
        {
            get
            {
                return this._PropriedadeStateRule;
            }
            set
            {
                if (this._PropriedadeStateRule != value)
                {
                    this._PropriedadeStateRule = value;
                    this.RaisePropertyChanged("PropriedadeStateRule");
                }
            }
        }
        /// <summary>
        /// Visual state for the property value field.
        /// </summary>
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ValorPropriedadeStateRule
        {
            get
            {
                return this._ValorPropriedadeStateRule;
            }
            set
            {
                if (this._ValorPropriedadeStateRule != value)
                {
                    this._ValorPropriedadeStateRule = value;
                    this.RaisePropertyChanged("ValorPropriedadeStateRule");
                }
            }
        }
        #endregion
    }
}

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
    /// <summary>
    /// Adapts one already-built domain service to IServiceProvider. Whatever serviceType is
    /// requested, including types the service does not implement, the same instance is returned.
    /// </summary>
    public class LjEtlClientesVarejoServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Assigned only in the constructor and never replaced; if the constructor receives null,
        /// every GetService call returns null.
        /// </summary>
        LjEtlClientesVarejoDomainService instance;
        public LjEtlClientesVarejoServiceProvider(LjEtlClientesVarejoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        /// <summary>
        /// The serviceType argument is never inspected.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
