using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.TcsParametrosDS
{
    /// <summary>
    /// One parameter of TCS_PARAMETRO, keyed by IdParametro, with its values (TcsParametroValor, tied
    /// back through IdParametro) as its composition: the root of the parameters service
    /// (TcsParametrosDSDomainService), in the shape of its TcsParametroValor and TcsParametroGrupo.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "TcsParametro")]
    [BeltaroPublicationView(PrimaryKeys = "TCS_PARAMETRO.ID_PARAMETRO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsParametro,TcsParametro.TcsParametroValor];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdParametro];ReadOnly[false];Entities[TCS_PARAMETRO:IdParametro];SubQueryInfo[];EdmEntityName[TCS_PARAMETRO];EdmParentEntityName[];IsIQueryable[true]")]
    public class TcsParametro : global::Beltaro.Data.Entity
    {
        private Int32 _IdParametro;
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "IdParametro", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO.ID_PARAMETRO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];IsAutomaticSequency[true];IsNull[false];AggregationFunction[None];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.ID_PARAMETRO]")]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public Int32 IdParametro
        {
            get { return this._IdParametro; }
            set
            {
                if (this._IdParametro != value)
                {
                    ValidateProperty("IdParametro", value);
                    this.RaiseDataMemberChanging("IdParametro");
                    this._IdParametro = value;
                    this.RaiseDataMemberChanged("IdParametro");
                }
            }
        }

        private String _TituloParametro;
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "TituloParametro", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO.TITULO_PARAMETRO")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.TITULO_PARAMETRO]")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public String TituloParametro
        {
            get { return this._TituloParametro; }
            set
            {
                if (this._TituloParametro != value)
                {
                    ValidateProperty("TituloParametro", value);
                    this.RaiseDataMemberChanging("TituloParametro");
                    this._TituloParametro = value;
                    this.RaiseDataMemberChanged("TituloParametro");
                }
            }
        }

        private String _DescParametro;
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "DescParametro", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO.DESC_PARAMETRO")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.DESC_PARAMETRO]")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public String DescParametro
        {
            get { return this._DescParametro; }
            set
            {
                if (this._DescParametro != value)
                {
                    ValidateProperty("DescParametro", value);
                    this.RaiseDataMemberChanging("DescParametro");
                    this._DescParametro = value;
                    this.RaiseDataMemberChanged("DescParametro");
                }
            }
        }

        private Byte _LxDatatypeParametro;
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "LxDatatypeParametro", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO.LX_DATATYPE_PARAMETRO")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];AggregationFunction[None];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.LX_DATATYPE_PARAMETRO]")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public Byte LxDatatypeParametro
        {
            get { return this._LxDatatypeParametro; }
            set
            {
                if (this._LxDatatypeParametro != value)
                {
                    ValidateProperty("LxDatatypeParametro", value);
                    this.RaiseDataMemberChanging("LxDatatypeParametro");
                    this._LxDatatypeParametro = value;
                    this.RaiseDataMemberChanged("LxDatatypeParametro");
                }
            }
        }

        private Byte _LxTipoValidacaoParametro;
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "LxTipoValidacaoParametro", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO.LX_TIPO_VALIDACAO_PARAMETRO")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];AggregationFunction[None];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.LX_TIPO_VALIDACAO_PARAMETRO]")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public Byte LxTipoValidacaoParametro
        {
            get { return this._LxTipoValidacaoParametro; }
            set
            {
                if (this._LxTipoValidacaoParametro != value)
                {
                    ValidateProperty("LxTipoValidacaoParametro", value);
                    this.RaiseDataMemberChanging("LxTipoValidacaoParametro");
                    this._LxTipoValidacaoParametro = value;
                    this.RaiseDataMemberChanged("LxTipoValidacaoParametro");
                }
            }
        }

        private Int16 _IdGrupoParametroFk;
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "IdGrupoParametroFk", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO.ID_GRUPO_PARAMETRO_FK")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.ID_GRUPO_PARAMETRO_FK]")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public Int16 IdGrupoParametroFk
        {
            get { return this._IdGrupoParametroFk; }
            set
            {
                if (this._IdGrupoParametroFk != value)
                {
                    ValidateProperty("IdGrupoParametroFk", value);
                    this.RaiseDataMemberChanging("IdGrupoParametroFk");
                    this._IdGrupoParametroFk = value;
                    this.RaiseDataMemberChanged("IdGrupoParametroFk");
                }
            }
        }

        private IEnumerable<TcsParametroValor> _TcsParametroValorList;
        /// <summary>The parameter's values (composition).</summary>
        [XmlIgnore]
        [DataMember(Name = "TcsParametroValorList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Composition]
        [Association("FK_TcsParametro_TcsParametroValor", "IdParametro", "IdParametro")]
        public IEnumerable<TcsParametroValor> TcsParametroValorList
        {
            get { return this._TcsParametroValorList ?? (this._TcsParametroValorList = new List<TcsParametroValor>()); }
            set
            {
                if (!ReferenceEquals(this._TcsParametroValorList, value))
                {
                    this._TcsParametroValorList = value;
                    this.RaisePropertyChanged("TcsParametroValorList");
                }
            }
        }

        /// <summary>
        /// In a change set saved in one go (no associations sent), links the value entries of this
        /// parameter (same IdParametro, no parent yet) to this entry, as the composition association
        /// would. True when the change set was changed.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var valores = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsParametroValor && ((TcsParametroValor)e.Entity).TcsParametro == null
                && e.Associations == null && e.OriginalAssociations == null && ((TcsParametroValor)e.Entity).IdParametro == this.IdParametro).ToList();
            if (valores.Count == 0 || this.TcsParametroValorList.Count() > 0)
                return false;

            this.TcsParametroValorList = valores.Select(e => (TcsParametroValor)e.Entity).ToList();
            int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            foreach (ChangeSetEntry entry in valores)
            {
                ((TcsParametroValor)entry.Entity).TcsParametro = this;
                entry.Associations = new Dictionary<string, int[]>();
                entry.Associations.Add("TcsParametro", new int[] { parentIndex });
            }
            if (entity.Associations == null)
                entity.Associations = new Dictionary<string, int[]>();
            entity.Associations.Add("TcsParametroValorList", valores.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray());
            return true;
        }

        /// <summary>How the parameter is stored: its TCS_PARAMETRO columns.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            EdmEntityMetaData emd = maps.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_PARAMETRO").FirstOrDefault();
            if (emd == null)
            {
                emd = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(TCS_PARAMETRO), QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO" };
                maps.Add(emd);
            }
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdParametro", Target = "ID_PARAMETRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO", RelationPropertyName = "TCS_PARAMETRO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TituloParametro", Target = "TITULO_PARAMETRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO", RelationPropertyName = "TCS_PARAMETRO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescParametro", Target = "DESC_PARAMETRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO", RelationPropertyName = "TCS_PARAMETRO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxDatatypeParametro", Target = "LX_DATATYPE_PARAMETRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO", RelationPropertyName = "TCS_PARAMETRO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxTipoValidacaoParametro", Target = "LX_TIPO_VALIDACAO_PARAMETRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO", RelationPropertyName = "TCS_PARAMETRO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdGrupoParametroFk", Target = "ID_GRUPO_PARAMETRO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO", RelationPropertyName = "TCS_PARAMETRO" });
            return maps;
        }

        public void OnAfterAdd()
        {
            this.IdParametro = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }
    }
}
