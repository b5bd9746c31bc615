/*
 * Defines the serializable LojaReservaTipo entity for the POS9531 LOJA_RESERVA_TIPO table, keyed
 * by CodigoReserva, and the query hook used when that table is exported. Each data property setter
 * validates and raises changing and changed events only when the value actually differs.
 * CreateMetaDataMaps links four of those properties to their table columns. FiltroRep and
 * TabelaRep have no column map; OnSearching joins them against LJ_ETL_REPOSITORIO log rows, so an
 * incremental export returns only records logged for this table and version. Each field also has a
 * visual state rule, and these rules stay out of serialization.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Linq = System.Linq;
namespace Beltaro.ETL9001.BO.LjEtlReservaTipo {
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
#region _base

/// <summary>
/// The publication view names CODIGO_RESERVA as the primary key and marks the view as not
/// updatable. The injected client code turns a null reservation code into an empty string when the
/// identity is computed, which matches the CodigoReserva getter below.
/// </summary>
[Serializable()]
[DataContract(IsReference=false, Name="LojaReservaTipo")]
[InjectClientsideCode("GetIdentity",@"
            if (_codigoReserva == null) _codigoReserva =  String.Empty;")]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlReservaTipoDomainService:LxStatusRegistro];CompositionHierarchy[LojaReservaTipo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_RESERVA_TIPO];EdmParentEntityName[];IsIQueryable[true]")]
[BeltaroPublicationView(PrimaryKeys="LOJA_RESERVA_TIPO.CODIGO_RESERVA", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
public class LojaReservaTipo : Beltaro.Data.Entity
{
/// <summary>
/// Backing fields for the data properties. Setters write them between the changing and changed
/// notifications, and the CodigoReserva getter can also replace its field with an empty string.
/// </summary>
private string _CodigoReserva;
private System.Nullable<System.DateTime> _DataParaTransferencia;
private string _IndicaTipoReserva;
private string _TipoReserva;
private string _FiltroRep;
private string _TabelaRep;
#region Variables management nonpersistent properties
/// <summary>
/// Per-field visual state rules. Their properties are excluded from data contract and XML
/// serialization and raise plain property-change notifications, not data member changes.
/// </summary>
private VisualStateRule _CodigoReservaStateRule;
private VisualStateRule _DataParaTransferenciaStateRule;
private VisualStateRule _IndicaTipoReservaStateRule;
private VisualStateRule _TipoReservaStateRule;
private VisualStateRule _FiltroRepStateRule;
private VisualStateRule _TabelaRepStateRule;
#endregion

#region Properties

/// <summary>
/// SQL type: CHAR(2) 
/// DB Nullable: False
/// </summary>
[RoundtripOriginalAttribute()]
[BeltaroStringLength(2)]
[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_TIPO.CODIGO_RESERVA]")]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_TIPO.CODIGO_RESERVA")]
[XmlAttribute()]
[EditableAttribute(true)]
[DisplayAttribute(Description="", GroupName="", Name="Codigo Reserva", Order=1, AutoGenerateField=true, ResourceType=null)]
[KeyAttribute()]
[DataMemberAttribute(IsRequired=true, Name="CodigoReserva", EmitDefaultValue=true)]
[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
public string CodigoReserva {
    get {
        // A null or empty code is replaced by string.Empty and stored in the field, so the key
        // that callers read is an empty string rather than null.
        if ((_CodigoReserva).IsNullOrEmpty()) {
			_CodigoReserva = string.Empty;
		}
        return _CodigoReserva;
    }
    set {
        // Assigning the current value is a no-op, with no validation and no events.
        // ValidateProperty sees the incoming value before the field changes, so listeners to the
        // changing event still see the old value.
        if (_CodigoReserva != value) {
            ValidateProperty("CodigoReserva", value);
            RaiseDataMemberChanging("CodigoReserva");
            _CodigoReserva = value;
            RaiseDataMemberChanged("CodigoReserva");
        }
    }
}

/// <summary>
/// SQL type: date 
/// DB Nullable: True
/// </summary>
[EditableAttribute(true, AllowInitialValue=true)]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_TIPO.DATA_PARA_TRANSFERENCIA")]
[XmlAttribute()]
[DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
[DisplayAttribute(Description="", GroupName="", Name="Data Para Transferencia", Order=2, AutoGenerateField=true, ResourceType=null)]
[RoundtripOriginalAttribute()]
[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_TIPO.DATA_PARA_TRANSFERENCIA]")]
public System.Nullable<System.DateTime> DataParaTransferencia {
    get {
        return _DataParaTransferencia;
    }
    set {
        // This compares two Nullable<DateTime> values: null against null counts as equal and null
        // against a date as different, so clearing a set date does raise the events.
        if (_DataParaTransferencia != value) {
            ValidateProperty("DataParaTransferencia", value);
            RaiseDataMemberChanging("DataParaTransferencia");
            _DataParaTransferencia = value;
            RaiseDataMemberChanged("DataParaTransferencia");
        }
    }
}

/// <summary>
/// SQL type: CHAR(1) 
/// DB Nullable: True
/// </summary>
[DataMemberAttribute(Name="IndicaTipoReserva", EmitDefaultValue=true)]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_TIPO.INDICA_TIPO_RESERVA")]
[XmlAttribute()]
[EditableAttribute(true, AllowInitialValue=true)]
[DisplayAttribute(Description="", GroupName="", Name="Indica Tipo Reserva", Order=3, AutoGenerateField=true, ResourceType=null)]
[RoundtripOriginalAttribute()]
[BeltaroStringLength(1)]
[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_TIPO.INDICA_TIPO_RESERVA]")]
public string IndicaTipoReserva {
    get {
        return _IndicaTipoReserva;
    }
    set {
        // The attributes limit this value to one character, but the setter itself does not
        // truncate, so length is left to validation.
        if (_IndicaTipoReserva != value) {
            ValidateProperty("IndicaTipoReserva", value);
            RaiseDataMemberChanging("IndicaTipoReserva");
            _IndicaTipoReserva = value;
            RaiseDataMemberChanged("IndicaTipoReserva");
        }
    }
}

/// <summary>
/// SQL type: VARCHAR(40) 
/// DB Nullable: False
/// </summary>
[BeltaroStringLength(40)]
[EditableAttribute(true, AllowInitialValue=true)]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_TIPO.TIPO_RESERVA")]
[DisplayAttribute(Description="", GroupName="", Name="Tipo Reserva", Order=4, AutoGenerateField=true, ResourceType=null)]
[RoundtripOriginalAttribute()]
[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
[DataMemberAttribute(IsRequired=true, Name="TipoReserva", EmitDefaultValue=true)]
[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_TIPO.TIPO_RESERVA]")]
[XmlAttribute()]
public string TipoReserva {
    get {
        return _TipoReserva;
    }
    set {
        // TipoReserva is required and limited to 40 characters by its attributes. Unlike
        // CodigoReserva, its getter returns null until a value is set.
        if (_TipoReserva != value) {
            ValidateProperty("TipoReserva", value);
            RaiseDataMemberChanging("TipoReserva");
            _TipoReserva = value;
            RaiseDataMemberChanged("TipoReserva");
        }
    }
}

/// <summary>
/// DB Nullable: False
/// </summary>
[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"CODIGO_RESERVA=\" + LOJA_RESERVA_TIPO.CODIGO_RESERVA")]
[XmlAttribute()]
[EditableAttribute(true, AllowInitialValue=true)]
[DisplayAttribute(Description="", GroupName="", Name="", Order=0, AutoGenerateField=true, ResourceType=null)]
[RoundtripOriginalAttribute()]
[DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_RESERVA=' + LOJA_RESERVA_TIPO.CODIGO_RESERVA]")]
public string FiltroRep {
    get {
        return _FiltroRep;
    }
    set {
        // FiltroRep is the join key used by OnSearching. Its publication EdmKey builds it as
        // "CODIGO_RESERVA=" followed by the code, so code "A1" gives "CODIGO_RESERVA=A1", the form
        // matched against the FILTRO column of the repository log.
        if (_FiltroRep != value) {
            ValidateProperty("FiltroRep", value);
            RaiseDataMemberChanging("FiltroRep");
            _FiltroRep = value;
            RaiseDataMemberChanged("FiltroRep");
        }
    }
}

/// <summary>
/// DB Nullable: False
/// </summary>
[XmlAttribute()]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_RESERVA_TIPO\"")]
[DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
[EditableAttribute(true, AllowInitialValue=true)]
[DisplayAttribute(Description="", GroupName="", Name="", Order=0, AutoGenerateField=true, ResourceType=null)]
[RoundtripOriginalAttribute()]
[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_RESERVA_TIPO']")]
public string TabelaRep {
    get {
        return _TabelaRep;
    }
    set {
        // The publication key of TabelaRep is the constant "LOJA_RESERVA_TIPO", so every record
        // carries the same value, which is the TABELA value that OnSearching filters on.
        if (_TabelaRep != value) {
            ValidateProperty("TabelaRep", value);
            RaiseDataMemberChanging("TabelaRep");
            _TabelaRep = value;
            RaiseDataMemberChanged("TabelaRep");
        }
    }
}

#endregion

#region Complex property change handling

/// <summary>
/// Returns the base map list extended with this entity's column mappings. FiltroRep and TabelaRep
/// are not part of this mapping.
/// </summary>
public override List<EdmEntityMetaData> CreateMetaDataMaps() {
    var mapList = base.CreateMetaDataMaps();
    // An existing entry for this entity set is reused when the base list has one, so all property
    // maps end up on a single entry for POS9531.LOJA_RESERVA_TIPO.
    var mapKey = mapList.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_RESERVA_TIPO").FirstOrDefault();
    if (mapKey == null) {
        // The new entry has CheckExistence false and the EDM type LOJA_RESERVA_TIPO. It is added
        // to the list before its property maps are filled, which works because mapKey refers to
        // that same object.
        mapKey = new EdmEntityMetaData {
            CheckExistence = false,
            EdmEntityType = typeof(global::Beltaro.POS9531.EDM.LOJA_RESERVA_TIPO),
            QualifiedEntitySetName = "POS9531.LOJA_RESERVA_TIPO"
        };
        mapList.Add(mapKey);
    }
    // Add appends without looking for an existing map with the same Source, so each call adds
    // these four maps to the entry once more.
    mapKey.PropertiesMap.Add(
        new EdmEntityPropertydMap {
            Source = "TipoReserva",
            Target = "TIPO_RESERVA",
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "POS9531.LOJA_RESERVA_TIPO",
            RelationPropertyName = "LOJA_RESERVA_TIPO"
        }
    );
    // CodigoReserva is the only map flagged IsKey, which matches its KeyAttribute and the view's
    // primary key. None of the four maps is marked as a foreign key.
    mapKey.PropertiesMap.Add(
        new EdmEntityPropertydMap {
            Source = "CodigoReserva",
            Target = "CODIGO_RESERVA",
			TargetKeyName = "",
            IsKey = true,
            IsFK = false,
            QualifiedEntitySetName = "POS9531.LOJA_RESERVA_TIPO",
            RelationPropertyName = "LOJA_RESERVA_TIPO"
        }
    );
    mapKey.PropertiesMap.Add(
        new EdmEntityPropertydMap {
            Source = "IndicaTipoReserva",
            Target = "INDICA_TIPO_RESERVA",
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "POS9531.LOJA_RESERVA_TIPO",
            RelationPropertyName = "LOJA_RESERVA_TIPO"
        }
    );
    mapKey.PropertiesMap.Add(
        new EdmEntityPropertydMap {
            Source = "DataParaTransferencia",
            Target = "DATA_PARA_TRANSFERENCIA",
            IsKey = false,
            IsFK = false,
            QualifiedEntitySetName = "POS9531.LOJA_RESERVA_TIPO",
            RelationPropertyName = "LOJA_RESERVA_TIPO"
        }
    );
    return mapList;
}
/// <summary>
/// Only forwards to the base, so a property change triggers no extra work in this entity.
/// </summary>
protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
    base.OnPropertyChanged(e);
}

#endregion
#region search extensibility
/// <summary>
/// The query is replaced through the ref parameter only in the incremental export case. In every
/// other case the caller's query comes back unchanged.
/// </summary>
public static void OnSearching(ref System.Linq.IQueryable<LojaReservaTipo> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList) {
    //This method enables developers to gain access to the search query of an entity.
    //Wherever needed to change/extend the query that originated from the user's search
    //the developer must enter here the code he/she find appropriate.
    ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
    // The null-conditional makes a null searchList behave like one with no Exporting entry. Only
    // the first entry named Exporting is used.
    var exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
    var carga = false;
    var take = 0;
    if (!exporting.IsNullOrEmpty()) {
        // These unboxing casts require the Exporting entry to supply CARGA as a bool and
        // PAGINACAO_TAKE as an int; a missing or differently typed value throws here.
        carga = (Boolean)exporting.GetExpressionValue("CARGA");
        take = (int)exporting.GetExpressionValue("PAGINACAO_TAKE");
    }
    // A full load (CARGA true) skips the join and exports every row the query already yields.
    // Without an Exporting entry no filtering happens either.
    if (!exporting.IsNullOrEmpty() && !carga) {
        // The cutoff and version limit the log rows to those created at or before this read time
        // under the same VERSAO.
        var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO");
        var versao = (string)exporting.GetExpressionValue("VERSAO");
        // This is an inner join, so an entity is returned only if its FiltroRep and TabelaRep pair
        // equals a selected log key. Example: with take 2 and log keys for A1, B2 and C3, at most
        // two keys pass, so only entities for two codes come back. With take 0, Take yields no
        // keys and the result is empty.
        searchDefinition =
            from entity0 in searchDefinition
            join entity1 in (from entityA0 in context.LJ_ETL_REPOSITORIO
							 where entityA0.TABELA == "LOJA_RESERVA_TIPO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao
							 orderby entityA0.ID
							 group entityA0 by new { entityA0.FILTRO, entityA0.TABELA } into rg0
							 select new {
								 // Grouping on FILTRO and TABELA collapses repeated
								 // log rows for the same record into one key.
								 // Take(take) then limits the number of distinct keys per page,
								 // not the number of raw repository rows. The same filter logged
								 // under two different ID_ETL_TIPO values yields one key, and an
								 // entity matching it appears once in the result.
								 FILTRO = rg0.Key.FILTRO, TABELA = rg0.Key.TABELA
								 }).Take(take)
            on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }
			equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
            select entity0;
    }
}
#endregion
public void OnAfterAdd()
{
}

public void OnBeforeDelete()
{
}

[IgnoreDataMember()]
[XmlIgnore()]
public Beltaro.Tools.IBusinessContextControl BusinessControl {
    // Always null, so this entity supplies no business context control; the property is also
    // excluded from serialization.
    get {
        return null;
    }
}

#region Visual state rule properties
[IgnoreDataMember()]
[XmlIgnore()]
public VisualStateRule CodigoReservaStateRule {
    get { return _CodigoReservaStateRule; }
    // The notification is raised only when a different rule is assigned. != compares by reference
    // unless VisualStateRule overloads the operator, and the same pattern repeats for each rule
    // property below.
    set { if (_CodigoReservaStateRule != value) { _CodigoReservaStateRule = value; RaisePropertyChanged("CodigoReservaStateRule"); } }
}
[XmlIgnore()]
[IgnoreDataMember()]
public VisualStateRule DataParaTransferenciaStateRule {
    get { return _DataParaTransferenciaStateRule; }
    set { if (_DataParaTransferenciaStateRule != value) { _DataParaTransferenciaStateRule = value; RaisePropertyChanged("DataParaTransferenciaStateRule"); } }
}
[IgnoreDataMember()]
[XmlIgnore()]
public VisualStateRule IndicaTipoReservaStateRule {
    get { return _IndicaTipoReservaStateRule; }
    set { if (_IndicaTipoReservaStateRule != value) { _IndicaTipoReservaStateRule = value; RaisePropertyChanged("IndicaTipoReservaStateRule"); } }
}
[XmlIgnore()]
[IgnoreDataMember()]
public VisualStateRule TipoReservaStateRule {
    get { return _TipoReservaStateRule; }
    set { if (_TipoReservaStateRule != value) { _TipoReservaStateRule = value; RaisePropertyChanged("TipoReservaStateRule"); } }
}
[IgnoreDataMember()]
[XmlIgnore()]
public VisualStateRule FiltroRepStateRule {
    get { return _FiltroRepStateRule; }
    set { if (_FiltroRepStateRule != value) { _FiltroRepStateRule = value; RaisePropertyChanged("FiltroRepStateRule"); } }
}
[XmlIgnore()]
[IgnoreDataMember()]
public VisualStateRule TabelaRepStateRule {
    get { return _TabelaRepStateRule; }
    set { if (_TabelaRepStateRule != value) { _TabelaRepStateRule = value; RaisePropertyChanged("TabelaRepStateRule"); } }
}
#endregion

} // LojaReservaTipo

#endregion


} // Beltaro.ETL9001.BO.LjEtlReservaTipo
