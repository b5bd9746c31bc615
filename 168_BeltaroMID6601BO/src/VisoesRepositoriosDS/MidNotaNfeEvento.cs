/*
 * Defines a server-side entity for one event row of table MID_NOTA_NFE_EVENTO, which is tied to a
 * parent MidNota through IdNota. Its four data properties route every change through
 * ValidateProperty and the data-member change events before storing it. CreateMetaDataMaps links
 * each property name to its column so the shared Entity code can move values between this object
 * and the EDM type. OnAfterAdd fills the second key part for new rows, while the StateRule
 * properties carry per-field visual rules that stay out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
using System.Web;
using System.Data.Objects;
using Beltaro.Business.Tools;
using System.Xml.Serialization;
using Beltaro.Resources.Localization;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{

    /// <summary>
    /// Event record for one invoice. The primary key is made of two parts: IdNota and
    /// IdServicoDetalhe. IdNota also links the record to its parent MidNota. The key columns listed
    /// in BeltaroPublicationView must stay in step with the IsKey flags set in CreateMetaDataMaps.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidNotaNfeEvento")]
    [BeltaroPublicationView(PrimaryKeys = "MID_NOTA_NFE_EVENTO.ID_NOTA,MID_NOTA_NFE_EVENTO.ID_SERVICO_DETALHE", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From MID_NOTA_NFE_EVENTO as #Alias#  where #Alias#.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_NFE_EVENTO];EdmParentEntityName[MID_NOTA];IsIQueryable[true]")]
    public class MidNotaNfeEvento : Entity
    {
        #region Fields

        /// <summary>
        /// Backing fields for the four mapped columns, reached only through the property setters
        /// below so that each change is validated and announced.
        /// </summary>
        private int _IdNota;
        private int _IdServicoDetalhe;
        private string _ProtocoloEvento;
        private string _XmlEventoDistribuicao;

        /// <summary>
        /// Navigation reference to the parent invoice. It is set apart from IdNota, and nothing
        /// here keeps the two in step.
        /// </summary>
        private MidNota _MidNota;
        #endregion
        #region Propriedades

        #region IdNota

        /// <summary>
        /// First half of the two-part key. RoundtripOriginal sends its original value back with
        /// updates, so a changed IdNota can still be matched to the stored row.
        /// </summary>
        [Key]
        [DataMember(IsRequired = true, Name="IdNota", EmitDefaultValue= true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.ID_NOTA]")]
        [Display(Name = "Id Nota", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways= false)]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "MID_NOTA_NFE_EVENTO.ID_NOTA")]
        [Editable(true)]
        [RoundtripOriginal]
        public int IdNota
        {
            get { return _IdNota; }
            set
            {
                // Assigning the value already held does nothing: no validation and no events. For
                // example, setting 5 when _IdNota is 5 leaves everything as it was.
                if (_IdNota != value)
                {
                    // Validation runs first, then the changing event, then the store. If
                    // ValidateProperty or RaiseDataMemberChanging throws, _IdNota keeps its old
                    // value and no changed event fires.
                    ValidateProperty("IdNota", value);
                    RaiseDataMemberChanging("IdNota");
                _IdNota = value;
                RaiseDataMemberChanged("IdNota");
                }
            }
        }
        #endregion

        #region IdServicoDetalhe

        /// <summary>
        /// Second half of the key. Its FunctionalPoint marks IsAutomaticSequency[true], unlike
        /// IdNota, and OnAfterAdd is the code here that gives it a value.
        /// </summary>
        [Key]
        [DataMember(IsRequired = true, Name="IdServicoDetalhe", EmitDefaultValue= true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.ID_SERVICO_DETALHE]")]
        [Display(Name = "Id Servico Detalhe", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways= false)]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "MID_NOTA_NFE_EVENTO.ID_SERVICO_DETALHE")]
        [Editable(true)]
        [RoundtripOriginal]
        public int IdServicoDetalhe
        {
            get { return _IdServicoDetalhe; }
            set
            {
                // The same guard-validate-notify order as IdNota, applied to the detail id.
                if (_IdServicoDetalhe != value)
                {
                    ValidateProperty("IdServicoDetalhe", value);
                    RaiseDataMemberChanging("IdServicoDetalhe");
                _IdServicoDetalhe = value;
                RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }
        #endregion

        #region ProtocoloEvento

        /// <summary>
        /// BeltaroStringLength caps this at 100 characters, matching Precision[100:0].
        /// </summary>
        [DataMember(IsRequired = true, Name="ProtocoloEvento", EmitDefaultValue= true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.PROTOCOLO_EVENTO]")]
        [Display(Name = "Protocolo Evento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways= false)]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "MID_NOTA_NFE_EVENTO.PROTOCOLO_EVENTO")]
        [Editable(true)]
        [RoundtripOriginal]
        public string ProtocoloEvento
        {
            get { return _ProtocoloEvento; }
            set
            {
                // The C# string != operator compares contents, so assigning an equal string held
                // in another instance raises no events. A change from null to "" does count as a
                // change.
                if (_ProtocoloEvento != value)
                {
                    ValidateProperty("ProtocoloEvento", value);
                    RaiseDataMemberChanging("ProtocoloEvento");
                _ProtocoloEvento = value;
                RaiseDataMemberChanged("ProtocoloEvento");
                }
            }
        }
        #endregion

        #region XmlEventoDistribuicao

        /// <summary>
        /// Declares Precision[0:0] and has no BeltaroStringLength, so unlike ProtocoloEvento no
        /// length cap is attached to this text.
        /// </summary>
        [DataMember(IsRequired = true, Name="XmlEventoDistribuicao", EmitDefaultValue= true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.XML_EVENTO_DISTRIBUICAO]")]
        [Display(Name = "Xml Evento Distribuicao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways= false)]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "MID_NOTA_NFE_EVENTO.XML_EVENTO_DISTRIBUICAO")]
        [Editable(true)]
        [RoundtripOriginal]
        public string XmlEventoDistribuicao
        {
            get { return _XmlEventoDistribuicao; }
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
        }
        #endregion

        #region Associations

        #region MidNota
        /// <summary>
        /// The Association joins this.IdNota to MidNota.IdNota, and Include lets the parent travel
        /// with this entity when the domain service includes it in the query result.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DataMember(EmitDefaultValue= true, Name="MidNota")]
        [SoapIgnore]
        [XmlIgnore]
        [XmlAttribute]
        [Association("FK_MidNota_MidNotaNfeEvento", "IdNota", "IdNota", IsForeignKey= true)]
        [Include]
        
        public MidNota MidNota
        {
            get { return _MidNota; }
            set
            {
                // Unlike the data members, this setter skips ValidateProperty and the DataMember
                // events and raises only RaisePropertyChanged. The != here uses MidNota's equality
                // as defined for that type.
                if (_MidNota != value)
                {
                    _MidNota = value;
                    RaisePropertyChanged("MidNota");
                }
            }
        }
        #endregion
        #endregion
        #region Custom Properties

        #region IdNotaStateRule
        /// <summary>
        /// This and the three StateRule properties below hold one VisualStateRule per data field.
        /// IgnoreDataMember and XmlIgnore keep them out of both serializers, so they exist only on
        /// the instance that sets them.
        /// </summary>
        private VisualStateRule _IdNotaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdNotaStateRule
        {
            get { return _IdNotaStateRule; }
            set
            {
                if (_IdNotaStateRule != value)
                {
                    _IdNotaStateRule = value;
                    RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        #endregion
        #region IdServicoDetalheStateRule
        private VisualStateRule _IdServicoDetalheStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdServicoDetalheStateRule
        {
            get { return _IdServicoDetalheStateRule; }
            set
            {
                if (_IdServicoDetalheStateRule != value)
                {
                    _IdServicoDetalheStateRule = value;
                    RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }
        #endregion
        #region ProtocoloEventoStateRule
        private VisualStateRule _ProtocoloEventoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ProtocoloEventoStateRule
        {
            get { return _ProtocoloEventoStateRule; }
            set
            {
                if (_ProtocoloEventoStateRule != value)
                {
                    _ProtocoloEventoStateRule = value;
                    RaisePropertyChanged("ProtocoloEventoStateRule");
                }
            }
        }
        #endregion
        #region XmlEventoDistribuicaoStateRule
        private VisualStateRule _XmlEventoDistribuicaoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule XmlEventoDistribuicaoStateRule
        {
            get { return _XmlEventoDistribuicaoStateRule; }
            set
            {
                if (_XmlEventoDistribuicaoStateRule != value)
                {
                    _XmlEventoDistribuicaoStateRule = value;
                    RaisePropertyChanged("XmlEventoDistribuicaoStateRule");
                }
            }
        }
        #endregion
        #endregion
        #endregion
        #region Methods

        /// <summary>
        /// Builds the property-to-column map for MID6601.MID_NOTA_NFE_EVENTO on top of whatever the
        /// base class returns, and returns the same list with this entity's entry filled in.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            // The lookup is by qualified set name. If the base list held more than one match, only
            // the first would get the property maps.
            EdmEntityMetaData metadataMap = list.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFE_EVENTO").FirstOrDefault();
            if (metadataMap == null)
            {
                // This runs when the base list has no entry for this set. The new entry names the
                // EDM type to convert into, and it sets CheckExistence to false.
                metadataMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE_EVENTO),
                    QualifiedEntitySetName = "MID6601.MID_NOTA_NFE_EVENTO"
                };
                list.Add(metadataMap);
            }
            // The four maps are appended both when the entry was found and when it was just
            // created. Only IdNota and IdServicoDetalhe carry IsKey = true, which matches the two
            // PrimaryKeys in the class attribute.
            metadataMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdNota",
                Target = "ID_NOTA",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_NFE_EVENTO",
                RelationPropertyName = "MID_NOTA_NFE_EVENTO"
            });
            metadataMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ProtocoloEvento",
                Target = "PROTOCOLO_EVENTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_NFE_EVENTO",
                RelationPropertyName = "MID_NOTA_NFE_EVENTO"
            });
            // This is the second key column. Its position in the list (third) differs from the
            // Display order (second), so any code that reads the list should not rely on that
            // order.
            metadataMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdServicoDetalhe",
                Target = "ID_SERVICO_DETALHE",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_NFE_EVENTO",
                RelationPropertyName = "MID_NOTA_NFE_EVENTO"
            });
            metadataMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "XmlEventoDistribuicao",
                Target = "XML_EVENTO_DISTRIBUICAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_NFE_EVENTO",
                RelationPropertyName = "MID_NOTA_NFE_EVENTO"
            });
            return list;
        }

        #region OnAfterAdd

        /// <summary>
        /// As a worked case, if the first four Guid bytes read as -5 (0xFFFFFFFB), masking with
        /// int.MaxValue gives 0x7FFFFFFB, which is 2147483643. A positive value such as 42 passes
        /// through unchanged. The assignment goes through the IdServicoDetalhe setter, so the value
        /// is validated and the change events fire.
        /// </summary>
        public void OnAfterAdd()
        {
            // Draws a new detail id from the first four bytes of a fresh Guid, so the two-part key
            // is filled without reading the table. Masking off the sign bit keeps the result in
            // 0..int.MaxValue.
            IdServicoDetalhe = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        #endregion
        #region OnBeforeDelete

        public void OnBeforeDelete()
        {
        }
        #endregion
        #region BusinessControl

        /// <summary>
        /// Returns null on every read. It is kept out of the data contract and XML output, so it is
        /// never sent to clients.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        #endregion
        #endregion
        /// <summary>
        /// The parameterless constructor leaves both key parts at 0 and the strings and MidNota at
        /// null until the setters or OnAfterAdd assign them.
        /// </summary>
        public MidNotaNfeEvento(){}
    }

}
