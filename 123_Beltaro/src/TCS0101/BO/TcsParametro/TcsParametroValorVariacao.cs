/*
 * Client-side record for one value row of a parameter, linked to a single parent TcsParametro and
 * owning a collection of TcsParametroChaveSelecao children. Scalar properties keep their data in
 * private fields and raise change notifications around each write so the entity's change tracking
 * sees the edit. The parent link and the child list are created lazily and kept consistent in both
 * directions: setting the parent also rewrites IdParametro and updates the parent's own list, and
 * adding or removing a child sets or clears that child's back reference. Identity comes from
 * IdParametroValor alone.
 */
namespace Beltaro.TCS0101.BO.TcsParametro
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[Valor Variação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdParametroValor];ReadOnly[false];Entities[TCS_PARAMETRO_VALOR:IdParametroValor];SubQueryInfo[Select 1 From TCS_PARAMETRO_VALOR as #Alias#  where #Alias#.TCS_PARAMETRO.ID_PARAMETRO == #ParentAlias#.ID_PARAMETRO];EdmEntityName[TCS_PARAMETRO_VALOR];EdmParentEntityName[TCS_PARAMETRO];IsIQueryable[true]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro", Name="TcsParametroValorVariacao")]
    public sealed class TcsParametroValorVariacao : Entity
    {
        
        /// <summary>
        /// Foreign key to the parent; kept equal to the parent's IdParametro by the TcsParametro
        /// setter, and 0 when there is no parent.
        /// </summary>
        private int _idParametro;
        
        private int _idParametroValor;
        
        /// <summary>
        /// Stays null until the TcsParametro getter first runs; the setter relies on that getter
        /// having run before it touches this field.
        /// </summary>
        private EntityRef<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> _tcsParametro;
        
        private EntityCollection<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> _tcsParametroChaveSelecaoList;
        
        /// <summary>
        /// Separate from the real key: it is not marked as a key, not roundtripped and not used by
        /// GetIdentity.
        /// </summary>
        private int _temporaryIdParametroValor;
        
        private string _valorParametro;
        
        public TcsParametroValorVariacao()
        {
        }
        
        [Display(AutoGenerateField=true, Name="Id Parametro", Order=7)]
        [Editable(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PARAMETRO_VALOR.TCS_PARAMETRO.ID_PARAMETRO", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_VALOR.TCS_PARAMETRO.ID_PARAMETRO]")]
        public int IdParametro
        {
            get
            {
                return this._idParametro;
            }
            set
            {
                // An equal value returns early, so no change events, no validation and no
                // change-tracking entry occur; otherwise the order is changing notice, validation,
                // write, changed notice.
                if ((this._idParametro != value))
                {
                    this.RaiseDataMemberChanging("IdParametro");
                    this.ValidateProperty("IdParametro", value);
                    this._idParametro = value;
                    this.RaiseDataMemberChanged("IdParametro");
                }
            }
        }
        
        /// <summary>
        /// Primary key of the entity; GetIdentity reads the same field, and the metadata marks it
        /// as automatically sequenced.
        /// </summary>
        [Display(AutoGenerateField=true, Name="Id Parametro Valor", Order=5)]
        [Editable(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR]")]
        public int IdParametroValor
        {
            get
            {
                return this._idParametroValor;
            }
            set
            {
                if ((this._idParametroValor != value))
                {
                    this.RaiseDataMemberChanging("IdParametroValor");
                    this.ValidateProperty("IdParametroValor", value);
                    this._idParametroValor = value;
                    this.RaiseDataMemberChanged("IdParametroValor");
                }
            }
        }
        
        [Display(AutoGenerateField=false)]
        [Association("FK_TcsParametro_TcsParametroValorVariacao", "IdParametro", "IdParametro", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Beltaro.TCS0101.BO.TcsParametro.TcsParametro TcsParametro
        {
            get
            {
                if ((this._tcsParametro == null))
                {
                    // The filter compares IdParametro values, so the reference resolves to
                    // whichever loaded TcsParametro has the same id as this row.
                    this._tcsParametro = new EntityRef<Beltaro.TCS0101.BO.TcsParametro.TcsParametro>(this, "TcsParametro", this.FilterTcsParametro);
                }
                return this._tcsParametro.Entity;
            }
            set
            {
                // Reading through the getter, not the field, guarantees _tcsParametro exists
                // before the lines below set its Entity.
                Beltaro.TCS0101.BO.TcsParametro.TcsParametro previousValue = this.TcsParametro;
                if ((previousValue != value))
                {
                    this.ValidateProperty("TcsParametro", value);
                    // The old link is cleared before the row leaves the old parent's list, so if
                    // that removal calls back into this setter, the getter already returns null
                    // and the call does nothing.
                    if ((previousValue != null))
                    {
                        this._tcsParametro.Entity = null;
                        previousValue.TcsParametroValorVariacaoList.Remove(this);
                    }
                    // The foreign key follows the new parent; clearing the parent sets IdParametro
                    // to 0, which also runs IdParametro's validation and change events.
                    if ((value != null))
                    {
                        this.IdParametro = value.IdParametro;
                    }
                    else
                    {
                        this.IdParametro = 0;
                    }
                    // The reference is set before the row joins the new parent's list, so a
                    // callback from that Add sees the new parent as current and makes no further
                    // change.
                    this._tcsParametro.Entity = value;
                    if ((value != null))
                    {
                        value.TcsParametroValorVariacaoList.Add(this);
                    }
                    this.RaisePropertyChanged("TcsParametro");
                }
            }
        }
        
        /// <summary>
        /// Marked as a composition, so these children count as part of this entity for change
        /// tracking; the collection is matched on IdParametroValor.
        /// </summary>
        [Composition()]
        [Association("FK_TcsParametroValorVariacao_TcsParametroChaveSelecao", "IdParametroValor", "IdParametroValor")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Display(AutoGenerateField=false)]
        public EntityCollection<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> TcsParametroChaveSelecaoList
        {
            get
            {
                if ((this._tcsParametroChaveSelecaoList == null))
                {
                    // The filter decides which loaded children belong here; the attach and detach
                    // callbacks keep each child's back reference in step with list edits.
                    this._tcsParametroChaveSelecaoList = new EntityCollection<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao>(this, "TcsParametroChaveSelecaoList", this.FilterTcsParametroChaveSelecaoList, this.AttachTcsParametroChaveSelecaoList, this.DetachTcsParametroChaveSelecaoList);
                }
                return this._tcsParametroChaveSelecaoList;
            }
        }
        
        [Display(AutoGenerateField=false, Description="Temporary Key", Name="Id Parametro Valor (Tmp)", Order=5)]
        [Editable(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TemporaryIdParametroValor
        {
            get
            {
                return this._temporaryIdParametroValor;
            }
            set
            {
                if ((this._temporaryIdParametroValor != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdParametroValor");
                    this.ValidateProperty("TemporaryIdParametroValor", value);
                    this._temporaryIdParametroValor = value;
                    this.RaiseDataMemberChanged("TemporaryIdParametroValor");
                }
            }
        }
        
        /// <summary>
        /// Optional text of at most 250 characters; unlike the id properties it carries no required
        /// check, so null is allowed.
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField=true, Name="Valor Padrão", Order=7)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [BeltaroStringLength(250)]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PARAMETRO_VALOR.VALOR_PARAMETRO", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_VALOR.VALOR_PARAMETRO]")]
        public string ValorParametro
        {
            get
            {
                return this._valorParametro;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no events.
                if ((this._valorParametro != value))
                {
                    this.RaiseDataMemberChanging("ValorParametro");
                    this.ValidateProperty("ValorParametro", value);
                    this._valorParametro = value;
                    this.RaiseDataMemberChanged("ValorParametro");
                }
            }
        }
        
        /// <summary>
        /// Used by the EntityRef to pick the parent; for example, with IdParametro 12 only a
        /// TcsParametro whose IdParametro is 12 matches.
        /// </summary>
        private bool FilterTcsParametro(Beltaro.TCS0101.BO.TcsParametro.TcsParametro entity)
        {
            return (entity.IdParametro == this.IdParametro);
        }
        
        /// <summary>
        /// Called when a child is added to the list, so the child's own property points back at
        /// this row.
        /// </summary>
        private void AttachTcsParametroChaveSelecaoList(Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao entity)
        {
            entity.TcsParametroValorVariacao = this;
        }
        
        /// <summary>
        /// Called when a child leaves the list; setting the child's reference to null breaks the
        /// link from that side.
        /// </summary>
        private void DetachTcsParametroChaveSelecaoList(Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao entity)
        {
            entity.TcsParametroValorVariacao = null;
        }
        
        /// <summary>
        /// A child belongs here only while its IdParametroValor equals this row's key, so changing
        /// the key changes which loaded children appear.
        /// </summary>
        private bool FilterTcsParametroChaveSelecaoList(Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao entity)
        {
            return (entity.IdParametroValor == this.IdParametroValor);
        }
        
        /// <summary>
        /// Returns the boxed int key; TemporaryIdParametroValor takes no part in identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idParametroValor;
        }
    }
    
    /// <summary>
    /// A serializable complex type with no members of its own; it adds nothing beyond the
    /// ComplexObject base.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro")]
    public sealed class TcsParametroValorVariacaoVisualStateRule : ComplexObject
    {
        
        public TcsParametroValorVariacaoVisualStateRule()
        {
        }
    }
}
