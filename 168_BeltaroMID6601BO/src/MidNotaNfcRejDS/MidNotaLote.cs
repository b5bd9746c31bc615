/*
 * Defines a data entity for a MID_NOTA_LOTE record that is linked to a parent MidNotaNfc through
 * IdNota. Its attributes supply serialization, display and validation metadata to the Beltaro
 * framework. Every data property setter follows the same steps: it returns early on an equal
 * value, then calls ValidateProperty, raises the changing notification, stores the value and
 * raises the changed notification. CreateMetaDataMaps adds the property-to-column mapping for the
 * MID6601.MID_NOTA_LOTE entity set to the base list. OnAfterAdd gives the instance a non-negative
 * key. The VisualStateRule properties and the Get…Values methods hold per-field UI state and
 * domain value lists, and none of them is serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.EntityClient;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO.Domains;
using System.Transactions;

namespace Beltaro.MID6601.BO.MidNotaNfcRejDS {
    /// <summary>
    /// The class attributes mark the published view as not updatable, with
    /// MID_NOTA_LOTE.ID_NOTA_LOTE as its primary key. FunctionalPoint names IdNotaLote as the
    /// temporary key, turns on load-details-on-demand, and gives a subquery template that matches a
    /// row to its parent when the MNOTA.ID_NOTA of the row equals the ID_NOTA of the parent alias.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = @"MidNotaLote")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Lotes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLote];ReadOnly[false];Entities[MID_NOTA_LOTE:IdNotaLote|MID_NOTA:IdNota];SubQueryInfo[Select 1 From MID_NOTA_LOTE as #Alias#  where #Alias#.MNOTA.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_LOTE];EdmParentEntityName[MID_NOTA_NFC];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="MID_NOTA_LOTE.ID_NOTA_LOTE", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
    public class MidNotaLote : Beltaro.Data.Entity
    {
        #region Primitive Properties
        
        /// <summary>
        /// Required date (IsNull false, DataMember IsRequired) that is shown with the short "d"
        /// format. DateTime is a value type, so a new instance holds DateTime.MinValue until
        /// something assigns this property.
        /// </summary>
        private System.DateTime _DataLote;
		
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"MID_NOTA_LOTE.DATA_LOTE")]
		[FunctionalPoint( @"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.DATA_LOTE]" )]
        [DataMember(IsRequired = true, Name = @"DataLote", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Data Lote"
                , Description = @""
                , Order = 1
                , AutoGenerateField = true
                , GroupName = @""
                , ResourceType = null)]
          		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        public System.DateTime DataLote
        {
            get
            {
                return this._DataLote;
            }
            set
            {
                // DateTime inequality compares Ticks only and ignores Kind. A value that differs
                // only in Kind (Local or Utc) therefore counts as equal: it is not stored and
                // raises no events.
                if (this._DataLote != value)
                {
                    // Validation runs before the changing notification and before the store. If
                    // ValidateProperty throws, the field keeps its old value and neither event is
                    // raised. The changed notification fires only after the field holds the new
                    // value.
                    ValidateProperty("DataLote", value);
                    RaiseDataMemberChanging("DataLote");
                    this._DataLote = value;
                    RaiseDataMemberChanged("DataLote");
                }
            }
        }
        
        /// <summary>
        /// The EdmKey of this property reaches through MSERVICO_DETALHE to MSERVICO_TIPO, and
        /// CreateMetaDataMaps gives it no property map. It is required, and BeltaroStringLength
        /// limits it to 90 characters.
        /// </summary>
        private string _DescrServicoTipo;
		
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO")]
		[FunctionalPoint( @"Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]" )]
        [DataMember(IsRequired = true, Name = @"DescrServicoTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Tipo Serviço"
                , Description = @""
                , Order = 1
                , AutoGenerateField = true
                , GroupName = @""
                , ResourceType = null)]
          		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength( 90 )]
        [RoundtripOriginal()]
        public string DescrServicoTipo
        {
            get
            {
                return this._DescrServicoTipo;
            }
            set
            {
                // String inequality in C# compares by value. Assigning equal text held in a
                // different string instance is therefore a no-op, but changing null to an empty
                // string counts as a change and runs the full sequence.
                if (this._DescrServicoTipo != value)
                {
                    ValidateProperty("DescrServicoTipo", value);
                    RaiseDataMemberChanging("DescrServicoTipo");
                    this._DescrServicoTipo = value;
                    RaiseDataMemberChanged("DescrServicoTipo");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to the parent. CreateMetaDataMaps maps it to ID_NOTA on MID6601.MID_NOTA
        /// through the MNOTA relation, and the MidNotaNfc association below joins on this same
        /// property.
        /// </summary>
        private int _IdNota;
		
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"MID_NOTA_LOTE.MNOTA.ID_NOTA")]
		[FunctionalPoint( @"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MNOTA.ID_NOTA]" )]
        [DataMember(IsRequired = true, Name = @"IdNota", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Nota"
                , Description = @""
                , Order = 3
                , AutoGenerateField = true
                , GroupName = @""
                , ResourceType = null)]
          		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        public int IdNota
        {
            get
            {
                return this._IdNota;
            }
            set
            {
                if (this._IdNota != value)
                {
                    ValidateProperty("IdNota", value);
                    RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    RaiseDataMemberChanged("IdNota");
                }
            }
        }
        
        /// <summary>
        /// Entity key ([Key] and IsKey in the metadata map). Its FunctionalPoint marks automatic
        /// sequencing. It is the only property with OrderBySequence 0 and descending orientation,
        /// so it is the one sort column the attributes define.
        /// </summary>
        private int _IdNotaLote;
		
        [Key()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"MID_NOTA_LOTE.ID_NOTA_LOTE")]
		[FunctionalPoint( @"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Descending];OrderBySequence[0];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_LOTE]" )]
        [DataMember(IsRequired = true, Name = @"IdNotaLote", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Nota Lote"
                , Description = @""
                , Order = 6
                , AutoGenerateField = true
                , GroupName = @""
                , ResourceType = null)]
          		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        public int IdNotaLote
        {
            get
            {
                return this._IdNotaLote;
            }
            set
            {
                if (this._IdNotaLote != value)
                {
                    // OnAfterAdd assigns the key through this setter as well, so a generated key
                    // is validated and announced exactly like an edit.
                    ValidateProperty("IdNotaLote", value);
                    RaiseDataMemberChanging("IdNotaLote");
                    this._IdNotaLote = value;
                    RaiseDataMemberChanged("IdNotaLote");
                }
            }
        }
        
        /// <summary>
        /// Required integer that CreateMetaDataMaps maps as a plain column (IsFK false) to
        /// ID_SERVICO_DETALHE_FK on MID_NOTA_LOTE, despite its Fk suffix.
        /// </summary>
        private int _IdServicoDetalheFk;
		
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"MID_NOTA_LOTE.ID_SERVICO_DETALHE_FK")]
		[FunctionalPoint( @"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_SERVICO_DETALHE_FK]" )]
        [DataMember(IsRequired = true, Name = @"IdServicoDetalheFk", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Servico Lote"
                , Description = @""
                , Order = 8
                , AutoGenerateField = true
                , GroupName = @""
                , ResourceType = null)]
          		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        public int IdServicoDetalheFk
        {
            get
            {
                return this._IdServicoDetalheFk;
            }
            set
            {
                if (this._IdServicoDetalheFk != value)
                {
                    ValidateProperty("IdServicoDetalheFk", value);
                    RaiseDataMemberChanging("IdServicoDetalheFk");
                    this._IdServicoDetalheFk = value;
                    RaiseDataMemberChanged("IdServicoDetalheFk");
                }
            }
        }
        
        /// <summary>
        /// Byte value limited to the dmvLxGrupoServico domain. The attributes mark the column
        /// read-only, and BeltaroRequired has ForceAlways set to true for this property only.
        /// </summary>
        private byte _LxGrupoServico;
		
        /// <summary>
        /// Like DescrServicoTipo, its EdmKey runs through MSERVICO_DETALHE.MSERVICO_TIPO and
        /// CreateMetaDataMaps gives it no map. Its ComboBox domain dmvLxGrupoServico is the same
        /// one that GetLxGrupoServicoValues reads.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO")]
		[FunctionalPoint( @"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]" )]
        [DataMember(IsRequired = true, Name = @"LxGrupoServico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Grupo Serviço"
                , Description = @""
                , Order = 3
                , AutoGenerateField = true
                , GroupName = @""
                , ResourceType = null)]
          		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = true)]
        [RoundtripOriginal()]
        public byte LxGrupoServico
        {
            get
            {
                return this._LxGrupoServico;
            }
            set
            {
                if (this._LxGrupoServico != value)
                {
                    ValidateProperty("LxGrupoServico", value);
                    RaiseDataMemberChanging("LxGrupoServico");
                    this._LxGrupoServico = value;
                    RaiseDataMemberChanged("LxGrupoServico");
                }
            }
        }
        
        /// <summary>
        /// Nullable, and it carries no BeltaroRequired attribute; null means no status value.
        /// </summary>
        private Nullable<byte> _LxStatusLote;
		
        /// <summary>
        /// Its ComboBox domain is dmvLxStatusLote, the one that GetLxStatusLoteValues reads.
        /// DataMember does not set IsRequired, unlike the non-nullable properties above.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"MID_NOTA_LOTE.LX_STATUS_LOTE")]
		[FunctionalPoint( @"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[dmvLxStatusLote];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.LX_STATUS_LOTE]" )]
        [DataMember(Name = @"LxStatusLote", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Status Lote"
                , Description = @""
                , Order = 10
                , AutoGenerateField = true
                , GroupName = @""
                , ResourceType = null)]
          		
        [RoundtripOriginal()]
        public Nullable<byte> LxStatusLote
        {
            get
            {
                return this._LxStatusLote;
            }
            set
            {
                // The lifted != on Nullable<byte> treats two nulls as equal. Assigning null to a
                // null field does nothing, while assigning 3 to a null field, or null to a field
                // holding 3, runs validation and both events.
                if (this._LxStatusLote != value)
                {
                    ValidateProperty("LxStatusLote", value);
                    RaiseDataMemberChanging("LxStatusLote");
                    this._LxStatusLote = value;
                    RaiseDataMemberChanged("LxStatusLote");
                }
            }
        }
        
        /// <summary>
        /// Optional text, limited to 25 characters by BeltaroStringLength.
        /// </summary>
        private string _NrRecibo;
		
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"MID_NOTA_LOTE.NR_RECIBO")]
		[FunctionalPoint( @"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.NR_RECIBO]" )]
        [DataMember(Name = @"NrRecibo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Nr Recibo"
                , Description = @""
                , Order = 12
                , AutoGenerateField = true
                , GroupName = @""
                , ResourceType = null)]
          		
        [BeltaroStringLength( 25 )]
        [RoundtripOriginal()]
        public string NrRecibo
        {
            get
            {
                return this._NrRecibo;
            }
            set
            {
                // Same string comparison as in DescrServicoTipo. Here null is allowed (IsNull
                // true) and there is no required check, so clearing the receipt number is a normal
                // change.
                if (this._NrRecibo != value)
                {
                    ValidateProperty("NrRecibo", value);
                    RaiseDataMemberChanging("NrRecibo");
                    this._NrRecibo = value;
                    RaiseDataMemberChanged("NrRecibo");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the temporary key. It is not part of the property-to-column maps and
        /// is serialized separately from IdNotaLote.
        /// </summary>
        private int _TemporaryIdNotaLote;

		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Display(Name = @"Id Nota Lote (Tmp)"
				, Description = "Temporary Key"
                , Order = 6
                , AutoGenerateField = false
                , GroupName = @""
                , ResourceType = null)]
        [XmlAttribute()]
        [Editable(true)]
		public int TemporaryIdNotaLote
		{
			get
			{
				// The field is filled lazily. While the IsNullOrEmpty extension reports it as
				// empty, each read copies the current _IdNotaLote into it. Once it holds a value
				// that no longer counts as empty, later changes to IdNotaLote are not reflected
				// here.
				if (_TemporaryIdNotaLote.IsNullOrEmpty()) _TemporaryIdNotaLote = _IdNotaLote;
				return this._TemporaryIdNotaLote;
			}
			set
			{
				// Unlike the data properties, this setter skips ValidateProperty and raises no
				// change notification, so binding listeners are not told about updates.
				if (this._TemporaryIdNotaLote != value)
				{
					this._TemporaryIdNotaLote = value;
				}
			}
		}
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Reference to the parent entity, joined on IdNota. It is kept separately from the IdNota
        /// value and is not synchronized with it by this class.
        /// </summary>
        private MidNotaNfc _MidNotaNfc;

        /// <summary>
        /// The foreign-key association pairs IdNota on both sides, and Include asks for the parent
        /// to be sent along with this entity by the domain service.
        /// </summary>
        [Include()]
        [DataMember(Name = "MidNotaNfc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Association( "FK_MidNotaNfc_MidNotaLote" , "IdNota" , "IdNota", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        public MidNotaNfc MidNotaNfc
        {
            get
            {
                return this._MidNotaNfc;
            }
            set
            {
                // The check uses reference identity, so assigning a different MidNotaNfc object
                // that holds the same data still counts as a change.
                if (!ReferenceEquals(this._MidNotaNfc, value))
                {
                    this._MidNotaNfc = value;
                    // A navigation change raises only the general property-changed event: it does
                    // not call ValidateProperty or the data-member changing and changed
                    // notifications.
                    this.RaisePropertyChanged("MidNotaNfc");
                }
            }
        }
        #endregion

        /// <summary>
        /// Starts from the list built by the base class. It finds or creates the entry for
        /// MID6601.MID_NOTA_LOTE, appends six property maps to that entry, and returns the same
        /// list with the base entries still in it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var edmEntityMetaData = base.CreateMetaDataMaps();
            // Reuses an entry the base class may already hold for the same qualified set name, so
            // the maps below attach to it instead of to a duplicate entry.
            var edmEntityMetaData1 = edmEntityMetaData.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_LOTE").FirstOrDefault();
            // With no existing entry, a new one is created for the EDM type MID_NOTA_LOTE with
            // CheckExistence false and added to the list. The assignment inside Add keeps
            // edmEntityMetaData1 pointing at it for the appends that follow.
            if (edmEntityMetaData1 == null)
                edmEntityMetaData.Add(edmEntityMetaData1 = new EdmEntityMetaData() 
                { 
                    CheckExistence = false, 
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_LOTE), 
                    QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE"
                });
             // Each map pairs an entity property (Source) with an EDM column (Target). Maps are
             // appended in this fixed order without checking whether a map with the same Source
             // already exists.
             edmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap
            	{ 
					Source = "DataLote",
					Target = "DATA_LOTE",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
					RelationPropertyName = "MID_NOTA_LOTE"
            	});
             edmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap
            	{ 
					Source = "NrRecibo",
					Target = "NR_RECIBO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
					RelationPropertyName = "MID_NOTA_LOTE"
            	});
             // The only map with IsKey true, matching the [Key] attribute on IdNotaLote and the
             // primary key named on the class.
             edmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap
            	{ 
					Source = "IdNotaLote",
					Target = "ID_NOTA_LOTE",
					TargetKeyName = "",
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
					RelationPropertyName = "MID_NOTA_LOTE"
            	});
             // The only map with IsFK true, and the only one whose QualifiedEntitySetName and
             // RelationPropertyName point at MID_NOTA and MNOTA instead of MID_NOTA_LOTE. This
             // follows the EdmKey path MID_NOTA_LOTE.MNOTA.ID_NOTA.
             edmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap
            	{ 
					Source = "IdNota",
					Target = "ID_NOTA",
					TargetKeyName = "",
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "MID6601.MID_NOTA",
					RelationPropertyName = "MNOTA"
            	});
             edmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap
            	{ 
					Source = "LxStatusLote",
					Target = "LX_STATUS_LOTE",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
					RelationPropertyName = "MID_NOTA_LOTE"
            	});
             // Mapped as a column of MID_NOTA_LOTE with IsFK false, even though the property name
             // ends in Fk.
             edmEntityMetaData1.PropertiesMap.Add(new EdmEntityPropertydMap
            	{ 
					Source = "IdServicoDetalheFk",
					Target = "ID_SERVICO_DETALHE_FK",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
					RelationPropertyName = "MID_NOTA_LOTE"
            	});
			// Returns the list that came from the base class, now extended by reference, not a
			// copy.
			return edmEntityMetaData;
        }
        
/// <summary>
/// Worked example: if the first four bytes read as -5 (0xFFFFFFFB), masking with int.MaxValue gives
/// 0x7FFFFFFB, which is 2147483643. A result of 0 is possible when those bytes read as 0 or as
/// int.MinValue.
/// </summary>
public void OnAfterAdd()
{
        // The key comes from the first four bytes of a new Guid read as an Int32, then made
        // non-negative by masking off the sign bit. Two batches can still draw the same key.
        IdNotaLote = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
}
 /// <summary>
 /// Empty body: no work is done at this point for this entity.
 /// </summary>
 public void OnBeforeDelete()
{
}
        #region Check for Updates in Backlog Items - Start

        #region BusinessContextControl

        /// <summary>
        /// Always returns null, and it is excluded from both data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
            public IBusinessContextControl BusinessControl
            {
                get { return null; }
            }
        #endregion

        #region MetaData

        #region DataLoteStateRule

        /// <summary>
        /// Every StateRule property follows this pattern. The value is set only when != reports a
        /// difference, and only then is RaisePropertyChanged called. The property is excluded from
        /// serialization, so its state stays local to the instance that holds it.
        /// </summary>
        private VisualStateRule _DataLoteStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataLoteStateRule
        {
            get { return this._DataLoteStateRule; }
            set
            {
                if (this._DataLoteStateRule != value)
                {
                    this._DataLoteStateRule = value;
                    RaisePropertyChanged("DataLoteStateRule");
                }
            }
        }

        #endregion

        #region DescrServicoTipoStateRule

        /// <summary>
        /// Same pattern as DataLoteStateRule, for the DescrServicoTipo field.
        /// </summary>
        private VisualStateRule _DescrServicoTipoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrServicoTipoStateRule
        {
            get { return this._DescrServicoTipoStateRule; }
            set
            {
                if (this._DescrServicoTipoStateRule != value)
                {
                    this._DescrServicoTipoStateRule = value;
                    RaisePropertyChanged("DescrServicoTipoStateRule");
                }
            }
        }

        #endregion

        #region IdNotaStateRule

        /// <summary>
        /// Same pattern, for IdNota.
        /// </summary>
        private VisualStateRule _IdNotaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaStateRule
        {
            get { return this._IdNotaStateRule; }
            set
            {
                if (this._IdNotaStateRule != value)
                {
                    this._IdNotaStateRule = value;
                    RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        #endregion

        #region IdNotaLoteStateRule

        /// <summary>
        /// Same pattern, for the key field IdNotaLote.
        /// </summary>
        private VisualStateRule _IdNotaLoteStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaLoteStateRule
        {
            get { return this._IdNotaLoteStateRule; }
            set
            {
                if (this._IdNotaLoteStateRule != value)
                {
                    this._IdNotaLoteStateRule = value;
                    RaisePropertyChanged("IdNotaLoteStateRule");
                }
            }
        }

        #endregion

        #region IdServicoDetalheFkStateRule

        /// <summary>
        /// Same pattern, for IdServicoDetalheFk.
        /// </summary>
        private VisualStateRule _IdServicoDetalheFkStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdServicoDetalheFkStateRule
        {
            get { return this._IdServicoDetalheFkStateRule; }
            set
            {
                if (this._IdServicoDetalheFkStateRule != value)
                {
                    this._IdServicoDetalheFkStateRule = value;
                    RaisePropertyChanged("IdServicoDetalheFkStateRule");
                }
            }
        }

        #endregion

        #region LxGrupoServicoStateRule

        /// <summary>
        /// Same pattern, for LxGrupoServico.
        /// </summary>
        private VisualStateRule _LxGrupoServicoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxGrupoServicoStateRule
        {
            get { return this._LxGrupoServicoStateRule; }
            set
            {
                if (this._LxGrupoServicoStateRule != value)
                {
                    this._LxGrupoServicoStateRule = value;
                    RaisePropertyChanged("LxGrupoServicoStateRule");
                }
            }
        }

            /// <summary>
            /// Returns the dictionary from dmvLxGrupoServico.GetValues(), the domain named in the
            /// FunctionalPoint attribute of LxGrupoServico. Nothing is cached here, so each call
            /// invokes GetValues again.
            /// </summary>
            public Dictionary<string, string> GetLxGrupoServicoValues()
            {
                    return dmvLxGrupoServico.GetValues();
            }


        #endregion

        #region LxStatusLoteStateRule

        /// <summary>
        /// Same pattern, for LxStatusLote.
        /// </summary>
        private VisualStateRule _LxStatusLoteStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxStatusLoteStateRule
        {
            get { return this._LxStatusLoteStateRule; }
            set
            {
                if (this._LxStatusLoteStateRule != value)
                {
                    this._LxStatusLoteStateRule = value;
                    RaisePropertyChanged("LxStatusLoteStateRule");
                }
            }
        }

            /// <summary>
            /// Returns the dictionary from dmvLxStatusLote.GetValues(), the domain named on
            /// LxStatusLote, and calls it again on each request.
            /// </summary>
            public Dictionary<string, string> GetLxStatusLoteValues()
            {
                    return dmvLxStatusLote.GetValues();
            }


        #endregion

        #region NrReciboStateRule

        /// <summary>
        /// Same pattern, for NrRecibo. It is the last of the per-field state rules.
        /// </summary>
        private VisualStateRule _NrReciboStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NrReciboStateRule
        {
            get { return this._NrReciboStateRule; }
            set
            {
                if (this._NrReciboStateRule != value)
                {
                    this._NrReciboStateRule = value;
                    RaisePropertyChanged("NrReciboStateRule");
                }
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
