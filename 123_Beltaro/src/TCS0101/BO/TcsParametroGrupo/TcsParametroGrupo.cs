/*
 * Client-side record for a parameter group, holding a required description of up to 60 characters,
 * a short key and a required flag. Each property setter does nothing on an equal value; on a
 * change it raises a changing notice, validates, stores the value and raises a changed notice, so
 * edits reach the entity's change tracking and validation. The group has no navigation properties,
 * and its identity is the key alone.
 */
namespace Beltaro.TCS0101.BO.TcsParametroGrupo
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_PARAMETRO_GRUPO.ID_GRUPO_PARAMETRO")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[Grupos de Parâmetro];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsParametroGrupo];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TCS_PARAMETRO_GRUPO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametroGrupo", Name="TcsParametroGrupo")]
    public sealed class TcsParametroGrupo : Entity
    {
        
        private string _descGrupoParametro;
        
        /// <summary>
        /// Held as a short, so GetIdentity returns a boxed Int16 rather than an int.
        /// </summary>
        private short _idGrupoParametro;
        
        private bool _indicaGrupoParametroBeltaro;
        
        public TcsParametroGrupo()
        {
        }
        
        [Display(AutoGenerateField=true, Name="Descrição", Order=1)]
        [Editable(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PARAMETRO_GRUPO.DESC_GRUPO_PARAMETRO", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_GRUPO.DESC_GRUPO_PARAMETRO]")]
        public string DescGrupoParametro
        {
            get
            {
                return this._descGrupoParametro;
            }
            set
            {
                // String != compares contents, so setting the same text again skips validation and
                // events; a new value passes validation before it is stored.
                if ((this._descGrupoParametro != value))
                {
                    this.RaiseDataMemberChanging("DescGrupoParametro");
                    this.ValidateProperty("DescGrupoParametro", value);
                    this._descGrupoParametro = value;
                    this.RaiseDataMemberChanged("DescGrupoParametro");
                }
            }
        }
        
        [Display(AutoGenerateField=false, Name="Grupo", Order=0)]
        [Editable(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PARAMETRO_GRUPO.ID_GRUPO_PARAMETRO", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_GRUPO.ID_GRUPO_PARAMETRO]")]
        public short IdGrupoParametro
        {
            get
            {
                return this._idGrupoParametro;
            }
            set
            {
                if ((this._idGrupoParametro != value))
                {
                    this.RaiseDataMemberChanging("IdGrupoParametro");
                    this.ValidateProperty("IdGrupoParametro", value);
                    this._idGrupoParametro = value;
                    this.RaiseDataMemberChanged("IdGrupoParametro");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable bool, so it always holds true or false and defaults to false on a new
        /// entity.
        /// </summary>
        [Display(AutoGenerateField=true, Name="Grupo Beltaro", Order=2)]
        [Editable(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PARAMETRO_GRUPO.INDICA_GRUPO_PARAMETRO_BELTARO", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_GRUPO.INDICA_GRUPO_PARAMETRO_BELTARO]")]
        public bool IndicaGrupoParametroBeltaro
        {
            get
            {
                return this._indicaGrupoParametroBeltaro;
            }
            set
            {
                // Only an actual change from true to false or back raises the changing and changed
                // notices.
                if ((this._indicaGrupoParametroBeltaro != value))
                {
                    this.RaiseDataMemberChanging("IndicaGrupoParametroBeltaro");
                    this.ValidateProperty("IndicaGrupoParametroBeltaro", value);
                    this._indicaGrupoParametroBeltaro = value;
                    this.RaiseDataMemberChanged("IndicaGrupoParametroBeltaro");
                }
            }
        }
        
        /// <summary>
        /// Identity uses only IdGrupoParametro, so two instances with the same key count as the
        /// same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idGrupoParametro;
        }
    }
}
