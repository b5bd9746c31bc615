/*
 * Defines a data-contract entity for rows of MID_NOTA_NFS_EVENTO. Each row is identified by the
 * pair of note id and service-detail id, holds an event protocol and a distribution event XML, and
 * links to its parent MidNota through IdNota. The data-member setters skip all work when the value
 * is unchanged. Otherwise they validate and raise changing and changed notifications around the
 * assignment. CreateMetaDataMaps ties each public property to its column so the base Entity code
 * can map to the EDM type, and OnAfterAdd fills IdServicoDetalhe with a random non-negative
 * number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.EntityClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    /// <summary>
    /// The class-level metadata declares a composite primary key of ID_NOTA and ID_SERVICO_DETALHE
    /// and marks the publication view as not updatable. It also gives a subquery template that
    /// matches rows to a MID_NOTA parent on ID_NOTA, with #Alias# and #ParentAlias# as placeholders
    /// for the table aliases.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From MID_NOTA_NFS_EVENTO as #Alias#  where #Alias#.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_NFS_EVENTO];EdmParentEntityName[MID_NOTA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "MidNotaNfsEvento")]
    [BeltaroPublicationView(PrimaryKeys="MID_NOTA_NFS_EVENTO.ID_NOTA,MID_NOTA_NFS_EVENTO.ID_SERVICO_DETALHE", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
    public class MidNotaNfsEvento : Entity
    {
        /// <summary>
        /// Backs the first key part, which is also the value the MidNota association matches on.
        /// </summary>
        int _IdNota;
        /// <summary>
        /// Backs the second key part; OnAfterAdd is the only code in this class that generates it.
        /// </summary>
        int _IdServicoDetalhe;
        string _ProtocoloEvento;
        string _XmlEventoDistribuicao;
        /// <summary>
        /// Holds the parent reference separately from _IdNota; neither setter updates the other.
        /// </summary>
        MidNota _MidNota;
        /// <summary>
        /// The four state-rule fields carry per-property visual state and are exposed through
        /// properties excluded from data-contract and XML serialization.
        /// </summary>
        VisualStateRule _IdNotaStateRule;
        VisualStateRule _IdServicoDetalheStateRule;
        VisualStateRule _ProtocoloEventoStateRule;
        VisualStateRule _XmlEventoDistribuicaoStateRule;

        [Key()]
		[DataMember(IsRequired = true, Name = "IdNota", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_EVENTO.ID_NOTA]")]
        [XmlAttribute()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Id Nota", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = (Type)null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_EVENTO.ID_NOTA")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int IdNota
        {
            // An unchanged value returns at once, with no validation and no notifications.
            // Otherwise ValidateProperty sees the new value while the field still holds the old
            // one. The changing event, the assignment and the changed event then follow in that
            // order, so handlers of the changing event still read the old key.
            set
            {
                if (_IdNota != value)
                {
                    ValidateProperty("IdNota", value);
                    RaiseDataMemberChanging("IdNota");
                    _IdNota = value;
                    RaiseDataMemberChanged("IdNota");
                }
            }
            get { return _IdNota; }
        }

        /// <summary>
        /// Its functional point marks IsAutomaticSequency true, in line with OnAfterAdd assigning
        /// the value; IdNota is not marked that way.
        /// </summary>
        [Key()]
		[DataMember(IsRequired = true, Name = "IdServicoDetalhe", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_EVENTO.ID_SERVICO_DETALHE]")]
        [XmlAttribute()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Id Servico Detalhe", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = (Type)null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_EVENTO.ID_SERVICO_DETALHE")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int IdServicoDetalhe
        {
            set
            {
                if (_IdServicoDetalhe != value)
                {
                    // Same order as in IdNota: validate first, then the changing event, the
                    // assignment and the changed event.
                    ValidateProperty("IdServicoDetalhe", value);
                    RaiseDataMemberChanging("IdServicoDetalhe");
                    _IdServicoDetalhe = value;
                    RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
            get { return _IdServicoDetalhe; }
        }

        /// <summary>
        /// Limited to 100 characters by BeltaroStringLength, which matches Precision[100:0] in the
        /// functional point metadata.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ProtocoloEvento", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_EVENTO.PROTOCOLO_EVENTO]")]
        [XmlAttribute()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Protocolo Evento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = (Type)null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_EVENTO.PROTOCOLO_EVENTO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string ProtocoloEvento
        {
            set
            {
                // String != compares contents, so assigning an equal string from another instance
                // raises nothing. Replacing null with an empty string does count as a change and
                // goes through validation.
                if (_ProtocoloEvento != value)
                {
                    ValidateProperty("ProtocoloEvento", value);
                    RaiseDataMemberChanging("ProtocoloEvento");
                    _ProtocoloEvento = value;
                    RaiseDataMemberChanged("ProtocoloEvento");
                }
            }
            get { return _ProtocoloEvento; }
        }

        /// <summary>
        /// Unlike ProtocoloEvento, no BeltaroStringLength attribute limits this value, and its
        /// functional point precision is 0:0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "XmlEventoDistribuicao", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_EVENTO.XML_EVENTO_DISTRIBUICAO]")]
        [XmlAttribute()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Xml Evento Distribuicao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = (Type)null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_EVENTO.XML_EVENTO_DISTRIBUICAO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string XmlEventoDistribuicao
        {
            set
            {
                if (_XmlEventoDistribuicao != value)
                {
                    ValidateProperty("XmlEventoDistribuicao", value);
                    RaiseDataMemberChanging("XmlEventoDistribuicao");
                    _XmlEventoDistribuicao = value;
                    RaiseDataMemberChanged("XmlEventoDistribuicao");
                }
            }
            get { return _XmlEventoDistribuicao; }
        }
        
        /// <summary>
        /// Association ties IdNota on this entity to IdNota on MidNota, with this side holding the
        /// foreign key. Include lets the loaded parent travel with this entity.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "MidNota", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_MidNota_MidNotaNfsEvento", "IdNota", "IdNota", IsForeignKey=true)]
        public MidNota MidNota
        {
            set
            {
                // Compares by reference, so assigning a different MidNota instance with the same
                // IdNota still raises the notification. Only RaisePropertyChanged is used here,
                // not the data-member events, and IdNota is left as it was.
                if (!object.ReferenceEquals(_MidNota, value))
                {
                    _MidNota = value;
                    RaisePropertyChanged("MidNota");
                }
            }
            get { return _MidNota; }
        }

        /// <summary>
        /// Extends the base list rather than replacing it. An existing entry for
        /// MID6601.MID_NOTA_NFS_EVENTO is reused; otherwise one is created for the EDM type with
        /// CheckExistence false. Each call appends four property maps to that entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            var entityMapMd = result.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFS_EVENTO").FirstOrDefault();
            if (entityMapMd == null)
            {
                entityMapMd = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(MID6601.EDM.MID_NOTA_NFS_EVENTO), QualifiedEntitySetName = "MID6601.MID_NOTA_NFS_EVENTO" };
                result.Add(entityMapMd);
            }

            // IdNota and IdServicoDetalhe are mapped with IsKey true, matching the PrimaryKeys on
            // the class. The two text properties are not keys, and none of the four maps is
            // flagged IsFK.
            entityMapMd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNota", Target="ID_NOTA", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS_EVENTO", RelationPropertyName = "MID_NOTA_NFS_EVENTO" });
            entityMapMd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ProtocoloEvento", Target="PROTOCOLO_EVENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS_EVENTO", RelationPropertyName = "MID_NOTA_NFS_EVENTO" });
            entityMapMd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdServicoDetalhe", Target="ID_SERVICO_DETALHE", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS_EVENTO", RelationPropertyName = "MID_NOTA_NFS_EVENTO" });
            entityMapMd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlEventoDistribuicao", Target="XML_EVENTO_DISTRIBUICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS_EVENTO", RelationPropertyName = "MID_NOTA_NFS_EVENTO" });
            return result;
        }
		
		/// <summary>
		/// Assigning through the property runs the setter's validation and change notifications. If
		/// the random value happens to equal the current one, nothing is validated or raised.
		/// </summary>
		public void OnAfterAdd()
        {
			// Takes the first four bytes of a new GUID as a little-endian Int32 and makes it
			// non-negative. For example, bytes 05 00 00 80 read as -2147483643, which becomes 5.
			// The value is random, not sequential, so uniqueness within one invoice depends on
			// chance.
			this.IdServicoDetalhe = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		
		public void OnBeforeDelete()
        {
		}

        /// <summary>
        /// Always returns null and has no setter, so nothing can attach a business context through
        /// this property.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Like the other three state-rule properties, the setter raises only RaisePropertyChanged
        /// and skips ValidateProperty, unlike the data-member properties.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdNotaStateRule { set { if (_IdNotaStateRule != value) { _IdNotaStateRule = value; RaisePropertyChanged("IdNotaStateRule"); } } get { return _IdNotaStateRule; } }
    
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdServicoDetalheStateRule { set { if (_IdServicoDetalheStateRule != value) { _IdServicoDetalheStateRule = value; RaisePropertyChanged("IdServicoDetalheStateRule"); } } get { return _IdServicoDetalheStateRule; } }
    
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ProtocoloEventoStateRule { set { if (_ProtocoloEventoStateRule != value) { _ProtocoloEventoStateRule = value; RaisePropertyChanged("ProtocoloEventoStateRule"); } } get { return _ProtocoloEventoStateRule; } }
    
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule XmlEventoDistribuicaoStateRule { set { if (_XmlEventoDistribuicaoStateRule != value) { _XmlEventoDistribuicaoStateRule = value; RaisePropertyChanged("XmlEventoDistribuicaoStateRule"); } } get { return _XmlEventoDistribuicaoStateRule; } }
    }
}
