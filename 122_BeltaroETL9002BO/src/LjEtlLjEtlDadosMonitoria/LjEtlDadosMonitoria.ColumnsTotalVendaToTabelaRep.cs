/*
 * Represents one row of the LJ_ETL_DADOS_MONITORIA view as a serializable entity, keyed by branch
 * code, movement date and origin, and marked as not updatable at the publication level. The
 * properties here carry the sale total plus two fields, FiltroRep and TabelaRep, whose values come
 * from the query expressions in their publication attributes rather than from a stored column.
 * Every setter runs the same sequence: skip an equal value, validate, raise the changing
 * notification, store, then raise the changed notification. The injected GetIdentity snippet turns
 * a null branch code or origin into an empty string before the identity is built.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
    [Serializable]
    [DataContract(IsReference = false, Name = "LjEtlDadosMonitoria")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LJ_ETL_DADOS_MONITORIA.CODIGO_FILIAL,LJ_ETL_DADOS_MONITORIA.DATA_MOVIMENTO,LJ_ETL_DADOS_MONITORIA.ORIGEM", EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity",
    @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_origem == null) _origem =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLjEtlDadosMonitoriaDomainService:LxStatusRegistro];CompositionHierarchy[LjEtlDadosMonitoria];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ETL_DADOS_MONITORIA];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjEtlDadosMonitoria : Entity
    {
        #region Metadata
        
        #region TotalVenda
        
        /// <summary>
        /// Nullable decimal mapped to TOTAL_VENDA with precision 14 and scale 2 and displayed with
        /// the N2 format; null stands for a row with no total.
        /// </summary>
        [DataMember(Name = "TotalVenda", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey="LJ_ETL_DADOS_MONITORIA.TOTAL_VENDA", LookUpInfo="",IsSuggestion = false)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.TOTAL_VENDA]")]
        [Editable(true)]
        [Display(Description="",Order=14,Name="Total Venda",AutoGenerateField=true,GroupName="")]
        [RoundtripOriginal]
        
        public Decimal? TotalVenda
        {
            get
            {
                return this._TotalVenda;
            }
            set
            {
                // The lifted != on Decimal? treats two nulls as equal but null and 0 as different,
                // so assigning the current value skips validation and raises no notifications.
                if ((this._TotalVenda != value))
                {
                    // Order matters here: validation first, then the changing notification while
                    // the old value is still in the field, then the assignment, then the changed
                    // notification.
                    this.ValidateProperty("TotalVenda", value);
                    this.RaiseDataMemberChanging("TotalVenda");
                    this._TotalVenda = value;
                    this.RaiseDataMemberChanged("TotalVenda");
                }
            }
        }
        #endregion

        #region FiltroRep

/// <summary>
/// Computed text of the form
/// CODIGO_FILIAL=&lt;branch&gt;{#}DATA_MOVIMENTO=&lt;day&gt;/&lt;month&gt;/&lt;year&gt;{#}ORIGEM=&lt;origin&gt;.
/// Each date part goes through StringConvert, which pads the number to a fixed width, and Trim
/// removes that padding, so day 5 of month 3 appears as 5/3 with no leading zeros. The field is
/// required, not editable in the grid metadata and excluded as a filter.
/// </summary>
[BeltaroPublicationField(EdmKey="\"CODIGO_FILIAL=\" + LJ_ETL_DADOS_MONITORIA.CODIGO_FILIAL + \"{#}DATA_MOVIMENTO=\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"day\", LJ_ETL_DADOS_MONITORIA.DATA_MOVIMENTO)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"month\", LJ_ETL_DADOS_MONITORIA.DATA_MOVIMENTO)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"year\", LJ_ETL_DADOS_MONITORIA.DATA_MOVIMENTO)).Trim() + \"{#}ORIGEM=\" + LJ_ETL_DADOS_MONITORIA.ORIGEM", LookUpInfo="",IsSuggestion = false)]
        [DataMember(IsRequired=true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LJ_ETL_DADOS_MONITORIA.CODIGO_FILIAL + '{#}DATA_MOVIMENTO=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LJ_ETL_DADOS_MONITORIA.DATA_MOVIMENTO)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LJ_ETL_DADOS_MONITORIA.DATA_MOVIMENTO)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LJ_ETL_DADOS_MONITORIA.DATA_MOVIMENTO)).Trim() + '{#}ORIGEM=' + LJ_ETL_DADOS_MONITORIA.ORIGEM]")]
        [Editable(true)]
        [Display(Description="",Order=0,Name="",AutoGenerateField=true,GroupName="")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        
        public System.String FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                // String != compares the text by value, so re-assigning equal text is a no-op and
                // null only differs from non-null, including the empty string.
                if ((this._FiltroRep != value))
                {
                    // Runs the required check from the attributes above before any notification is
                    // raised.
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        #endregion

        #region TabelaRep

/// <summary>
/// The publication expression is the constant table name, so every row of the view carries the same
/// text here; like FiltroRep it is required and excluded as a filter.
/// </summary>
[XmlAttribute]
        [BeltaroPublicationField(EdmKey="\"LJ_ETL_DADOS_MONITORIA\"", LookUpInfo="",IsSuggestion = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ETL_DADOS_MONITORIA']")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name = "TabelaRep", EmitDefaultValue = true)]
        [Display(Description="",Order=0,Name="",AutoGenerateField=true,GroupName="")]
        [RoundtripOriginal]

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public System.String TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                // Same value comparison as FiltroRep: assigning the same table name again raises
                // nothing.
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    // Raised before the assignment so listeners still see the previous table name.
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion
        #endregion
    }
}
