/*
 * Defines the monitor entity exchanged through the domain services: a row of the LJ_ETL_MONITOR
 * set keyed by Ano, CodigoFilial, Dia, Filial, Id and Mes, with 31 integer columns Dia1 to Dia31
 * and a few status fields. Every data setter validates the new value and raises changing and
 * changed notifications, and only does so when the value differs. CreateMetaDataMaps tells the
 * data layer which column each property maps to. Association attributes link the entity to its
 * filter by Mes and Ano and to its detail rows by five key fields. Separate VisualStateRule
 * properties, never serialized, carry per-field display state, and a nested class holds the rules
 * for the detail list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Collections;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;

//NOTE_TO_USERS: To add business logic to your entity edit the file LjEtlMonitor.BO.cs

namespace Beltaro.POS9502.BO.LjEtlMonitor
{
	#region LjEtlMonitor.LjEtlMonitorDetalhesVisualStateRule
	public partial class LjEtlMonitor
	{
		/// <summary>
		/// Holds one VisualStateRule per name for the detail list, plus an All slot, and reports
		/// each replacement through INotifyPropertyChanged. The parent creates a single instance on
		/// the first read of LjEtlMonitorDetalhesListStateRule and keeps it, so handlers attached
		/// to it stay attached. None of its rule properties is serialized, because each one carries
		/// XmlIgnore and IgnoreDataMember.
		/// </summary>
		public class LjEtlMonitorDetalhesVisualStateRule : INotifyPropertyChanged
		{
		    /// <summary>
		    /// Stays null until a handler subscribes; OnPropertyChanged checks for that before
		    /// invoking.
		    /// </summary>
		    public event PropertyChangedEventHandler PropertyChanged;

		    /// <summary>
		    /// Raises PropertyChanged with this object as sender, and does nothing when no handler
		    /// is attached. It is protected and virtual, so a subclass can override it to react to
		    /// or filter notifications.
		    /// </summary>
		    protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		    {
		        if (!PropertyChanged.IsNull())
		        {
		            PropertyChanged(this, e);
		        }
		    }

		    /// <summary>
		    /// Wraps a property name in event arguments. Every setter below passes its own name as
		    /// a string literal, so renaming a property also needs the literal changed, or
		    /// listeners keep watching the old name.
		    /// </summary>
		    protected void RaisePropertyChanged(string propertyName)
		    {
		        OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		    }		

		    /// <summary>
		    /// Backing field for the All slot; it stays null until assigned, because nothing in
		    /// this class creates a default rule.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _All;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule All
		    {
		        get
		        {
		            return this._All;
		        }
                // Raises "All" only when the assigned rule differs from the current one by !=.
                // Assigning the same instance again is silent, while assigning null over a rule
                // does raise the event.
                set
                {
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named Ano. Like every slot in this class, it starts null and its setter
		    /// notifies under the same name as the property.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _Ano;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule Ano
		    {
		        get
		        {
		            return this._Ano;
		        }
                // Same guard as All: storing happens before the notification, so a handler that
                // reads Ano sees the new rule.
                set
                {
                    if (this._Ano != value)
                    {
                        this._Ano = value;
                        this.RaisePropertyChanged("Ano");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named CodigoFilial. The parent entity has a key property of the same name, but
		    /// this slot is only a rule object and never touches that key value.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _CodigoFilial;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule CodigoFilial
		    {
		        get
		        {
		            return this._CodigoFilial;
		        }
                set
                {
                    if (this._CodigoFilial != value)
                    {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named DataHoraUltimoPing, a name the parent also uses for one of its string
		    /// columns.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _DataHoraUltimoPing;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule DataHoraUltimoPing
		    {
		        get
		        {
		            return this._DataHoraUltimoPing;
		        }
                set
                {
                    if (this._DataHoraUltimoPing != value)
                    {
                        this._DataHoraUltimoPing = value;
                        this.RaisePropertyChanged("DataHoraUltimoPing");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named DataProcesso. The parent entity in this file declares no property of this
		    /// name.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _DataProcesso;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule DataProcesso
		    {
		        get
		        {
		            return this._DataProcesso;
		        }
                set
                {
                    if (this._DataProcesso != value)
                    {
                        this._DataProcesso = value;
                        this.RaisePropertyChanged("DataProcesso");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named DescEtlTipo, another name that the parent entity in this file does not
		    /// declare.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _DescEtlTipo;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule DescEtlTipo
		    {
		        get
		        {
		            return this._DescEtlTipo;
		        }
                set
                {
                    if (this._DescEtlTipo != value)
                    {
                        this._DescEtlTipo = value;
                        this.RaisePropertyChanged("DescEtlTipo");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named Dia. Setting it changes only this slot and leaves the DiaId slot alone,
		    /// unlike the parent entity, where setting Dia also copies the value into DiaId.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _Dia;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule Dia
		    {
		        get
		        {
		            return this._Dia;
		        }
                set
                {
                    if (this._Dia != value)
                    {
                        this._Dia = value;
                        this.RaisePropertyChanged("Dia");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named DiaId. It is independent of the Dia slot above.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _DiaId;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule DiaId
		    {
		        get
		        {
		            return this._DiaId;
		        }
                set
                {
                    if (this._DiaId != value)
                    {
                        this._DiaId = value;
                        this.RaisePropertyChanged("DiaId");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named Empresa.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _Empresa;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule Empresa
		    {
		        get
		        {
		            return this._Empresa;
		        }
                set
                {
                    if (this._Empresa != value)
                    {
                        this._Empresa = value;
                        this.RaisePropertyChanged("Empresa");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named Filial. The parent has a key property of the same name.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _Filial;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule Filial
		    {
		        get
		        {
		            return this._Filial;
		        }
                set
                {
                    if (this._Filial != value)
                    {
                        this._Filial = value;
                        this.RaisePropertyChanged("Filial");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named Id.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _Id;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule Id
		    {
		        get
		        {
		            return this._Id;
		        }
                set
                {
                    if (this._Id != value)
                    {
                        this._Id = value;
                        this.RaisePropertyChanged("Id");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named IdEtlArquivo, a name the parent entity does not declare.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _IdEtlArquivo;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule IdEtlArquivo
		    {
		        get
		        {
		            return this._IdEtlArquivo;
		        }
                set
                {
                    if (this._IdEtlArquivo != value)
                    {
                        this._IdEtlArquivo = value;
                        this.RaisePropertyChanged("IdEtlArquivo");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named IdEtlProcesso, also absent from the parent entity's properties.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _IdEtlProcesso;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule IdEtlProcesso
		    {
		        get
		        {
		            return this._IdEtlProcesso;
		        }
                set
                {
                    if (this._IdEtlProcesso != value)
                    {
                        this._IdEtlProcesso = value;
                        this.RaisePropertyChanged("IdEtlProcesso");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named LancamentoCaixa.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _LancamentoCaixa;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule LancamentoCaixa
		    {
		        get
		        {
		            return this._LancamentoCaixa;
		        }
                set
                {
                    if (this._LancamentoCaixa != value)
                    {
                        this._LancamentoCaixa = value;
                        this.RaisePropertyChanged("LancamentoCaixa");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named Mensagem.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _Mensagem;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule Mensagem
		    {
		        get
		        {
		            return this._Mensagem;
		        }
                set
                {
                    if (this._Mensagem != value)
                    {
                        this._Mensagem = value;
                        this.RaisePropertyChanged("Mensagem");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named Mes.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _Mes;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule Mes
		    {
		        get
		        {
		            return this._Mes;
		        }
                set
                {
                    if (this._Mes != value)
                    {
                        this._Mes = value;
                        this.RaisePropertyChanged("Mes");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named Origem.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _Origem;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule Origem
		    {
		        get
		        {
		            return this._Origem;
		        }
                set
                {
                    if (this._Origem != value)
                    {
                        this._Origem = value;
                        this.RaisePropertyChanged("Origem");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named StatusMovimento.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _StatusMovimento;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule StatusMovimento
		    {
		        get
		        {
		            return this._StatusMovimento;
		        }
                set
                {
                    if (this._StatusMovimento != value)
                    {
                        this._StatusMovimento = value;
                        this.RaisePropertyChanged("StatusMovimento");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named Terminal.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _Terminal;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule Terminal
		    {
		        get
		        {
		            return this._Terminal;
		        }
                set
                {
                    if (this._Terminal != value)
                    {
                        this._Terminal = value;
                        this.RaisePropertyChanged("Terminal");
                    }
                }
		    } 
		
		    /// <summary>
		    /// Slot named Ticket.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _Ticket;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule Ticket
		    {
		        get
		        {
		            return this._Ticket;
		        }
                set
                {
                    if (this._Ticket != value)
                    {
                        this._Ticket = value;
                        this.RaisePropertyChanged("Ticket");
                    }
                }
		    } 
		
		    /// <summary>
		    /// The last of 21 slots: All plus 20 named ones. Each one notifies under exactly its
		    /// own property name.
		    /// </summary>
		    private Beltaro.Tools.VisualStateRule _Uf;
		    [XmlIgnore]
		    [IgnoreDataMember]
		    public Beltaro.Tools.VisualStateRule Uf
		    {
		        get
		        {
		            return this._Uf;
		        }
                set
                {
                    if (this._Uf != value)
                    {
                        this._Uf = value;
                        this.RaisePropertyChanged("Uf");
                    }
                }
		    } 
		
		} 
		
	}
	#endregion
	#region LjEtlMonitor
	[Serializable]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[LjEtlMonitor];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[Select 1 From LJ_ETL_MONITOR as #Alias# ];EdmEntityName[LJ_ETL_MONITOR];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjEtlMonitor")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;")]
	public partial class LjEtlMonitor : Beltaro.Data.Entity
	{
		/// <summary>
		/// Year part of the key. Its FunctionalPoint string names Mes as the connected field and a
		/// ComboBox as the control. Ano and Mes together form the LjEtlFilter link, and both are
		/// among the five detail link fields, so after a change FillDetails would match a different
		/// set of details.
		/// </summary>
		private int _Ano;
		/// <summary>
		/// The attributes [Key] and [RoundtripOriginal] make Ano part of the identity and send its
		/// original value back with an update alongside the new one.
		/// </summary>
		[FunctionalPoint(@"Precision[4];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[Mes];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.ANO]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="Ano", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Key]
		[RoundtripOriginal()]
		public int Ano
		{
			get
			{
				return _Ano;
			}
		
			// Every data setter in this class follows the same sequence: skip if equal,
			// ValidateProperty, RaiseDataMemberChanging, store, RaiseDataMemberChanged. Validation
			// runs first, so if ValidateProperty throws, the field keeps its old value and no
			// notification has been raised.
			set
			{
				// Equal ints short-circuit here. Assigning 7 over 7, for example, raises nothing
				// and leaves the entity's change state as it was.
				if (_Ano != value)
				{
					this.ValidateProperty("Ano", value);
					// The changing notification fires before the store, so listeners still see the
					// old value; the changed notification fires after it, with the new value.
					this.RaiseDataMemberChanging("Ano");
					_Ano = value;
					this.RaiseDataMemberChanged("Ano");
				}
			}
		}

		/// <summary>
		/// Branch code part of the key, given precision 6 in its FunctionalPoint string. It is one
		/// of the five fields that FillDetails and AdjustHierarchyForSaving compare against the
		/// detail rows, using string equality.
		/// </summary>
		private string _CodigoFilial;
		[FunctionalPoint(@"Precision[6];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.CODIGO_FILIAL]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Editable(true)]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="Código Filial", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Key]
		[RoundtripOriginal()]
		public string CodigoFilial
		{
			// Reads never return null. A null or empty field is replaced by string.Empty on the
			// read itself, without validation or notifications, matching the client-side
			// GetIdentity code injected on the class.
			get
			{
				if (_CodigoFilial.IsNullOrEmpty())
				    _CodigoFilial = string.Empty;
				return _CodigoFilial;
			}
		
			// Uses string value equality, so assigning an equal string from another instance does
			// nothing. Assigning null does store null, but the next read turns it into an empty
			// string.
			set
			{
				if (_CodigoFilial != value)
				{
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// String column. Unlike CodigoFilial and Filial, its getter does not replace null, so
		/// readers must handle null. It is hidden with AutoGenerateField false and order 0, it is
		/// excluded as a filter, and CreateMetaDataMaps adds no column entry for it.
		/// </summary>
		private string _DataHoraUltimoPing;
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public string DataHoraUltimoPing
		{
			get
			{
				return _DataHoraUltimoPing;
			}
		
			set
			{
				if (_DataHoraUltimoPing != value)
				{
					this.ValidateProperty("DataHoraUltimoPing", value);
					this.RaiseDataMemberChanging("DataHoraUltimoPing");
					_DataHoraUltimoPing = value;
					this.RaiseDataMemberChanged("DataHoraUltimoPing");
				}
			}
		}

		/// <summary>
		/// Day part of the key, mapped to column DIA and marked as an automatic sequence in its
		/// FunctionalPoint string. OnAfterAdd fills it with a random non-negative number, and
		/// OnDiaChanged copies each change into DiaId.
		/// </summary>
		private int _Dia;
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="Dia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Key]
		[RoundtripOriginal()]
		public int Dia
		{
			get
			{
				return _Dia;
			}
		
			// Extends the common setter pattern with a call to OnDiaChanged after the changed
			// notification.
			set
			{
				if (_Dia != value)
				{
					this.ValidateProperty("Dia", value);
					this.RaiseDataMemberChanging("Dia");
					_Dia = value;
					this.RaiseDataMemberChanged("Dia");
					// Runs last, so listeners to the Dia change still see the old DiaId. The DiaId
					// setter then validates and raises its own pair of notifications, unless the
					// IsNullOrEmpty extension treats the value as empty. For example, Dia going
					// from 3 to 9 raises Dia changing and changed, then DiaId changing and
					// changed, and both end at 9. If DiaId already holds 9, only the Dia pair is
					// raised.
					this.OnDiaChanged();
				}
			}
		}

		/// <summary>
		/// First of 31 plain integer columns, Dia1 to Dia31, which CreateMetaDataMaps maps to DIA1
		/// to DIA31 with IsKey false. Their display names are the bare numbers, but their Display
		/// orders follow the text order of the property names: Dia1 is 4, Dia10 is 5, and Dia2 only
		/// comes at 15.
		/// </summary>
		private int _Dia1;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA1]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia1
		{
			get
			{
				return _Dia1;
			}
		
			// Every DiaN setter follows the common pattern with its own name as the literal. None
			// of them has side effects on other fields, unlike the Dia setter.
			set
			{
				if (_Dia1 != value)
				{
					this.ValidateProperty("Dia1", value);
					this.RaiseDataMemberChanging("Dia1");
					_Dia1 = value;
					this.RaiseDataMemberChanged("Dia1");
				}
			}
		}

		/// <summary>
		/// Display order 5: Dia10 sorts straight after Dia1 because the names compare as text.
		/// </summary>
		private int _Dia10;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA10]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="10", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia10
		{
			get
			{
				return _Dia10;
			}
		
			set
			{
				if (_Dia10 != value)
				{
					this.ValidateProperty("Dia10", value);
					this.RaiseDataMemberChanging("Dia10");
					_Dia10 = value;
					this.RaiseDataMemberChanged("Dia10");
				}
			}
		}

		/// <summary>
		/// Display order 6, mapped to column DIA11.
		/// </summary>
		private int _Dia11;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA11]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="11", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia11
		{
			get
			{
				return _Dia11;
			}
		
			set
			{
				if (_Dia11 != value)
				{
					this.ValidateProperty("Dia11", value);
					this.RaiseDataMemberChanging("Dia11");
					_Dia11 = value;
					this.RaiseDataMemberChanged("Dia11");
				}
			}
		}

		/// <summary>
		/// Display order 7, mapped to column DIA12.
		/// </summary>
		private int _Dia12;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA12]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="12", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia12
		{
			get
			{
				return _Dia12;
			}
		
			set
			{
				if (_Dia12 != value)
				{
					this.ValidateProperty("Dia12", value);
					this.RaiseDataMemberChanging("Dia12");
					_Dia12 = value;
					this.RaiseDataMemberChanged("Dia12");
				}
			}
		}

		/// <summary>
		/// Display order 8, mapped to column DIA13.
		/// </summary>
		private int _Dia13;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA13]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="13", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia13
		{
			get
			{
				return _Dia13;
			}
		
			set
			{
				if (_Dia13 != value)
				{
					this.ValidateProperty("Dia13", value);
					this.RaiseDataMemberChanging("Dia13");
					_Dia13 = value;
					this.RaiseDataMemberChanged("Dia13");
				}
			}
		}

		/// <summary>
		/// Display order 9, mapped to column DIA14.
		/// </summary>
		private int _Dia14;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA14]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="14", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia14
		{
			get
			{
				return _Dia14;
			}
		
			set
			{
				if (_Dia14 != value)
				{
					this.ValidateProperty("Dia14", value);
					this.RaiseDataMemberChanging("Dia14");
					_Dia14 = value;
					this.RaiseDataMemberChanged("Dia14");
				}
			}
		}

		/// <summary>
		/// Display order 10, mapped to column DIA15.
		/// </summary>
		private int _Dia15;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA15]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="15", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia15
		{
			get
			{
				return _Dia15;
			}
		
			set
			{
				if (_Dia15 != value)
				{
					this.ValidateProperty("Dia15", value);
					this.RaiseDataMemberChanging("Dia15");
					_Dia15 = value;
					this.RaiseDataMemberChanged("Dia15");
				}
			}
		}

		/// <summary>
		/// Display order 11, mapped to column DIA16.
		/// </summary>
		private int _Dia16;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA16]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="16", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia16
		{
			get
			{
				return _Dia16;
			}
		
			set
			{
				if (_Dia16 != value)
				{
					this.ValidateProperty("Dia16", value);
					this.RaiseDataMemberChanging("Dia16");
					_Dia16 = value;
					this.RaiseDataMemberChanged("Dia16");
				}
			}
		}

		/// <summary>
		/// Display order 12, mapped to column DIA17.
		/// </summary>
		private int _Dia17;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA17]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="17", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia17
		{
			get
			{
				return _Dia17;
			}
		
			set
			{
				if (_Dia17 != value)
				{
					this.ValidateProperty("Dia17", value);
					this.RaiseDataMemberChanging("Dia17");
					_Dia17 = value;
					this.RaiseDataMemberChanged("Dia17");
				}
			}
		}

		/// <summary>
		/// Display order 13, mapped to column DIA18.
		/// </summary>
		private int _Dia18;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA18]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="18", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia18
		{
			get
			{
				return _Dia18;
			}
		
			set
			{
				if (_Dia18 != value)
				{
					this.ValidateProperty("Dia18", value);
					this.RaiseDataMemberChanging("Dia18");
					_Dia18 = value;
					this.RaiseDataMemberChanged("Dia18");
				}
			}
		}

		/// <summary>
		/// Display order 14, the last of the Dia1x group before Dia2.
		/// </summary>
		private int _Dia19;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA19]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="19", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia19
		{
			get
			{
				return _Dia19;
			}
		
			set
			{
				if (_Dia19 != value)
				{
					this.ValidateProperty("Dia19", value);
					this.RaiseDataMemberChanging("Dia19");
					_Dia19 = value;
					this.RaiseDataMemberChanged("Dia19");
				}
			}
		}

		/// <summary>
		/// Display order 15, after Dia19 at 14. Sorting these columns by Order therefore gives 1,
		/// 10 to 19, then 2.
		/// </summary>
		private int _Dia2;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA2]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="2", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia2
		{
			get
			{
				return _Dia2;
			}
		
			set
			{
				if (_Dia2 != value)
				{
					this.ValidateProperty("Dia2", value);
					this.RaiseDataMemberChanging("Dia2");
					_Dia2 = value;
					this.RaiseDataMemberChanged("Dia2");
				}
			}
		}

		/// <summary>
		/// Display order 16, mapped to column DIA20.
		/// </summary>
		private int _Dia20;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA20]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="20", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia20
		{
			get
			{
				return _Dia20;
			}
		
			set
			{
				if (_Dia20 != value)
				{
					this.ValidateProperty("Dia20", value);
					this.RaiseDataMemberChanging("Dia20");
					_Dia20 = value;
					this.RaiseDataMemberChanged("Dia20");
				}
			}
		}

		/// <summary>
		/// Display order 17, mapped to column DIA21.
		/// </summary>
		private int _Dia21;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA21]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="21", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia21
		{
			get
			{
				return _Dia21;
			}
		
			set
			{
				if (_Dia21 != value)
				{
					this.ValidateProperty("Dia21", value);
					this.RaiseDataMemberChanging("Dia21");
					_Dia21 = value;
					this.RaiseDataMemberChanged("Dia21");
				}
			}
		}

		/// <summary>
		/// Display order 18, mapped to column DIA22.
		/// </summary>
		private int _Dia22;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA22]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="22", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia22
		{
			get
			{
				return _Dia22;
			}
		
			set
			{
				if (_Dia22 != value)
				{
					this.ValidateProperty("Dia22", value);
					this.RaiseDataMemberChanging("Dia22");
					_Dia22 = value;
					this.RaiseDataMemberChanged("Dia22");
				}
			}
		}

		/// <summary>
		/// Display order 19, mapped to column DIA23.
		/// </summary>
		private int _Dia23;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA23]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="23", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia23
		{
			get
			{
				return _Dia23;
			}
		
			set
			{
				if (_Dia23 != value)
				{
					this.ValidateProperty("Dia23", value);
					this.RaiseDataMemberChanging("Dia23");
					_Dia23 = value;
					this.RaiseDataMemberChanged("Dia23");
				}
			}
		}

		/// <summary>
		/// Display order 20, mapped to column DIA24.
		/// </summary>
		private int _Dia24;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA24]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="24", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia24
		{
			get
			{
				return _Dia24;
			}
		
			set
			{
				if (_Dia24 != value)
				{
					this.ValidateProperty("Dia24", value);
					this.RaiseDataMemberChanging("Dia24");
					_Dia24 = value;
					this.RaiseDataMemberChanged("Dia24");
				}
			}
		}

		/// <summary>
		/// Display order 21, mapped to column DIA25.
		/// </summary>
		private int _Dia25;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA25]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="25", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia25
		{
			get
			{
				return _Dia25;
			}
		
			set
			{
				if (_Dia25 != value)
				{
					this.ValidateProperty("Dia25", value);
					this.RaiseDataMemberChanging("Dia25");
					_Dia25 = value;
					this.RaiseDataMemberChanged("Dia25");
				}
			}
		}

		/// <summary>
		/// Display order 22, mapped to column DIA26.
		/// </summary>
		private int _Dia26;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA26]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="26", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia26
		{
			get
			{
				return _Dia26;
			}
		
			set
			{
				if (_Dia26 != value)
				{
					this.ValidateProperty("Dia26", value);
					this.RaiseDataMemberChanging("Dia26");
					_Dia26 = value;
					this.RaiseDataMemberChanged("Dia26");
				}
			}
		}

		/// <summary>
		/// Display order 23, mapped to column DIA27.
		/// </summary>
		private int _Dia27;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA27]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="27", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia27
		{
			get
			{
				return _Dia27;
			}
		
			set
			{
				if (_Dia27 != value)
				{
					this.ValidateProperty("Dia27", value);
					this.RaiseDataMemberChanging("Dia27");
					_Dia27 = value;
					this.RaiseDataMemberChanged("Dia27");
				}
			}
		}

		/// <summary>
		/// Display order 24, mapped to column DIA28.
		/// </summary>
		private int _Dia28;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA28]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="28", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia28
		{
			get
			{
				return _Dia28;
			}
		
			set
			{
				if (_Dia28 != value)
				{
					this.ValidateProperty("Dia28", value);
					this.RaiseDataMemberChanging("Dia28");
					_Dia28 = value;
					this.RaiseDataMemberChanged("Dia28");
				}
			}
		}

		/// <summary>
		/// Display order 25, the end of the Dia2x group.
		/// </summary>
		private int _Dia29;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA29]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="29", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia29
		{
			get
			{
				return _Dia29;
			}
		
			set
			{
				if (_Dia29 != value)
				{
					this.ValidateProperty("Dia29", value);
					this.RaiseDataMemberChanging("Dia29");
					_Dia29 = value;
					this.RaiseDataMemberChanged("Dia29");
				}
			}
		}

		/// <summary>
		/// Display order 26, placed after Dia29 by the same text ordering.
		/// </summary>
		private int _Dia3;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA3]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="3", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia3
		{
			get
			{
				return _Dia3;
			}
		
			set
			{
				if (_Dia3 != value)
				{
					this.ValidateProperty("Dia3", value);
					this.RaiseDataMemberChanging("Dia3");
					_Dia3 = value;
					this.RaiseDataMemberChanged("Dia3");
				}
			}
		}

		/// <summary>
		/// Display order 27, mapped to column DIA30.
		/// </summary>
		private int _Dia30;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA30]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="30", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia30
		{
			get
			{
				return _Dia30;
			}
		
			set
			{
				if (_Dia30 != value)
				{
					this.ValidateProperty("Dia30", value);
					this.RaiseDataMemberChanging("Dia30");
					_Dia30 = value;
					this.RaiseDataMemberChanged("Dia30");
				}
			}
		}

		/// <summary>
		/// Display order 28. In CreateMetaDataMaps the day entries are added in numeric order 1 to
		/// 31, not in this display order.
		/// </summary>
		private int _Dia31;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA31]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="31", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia31
		{
			get
			{
				return _Dia31;
			}
		
			set
			{
				if (_Dia31 != value)
				{
					this.ValidateProperty("Dia31", value);
					this.RaiseDataMemberChanging("Dia31");
					_Dia31 = value;
					this.RaiseDataMemberChanged("Dia31");
				}
			}
		}

		/// <summary>
		/// Display order 29: Dia4 follows Dia31 in the text order.
		/// </summary>
		private int _Dia4;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA4]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="4", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia4
		{
			get
			{
				return _Dia4;
			}
		
			set
			{
				if (_Dia4 != value)
				{
					this.ValidateProperty("Dia4", value);
					this.RaiseDataMemberChanging("Dia4");
					_Dia4 = value;
					this.RaiseDataMemberChanged("Dia4");
				}
			}
		}

		/// <summary>
		/// Display order 30, mapped to column DIA5.
		/// </summary>
		private int _Dia5;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA5]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="5", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia5
		{
			get
			{
				return _Dia5;
			}
		
			set
			{
				if (_Dia5 != value)
				{
					this.ValidateProperty("Dia5", value);
					this.RaiseDataMemberChanging("Dia5");
					_Dia5 = value;
					this.RaiseDataMemberChanged("Dia5");
				}
			}
		}

		/// <summary>
		/// Display order 31, mapped to column DIA6.
		/// </summary>
		private int _Dia6;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA6]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="6", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia6
		{
			get
			{
				return _Dia6;
			}
		
			set
			{
				if (_Dia6 != value)
				{
					this.ValidateProperty("Dia6", value);
					this.RaiseDataMemberChanging("Dia6");
					_Dia6 = value;
					this.RaiseDataMemberChanged("Dia6");
				}
			}
		}

		/// <summary>
		/// Display order 32, mapped to column DIA7.
		/// </summary>
		private int _Dia7;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA7]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="7", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia7
		{
			get
			{
				return _Dia7;
			}
		
			set
			{
				if (_Dia7 != value)
				{
					this.ValidateProperty("Dia7", value);
					this.RaiseDataMemberChanging("Dia7");
					_Dia7 = value;
					this.RaiseDataMemberChanged("Dia7");
				}
			}
		}

		/// <summary>
		/// Display order 33, mapped to column DIA8.
		/// </summary>
		private int _Dia8;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA8]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="8", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia8
		{
			get
			{
				return _Dia8;
			}
		
			set
			{
				if (_Dia8 != value)
				{
					this.ValidateProperty("Dia8", value);
					this.RaiseDataMemberChanging("Dia8");
					_Dia8 = value;
					this.RaiseDataMemberChanged("Dia8");
				}
			}
		}

		/// <summary>
		/// Display order 34, the highest among the day columns.
		/// </summary>
		private int _Dia9;
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA9]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="9", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Dia9
		{
			get
			{
				return _Dia9;
			}
		
			set
			{
				if (_Dia9 != value)
				{
					this.ValidateProperty("Dia9", value);
					this.RaiseDataMemberChanging("Dia9");
					_Dia9 = value;
					this.RaiseDataMemberChanged("Dia9");
				}
			}
		}

		/// <summary>
		/// Copy of Dia kept by OnDiaChanged, and one of the five detail link fields. It is hidden,
		/// excluded as a filter, and left out of CreateMetaDataMaps, so the map gives it no column.
		/// Writing DiaId directly does not update Dia.
		/// </summary>
		private int _DiaId;
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int DiaId
		{
			get
			{
				return _DiaId;
			}
		
			// Same guard and notification sequence as the other setters. When OnDiaChanged calls
			// it with an unchanged value, it raises nothing.
			set
			{
				if (_DiaId != value)
				{
					this.ValidateProperty("DiaId", value);
					this.RaiseDataMemberChanging("DiaId");
					_DiaId = value;
					this.RaiseDataMemberChanged("DiaId");
				}
			}
		}

		/// <summary>
		/// Integer column EMPRESA, not part of the key and hidden from generated fields. Its
		/// Display order 35 is the same as Filial's.
		/// </summary>
		private int _Empresa;
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.EMPRESA]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="Empresa", Description="", Order=35, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Empresa
		{
			get
			{
				return _Empresa;
			}
		
			set
			{
				if (_Empresa != value)
				{
					this.ValidateProperty("Empresa", value);
					this.RaiseDataMemberChanging("Empresa");
					_Empresa = value;
					this.RaiseDataMemberChanged("Empresa");
				}
			}
		}

		/// <summary>
		/// Key part limited by BeltaroStringLength(2). Its FunctionalPoint string names
		/// CodigoFilial as the connected field, and it is one of the five detail link fields.
		/// </summary>
		private string _Filial;
		[FunctionalPoint(@"Precision[25];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.FILIAL]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Editable(true)]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="Filial", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Key]
		[BeltaroStringLength(2)]
		[RoundtripOriginal()]
		public string Filial
		{
			// Applies the same null-to-empty rule as CodigoFilial, so an unset value reaches the
			// key comparisons in FillDetails and AdjustHierarchyForSaving as an empty string, not
			// null.
			get
			{
				if (_Filial.IsNullOrEmpty())
				    _Filial = string.Empty;
				return _Filial;
			}
		
			set
			{
				if (_Filial != value)
				{
					this.ValidateProperty("Filial", value);
					this.RaiseDataMemberChanging("Filial");
					_Filial = value;
					this.RaiseDataMemberChanged("Filial");
				}
			}
		}

		/// <summary>
		/// Integer key part mapped to ID. OnAfterAdd gives a new entity a random non-negative value
		/// drawn from a Guid rather than from the database.
		/// </summary>
		private int _Id;
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.ID]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Editable(true)]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="Id", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Key]
		[RoundtripOriginal()]
		public int Id
		{
			get
			{
				return _Id;
			}
		
			set
			{
				if (_Id != value)
				{
					this.ValidateProperty("Id", value);
					this.RaiseDataMemberChanging("Id");
					_Id = value;
					this.RaiseDataMemberChanged("Id");
				}
			}
		}

		/// <summary>
		/// Month part of the key, mapped to MES with precision 2. Together with Ano it forms the
		/// LjEtlFilter link, and it is one of the five detail link fields.
		/// </summary>
		private int _Mes;
		[FunctionalPoint(@"Precision[2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.MES]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="Mes", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Key]
		[RoundtripOriginal()]
		public int Mes
		{
			get
			{
				return _Mes;
			}
		
			set
			{
				if (_Mes != value)
				{
					this.ValidateProperty("Mes", value);
					this.RaiseDataMemberChanging("Mes");
					_Mes = value;
					this.RaiseDataMemberChanged("Mes");
				}
			}
		}

		/// <summary>
		/// Integer with no CreateMetaDataMaps entry. It is excluded as a filter and has display
		/// order 0.
		/// </summary>
		private int _Ping;
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="Ping", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public int Ping
		{
			get
			{
				return _Ping;
			}
		
			set
			{
				if (_Ping != value)
				{
					this.ValidateProperty("Ping", value);
					this.RaiseDataMemberChanging("Ping");
					_Ping = value;
					this.RaiseDataMemberChanged("Ping");
				}
			}
		}

		/// <summary>
		/// String column UF with precision 2 in its FunctionalPoint string. Unlike the key strings,
		/// its getter returns null when the value is unset.
		/// </summary>
		private string _Uf;
		[FunctionalPoint(@"Precision[2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.UF]")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="Uf", Description="", Order=39, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public string Uf
		{
			get
			{
				return _Uf;
			}
		
			set
			{
				if (_Uf != value)
				{
					this.ValidateProperty("Uf", value);
					this.RaiseDataMemberChanging("Uf");
					_Uf = value;
					this.RaiseDataMemberChanged("Uf");
				}
			}
		}

		/// <summary>
		/// String with no map entry and no null replacement. Its Display name is "Versão Loja",
		/// with order 0.
		/// </summary>
		private string _VersaoLoja;
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired=true)]
		[XmlAttribute]
		[Display(Name="Versão Loja", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		public string VersaoLoja
		{
			get
			{
				return _VersaoLoja;
			}
		
			set
			{
				if (_VersaoLoja != value)
				{
					this.ValidateProperty("VersaoLoja", value);
					this.RaiseDataMemberChanging("VersaoLoja");
					_VersaoLoja = value;
					this.RaiseDataMemberChanged("VersaoLoja");
				}
			}
		}

		/// <summary>
		/// Foreign-key link to the filter by Mes and Ano; the setter raises "LjEtlFilter".
		/// </summary>
		private LjEtlFilter _LjEtlFilter;
		/// <summary>
		/// The association FK_LjEtlFilter_LjEtlMonitor links this entity's Mes and Ano to the
		/// filter's Mes and Ano, with this side as the foreign key. [Include] sends the filter
		/// along with query results whenever it is loaded.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_LjEtlFilter_LjEtlMonitor", "Mes,Ano", "Mes,Ano", IsForeignKey = true)]
        [Include]
		[XmlAttribute]
		[Display(AutoGenerateField=false)]
		[DataMember(Name="LjEtlFilter", EmitDefaultValue=true)]
		public LjEtlFilter LjEtlFilter
		{
			get
			{
				return this._LjEtlFilter;
			}
		
			// Stores by reference and raises the entity's PropertyChanged, not
			// RaiseDataMemberChanging, so replacing the filter is neither validated nor tracked as
			// a data change.
			set
			{
				if (this._LjEtlFilter != value)
				{
					this._LjEtlFilter = value;
					this.RaisePropertyChanged("LjEtlFilter");
				}
			}
		}

		/// <summary>
		/// Child collection linked on CodigoFilial, Filial, DiaId, Mes and Ano, the same five
		/// fields used by FillDetails and AdjustHierarchyForSaving. [Composition] makes the details
		/// part of this entity, so they travel in the same change set as their parent.
		/// </summary>
		private IEnumerable<LjEtlMonitorDetalhes> _LjEtlMonitorDetalhesList;
		[SoapIgnore]
		[XmlIgnore]
		[Association("FK_LjEtlMonitor_LjEtlMonitorDetalhes", "CodigoFilial,Filial,DiaId,Mes,Ano", "CodigoFilial,Filial,DiaId,Mes,Ano", IsForeignKey = false)]
		[Composition]
        [Include]
		[XmlAttribute]
		[Display(AutoGenerateField=false)]
		[DataMember(Name="LjEtlMonitorDetalhesList", EmitDefaultValue=true)]
		public IEnumerable<LjEtlMonitorDetalhes> LjEtlMonitorDetalhesList
		{
			// Never returns null: an empty List is created on the first read, so Count() in
			// AdjustHierarchyForSaving works on an entity that was never filled. After FillDetails
			// the field holds an array instead.
			get
			{
				if (_LjEtlMonitorDetalhesList == null)
				    _LjEtlMonitorDetalhesList = new List<LjEtlMonitorDetalhes>();
				return this._LjEtlMonitorDetalhesList;
			}

            // Compares by reference, so assigning the same collection instance raises nothing.
            // Items later added to a list held here raise no notification from this property.
            set
            {
                if (this._LjEtlMonitorDetalhesList != value)
                {
                    this._LjEtlMonitorDetalhesList = value;
                    this.RaisePropertyChanged("LjEtlMonitorDetalhesList");
                }
            }
		}
		
		/// <summary>
		/// Extends the base maps with the column map for POS9502.LJ_ETL_MONITOR. It finds the map
		/// for that set, or creates and appends one, then adds 39 property-to-column entries. Six
		/// entries are marked IsKey (Id, Ano, Dia, Mes, Filial and CodigoFilial), matching the
		/// [Key] properties; DataHoraUltimoPing, DiaId, Ping and VersaoLoja get no entry. Each call
		/// appends its entries to whatever map the base returns.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var r = base.CreateMetaDataMaps();
			
			// FirstOrDefault picks the first map with exactly this set name. If there is none it
			// yields null, and the branch below creates one.
			var ajustedMap = r.Where(e => e.QualifiedEntitySetName == "POS9502.LJ_ETL_MONITOR").FirstOrDefault();

			if (ajustedMap == null)
			{
			    // CheckExistence false and the EDM type LJ_ETL_MONITOR are set only on a map
			    // created here; an existing map keeps its own settings.
			    ajustedMap = new EdmEntityMetaData()
			    {
			        CheckExistence = false,
			        EdmEntityType = typeof(LJ_ETL_MONITOR),
			        QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR"
			    };
			    // Appended so that the returned list contains the map even when the base list had
			    // none.
			    r.Add(ajustedMap);
			}
			
			// Source is the entity property and Target the column. Id is the first of the six key
			// entries.
			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Id",
				Target = "ID",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			// Uf goes to column UF as a plain non-key entry.
			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Uf",
				Target = "UF",
				TargetKeyName = "",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			// Ano is a key entry, matching its [Key] attribute.
			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Ano",
				Target = "ANO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			// Dia is a key entry. DiaId, which mirrors it, has no entry of its own.
			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia",
				Target = "DIA",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			// Mes is a key entry and also half of the LjEtlFilter link.
			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Mes",
				Target = "MES",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			// From here to Dia31, each day column gets an entry without TargetKeyName, so that
			// property keeps its default instead of the empty string set on the other entries.
			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia1",
				Target = "DIA1",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia2",
				Target = "DIA2",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia3",
				Target = "DIA3",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia4",
				Target = "DIA4",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia5",
				Target = "DIA5",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia6",
				Target = "DIA6",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia7",
				Target = "DIA7",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia8",
				Target = "DIA8",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia9",
				Target = "DIA9",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia10",
				Target = "DIA10",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia11",
				Target = "DIA11",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia12",
				Target = "DIA12",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia13",
				Target = "DIA13",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia14",
				Target = "DIA14",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia15",
				Target = "DIA15",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia16",
				Target = "DIA16",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia17",
				Target = "DIA17",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia18",
				Target = "DIA18",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia19",
				Target = "DIA19",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia20",
				Target = "DIA20",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia21",
				Target = "DIA21",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia22",
				Target = "DIA22",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia23",
				Target = "DIA23",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia24",
				Target = "DIA24",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia25",
				Target = "DIA25",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia26",
				Target = "DIA26",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia27",
				Target = "DIA27",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia28",
				Target = "DIA28",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia29",
				Target = "DIA29",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia30",
				Target = "DIA30",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			// The last of the 31 day entries, after which come the non-day columns.
			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Dia31",
				Target = "DIA31",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			// Filial is a key entry.
			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Filial",
				Target = "FILIAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			// Empresa is a non-key entry.
			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Empresa",
				Target = "EMPRESA",
				TargetKeyName = "",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});

			// CodigoFilial maps to CODIGO_FILIAL. It is the only entry whose target differs from
			// its source by more than letter case.
			ajustedMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CodigoFilial",
				Target = "CODIGO_FILIAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR",
				RelationPropertyName = "LJ_ETL_MONITOR",
			});
			// Returns the base list itself, which now holds the adjusted map.
			return r;
		}
        
		/// <summary>
		/// Start of the entity's own per-field VisualStateRule properties: one per data property,
		/// named with a StateRule suffix, null until assigned, and never serialized. They notify
		/// through RaisePropertyChanged, not the data-member events, so changing a rule never marks
		/// the entity as changed.
		/// </summary>
		private VisualStateRule _AnoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule AnoStateRule
		{
			get
			{
				return _AnoStateRule;
			}
			// Raises "AnoStateRule" only when a different rule object is assigned, or when null is
			// assigned over a rule.
			set
			{
				if (_AnoStateRule != value)
				{
					_AnoStateRule = value;
					this.RaisePropertyChanged("AnoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for the CodigoFilial key. Setting it does not touch the CodigoFilial field or run
		/// its validation.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return _CodigoFilialStateRule;
			}
			set
			{
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for the DataHoraUltimoPing column, which has no map entry; the rule exists
		/// regardless of that.
		/// </summary>
		private VisualStateRule _DataHoraUltimoPingStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataHoraUltimoPingStateRule
		{
			get
			{
				return _DataHoraUltimoPingStateRule;
			}
			set
			{
				if (_DataHoraUltimoPingStateRule != value)
				{
					_DataHoraUltimoPingStateRule = value;
					this.RaisePropertyChanged("DataHoraUltimoPingStateRule");
				}
			}
		}
		
		/// <summary>
		/// Separate from DiaIdStateRule. The Dia-to-DiaId copy in OnDiaChanged does not apply to
		/// rules.
		/// </summary>
		private VisualStateRule _DiaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DiaStateRule
		{
			get
			{
				return _DiaStateRule;
			}
			set
			{
				if (_DiaStateRule != value)
				{
					_DiaStateRule = value;
					this.RaisePropertyChanged("DiaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Dia1 to Dia31 each have a rule, declared in the same text order as their data
		/// properties.
		/// </summary>
		private VisualStateRule _Dia1StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia1StateRule
		{
			get
			{
				return _Dia1StateRule;
			}
			set
			{
				if (_Dia1StateRule != value)
				{
					_Dia1StateRule = value;
					this.RaisePropertyChanged("Dia1StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia10, whose data property has display order 5.
		/// </summary>
		private VisualStateRule _Dia10StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia10StateRule
		{
			get
			{
				return _Dia10StateRule;
			}
			set
			{
				if (_Dia10StateRule != value)
				{
					_Dia10StateRule = value;
					this.RaisePropertyChanged("Dia10StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia11, display order 6.
		/// </summary>
		private VisualStateRule _Dia11StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia11StateRule
		{
			get
			{
				return _Dia11StateRule;
			}
			set
			{
				if (_Dia11StateRule != value)
				{
					_Dia11StateRule = value;
					this.RaisePropertyChanged("Dia11StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia12, display order 7.
		/// </summary>
		private VisualStateRule _Dia12StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia12StateRule
		{
			get
			{
				return _Dia12StateRule;
			}
			set
			{
				if (_Dia12StateRule != value)
				{
					_Dia12StateRule = value;
					this.RaisePropertyChanged("Dia12StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia13, display order 8.
		/// </summary>
		private VisualStateRule _Dia13StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia13StateRule
		{
			get
			{
				return _Dia13StateRule;
			}
			set
			{
				if (_Dia13StateRule != value)
				{
					_Dia13StateRule = value;
					this.RaisePropertyChanged("Dia13StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia14, display order 9.
		/// </summary>
		private VisualStateRule _Dia14StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia14StateRule
		{
			get
			{
				return _Dia14StateRule;
			}
			set
			{
				if (_Dia14StateRule != value)
				{
					_Dia14StateRule = value;
					this.RaisePropertyChanged("Dia14StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia15, display order 10.
		/// </summary>
		private VisualStateRule _Dia15StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia15StateRule
		{
			get
			{
				return _Dia15StateRule;
			}
			set
			{
				if (_Dia15StateRule != value)
				{
					_Dia15StateRule = value;
					this.RaisePropertyChanged("Dia15StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia16, display order 11.
		/// </summary>
		private VisualStateRule _Dia16StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia16StateRule
		{
			get
			{
				return _Dia16StateRule;
			}
			set
			{
				if (_Dia16StateRule != value)
				{
					_Dia16StateRule = value;
					this.RaisePropertyChanged("Dia16StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia17, display order 12.
		/// </summary>
		private VisualStateRule _Dia17StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia17StateRule
		{
			get
			{
				return _Dia17StateRule;
			}
			set
			{
				if (_Dia17StateRule != value)
				{
					_Dia17StateRule = value;
					this.RaisePropertyChanged("Dia17StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia18, display order 13.
		/// </summary>
		private VisualStateRule _Dia18StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia18StateRule
		{
			get
			{
				return _Dia18StateRule;
			}
			set
			{
				if (_Dia18StateRule != value)
				{
					_Dia18StateRule = value;
					this.RaisePropertyChanged("Dia18StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia19, display order 14.
		/// </summary>
		private VisualStateRule _Dia19StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia19StateRule
		{
			get
			{
				return _Dia19StateRule;
			}
			set
			{
				if (_Dia19StateRule != value)
				{
					_Dia19StateRule = value;
					this.RaisePropertyChanged("Dia19StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia2, display order 15.
		/// </summary>
		private VisualStateRule _Dia2StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia2StateRule
		{
			get
			{
				return _Dia2StateRule;
			}
			set
			{
				if (_Dia2StateRule != value)
				{
					_Dia2StateRule = value;
					this.RaisePropertyChanged("Dia2StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia20, display order 16.
		/// </summary>
		private VisualStateRule _Dia20StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia20StateRule
		{
			get
			{
				return _Dia20StateRule;
			}
			set
			{
				if (_Dia20StateRule != value)
				{
					_Dia20StateRule = value;
					this.RaisePropertyChanged("Dia20StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia21, display order 17.
		/// </summary>
		private VisualStateRule _Dia21StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia21StateRule
		{
			get
			{
				return _Dia21StateRule;
			}
			set
			{
				if (_Dia21StateRule != value)
				{
					_Dia21StateRule = value;
					this.RaisePropertyChanged("Dia21StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia22, display order 18.
		/// </summary>
		private VisualStateRule _Dia22StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia22StateRule
		{
			get
			{
				return _Dia22StateRule;
			}
			set
			{
				if (_Dia22StateRule != value)
				{
					_Dia22StateRule = value;
					this.RaisePropertyChanged("Dia22StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia23, display order 19.
		/// </summary>
		private VisualStateRule _Dia23StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia23StateRule
		{
			get
			{
				return _Dia23StateRule;
			}
			set
			{
				if (_Dia23StateRule != value)
				{
					_Dia23StateRule = value;
					this.RaisePropertyChanged("Dia23StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia24, display order 20.
		/// </summary>
		private VisualStateRule _Dia24StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia24StateRule
		{
			get
			{
				return _Dia24StateRule;
			}
			set
			{
				if (_Dia24StateRule != value)
				{
					_Dia24StateRule = value;
					this.RaisePropertyChanged("Dia24StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia25, display order 21.
		/// </summary>
		private VisualStateRule _Dia25StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia25StateRule
		{
			get
			{
				return _Dia25StateRule;
			}
			set
			{
				if (_Dia25StateRule != value)
				{
					_Dia25StateRule = value;
					this.RaisePropertyChanged("Dia25StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia26, display order 22.
		/// </summary>
		private VisualStateRule _Dia26StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia26StateRule
		{
			get
			{
				return _Dia26StateRule;
			}
			set
			{
				if (_Dia26StateRule != value)
				{
					_Dia26StateRule = value;
					this.RaisePropertyChanged("Dia26StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia27, display order 23.
		/// </summary>
		private VisualStateRule _Dia27StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia27StateRule
		{
			get
			{
				return _Dia27StateRule;
			}
			set
			{
				if (_Dia27StateRule != value)
				{
					_Dia27StateRule = value;
					this.RaisePropertyChanged("Dia27StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia28, display order 24.
		/// </summary>
		private VisualStateRule _Dia28StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia28StateRule
		{
			get
			{
				return _Dia28StateRule;
			}
			set
			{
				if (_Dia28StateRule != value)
				{
					_Dia28StateRule = value;
					this.RaisePropertyChanged("Dia28StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia29, display order 25.
		/// </summary>
		private VisualStateRule _Dia29StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia29StateRule
		{
			get
			{
				return _Dia29StateRule;
			}
			set
			{
				if (_Dia29StateRule != value)
				{
					_Dia29StateRule = value;
					this.RaisePropertyChanged("Dia29StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia3, display order 26.
		/// </summary>
		private VisualStateRule _Dia3StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia3StateRule
		{
			get
			{
				return _Dia3StateRule;
			}
			set
			{
				if (_Dia3StateRule != value)
				{
					_Dia3StateRule = value;
					this.RaisePropertyChanged("Dia3StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia30, display order 27.
		/// </summary>
		private VisualStateRule _Dia30StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia30StateRule
		{
			get
			{
				return _Dia30StateRule;
			}
			set
			{
				if (_Dia30StateRule != value)
				{
					_Dia30StateRule = value;
					this.RaisePropertyChanged("Dia30StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia31, display order 28.
		/// </summary>
		private VisualStateRule _Dia31StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia31StateRule
		{
			get
			{
				return _Dia31StateRule;
			}
			set
			{
				if (_Dia31StateRule != value)
				{
					_Dia31StateRule = value;
					this.RaisePropertyChanged("Dia31StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia4, display order 29.
		/// </summary>
		private VisualStateRule _Dia4StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia4StateRule
		{
			get
			{
				return _Dia4StateRule;
			}
			set
			{
				if (_Dia4StateRule != value)
				{
					_Dia4StateRule = value;
					this.RaisePropertyChanged("Dia4StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia5, display order 30.
		/// </summary>
		private VisualStateRule _Dia5StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia5StateRule
		{
			get
			{
				return _Dia5StateRule;
			}
			set
			{
				if (_Dia5StateRule != value)
				{
					_Dia5StateRule = value;
					this.RaisePropertyChanged("Dia5StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia6, display order 31.
		/// </summary>
		private VisualStateRule _Dia6StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia6StateRule
		{
			get
			{
				return _Dia6StateRule;
			}
			set
			{
				if (_Dia6StateRule != value)
				{
					_Dia6StateRule = value;
					this.RaisePropertyChanged("Dia6StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia7, display order 32.
		/// </summary>
		private VisualStateRule _Dia7StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia7StateRule
		{
			get
			{
				return _Dia7StateRule;
			}
			set
			{
				if (_Dia7StateRule != value)
				{
					_Dia7StateRule = value;
					this.RaisePropertyChanged("Dia7StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia8, display order 33.
		/// </summary>
		private VisualStateRule _Dia8StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia8StateRule
		{
			get
			{
				return _Dia8StateRule;
			}
			set
			{
				if (_Dia8StateRule != value)
				{
					_Dia8StateRule = value;
					this.RaisePropertyChanged("Dia8StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Dia9, display order 34, the last of the day rules.
		/// </summary>
		private VisualStateRule _Dia9StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Dia9StateRule
		{
			get
			{
				return _Dia9StateRule;
			}
			set
			{
				if (_Dia9StateRule != value)
				{
					_Dia9StateRule = value;
					this.RaisePropertyChanged("Dia9StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for DiaId. It changes only when assigned directly, even while DiaId's value follows
		/// Dia.
		/// </summary>
		private VisualStateRule _DiaIdStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DiaIdStateRule
		{
			get
			{
				return _DiaIdStateRule;
			}
			set
			{
				if (_DiaIdStateRule != value)
				{
					_DiaIdStateRule = value;
					this.RaisePropertyChanged("DiaIdStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Empresa, a column hidden from generated fields.
		/// </summary>
		private VisualStateRule _EmpresaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EmpresaStateRule
		{
			get
			{
				return _EmpresaStateRule;
			}
			set
			{
				if (_EmpresaStateRule != value)
				{
					_EmpresaStateRule = value;
					this.RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for the Filial key.
		/// </summary>
		private VisualStateRule _FilialStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return _FilialStateRule;
			}
			set
			{
				if (_FilialStateRule != value)
				{
					_FilialStateRule = value;
					this.RaisePropertyChanged("FilialStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for the Id key.
		/// </summary>
		private VisualStateRule _IdStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdStateRule
		{
			get
			{
				return _IdStateRule;
			}
			set
			{
				if (_IdStateRule != value)
				{
					_IdStateRule = value;
					this.RaisePropertyChanged("IdStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Mes.
		/// </summary>
		private VisualStateRule _MesStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule MesStateRule
		{
			get
			{
				return _MesStateRule;
			}
			set
			{
				if (_MesStateRule != value)
				{
					_MesStateRule = value;
					this.RaisePropertyChanged("MesStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Ping, a property with no map entry.
		/// </summary>
		private VisualStateRule _PingStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PingStateRule
		{
			get
			{
				return _PingStateRule;
			}
			set
			{
				if (_PingStateRule != value)
				{
					_PingStateRule = value;
					this.RaisePropertyChanged("PingStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Uf.
		/// </summary>
		private VisualStateRule _UfStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UfStateRule
		{
			get
			{
				return _UfStateRule;
			}
			set
			{
				if (_UfStateRule != value)
				{
					_UfStateRule = value;
					this.RaisePropertyChanged("UfStateRule");
				}
			}
		}
		
		/// <summary>
		/// The last scalar rule. There is none for LjEtlFilter, and the detail list uses the nested
		/// rule class instead.
		/// </summary>
		private VisualStateRule _VersaoLojaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule VersaoLojaStateRule
		{
			get
			{
				return _VersaoLojaStateRule;
			}
			set
			{
				if (_VersaoLojaStateRule != value)
				{
					_VersaoLojaStateRule = value;
					this.RaisePropertyChanged("VersaoLojaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule container for the detail list. Unlike the scalar rules it is a
		/// LjEtlMonitorDetalhesVisualStateRule, with its own slots and change events.
		/// </summary>
		private LjEtlMonitorDetalhesVisualStateRule _LjEtlMonitorDetalhesListStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public LjEtlMonitorDetalhesVisualStateRule LjEtlMonitorDetalhesListStateRule
		{
			// Get-only and created on the first read, so callers always get the same non-null
			// instance and set its slots instead of replacing it.
			get
			{
				if (_LjEtlMonitorDetalhesListStateRule == null)
				    _LjEtlMonitorDetalhesListStateRule = new LjEtlMonitorDetalhesVisualStateRule();
				return _LjEtlMonitorDetalhesListStateRule;
			}
		}

	}
	#endregion
}
