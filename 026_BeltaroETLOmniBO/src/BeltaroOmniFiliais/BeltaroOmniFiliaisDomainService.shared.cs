/*
 * Adds eighteen properties to the CadastroCliFor entity, each stored in a field of the same name
 * with a leading underscore. Attributes on each property map it to a CADASTRO_CLI_FOR column, set
 * its display order and length limit, and fix its serialized name. Every setter runs the same
 * sequence: it compares the new value with the stored one and returns with no effect when they are
 * equal. Otherwise it validates the value, raises the changing notification, stores the value and
 * raises the changed notification. Getters only read the field, so a read never validates or
 * notifies.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Data.Objects.DataClasses;
using Beltaro.Data;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    public partial class CadastroCliFor : Entity
    {
        #region DataExportacao
        
        /// <summary>
		/// Data Exportacao (DATA_EXPORTACAO)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Exportacao", Description = "", Order = 44, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="DataExportacao")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.DATA_EXPORTACAO")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DATA_EXPORTACAO]")]
        public System.Nullable<DateTime> DataExportacao
        {
            // A stored null is returned unchanged, since the column is declared nullable
            // (IsNull[true]) and the type is Nullable<DateTime>.
            get
            {
                return this._DataExportacao;
            }
            set
            {
                // This compares two nullable DateTime values. Null against null counts as equal
                // and skips everything below, while null against a value, or two values whose
                // ticks differ, counts as a change. The whole DateTime is compared, so a new value
                // on the same day at another time still validates and notifies, even though
                // DataFormatString[d] shows only the date.
                if (this._DataExportacao != value)
                {
                    // Validation runs before the field changes or any event fires, so if it
                    // throws, the stored value stays as it was and neither notification is raised.
                    // The string "DataExportacao" here and in both Raise calls must stay identical
                    // to the property name, because it is the only link between these calls and
                    // the attributes above.
                    this.ValidateProperty("DataExportacao", value);
                    // Changing is raised while the field still holds the old value, so a handler
                    // can still read the previous state through the getter.
                    this.RaiseDataMemberChanging("DataExportacao");
                    this._DataExportacao = value;
                    // Changed fires only after the assignment, so listeners that read the property
                    // see the new value.
                    this.RaiseDataMemberChanged("DataExportacao");
                }
            }
        }
        #endregion
		#region DataFixaPgto
        
        /// <summary>
		/// Data Fixa Pgto (DATA_FIXA_PGTO)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Fixa Pgto", Description = "", Order = 45, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(20)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="DataFixaPgto")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.DATA_FIXA_PGTO")]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DATA_FIXA_PGTO]")]
        public string DataFixaPgto
        {
            // This property sits among date columns but is a plain string, capped at 20 characters
            // by BeltaroStringLength, which matches Precision[20:0]. No date parsing happens
            // anywhere in this getter or setter.
            get
            {
                return this._DataFixaPgto;
            }
            set
            {
                // String inequality compares contents, not references, so assigning an equal
                // string built elsewhere does nothing. Null and the empty string are different
                // values, so replacing null with "" passes this check and runs validation and both
                // notifications.
                if (this._DataFixaPgto != value)
                {
                    this.ValidateProperty("DataFixaPgto", value);
                    this.RaiseDataMemberChanging("DataFixaPgto");
                    // The value is stored exactly as given, with no trimming or padding. Leading
                    // or trailing spaces therefore count toward the length and toward the equality
                    // check above.
                    this._DataFixaPgto = value;
                    this.RaiseDataMemberChanged("DataFixaPgto");
                }
            }
        }
        #endregion
		#region DataParaTransferencia
        
        /// <summary>
		/// Data Para Transferencia (DATA_PARA_TRANSFERENCIA)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Para Transferencia", Description = "", Order = 46, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="DataParaTransferencia")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.DATA_PARA_TRANSFERENCIA")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<DateTime> DataParaTransferencia
        {
            // Display Order values in this file run from 44 to 61 in declaration order, so this
            // one at 46 follows DataFixaPgto. A newly inserted property needs an Order value that
            // is not already taken.
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // This uses the same nullable DateTime comparison as DataExportacao. Clearing a
                // set value to null counts as a change, while assigning null when the field is
                // already null does nothing.
                if (this._DataParaTransferencia != value)
                {
                    // This call comes before RaiseDataMemberChanging, so a rejected value leaves
                    // no trace: no event pair fires and the field does not change.
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        #endregion
		#region Ddd1
        
        /// <summary>
		/// Ddd1 (DDD1)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Ddd1", Description = "", Order = 47, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(5)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Ddd1")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.DDD1")]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DDD1]")]
        public string Ddd1
        {
            // Ddd1, Ddd2, Dddfax, Ddi, EntregaDdd and EntregaDdi are all five-character string
            // columns. Their attributes are identical apart from the name, Order and column key.
            get
            {
                return this._Ddd1;
            }
            set
            {
                // An equal string skips validation entirely, so a stored value that is assigned
                // again is not re-checked.
                if (this._Ddd1 != value)
                {
                    this.ValidateProperty("Ddd1", value);
                    this.RaiseDataMemberChanging("Ddd1");
                    // The assignment happens only after the changing notification has returned.
                    this._Ddd1 = value;
                    this.RaiseDataMemberChanged("Ddd1");
                }
            }
        }
        #endregion
		#region Ddd2
        
        /// <summary>
		/// Ddd2 (DDD2)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Ddd2", Description = "", Order = 48, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(5)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Ddd2")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.DDD2")]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DDD2]")]
        public string Ddd2
        {
            // EdmKey and FilterDataKey both name CADASTRO_CLI_FOR.DDD2. If the column is renamed,
            // both must change together.
            get
            {
                return this._Ddd2;
            }
            set
            {
                if (this._Ddd2 != value)
                {
                    // For example, with "11" stored, assigning "11" fails the check above and
                    // never reaches this line. Assigning "21" reaches it and then raises both
                    // notifications around the assignment.
                    this.ValidateProperty("Ddd2", value);
                    this.RaiseDataMemberChanging("Ddd2");
                    this._Ddd2 = value;
                    this.RaiseDataMemberChanged("Ddd2");
                }
            }
        }
        #endregion
		#region Dddfax
        
        /// <summary>
		/// Dddfax (DDDFAX)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Dddfax", Description = "", Order = 49, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(5)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Dddfax")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.DDDFAX")]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DDDFAX]")]
        public string Dddfax
        {
            // DataMember Name fixes the serialized member name as "Dddfax", so renaming the C#
            // property would not change the wire name. The three string literals in the setter
            // would still need updating by hand.
            get
            {
                return this._Dddfax;
            }
            set
            {
                if (this._Dddfax != value)
                {
                    // The new value is what gets validated, because at this point the field still
                    // holds the old one.
                    this.ValidateProperty("Dddfax", value);
                    this.RaiseDataMemberChanging("Dddfax");
                    this._Dddfax = value;
                    this.RaiseDataMemberChanged("Dddfax");
                }
            }
        }
        #endregion
		#region Ddi
        
        /// <summary>
		/// Ddi (DDI)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Ddi", Description = "", Order = 50, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(5)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Ddi")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.DDI")]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DDI]")]
        public string Ddi
        {
            // XmlAttribute with no name makes XmlSerializer write this property as an attribute
            // named after the member, not as a child element.
            get
            {
                return this._Ddi;
            }
            set
            {
                if (this._Ddi != value)
                {
                    // Every setter in this file follows the same order: validate, changing,
                    // assign, changed. Keeping that order means a failed validation never leaves a
                    // half-announced change.
                    this.ValidateProperty("Ddi", value);
                    this.RaiseDataMemberChanging("Ddi");
                    this._Ddi = value;
                    this.RaiseDataMemberChanged("Ddi");
                }
            }
        }
        #endregion
		#region DiasAntecipacaoPgto
        
        /// <summary>
		/// Dias Antecipacao Pgto (DIAS_ANTECIPACAO_PGTO)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Dias Antecipacao Pgto", Description = "", Order = 51, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="DiasAntecipacaoPgto")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.DIAS_ANTECIPACAO_PGTO")]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DIAS_ANTECIPACAO_PGTO]")]
        public System.Nullable<Int16> DiasAntecipacaoPgto
        {
            // This is the only numeric property in this file. As a Nullable<Int16>, its stored
            // value is null or lies between -32768 and 32767, and a caller holding an int must
            // cast it before assigning.
            get
            {
                return this._DiasAntecipacaoPgto;
            }
            set
            {
                // This compares two nullable Int16 values. With 5 stored, assigning 5 does
                // nothing, while assigning 6 or null passes the check and runs the steps below.
                // With null stored, assigning null does nothing.
                if (this._DiasAntecipacaoPgto != value)
                {
                    // The nullable argument is boxed to object on the way in, and a null nullable
                    // becomes a null reference.
                    this.ValidateProperty("DiasAntecipacaoPgto", value);
                    this.RaiseDataMemberChanging("DiasAntecipacaoPgto");
                    this._DiasAntecipacaoPgto = value;
                    this.RaiseDataMemberChanged("DiasAntecipacaoPgto");
                }
            }
        }
        #endregion
		#region Email
        
        /// <summary>
		/// Email (EMAIL)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Email", Description = "", Order = 52, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(100)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Email")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.EMAIL")]
		[Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.EMAIL]")]
        public string Email
        {
            // Email is capped at 100 characters, while EmailNfe below allows 120. A value copied
            // from EmailNfe can therefore be longer than this property's limit.
            get
            {
                return this._Email;
            }
            set
            {
                // The setter itself does no format check. Anything beyond equality is left to
                // ValidateProperty and the attributes above.
                if (this._Email != value)
                {
                    this.ValidateProperty("Email", value);
                    this.RaiseDataMemberChanging("Email");
                    this._Email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        #endregion
		#region EmailNfe
        
        /// <summary>
		/// Email Nfe (EMAIL_NFE)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Email Nfe", Description = "", Order = 53, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(120)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="EmailNfe")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.EMAIL_NFE")]
		[Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.EMAIL_NFE]")]
        public string EmailNfe
        {
            // RoundtripOriginal, present on every property here, marks the original value to be
            // sent back with the current one when the entity is updated.
            get
            {
                return this._EmailNfe;
            }
            set
            {
                if (this._EmailNfe != value)
                {
                    this.ValidateProperty("EmailNfe", value);
                    this.RaiseDataMemberChanging("EmailNfe");
                    this._EmailNfe = value;
                    this.RaiseDataMemberChanged("EmailNfe");
                }
            }
        }
        #endregion
		#region Endereco
        
        /// <summary>
		/// Endereco (ENDERECO)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Endereco", Description = "", Order = 54, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(90)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Endereco")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.ENDERECO")]
		[Beltaro.Tools.FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENDERECO]")]
        public string Endereco
        {
            // The 90-character limit appears twice: in BeltaroStringLength and in Precision[90:0].
            // If the column width changes, both must be edited together.
            get
            {
                return this._Endereco;
            }
            set
            {
                if (this._Endereco != value)
                {
                    this.ValidateProperty("Endereco", value);
                    this.RaiseDataMemberChanging("Endereco");
                    this._Endereco = value;
                    this.RaiseDataMemberChanged("Endereco");
                }
            }
        }
        #endregion
		#region EntregaBairro
        
        /// <summary>
		/// Entrega Bairro (ENTREGA_BAIRRO)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Entrega Bairro", Description = "", Order = 55, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(25)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="EntregaBairro")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_BAIRRO")]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_BAIRRO]")]
        public string EntregaBairro
        {
            // EntregaBairro through EntregaDdi take Order values 55 to 61 and map to ENTREGA_
            // columns. Each has its own length limit, in declaration order: 25, 9, 19, 35, 60, 5
            // and 5 characters.
            get
            {
                return this._EntregaBairro;
            }
            set
            {
                if (this._EntregaBairro != value)
                {
                    this.ValidateProperty("EntregaBairro", value);
                    this.RaiseDataMemberChanging("EntregaBairro");
                    this._EntregaBairro = value;
                    this.RaiseDataMemberChanged("EntregaBairro");
                }
            }
        }
        #endregion
		#region EntregaCep
        
        /// <summary>
		/// Entrega Cep (ENTREGA_CEP)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Entrega Cep", Description = "", Order = 56, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(9)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="EntregaCep")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_CEP")]
		[Beltaro.Tools.FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_CEP]")]
        public string EntregaCep
        {
            // Mask and MaskType are empty, so no input pattern is attached. The only declared
            // constraint is the nine-character limit.
            get
            {
                return this._EntregaCep;
            }
            set
            {
                if (this._EntregaCep != value)
                {
                    this.ValidateProperty("EntregaCep", value);
                    this.RaiseDataMemberChanging("EntregaCep");
                    this._EntregaCep = value;
                    this.RaiseDataMemberChanged("EntregaCep");
                }
            }
        }
        #endregion
		#region EntregaCgc
        
        /// <summary>
		/// Entrega Cgc (ENTREGA_CGC)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Entrega Cgc", Description = "", Order = 57, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(19)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, EmitDefaultValue=true, Name="EntregaCgc")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_CGC")]
		[Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_CGC]")]
        public string EntregaCgc
        {
            // This is the only required property in this file. BeltaroRequired, DataMember
            // IsRequired=true and IsNull[false] all mark the column as mandatory. With
            // IsRequired=true, DataContractSerializer rejects an incoming payload that leaves out
            // EntregaCgc.
            get
            {
                return this._EntregaCgc;
            }
            set
            {
                // A null assigned over a stored value passes this check and reaches validation. A
                // null assigned when the field is already null never reaches validation.
                if (this._EntregaCgc != value)
                {
                    // If validation throws here, the old value remains and no change events fire.
                    this.ValidateProperty("EntregaCgc", value);
                    this.RaiseDataMemberChanging("EntregaCgc");
                    this._EntregaCgc = value;
                    this.RaiseDataMemberChanged("EntregaCgc");
                }
            }
        }
        #endregion
		#region EntregaCidade
        
        /// <summary>
		/// Entrega Cidade (ENTREGA_CIDADE)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Entrega Cidade", Description = "", Order = 58, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(35)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="EntregaCidade")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_CIDADE")]
		[Beltaro.Tools.FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_CIDADE]")]
        public string EntregaCidade
        {
            // The 35-character limit is shared by BeltaroStringLength and Precision[35:0].
            get
            {
                return this._EntregaCidade;
            }
            set
            {
                if (this._EntregaCidade != value)
                {
                    this.ValidateProperty("EntregaCidade", value);
                    this.RaiseDataMemberChanging("EntregaCidade");
                    this._EntregaCidade = value;
                    this.RaiseDataMemberChanged("EntregaCidade");
                }
            }
        }
        #endregion
		#region EntregaComplemento
        
        /// <summary>
		/// Entrega Complemento (ENTREGA_COMPLEMENTO)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Entrega Complemento", Description = "", Order = 59, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(60)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="EntregaComplemento")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_COMPLEMENTO")]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_COMPLEMENTO]")]
        public string EntregaComplemento
        {
            // The 60-character limit is shared by BeltaroStringLength and Precision[60:0].
            get
            {
                return this._EntregaComplemento;
            }
            set
            {
                if (this._EntregaComplemento != value)
                {
                    this.ValidateProperty("EntregaComplemento", value);
                    this.RaiseDataMemberChanging("EntregaComplemento");
                    this._EntregaComplemento = value;
                    this.RaiseDataMemberChanged("EntregaComplemento");
                }
            }
        }
        #endregion
		#region EntregaDdd
        
        /// <summary>
		/// Entrega Ddd (ENTREGA_DDD)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Entrega Ddd", Description = "", Order = 60, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(5)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="EntregaDdd")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_DDD")]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_DDD]")]
        public string EntregaDdd
        {
            // This property has the same five-character shape as Ddd1 and Ddd2, but it maps to the
            // ENTREGA_DDD column.
            get
            {
                return this._EntregaDdd;
            }
            set
            {
                if (this._EntregaDdd != value)
                {
                    this.ValidateProperty("EntregaDdd", value);
                    this.RaiseDataMemberChanging("EntregaDdd");
                    this._EntregaDdd = value;
                    this.RaiseDataMemberChanged("EntregaDdd");
                }
            }
        }
        #endregion
		#region EntregaDdi
        
        /// <summary>
		/// Entrega Ddi (ENTREGA_DDI)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Entrega Ddi", Description = "", Order = 61, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(5)]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="EntregaDdi")]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_DDI")]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_DDI]")]
        public string EntregaDdi
        {
            // Order 61 is the highest value in this file, so this property is listed last among
            // these eighteen.
            get
            {
                return this._EntregaDdi;
            }
            set
            {
                // As in every string setter here, equal contents skip the update and null differs
                // from "".
                if (this._EntregaDdi != value)
                {
                    this.ValidateProperty("EntregaDdi", value);
                    this.RaiseDataMemberChanging("EntregaDdi");
                    // The value is stored between the two notifications, so the changing handlers
                    // see the old value and the changed handlers see the new one.
                    this._EntregaDdi = value;
                    this.RaiseDataMemberChanged("EntregaDdi");
                }
            }
        }
        #endregion
    }
}
