/*
 * Partial entity class for the MID_NOTA view row, published as not updatable (IsUpdatable=false).
 * It holds the row's child collections, its column metadata, its id generation and the visual
 * state rules for each field. Child collections and the rule objects for each child list are
 * created lazily in their getters, so readers get an empty list or a fresh rule object instead of
 * null. CreateMetaDataMaps extends the base metadata list with one entry for MID6601.MID_NOTA that
 * maps each entity property to its database column. OnAfterAdd assigns a random non-negative
 * IdNota, and property setters raise change notifications only when a different reference is
 * assigned.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.MID6601.BO;
using System.Data;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS {
    [BeltaroPublicationView(PrimaryKeys="MID_NOTA.ID_NOTA", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNota,MidNota.MidNotaNfc,MidNota.MidNotaNfcEvento,MidNota.MidNotaNfcLog,MidNota.MidNotaLote,MidNotaLote.MidNotaLoteMov,MidNotaLoteMov.MidNotaLoteMovEmail,MidNotaLote.MidNotaLoteDelete,MidNota.MidNotaEntrada,MidNota.MidNotaEntradaEvento,MidNota.MidNotaEntradaLog,MidNota.MidNotaNfe,MidNota.MidNotaNfeEvento,MidNota.MidNotaNfeLog,MidNota.MidNotaNfs,MidNota.MidNotaNfsEvento,MidNota.MidNotaNfsLog,MidNota.MidNotaCc];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[MID_NOTA:IdNota];SubQueryInfo[];EdmEntityName[MID_NOTA];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    [DataContract(IsReference=false, Name="MidNota")]
    public partial class MidNota : Beltaro.Data.Entity {

        /// <summary>
        /// NFC log children of this note. The association joins this entity's IdNota to the child's
        /// IdNotaFk, unlike the Nfe, Nfe event, Nfs and Nfs event lists, which join on IdNota on
        /// both sides. Include and Composition make RIA Services send the children with the parent
        /// and treat them as part of it. AutoGenerateField=false keeps the list out of generated UI
        /// columns.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember(Name="MidNotaNfcLogList", EmitDefaultValue=true)]
        [AssociationAttribute("FK_MidNota_MidNotaNfcLog", "IdNota", "IdNotaFk", IsForeignKey=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [IncludeAttribute()]
        [Composition()]
        public IEnumerable<MidNotaNfcLog> MidNotaNfcLogList {
            // Lazy creation means a reader never gets null, so loops and LINQ over the list need
            // no null check.
            get {
                // Creating the empty list here raises no PropertyChanged, so a binding does not
                // see a change just because the list was read for the first time.
                if ((this._MidNotaNfcLogList == null)) {
                    this._MidNotaNfcLogList = new List<MidNotaNfcLog>();
                }
                return this._MidNotaNfcLogList;
            }
            // Assigning null clears the backing field; the next get then hands back a new empty
            // List rather than null.
            set {
                // Reference comparison only: assigning a different list with the same items still
                // counts as a change and raises notification, while assigning the same instance
                // again does nothing.
                if ((this._MidNotaNfcLogList != value)) {
                    this._MidNotaNfcLogList = value;
                    this.RaisePropertyChanged("MidNotaNfcLogList");
                }
            }
        }

        /// <summary>
        /// NFe children, joined from IdNota to the child's IdNota. The getter and setter work the
        /// same way as MidNotaNfcLogList: lazy empty list on read, notification only when a new
        /// reference is set.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember(Name="MidNotaNfeList", EmitDefaultValue=true)]
        [AssociationAttribute("FK_MidNota_MidNotaNfe", "IdNota", "IdNota", IsForeignKey=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [IncludeAttribute()]
        [Composition()]
        public IEnumerable<MidNotaNfe> MidNotaNfeList {
            get {
                if ((this._MidNotaNfeList == null)) {
                    this._MidNotaNfeList = new List<MidNotaNfe>();
                }
                return this._MidNotaNfeList;
            }
            set {
                if ((this._MidNotaNfeList != value)) {
                    this._MidNotaNfeList = value;
                    this.RaisePropertyChanged("MidNotaNfeList");
                }
            }
        }

        /// <summary>
        /// NFe event children, joined IdNota to IdNota. Same lazy-get and notify-on-new-reference
        /// behaviour as the other child lists.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember(Name="MidNotaNfeEventoList", EmitDefaultValue=true)]
        [AssociationAttribute("FK_MidNota_MidNotaNfeEvento", "IdNota", "IdNota", IsForeignKey=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [IncludeAttribute()]
        [Composition()]
        public IEnumerable<MidNotaNfeEvento> MidNotaNfeEventoList {
            get {
                if ((this._MidNotaNfeEventoList == null)) {
                    this._MidNotaNfeEventoList = new List<MidNotaNfeEvento>();
                }
                return this._MidNotaNfeEventoList;
            }
            set {
                if ((this._MidNotaNfeEventoList != value)) {
                    this._MidNotaNfeEventoList = value;
                    this.RaisePropertyChanged("MidNotaNfeEventoList");
                }
            }
        }

        /// <summary>
        /// NFe log children. Like the NFC log list, it joins on the child's IdNotaFk column rather
        /// than IdNota.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember(Name="MidNotaNfeLogList", EmitDefaultValue=true)]
        [AssociationAttribute("FK_MidNota_MidNotaNfeLog", "IdNota", "IdNotaFk", IsForeignKey=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [IncludeAttribute()]
        [Composition()]
        public IEnumerable<MidNotaNfeLog> MidNotaNfeLogList {
            get {
                if ((this._MidNotaNfeLogList == null)) {
                    this._MidNotaNfeLogList = new List<MidNotaNfeLog>();
                }
                return this._MidNotaNfeLogList;
            }
            set {
                if ((this._MidNotaNfeLogList != value)) {
                    this._MidNotaNfeLogList = value;
                    this.RaisePropertyChanged("MidNotaNfeLogList");
                }
            }
        }

        /// <summary>
        /// NFS children, joined IdNota to IdNota, with the same lazy empty-list getter.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember(Name="MidNotaNfsList", EmitDefaultValue=true)]
        [AssociationAttribute("FK_MidNota_MidNotaNfs", "IdNota", "IdNota", IsForeignKey=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [IncludeAttribute()]
        [Composition()]
        public IEnumerable<MidNotaNfs> MidNotaNfsList {
            get {
                if ((this._MidNotaNfsList == null)) {
                    this._MidNotaNfsList = new List<MidNotaNfs>();
                }
                return this._MidNotaNfsList;
            }
            set {
                if ((this._MidNotaNfsList != value)) {
                    this._MidNotaNfsList = value;
                    this.RaisePropertyChanged("MidNotaNfsList");
                }
            }
        }

        /// <summary>
        /// NFS event children, joined IdNota to IdNota. Reads never return null, and writes notify
        /// only on a new reference.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember(Name="MidNotaNfsEventoList", EmitDefaultValue=true)]
        [AssociationAttribute("FK_MidNota_MidNotaNfsEvento", "IdNota", "IdNota", IsForeignKey=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [IncludeAttribute()]
        [Composition()]
        public IEnumerable<MidNotaNfsEvento> MidNotaNfsEventoList {
            get {
                if ((this._MidNotaNfsEventoList == null)) {
                    this._MidNotaNfsEventoList = new List<MidNotaNfsEvento>();
                }
                return this._MidNotaNfsEventoList;
            }
            set {
                if ((this._MidNotaNfsEventoList != value)) {
                    this._MidNotaNfsEventoList = value;
                    this.RaisePropertyChanged("MidNotaNfsEventoList");
                }
            }
        }

        /// <summary>
        /// NFS log children, joined to the child's IdNotaFk like the other two log lists.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember(Name="MidNotaNfsLogList", EmitDefaultValue=true)]
        [AssociationAttribute("FK_MidNota_MidNotaNfsLog", "IdNota", "IdNotaFk", IsForeignKey=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [IncludeAttribute()]
        [Composition()]
        public IEnumerable<MidNotaNfsLog> MidNotaNfsLogList {
            get {
                if ((this._MidNotaNfsLogList == null)) {
                    this._MidNotaNfsLogList = new List<MidNotaNfsLog>();
                }
                return this._MidNotaNfsLogList;
            }
            set {
                if ((this._MidNotaNfsLogList != value)) {
                    this._MidNotaNfsLogList = value;
                    this.RaisePropertyChanged("MidNotaNfsLogList");
                }
            }
        }

        /// <summary>
        /// Builds the list that maps entity properties to EDM columns. It extends whatever the base
        /// class returns, so entries for other entity sets stay in place and this class adds only
        /// its own MID_NOTA properties.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            EdmEntityMetaData midNota = null;
            
            // The base list is taken first so this override adds to it rather than replacing it.
            List<EdmEntityMetaData> mi = base.CreateMetaDataMaps();
            
            // Looks up an existing entry by qualified set name, so a base-provided MID_NOTA entry
            // is reused rather than duplicated. FirstOrDefault yields null when there is no match.
            midNota = mi.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA").FirstOrDefault();
            if ((midNota == null)) {
                // Fallback entry tied to the EDM type MID_NOTA, with CheckExistence set to false.
                // It is appended to the list so the property maps below have an entry to go into.
                midNota = new EdmEntityMetaData{CheckExistence=false,EdmEntityType=typeof(global::Beltaro.MID6601.EDM.MID_NOTA),QualifiedEntitySetName="MID6601.MID_NOTA"};
                mi.Add(midNota);
            }
            // IdNota is the only map flagged IsKey=true, matching PrimaryKeys="MID_NOTA.ID_NOTA"
            // on the class attribute. It is also the only map that sets TargetKeyName. Renaming
            // IdNota means changing Source here as well.
            midNota.PropertiesMap.Add(new EdmEntityPropertydMap{Source="IdNota",Target="ID_NOTA",TargetKeyName="",IsKey=true,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA",RelationPropertyName="MID_NOTA"});
            // The remaining maps pair each C# property with its upper-case column, for example
            // NfSerie with NF_SERIE and NfNumero with NF_NUMERO. None is a key, and all are
            // flagged IsFK=false, including the *Fk properties.
            midNota.PropertiesMap.Add(new EdmEntityPropertydMap{Source="NfSerie",Target="NF_SERIE",IsKey=false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA",RelationPropertyName="MID_NOTA"});
            midNota.PropertiesMap.Add(new EdmEntityPropertydMap{Source="NfNumero",Target="NF_NUMERO",IsKey=false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA",RelationPropertyName="MID_NOTA"});
            midNota.PropertiesMap.Add(new EdmEntityPropertydMap{Source="LxModeloNf",Target="LX_MODELO_NF",IsKey=false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA",RelationPropertyName="MID_NOTA"});
            midNota.PropertiesMap.Add(new EdmEntityPropertydMap{Source="IdProdutoFk",Target="ID_PRODUTO_FK",IsKey=false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA",RelationPropertyName="MID_NOTA"});
            midNota.PropertiesMap.Add(new EdmEntityPropertydMap{Source="IdNotaFilaFk",Target="ID_NOTA_FILA_FK",IsKey=false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA",RelationPropertyName="MID_NOTA"});
            midNota.PropertiesMap.Add(new EdmEntityPropertydMap{Source="NfNumeroFinal",Target="NF_NUMERO_FINAL",IsKey=false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA",RelationPropertyName="MID_NOTA"});
            midNota.PropertiesMap.Add(new EdmEntityPropertydMap{Source="NfEmailTerceiro",Target="NF_EMAIL_TERCEIRO",IsKey=false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA",RelationPropertyName="MID_NOTA"});
            midNota.PropertiesMap.Add(new EdmEntityPropertydMap{Source="IdCadastroEmissorFk",Target="ID_CADASTRO_EMISSOR_FK",IsKey=false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA",RelationPropertyName="MID_NOTA"});
            midNota.PropertiesMap.Add(new EdmEntityPropertydMap{Source="CnpjEmissorNfeEntrada",Target="CNPJ_EMISSOR_NFE_ENTRADA",IsKey=false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA",RelationPropertyName="MID_NOTA"});
            // Returns the same list instance that came from the base call, now carrying the
            // MID_NOTA entry and its property maps.
            return mi;
        }

        /// <summary>
        /// Gives a newly added row its temporary key (TemporaryKeyName[IdNota] in the class
        /// attribute) without a database round trip.
        /// </summary>
        public void OnAfterAdd() {
            // Takes the first four bytes of a new Guid as an Int32 in the machine's byte order,
            // then masks off the sign bit. For example, a raw value of -5 (0xFFFFFFFB) becomes
            // 0x7FFFFFFB = 2147483643. The result always lies in 0..2147483647, can be 0, and
            // follows no sequence.
            this.IdNota = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
        }

        public void OnBeforeDelete() {
        }

        #region Implementação das regras de estado visual da Entidade
        
        /// <summary>
        /// Excluded from both data-contract and XML serialization. The getter always returns null,
        /// so any caller that reads it must handle a null context.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }

        /// <summary>
        /// Rule governing how the CnpjEmissorNfeEntrada field is shown. Unlike the child-list rules
        /// further down, these per-field rules are not created lazily and read as null until
        /// something assigns them.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CnpjEmissorNfeEntradaStateRule {
            get {
                return this._CnpjEmissorNfeEntradaStateRule;
            }
            // Notification fires only when a different rule reference is assigned; changing
            // members inside the same rule object raises nothing here.
            set {
                if ((this._CnpjEmissorNfeEntradaStateRule != value)) {
                    this._CnpjEmissorNfeEntradaStateRule = value;
                    this.RaisePropertyChanged("CnpjEmissorNfeEntradaStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the IdCadastroEmissorFk field. It stays null until it is set, and it
        /// raises notification only when a new reference is assigned.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdCadastroEmissorFkStateRule {
            get {
                return this._IdCadastroEmissorFkStateRule;
            }
            set {
                if ((this._IdCadastroEmissorFkStateRule != value)) {
                    this._IdCadastroEmissorFkStateRule = value;
                    this.RaisePropertyChanged("IdCadastroEmissorFkStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the IdGpeconFk field. No property of that name is mapped in
        /// CreateMetaDataMaps, so this rule has no column map in this class.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdGpeconFkStateRule {
            get {
                return this._IdGpeconFkStateRule;
            }
            set {
                if ((this._IdGpeconFkStateRule != value)) {
                    this._IdGpeconFkStateRule = value;
                    this.RaisePropertyChanged("IdGpeconFkStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the key field IdNota. It works the same way as the other field rules:
        /// null by default, and it notifies on a new reference.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdNotaStateRule {
            get {
                return this._IdNotaStateRule;
            }
            set {
                if ((this._IdNotaStateRule != value)) {
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for IdNotaFilaFk. It follows the same get/set pattern as the other field
        /// rules.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdNotaFilaFkStateRule {
            get {
                return this._IdNotaFilaFkStateRule;
            }
            set {
                if ((this._IdNotaFilaFkStateRule != value)) {
                    this._IdNotaFilaFkStateRule = value;
                    this.RaisePropertyChanged("IdNotaFilaFkStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdProdutoFkStateRule {
            get {
                return this._IdProdutoFkStateRule;
            }
            set {
                if ((this._IdProdutoFkStateRule != value)) {
                    this._IdProdutoFkStateRule = value;
                    this.RaisePropertyChanged("IdProdutoFkStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LxModeloNfStateRule {
            get {
                return this._LxModeloNfStateRule;
            }
            set {
                if ((this._LxModeloNfStateRule != value)) {
                    this._LxModeloNfStateRule = value;
                    this.RaisePropertyChanged("LxModeloNfStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NfEmailTerceiroStateRule {
            get {
                return this._NfEmailTerceiroStateRule;
            }
            set {
                if ((this._NfEmailTerceiroStateRule != value)) {
                    this._NfEmailTerceiroStateRule = value;
                    this.RaisePropertyChanged("NfEmailTerceiroStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NfNumeroStateRule {
            get {
                return this._NfNumeroStateRule;
            }
            set {
                if ((this._NfNumeroStateRule != value)) {
                    this._NfNumeroStateRule = value;
                    this.RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NfNumeroFinalStateRule {
            get {
                return this._NfNumeroFinalStateRule;
            }
            set {
                if ((this._NfNumeroFinalStateRule != value)) {
                    this._NfNumeroFinalStateRule = value;
                    this.RaisePropertyChanged("NfNumeroFinalStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NfSerieStateRule {
            get {
                return this._NfSerieStateRule;
            }
            set {
                if ((this._NfSerieStateRule != value)) {
                    this._NfSerieStateRule = value;
                    this.RaisePropertyChanged("NfSerieStateRule");
                }
            }
        }

        /// <summary>
        /// Rule set for the NFC child list. It is created on first read and has no setter, so each
        /// entity keeps one instance for its lifetime, and callers adjust its members rather than
        /// replacing it.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaNfcVisualStateRule MidNotaNfcListStateRule {
            get {
                // Because creation happens silently inside the getter, no PropertyChanged is
                // raised for this property. Bindings that need to see a change must watch the
                // members of the returned object instead.
                if ((this._MidNotaNfcListStateRule == null)) {
                    this._MidNotaNfcListStateRule = new MidNotaNfcVisualStateRule();
                }
                return this._MidNotaNfcListStateRule;
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaNfcEventoVisualStateRule MidNotaNfcEventoListStateRule {
            get {
                if ((this._MidNotaNfcEventoListStateRule == null)) {
                    this._MidNotaNfcEventoListStateRule = new MidNotaNfcEventoVisualStateRule();
                }
                return this._MidNotaNfcEventoListStateRule;
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaNfcLogVisualStateRule MidNotaNfcLogListStateRule {
            get {
                if ((this._MidNotaNfcLogListStateRule == null)) {
                    this._MidNotaNfcLogListStateRule = new MidNotaNfcLogVisualStateRule();
                }
                return this._MidNotaNfcLogListStateRule;
            }
        }
        
        /// <summary>
        /// Rule set for the lot child list, which CompositionHierarchy shows as the parent of the
        /// lot movement and lot delete entities. Like the other list rule sets, it is lazy and
        /// cannot be replaced.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaLoteVisualStateRule MidNotaLoteListStateRule {
            get {
                if ((this._MidNotaLoteListStateRule == null)) {
                    this._MidNotaLoteListStateRule = new MidNotaLoteVisualStateRule();
                }
                return this._MidNotaLoteListStateRule;
            }
        }
        
        /// <summary>
        /// Rule set for the entry-note child list. It is lazily created on first read, and the
        /// property has no setter.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaEntradaVisualStateRule MidNotaEntradaListStateRule {
            get {
                if ((this._MidNotaEntradaListStateRule == null)) {
                    this._MidNotaEntradaListStateRule = new MidNotaEntradaVisualStateRule();
                }
                return this._MidNotaEntradaListStateRule;
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaEntradaEventoVisualStateRule MidNotaEntradaEventoListStateRule {
            get {
                if ((this._MidNotaEntradaEventoListStateRule == null)) {
                    this._MidNotaEntradaEventoListStateRule = new MidNotaEntradaEventoVisualStateRule();
                }
                return this._MidNotaEntradaEventoListStateRule;
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaEntradaLogVisualStateRule MidNotaEntradaLogListStateRule {
            get {
                if ((this._MidNotaEntradaLogListStateRule == null)) {
                    this._MidNotaEntradaLogListStateRule = new MidNotaEntradaLogVisualStateRule();
                }
                return this._MidNotaEntradaLogListStateRule;
            }
        }
        
        /// <summary>
        /// Rule set for the NFe child list. It follows the same lazy, getter-only pattern.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaNfeVisualStateRule MidNotaNfeListStateRule {
            get {
                if ((this._MidNotaNfeListStateRule == null)) {
                    this._MidNotaNfeListStateRule = new MidNotaNfeVisualStateRule();
                }
                return this._MidNotaNfeListStateRule;
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaNfeEventoVisualStateRule MidNotaNfeEventoListStateRule {
            get {
                if ((this._MidNotaNfeEventoListStateRule == null)) {
                    this._MidNotaNfeEventoListStateRule = new MidNotaNfeEventoVisualStateRule();
                }
                return this._MidNotaNfeEventoListStateRule;
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaNfeLogVisualStateRule MidNotaNfeLogListStateRule {
            get {
                if ((this._MidNotaNfeLogListStateRule == null)) {
                    this._MidNotaNfeLogListStateRule = new MidNotaNfeLogVisualStateRule();
                }
                return this._MidNotaNfeLogListStateRule;
            }
        }
        
        /// <summary>
        /// Rule set for the NFS child list. It is created the first time it is read.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaNfsVisualStateRule MidNotaNfsListStateRule {
            get {
                if ((this._MidNotaNfsListStateRule == null)) {
                    this._MidNotaNfsListStateRule = new MidNotaNfsVisualStateRule();
                }
                return this._MidNotaNfsListStateRule;
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaNfsEventoVisualStateRule MidNotaNfsEventoListStateRule {
            get {
                if ((this._MidNotaNfsEventoListStateRule == null)) {
                    this._MidNotaNfsEventoListStateRule = new MidNotaNfsEventoVisualStateRule();
                }
                return this._MidNotaNfsEventoListStateRule;
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaNfsLogVisualStateRule MidNotaNfsLogListStateRule {
            get {
                if ((this._MidNotaNfsLogListStateRule == null)) {
                    this._MidNotaNfsLogListStateRule = new MidNotaNfsLogVisualStateRule();
                }
                return this._MidNotaNfsLogListStateRule;
            }
        }
        
        /// <summary>
        /// Rule set for the Cc child list, the last entry in CompositionHierarchy. It is lazy and
        /// getter-only like the others.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidNotaCcVisualStateRule MidNotaCcListStateRule {
            get {
                if ((this._MidNotaCcListStateRule == null)) {
                    this._MidNotaCcListStateRule = new MidNotaCcVisualStateRule();
                }
                return this._MidNotaCcListStateRule;
            }
        }
        
        #endregion
        
        public partial class MidNotaNfcVisualStateRule : INotifyPropertyChanged {
            /// <summary>
            /// Holds rules for the columns of NFC child rows. Each property keeps one
            /// VisualStateRule and raises its own PropertyChanged through the handler declared
            /// below, independently of the outer entity.
            /// </summary>
            private VisualStateRule _All;
            /// <summary>
            /// All holds one rule that covers the child list as a whole, as opposed to the
            /// per-column properties that follow.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule All { 
                get {
                    return this._All;
                }
                // It notifies only when a different rule reference is assigned, so setting the
                // same object again does not trigger a UI refresh.
                set {
                    if ((this._All != value)) {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            /// <summary>
            /// Rule for the ArquivoRecebido column of NFC rows. It is null until set, and it
            /// notifies on a new reference.
            /// </summary>
            private VisualStateRule _ArquivoRecebido;
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule ArquivoRecebido { 
                get {
                    return this._ArquivoRecebido;
                }
                set {
                    if ((this._ArquivoRecebido != value)) {
                        this._ArquivoRecebido = value;
                        this.RaisePropertyChanged("ArquivoRecebido");
                    }
                }
            }
            /// <summary>
            /// Rule for the ChaveAcessoMid column, with the same get/set pattern as All.
            /// </summary>
            private VisualStateRule _ChaveAcessoMid;
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule ChaveAcessoMid { 
                get {
                    return this._ChaveAcessoMid;
                }
                set {
                    if ((this._ChaveAcessoMid != value)) {
                        this._ChaveAcessoMid = value;
                        this.RaisePropertyChanged("ChaveAcessoMid");
                    }
                }
            }
            /// <summary>
            /// Rule for the ChaveAcessoRecebida column, with the same get/set pattern.
            /// </summary>
            private VisualStateRule _ChaveAcessoRecebida;
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule ChaveAcessoRecebida { 
                get {
                    return this._ChaveAcessoRecebida;
                }
                set {
                    if ((this._ChaveAcessoRecebida != value)) {
                        this._ChaveAcessoRecebida = value;
                        this.RaisePropertyChanged("ChaveAcessoRecebida");
                    }
                }
            }
            /// <summary>
            /// Rule for the CodStatus column. Setting it raises PropertyChanged("CodStatus") only
            /// when the reference differs.
            /// </summary>
            private VisualStateRule _CodStatus;
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule CodStatus { 
                get {
                    return this._CodStatus;
                }
                set {
                    if ((this._CodStatus != value)) {
                        this._CodStatus = value;
                        this.RaisePropertyChanged("CodStatus");
                    }
                }
            }
            private VisualStateRule _DataHoraAutorizacao;
            private VisualStateRule _DataHoraCancelamento;
            private VisualStateRule _DataHoraContingencia;
            private VisualStateRule _DataHoraDenegada;
            private VisualStateRule _DataHoraInutilizacao;
            private VisualStateRule _DataHoraRecepcao;
            private VisualStateRule _DataHoraRetorno;
            private VisualStateRule _DescrStatus;
            private VisualStateRule _IdCadastroEmissorFk;
            private VisualStateRule _IdGpeconFk;
            private VisualStateRule _IdNota;
            private VisualStateRule _IndicaCancelada;
            private VisualStateRule _JustificativaContingencia;
            private VisualStateRule _LxStatusHubfiscal;
            private VisualStateRule _LxStatusNota;
            private VisualStateRule _LxTipoAutorizacao;
            private VisualStateRule _NfEmailTerceiro;
            private VisualStateRule _NfEmissao;
            private VisualStateRule _NfNumero;
            private VisualStateRule _NfNumeroFinal;
            private VisualStateRule _NfSerie;
            private VisualStateRule _ProtocoloAutorizacao;
            private VisualStateRule _ProtocoloCancelamento;
            private VisualStateRule _ProtocoloDenegada;
            private VisualStateRule _ProtocoloInutilizacao;
            private VisualStateRule _Qrcode;
            private VisualStateRule _XmlDistribuicao;
            private VisualStateRule _XmlRecebido;
            /// <summary>
            /// Event raised by this nested rule set. Its subscribers are separate from those of the
            /// outer MidNota entity.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Virtual, so a derived rule set can intercept or add to notification before
            /// subscribers run.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
                // Invokes the handler only when IsNull reports that handlers are attached, so
                // raising a change with no subscribers does nothing.
                if (!Beltaro.Tools.ObjectExtension.IsNull(this.PropertyChanged)) {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the property name in event args. The name passed must match the property's
            /// name exactly for bindings to refresh it.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName) {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
