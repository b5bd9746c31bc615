/*
 * Defines a client-side RIA Services entity for one transaction rule that belongs to a profile,
 * plus an empty complex type in the same data contract namespace. Every data property setter runs
 * the same sequence: it skips equal values, announces the coming change, validates, stores the
 * value and announces that it changed. The TcsPerfil navigation property keeps three things
 * aligned: the IdPerfil foreign key, a lazily created EntityRef, and the parent's
 * TcsPerfilRegraTransacaoList. GetIdentity builds the composite key from the IdPerfil and
 * IdPerfilRegraTransacao backing fields in the same order as the PrimaryKeys declared on the
 * class.
 */
namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The PrimaryKeys list names the parent profile id first and the rule id second, and
    /// GetIdentity must build its key in that same order.
    /// </summary>
    [BeltaroPublicationView(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_PERFIL_REGRA_TRANSACAO.TCS_PERFIL.ID_PERFIL,TCS_PERFIL_REGRA_TRANSACAO.ID_PERFIL_REGRA_TRANSACAO", IsUpdatable=true)]
    [DataContract(Name="TcsPerfilRegraTransacao", Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Transação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdPerfilRegraTransacao];ReadOnly[false];Entities[TCS_PERFIL_REGRA_TRANSACAO:IdPerfilRegraTransacao];SubQueryInfo[Select 1 From TCS_PERFIL_REGRA_TRANSACAO as #Alias#  where #Alias#.TCS_PERFIL.ID_PERFIL == #ParentAlias#.ID_PERFIL];EdmEntityName[TCS_PERFIL_REGRA_TRANSACAO];EdmParentEntityName[TCS_PERFIL];IsIQueryable[true]")]
    public sealed class TcsPerfilRegraTransacao : Entity
    {
        private string _descTransacao;

        private int _idPerfil;

        private int _idPerfilRegraTransacao;

        /// <summary>
        /// Stored as a byte, so the rule value can only range from 0 to 255. The attributes bind it
        /// to the RegraAcesso domain and show it as a combo box.
        /// </summary>
        private byte _lxRegraAcessoTransacao;

        private string _regraTransacao;

        /// <summary>
        /// Stays null until the TcsPerfil getter first runs. The setter reads that getter before
        /// using the field, so the field is never null when it is dereferenced there.
        /// </summary>
        private EntityRef<TcsPerfil> _tcsPerfil;

        /// <summary>
        /// Backs the temporary key named in the class attribute. It is not part of GetIdentity.
        /// </summary>
        private int _temporaryIdPerfilRegraTransacao;

        /// <summary>
        /// Holds Guid.Empty until a value is assigned.
        /// </summary>
        private Guid _uidTransacao;

        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Display(AutoGenerateField = true, Name = "Transação", Order = 0)]
        [Editable(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(LookUpInfo="string#DescTransacao#false#::LookUpTcsPerfilRegraTransacao##false#false###Beltaro.TCS0101.BO.TcsPerfil#IQueryable", EdmKey="")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string DescTransacao
        {
            get
            {
                return this._descTransacao;
            }

            set
            {
                // C# string != compares contents, so assigning an equal string raises no events
                // and does no validation.
                if ((this._descTransacao != value))
                {
                    this.RaiseDataMemberChanging("DescTransacao");
                    // Validation runs before the field is written. If it throws, the field keeps
                    // its old value and no changed notification is raised.
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }

        /// <summary>
        /// This is the first half of the composite key and also the foreign key to the parent
        /// profile. The TcsPerfil setter overwrites it whenever the parent changes.
        /// </summary>
        [Key]
        [Display(AutoGenerateField = false, Name = "Id Perfil", Order = 3)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_TRANSACAO.TCS_PERFIL.ID_PERFIL]")]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="TCS_PERFIL_REGRA_TRANSACAO.TCS_PERFIL.ID_PERFIL")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal]
        [XmlAttribute]
        public int IdPerfil
        {
            get
            {
                return this._idPerfil;
            }

            set
            {
                if ((this._idPerfil != value))
                {
                    this.RaiseDataMemberChanging("IdPerfil");
                    this.ValidateProperty("IdPerfil", value);
                    this._idPerfil = value;
                    this.RaiseDataMemberChanged("IdPerfil");
                }
            }
        }

        /// <summary>
        /// This is the second half of the composite key. Its attribute marks it as automatically
        /// sequenced.
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Perfil Regra Transacao", Order = 1)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_TRANSACAO.ID_PERFIL_REGRA_TRANSACAO]")]
        [Key]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="TCS_PERFIL_REGRA_TRANSACAO.ID_PERFIL_REGRA_TRANSACAO")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal]
        public int IdPerfilRegraTransacao
        {
            get
            {
                return this._idPerfilRegraTransacao;
            }

            set
            {
                if ((this._idPerfilRegraTransacao != value))
                {
                    this.RaiseDataMemberChanging("IdPerfilRegraTransacao");
                    this.ValidateProperty("IdPerfilRegraTransacao", value);
                    this._idPerfilRegraTransacao = value;
                    this.RaiseDataMemberChanged("IdPerfilRegraTransacao");
                }
            }
        }

        /// <summary>
        /// The attribute uses ForceAlways, unlike the other required properties, which set only an
        /// error message.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[RegraAcesso];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_TRANSACAO.LX_REGRA_ACESSO_TRANSACAO]")]
        [Display(AutoGenerateField = true, Name = "Regra Acesso Transação", Order = 2)]
        [Editable(true)]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="TCS_PERFIL_REGRA_TRANSACAO.LX_REGRA_ACESSO_TRANSACAO")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public byte LxRegraAcessoTransacao
        {
            get
            {
                return this._lxRegraAcessoTransacao;
            }

            set
            {
                if ((this._lxRegraAcessoTransacao != value))
                {
                    this.RaiseDataMemberChanging("LxRegraAcessoTransacao");
                    this.ValidateProperty("LxRegraAcessoTransacao", value);
                    this._lxRegraAcessoTransacao = value;
                    this.RaiseDataMemberChanged("LxRegraAcessoTransacao");
                }
            }
        }

        /// <summary>
        /// This is the only string property here without a required attribute. Its metadata allows
        /// null, and its length is capped at 60.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Regra Transação", Order = 3)]
        [Editable(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_TRANSACAO.REGRA_TRANSACAO]")]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="TCS_PERFIL_REGRA_TRANSACAO.REGRA_TRANSACAO")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string RegraTransacao
        {
            get
            {
                return this._regraTransacao;
            }

            set
            {
                if ((this._regraTransacao != value))
                {
                    this.RaiseDataMemberChanging("RegraTransacao");
                    this.ValidateProperty("RegraTransacao", value);
                    this._regraTransacao = value;
                    this.RaiseDataMemberChanged("RegraTransacao");
                }
            }
        }

        [Association("FK_TcsPerfil_TcsPerfilRegraTransacao", "IdPerfil", "IdPerfil", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [XmlAttribute]
        [XmlIgnore]
        public TcsPerfil TcsPerfil
        {
            get
            {
                // The filter is passed so the EntityRef can pick out the parent whose IdPerfil
                // matches this entity's key.
                if ((this._tcsPerfil == null))
                {
                    this._tcsPerfil = new EntityRef<TcsPerfil>(this, "TcsPerfil", this.FilterTcsPerfil);
                }
                return this._tcsPerfil.Entity;
            }

            set
            {
                // Reading through the getter here also guarantees that _tcsPerfil has been created
                // before the lines below use it.
                TcsPerfil previousValue = this.TcsPerfil;
                if ((previousValue != value))
                {
                    // Validation happens before any link is altered. If it throws, the old parent,
                    // the key and the lists all stay as they were.
                    this.ValidateProperty("TcsPerfil", value);
                    if ((previousValue != null))
                    {
                        // Detaches from the old parent first, clearing the reference and removing
                        // this entity from that parent's list, so the entity is never listed under
                        // two profiles.
                        this._tcsPerfil.Entity = null;
                        previousValue.TcsPerfilRegraTransacaoList.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the parent's key so the foreign key matches the new parent. For
                        // example, a parent with IdPerfil 7 makes this entity's identity (7, its
                        // current IdPerfilRegraTransacao).
                        this.IdPerfil = value.IdPerfil;
                    }
                    else
                    {
                        // Clearing the parent resets the foreign key to 0.
                        this.IdPerfil = default(int);
                    }
                    // The reference is set after the key, so FilterTcsPerfil already accepts the
                    // new parent at this point.
                    this._tcsPerfil.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's list completes the two-way link that was
                        // removed from the old parent above.
                        value.TcsPerfilRegraTransacaoList.Add(this);
                    }
                    // Only a property-changed notification is raised for the reference itself. The
                    // key change already went through the IdPerfil setter with its own changing
                    // and changed events.
                    this.RaisePropertyChanged("TcsPerfil");
                }
            }
        }

        /// <summary>
        /// Unlike the persisted properties, this one has no RoundtripOriginal or publication
        /// metadata. It only carries the temporary key value.
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Perfil Regra Transacao (Tmp)", Order = 1, Description = "Temporary Key")]
        [Editable(true)]
        [XmlAttribute]
        public int TemporaryIdPerfilRegraTransacao
        {
            get
            {
                return this._temporaryIdPerfilRegraTransacao;
            }
            set
            {
                if ((this._temporaryIdPerfilRegraTransacao != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdPerfilRegraTransacao");
                    this.ValidateProperty("TemporaryIdPerfilRegraTransacao", value);
                    this._temporaryIdPerfilRegraTransacao = value;
                    this.RaiseDataMemberChanged("TemporaryIdPerfilRegraTransacao");
                }
            }
        }

        [Display(AutoGenerateField = false, Name = "Uid Transacao", Order = 5)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_TRANSACAO.UID_TRANSACAO]")]
        [BeltaroPublicationField(LookUpInfo="Guid#UidTransacao#true#::LookUpTcsPerfilRegraTransacao##false#false###Beltaro.TCS0101.BO.TcsPerfil#IQueryable", EdmKey="TCS_PERFIL_REGRA_TRANSACAO.UID_TRANSACAO")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Guid UidTransacao
        {
            get
            {
                return this._uidTransacao;
            }

            set
            {
                if ((this._uidTransacao != value))
                {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }

        /// <summary>
        /// Matches a candidate parent by key alone. With IdPerfil 7, only a TcsPerfil whose
        /// IdPerfil is 7 is accepted.
        /// </summary>
        private bool FilterTcsPerfil(TcsPerfil entity)
        {
            return (entity.IdPerfil == this.IdPerfil);
        }

        public override object GetIdentity()
        {
            // Reads the backing fields directly. Two instances with the same (IdPerfil,
            // IdPerfilRegraTransacao) pair, for example both still (0, 0) before keys are set,
            // produce equal identities.
            return EntityKey.Create(this._idPerfil, this._idPerfilRegraTransacao);
        }
    }

    /// <summary>
    /// Has no members. It only carries a data contract under the same namespace as the entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil")]
    public sealed class TcsPerfilRegraTransacaoVisualStateRule : ComplexObject
    {
    }
}
