/*
 * Holds part of the LojasVarejo entity: six scalar columns plus two links, one to a parent Filiais
 * and one to a child collection of LojaTerminais. Each scalar setter runs the same steps: it skips
 * equal values, validates, raises a changing notification, stores the backing field and raises a
 * changed notification, so listeners see the old value before the store and the new one after. The
 * two association properties skip validation and raise only a plain property-changed notification.
 * Backing fields and the notification methods come from other parts of the class and the Entity
 * base.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    using Beltaro.Data;
    using Beltaro.Omni.Stage.ERP.EDM;
    using Beltaro.Tools;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    public partial class LojasVarejo : Entity
    {
        #region Properties

        /// <summary>
        /// This bool column is marked required both in DataMember and in BeltaroRequired, matching
        /// IsNull[false] and the CheckBox object class in the FunctionalPoint metadata. Display
        /// Order 89 starts the run that continues at 90 through 94 in the properties below.
        /// </summary>
        [Editable(true), XmlAttribute(), DataMember(Name="TiraFoto", IsRequired=true, EmitDefaultValue=true), BeltaroPublicationField(EdmKey="LOJAS_VAREJO.TIRA_FOTO", IsSuggestion=false, LookUpInfo=""), Display(Name="Tira Foto", Description="", Order=89, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal(), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.TIRA_FOTO]"), BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool TiraFoto
        {
            get
            {
                return this._TiraFoto;
            }
            set
            {
                // An equal assignment returns here with no validation and no notifications, so
                // writing false over false leaves the entity untouched.
                if (this._TiraFoto != value)
                {
                    // Validation runs before any state changes; if it throws, neither notification
                    // is raised and _TiraFoto keeps its old value.
                    this.ValidateProperty("TiraFoto", value);
                    // Changing is raised while the field still holds the old value, and changed
                    // only after the write. Every setter in this file that raises both keeps this
                    // order.
                    this.RaiseDataMemberChanging("TiraFoto");
                    this._TiraFoto = value;
                    this.RaiseDataMemberChanged("TiraFoto");
                }
            }
        }

        /// <summary>
        /// Same pattern as TiraFoto: a required bool shown as a CheckBox, at Display Order 90.
        /// </summary>
        [DataMember(Name="TrocaVoltaVenda", IsRequired=true, EmitDefaultValue=true), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.TROCA_VOLTA_VENDA"), Display(Name="Troca Volta Venda", Description="", Order=90, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal(), Editable(true), XmlAttribute(), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.TROCA_VOLTA_VENDA]"), BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool TrocaVoltaVenda
        {
            get
            {
                return this._TrocaVoltaVenda;
            }
            set
            {
                if (this._TrocaVoltaVenda != value)
                {
                    this.ValidateProperty("TrocaVoltaVenda", value);
                    this.RaiseDataMemberChanging("TrocaVoltaVenda");
                    this._TrocaVoltaVenda = value;
                    this.RaiseDataMemberChanged("TrocaVoltaVenda");
                }
            }
        }

        /// <summary>
        /// Unlike the bool columns, this nullable short has no IsRequired in DataMember and no
        /// BeltaroRequired attribute. Its metadata says IsNull[true], Precision[6:0] and a
        /// NumericTextBox.
        /// </summary>
        [Editable(true), XmlAttribute(), DataMember(Name="UsaCpfRgOuCodigo", EmitDefaultValue=true), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.USA_CPF_RG_OU_CODIGO"), Display(Name="Usa Cpf Rg Ou Codigo", Description="", Order=91, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal(), FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.USA_CPF_RG_OU_CODIGO]")]
        public short? UsaCpfRgOuCodigo
        {
            get
            {
                return this._UsaCpfRgOuCodigo;
            }
            set
            {
                // This is a lifted comparison on short?. Null against null counts as equal and
                // does nothing, while null to 1, or 1 to null, counts as a change and runs the
                // full sequence.
                if (this._UsaCpfRgOuCodigo != value)
                {
                    this.ValidateProperty("UsaCpfRgOuCodigo", value);
                    this.RaiseDataMemberChanging("UsaCpfRgOuCodigo");
                    this._UsaCpfRgOuCodigo = value;
                    this.RaiseDataMemberChanged("UsaCpfRgOuCodigo");
                }
            }
        }

        /// <summary>
        /// Same nullable, optional shape as UsaCpfRgOuCodigo, at Display Order 92.
        /// </summary>
        [DataMember(Name="UsaTicket", EmitDefaultValue=true), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.USA_TICKET"), Display(Name="Usa Ticket", Description="", Order=92, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal(), Editable(true), XmlAttribute(), FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.USA_TICKET]")]
        public short? UsaTicket
        {
            get
            {
                return this._UsaTicket;
            }
            set
            {
                if (this._UsaTicket != value)
                {
                    this.ValidateProperty("UsaTicket", value);
                    this.RaiseDataMemberChanging("UsaTicket");
                    this._UsaTicket = value;
                    this.RaiseDataMemberChanged("UsaTicket");
                }
            }
        }

        /// <summary>
        /// Same nullable, optional shape again, at Display Order 93.
        /// </summary>
        [DataMember(Name="ValidaCheque", EmitDefaultValue=true), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.VALIDA_CHEQUE"), Display(Name="Valida Cheque", Description="", Order=93, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal(), Editable(true), XmlAttribute(), FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.VALIDA_CHEQUE]")]
        public short? ValidaCheque
        {
            get
            {
                return this._ValidaCheque;
            }
            set
            {
                if (this._ValidaCheque != value)
                {
                    this.ValidateProperty("ValidaCheque", value);
                    this.RaiseDataMemberChanging("ValidaCheque");
                    this._ValidaCheque = value;
                    this.RaiseDataMemberChanged("ValidaCheque");
                }
            }
        }

        /// <summary>
        /// Back to a required bool with BeltaroRequired, at Display Order 94.
        /// </summary>
        [DataMember(Name="ValidaProduto", IsRequired=true, EmitDefaultValue=true), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.VALIDA_PRODUTO"), Display(Name="Valida Produto", Description="", Order=94, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal(), Editable(true), XmlAttribute(), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.VALIDA_PRODUTO]"), BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool ValidaProduto
        {
            get
            {
                return this._ValidaProduto;
            }
            set
            {
                if (this._ValidaProduto != value)
                {
                    this.ValidateProperty("ValidaProduto", value);
                    this.RaiseDataMemberChanging("ValidaProduto");
                    this._ValidaProduto = value;
                    this.RaiseDataMemberChanged("ValidaProduto");
                }
            }
        }

        /// <summary>
        /// The association joins PrefixoErpOrigem and Filial on both sides. IsForeignKey=true marks
        /// this entity as the holder of the key values, and Display(AutoGenerateField=false) keeps
        /// the link out of generated fields.
        /// </summary>
        [DataMember(Name="Filiais", EmitDefaultValue=true), Include(), SoapIgnore(), XmlIgnore(), Association("FK_Filiais_LojasVarejo", "PrefixoErpOrigem,Filial", "PrefixoErpOrigem,Filial", IsForeignKey=true), Display(AutoGenerateField=false), XmlAttribute()]
        public Filiais Filiais
        {
            get
            {
                return this._Filiais;
            }
            set
            {
                // Casting both sides to object forces a reference comparison. Assigning a
                // different instance with the same key values still counts as a change, and null
                // over null does nothing.
                if ((object)this._Filiais != (object)value)
                {
                    // No ValidateProperty call and no changing notification here; only
                    // RaisePropertyChanged runs, after the store.
                    this._Filiais = value;
                    this.RaisePropertyChanged("Filiais");
                }
            }
        }

        /// <summary>
        /// Composition marks LojaTerminais as children of this entity. The association joins on
        /// PrefixoErpOrigem and CodigoFilial, and IsForeignKey=false places the key values on the
        /// LojaTerminais side.
        /// </summary>
        [DataMember(Name="LojaTerminaisList", EmitDefaultValue=true), Include(), SoapIgnore(), XmlIgnore(), Composition(), Association("FK_LojasVarejo_LojaTerminais", "PrefixoErpOrigem,CodigoFilial", "PrefixoErpOrigem,CodigoFilial", IsForeignKey=false), Display(AutoGenerateField=false), XmlAttribute()]
        public System.Collections.Generic.IEnumerable<LojaTerminais> LojaTerminaisList
        {
            get
            {
                // Because of lazy creation the getter never returns null. The first read, or a
                // read after null was assigned, stores and returns a new empty List.
                if (this._LojaTerminaisList == null)
                {
                    this._LojaTerminaisList = new System.Collections.Generic.List<LojaTerminais>();
                }
                return this._LojaTerminaisList;
            }
            set
            {
                // The interface type has no overloaded operator, so this is a reference
                // comparison. Passing back the same list instance after changing its contents
                // raises no notification.
                if (this._LojaTerminaisList != value)
                {
                    // Setting null stores null, but the next read replaces it with an empty list
                    // as shown above.
                    this._LojaTerminaisList = value;
                    this.RaisePropertyChanged("LojaTerminaisList");
                }
            }
        }

        #endregion
        
    }
}
