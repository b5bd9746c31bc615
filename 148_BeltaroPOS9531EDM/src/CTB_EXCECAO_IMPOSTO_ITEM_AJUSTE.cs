using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE object.
        /// </summary>
        /// <param name="iD_EXCECAO_AJUSTE">Initial value of the ID_EXCECAO_AJUSTE property.</param>
        /// <param name="iD_EXCECAO_IMPOSTO">Initial value of the ID_EXCECAO_IMPOSTO property.</param>
        /// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
        /// <param name="iNDICADOR_APURACAO">Initial value of the INDICADOR_APURACAO property.</param>
        /// <param name="lX_CODIGO_APURACAO">Initial value of the LX_CODIGO_APURACAO property.</param>
        /// <param name="gERAR_C197_SPED">Initial value of the GERAR_C197_SPED property.</param>
        /// <param name="gERAR_E111_SPED">Initial value of the GERAR_E111_SPED property.</param>
        /// <param name="gERAR_E113_SPED">Initial value of the GERAR_E113_SPED property.</param>
        /// <param name="aJ_DEC_DOCUMENTO_FISCAL">Initial value of the AJ_DEC_DOCUMENTO_FISCAL property.</param>
        /// <param name="iCMS_ANTECIPADO">Initial value of the ICMS_ANTECIPADO property.</param>
        public static CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE CreateCTB_EXCECAO_IMPOSTO_ITEM_AJUSTE(global::System.Int64 iD_EXCECAO_AJUSTE, global::System.Int32 iD_EXCECAO_IMPOSTO, global::System.Byte iD_IMPOSTO, global::System.Int32 iNDICADOR_APURACAO, global::System.String lX_CODIGO_APURACAO, global::System.Boolean gERAR_C197_SPED, global::System.Boolean gERAR_E111_SPED, global::System.Boolean gERAR_E113_SPED, global::System.Boolean aJ_DEC_DOCUMENTO_FISCAL, global::System.Boolean iCMS_ANTECIPADO)
        {
            // The new instance starts with CLR defaults in its fields (0, false and null), so
            // nullable properties such as ID_IMPOSTO_AJUSTE, UF and DATA_PARA_TRANSFERENCIA stay
            // null unless the caller sets them later. The instance is not attached to any context
            // yet, so the Report calls made by the assignments below only raise events and record
            // nothing in a change tracker.
            CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE cTB_EXCECAO_IMPOSTO_ITEM_AJUSTE = new CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE();
            // Key values go through the guarded setters. Because the backing fields start at 0,
            // passing 0 for a key leaves the setter's inequality test false and nothing is
            // reported or hooked. Passing 7 for iD_EXCECAO_AJUSTE makes the setter report a change
            // from 0 to 7.
            cTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_AJUSTE = iD_EXCECAO_AJUSTE;
            cTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_IMPOSTO = iD_EXCECAO_IMPOSTO;
            cTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO = iD_IMPOSTO;
            // INDICADOR_APURACAO has no equality guard, so this assignment reports a change and
            // runs both hooks even when the argument is 0, the value the field already holds.
            cTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.INDICADOR_APURACAO = iNDICADOR_APURACAO;
            // The setter validates with SetValidValue(value, false), so a null lX_CODIGO_APURACAO
            // throws a ConstraintException at this point. The factory then returns nothing, and
            // the object it was filling is abandoned.
            cTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.LX_CODIGO_APURACAO = lX_CODIGO_APURACAO;
            // GERAR_C197_SPED, GERAR_E111_SPED, GERAR_E113_SPED, AJ_DEC_DOCUMENTO_FISCAL and
            // ICMS_ANTECIPADO are the only non-nullable Boolean properties, which is why the
            // factory takes each of them as a parameter. The other GERAR_..._SPED flags are
            // Nullable<bool> and stay null here.
            cTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C197_SPED = gERAR_C197_SPED;
            cTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E111_SPED = gERAR_E111_SPED;
            cTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E113_SPED = gERAR_E113_SPED;
            cTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.AJ_DEC_DOCUMENTO_FISCAL = aJ_DEC_DOCUMENTO_FISCAL;
            cTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ICMS_ANTECIPADO = iCMS_ANTECIPADO;
            // The object returned is filled in but not tracked. It has to be added to an
            // ObjectContext, for example with AddObject, before SaveChanges will insert it.
            return cTB_EXCECAO_IMPOSTO_ITEM_AJUSTE;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID_EXCECAO_AJUSTE
        {
            get
            {
                return this._ID_EXCECAO_AJUSTE;
            }
            set
            {
                // The inequality test turns a write of the current value into a no-op. This
                // matters for key members: the change tracker of an attached entity rejects
                // changes to key properties with an InvalidOperationException, so re-assigning the
                // same key must not reach ReportPropertyChanging.
                if (this._ID_EXCECAO_AJUSTE != value)
                {
                    // The hook runs before any notification and before the field changes, so an
                    // implementation still reads the old value through the property while it
                    // receives the incoming one as its argument.
                    this.ID_EXCECAO_AJUSTEChanging(value);
                    // This call has to come before the field write so that an attached entity's
                    // tracker can capture the original value. If it came after the assignment, the
                    // new value would be recorded as the original.
                    this.ReportPropertyChanging("ID_EXCECAO_AJUSTE");
                    // The Int64 overload of SetValidValue returns its argument unchanged, so no
                    // key value is rejected here, whatever its sign or size.
                    this._ID_EXCECAO_AJUSTE = StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged must name the same property as the preceding
                    // ReportPropertyChanging. Change tracking throws if a Changed call arrives for
                    // a member that was not announced as changing.
                    this.ReportPropertyChanged("ID_EXCECAO_AJUSTE");
                    // The Changed hook runs after the events have fired, so code in it sees the
                    // new value through the property.
                    this.ID_EXCECAO_AJUSTEChanged();
                }
            }
        }
        /// <summary>
        /// The backing store for the first part of the key. Code that assigns this field directly
        /// skips the guard, both hooks and change tracking, and an attached entity will not see the
        /// edit.
        /// </summary>
        private global::System.Int64 _ID_EXCECAO_AJUSTE;
        /// <summary>
        /// Optional partial hooks. If no other part of this partial class gives them a body, C#
        /// removes both the declarations and the calls to them.
        /// </summary>
        partial void ID_EXCECAO_AJUSTEChanging(global::System.Int64 value);
        partial void ID_EXCECAO_AJUSTEChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_EXCECAO_IMPOSTO
        {
            get
            {
                return this._ID_EXCECAO_IMPOSTO;
            }
            set
            {
                // This is the same guard as on ID_EXCECAO_AJUSTE. This key is only Int32, so its
                // values stop at 2,147,483,647, while the Int64 key beside it goes up to
                // 9,223,372,036,854,775,807.
                if (this._ID_EXCECAO_IMPOSTO != value)
                {
                    this.ID_EXCECAO_IMPOSTOChanging(value);
                    this.ReportPropertyChanging("ID_EXCECAO_IMPOSTO");
                    this._ID_EXCECAO_IMPOSTO = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_EXCECAO_IMPOSTO");
                    this.ID_EXCECAO_IMPOSTOChanged();
                }
            }
        }
        /// <summary>
        /// The backing store for the second part of the key. Like the other key fields, it should
        /// change only through its guarded property.
        /// </summary>
        private global::System.Int32 _ID_EXCECAO_IMPOSTO;
        partial void ID_EXCECAO_IMPOSTOChanging(global::System.Int32 value);
        partial void ID_EXCECAO_IMPOSTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID_IMPOSTO
        {
            get
            {
                return this._ID_IMPOSTO;
            }
            set
            {
                // This key is a Byte, so it holds 0 to 255. In an unchecked context, casting the
                // int 256 gives 0, and on a new object the guard would then see no change and
                // report nothing.
                if (this._ID_IMPOSTO != value)
                {
                    this.ID_IMPOSTOChanging(value);
                    this.ReportPropertyChanging("ID_IMPOSTO");
                    this._ID_IMPOSTO = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_IMPOSTO");
                    this.ID_IMPOSTOChanged();
                }
            }
        }
        /// <summary>
        /// The backing store for the third part of the key. A byte value here means keys outside 0
        /// to 255 cannot be represented at all.
        /// </summary>
        private global::System.Byte _ID_IMPOSTO;
        partial void ID_IMPOSTOChanging(global::System.Byte value);
        partial void ID_IMPOSTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ID_IMPOSTO_AJUSTE
        {
            get
            {
                return this._ID_IMPOSTO_AJUSTE;
            }
            // Unlike the key setters, this setter has no equality test. Assigning the value it
            // already holds, including null over null, still runs both hooks and both reports, and
            // an attached entity then goes through change tracking as if the value had changed.
            set
            {
                this.ID_IMPOSTO_AJUSTEChanging(value);
                this.ReportPropertyChanging("ID_IMPOSTO_AJUSTE");
                // Nullable<byte> accepts null, so SetValidValue has nothing to reject, and null is
                // stored as given.
                this._ID_IMPOSTO_AJUSTE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_IMPOSTO_AJUSTE");
                this.ID_IMPOSTO_AJUSTEChanged();
            }
        }
        /// <summary>
        /// Null on a new instance, because the factory leaves this property out.
        /// </summary>
        private Nullable<global::System.Byte> _ID_IMPOSTO_AJUSTE;
        partial void ID_IMPOSTO_AJUSTEChanging(Nullable<global::System.Byte> value);
        partial void ID_IMPOSTO_AJUSTEChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ID_IMPOSTO_AJUSTE_SPED
        {
            get
            {
                return this._ID_IMPOSTO_AJUSTE_SPED;
            }
            // This property is stored separately from ID_IMPOSTO_AJUSTE. Setting one never changes
            // the other, so code that needs the two to match must assign both.
            set
            {
                this.ID_IMPOSTO_AJUSTE_SPEDChanging(value);
                this.ReportPropertyChanging("ID_IMPOSTO_AJUSTE_SPED");
                this._ID_IMPOSTO_AJUSTE_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_IMPOSTO_AJUSTE_SPED");
                this.ID_IMPOSTO_AJUSTE_SPEDChanged();
            }
        }
        private Nullable<global::System.Byte> _ID_IMPOSTO_AJUSTE_SPED;
        partial void ID_IMPOSTO_AJUSTE_SPEDChanging(Nullable<global::System.Byte> value);
        partial void ID_IMPOSTO_AJUSTE_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_SUB_ITEM_APURACAO
        {
            get
            {
                return this._ID_SUB_ITEM_APURACAO;
            }
            set
            {
                this.ID_SUB_ITEM_APURACAOChanging(value);
                this.ReportPropertyChanging("ID_SUB_ITEM_APURACAO");
                // The value is a Nullable<int>. Null is stored as-is, and any Int32 value passes
                // SetValidValue without a range check.
                this._ID_SUB_ITEM_APURACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_SUB_ITEM_APURACAO");
                this.ID_SUB_ITEM_APURACAOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_SUB_ITEM_APURACAO;
        partial void ID_SUB_ITEM_APURACAOChanging(Nullable<global::System.Int32> value);
        partial void ID_SUB_ITEM_APURACAOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_BENEFICIO_FISCAL
        {
            get
            {
                return this._COD_BENEFICIO_FISCAL;
            }
            // Like the other string setters except LX_CODIGO_APURACAO, this one passes true to
            // SetValidValue, which allows null.
            set
            {
                this.COD_BENEFICIO_FISCALChanging(value);
                this.ReportPropertyChanging("COD_BENEFICIO_FISCAL");
                // SetValidValue checks strings only for null, not for length or content, so any
                // size limit in the model or the database is not enforced at assignment.
                this._COD_BENEFICIO_FISCAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_BENEFICIO_FISCAL");
                this.COD_BENEFICIO_FISCALChanged();
            }
        }
        private global::System.String _COD_BENEFICIO_FISCAL;
        partial void COD_BENEFICIO_FISCALChanging(global::System.String value);
        partial void COD_BENEFICIO_FISCALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_AJUSTE
        {
            get
            {
                return this._CODIGO_AJUSTE;
            }
            // This string is unrelated in code to CODIGO_AJUSTE_SPED. Each has its own field and
            // notifications, and writing one leaves the other as it was.
            set
            {
                this.CODIGO_AJUSTEChanging(value);
                this.ReportPropertyChanging("CODIGO_AJUSTE");
                // The true argument allows null, so clearing the code by assigning null succeeds
                // and reports a change.
                this._CODIGO_AJUSTE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_AJUSTE");
                this.CODIGO_AJUSTEChanged();
            }
        }
        private global::System.String _CODIGO_AJUSTE;
        partial void CODIGO_AJUSTEChanging(global::System.String value);
        partial void CODIGO_AJUSTEChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_AJUSTE_SPED
        {
            get
            {
                return this._CODIGO_AJUSTE_SPED;
            }
            // This setter is independent of CODIGO_AJUSTE and follows the same nullable-string
            // rules.
            set
            {
                this.CODIGO_AJUSTE_SPEDChanging(value);
                this.ReportPropertyChanging("CODIGO_AJUSTE_SPED");
                this._CODIGO_AJUSTE_SPED = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_AJUSTE_SPED");
                this.CODIGO_AJUSTE_SPEDChanged();
            }
        }
        private global::System.String _CODIGO_AJUSTE_SPED;
        partial void CODIGO_AJUSTE_SPEDChanging(global::System.String value);
        partial void CODIGO_AJUSTE_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 INDICADOR_APURACAO
        {
            get
            {
                return this._INDICADOR_APURACAO;
            }
            // This Int32 is non-nullable but not a key, so it can be changed on an attached
            // entity, and the tracker marks it modified instead of rejecting the write.
            set
            {
                this.INDICADOR_APURACAOChanging(value);
                this.ReportPropertyChanging("INDICADOR_APURACAO");
                // Every Int32 passes through unchanged, so any range the calculation expects is
                // not checked here.
                this._INDICADOR_APURACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICADOR_APURACAO");
                this.INDICADOR_APURACAOChanged();
            }
        }
        private global::System.Int32 _INDICADOR_APURACAO;
        partial void INDICADOR_APURACAOChanging(global::System.Int32 value);
        partial void INDICADOR_APURACAOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LX_CODIGO_APURACAO
        {
            get
            {
                return this._LX_CODIGO_APURACAO;
            }
            // This is the only string property declared non-nullable, and the factory requires it
            // for that reason.
            set
            {
                this.LX_CODIGO_APURACAOChanging(value);
                this.ReportPropertyChanging("LX_CODIGO_APURACAO");
                // The false argument makes null illegal. When null is assigned, SetValidValue
                // throws a ConstraintException after the Changing hook and ReportPropertyChanging
                // have run, but before the field changes. The field keeps its old value and the
                // Changed hook does not run.
                this._LX_CODIGO_APURACAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LX_CODIGO_APURACAO");
                this.LX_CODIGO_APURACAOChanged();
            }
        }
        /// <summary>
        /// An instance built with the parameterless constructor instead of the factory leaves this
        /// field null until a setter call assigns it.
        /// </summary>
        private global::System.String _LX_CODIGO_APURACAO;
        partial void LX_CODIGO_APURACAOChanging(global::System.String value);
        partial void LX_CODIGO_APURACAOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GERAR_C197_SPED
        {
            get
            {
                return this._GERAR_C197_SPED;
            }
            // This is a non-nullable bool that the factory sets. On an instance made without the
            // factory it is false until assigned.
            set
            {
                this.GERAR_C197_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_C197_SPED");
                this._GERAR_C197_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_C197_SPED");
                this.GERAR_C197_SPEDChanged();
            }
        }
        private global::System.Boolean _GERAR_C197_SPED;
        partial void GERAR_C197_SPEDChanging(global::System.Boolean value);
        partial void GERAR_C197_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GERAR_E111_SPED
        {
            get
            {
                return this._GERAR_E111_SPED;
            }
            // The flag is required by the model and is a factory parameter. It is written without
            // an equality guard, so assigning false over false still reports a change.
            set
            {
                this.GERAR_E111_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_E111_SPED");
                this._GERAR_E111_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_E111_SPED");
                this.GERAR_E111_SPEDChanged();
            }
        }
        private global::System.Boolean _GERAR_E111_SPED;
        partial void GERAR_E111_SPEDChanging(global::System.Boolean value);
        partial void GERAR_E111_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GERAR_E113_SPED
        {
            get
            {
                return this._GERAR_E113_SPED;
            }
            // This flag has the same handling as GERAR_E111_SPED: it is non-nullable, set by the
            // factory and unguarded.
            set
            {
                this.GERAR_E113_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_E113_SPED");
                this._GERAR_E113_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_E113_SPED");
                this.GERAR_E113_SPEDChanged();
            }
        }
        private global::System.Boolean _GERAR_E113_SPED;
        partial void GERAR_E113_SPEDChanging(global::System.Boolean value);
        partial void GERAR_E113_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AJ_DEC_DOCUMENTO_FISCAL
        {
            get
            {
                return this._AJ_DEC_DOCUMENTO_FISCAL;
            }
            // This non-nullable bool is one of the factory's required arguments. SetValidValue
            // never rejects a Boolean.
            set
            {
                this.AJ_DEC_DOCUMENTO_FISCALChanging(value);
                this.ReportPropertyChanging("AJ_DEC_DOCUMENTO_FISCAL");
                this._AJ_DEC_DOCUMENTO_FISCAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AJ_DEC_DOCUMENTO_FISCAL");
                this.AJ_DEC_DOCUMENTO_FISCALChanged();
            }
        }
        private global::System.Boolean _AJ_DEC_DOCUMENTO_FISCAL;
        partial void AJ_DEC_DOCUMENTO_FISCALChanging(global::System.Boolean value);
        partial void AJ_DEC_DOCUMENTO_FISCALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return this._UF;
            }
            // The string is nullable and its length is not checked here. Nothing in this code
            // limits it to particular values.
            set
            {
                this.UFChanging(value);
                this.ReportPropertyChanging("UF");
                this._UF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UF");
                this.UFChanged();
            }
        }
        private global::System.String _UF;
        partial void UFChanging(global::System.String value);
        partial void UFChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_E115_SPED
        {
            get
            {
                return this._GERAR_E115_SPED;
            }
            // Unlike the required GERAR_ flags, this one is Nullable<bool> and so has three
            // states. Code that reads it cannot write if (x.GERAR_E115_SPED), because that does
            // not compile; comparing with == true treats null the same as false.
            set
            {
                this.GERAR_E115_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_E115_SPED");
                // Null is stored as-is. The factory does not set this flag, so it is null until
                // assigned.
                this._GERAR_E115_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_E115_SPED");
                this.GERAR_E115_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_E115_SPED;
        partial void GERAR_E115_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void GERAR_E115_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_C597_SPED
        {
            get
            {
                return this._GERAR_C597_SPED;
            }
            // This is a three-state flag like GERAR_E115_SPED. Null and false are different
            // values, and a write from false to null reports a change.
            set
            {
                this.GERAR_C597_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_C597_SPED");
                this._GERAR_C597_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_C597_SPED");
                this.GERAR_C597_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_C597_SPED;
        partial void GERAR_C597_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void GERAR_C597_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_D197_SPED
        {
            get
            {
                return this._GERAR_D197_SPED;
            }
            // This is another optional Nullable<bool> flag with the same unguarded setter
            // sequence.
            set
            {
                this.GERAR_D197_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_D197_SPED");
                this._GERAR_D197_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_D197_SPED");
                this.GERAR_D197_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_D197_SPED;
        partial void GERAR_D197_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void GERAR_D197_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_E220_SPED
        {
            get
            {
                return this._GERAR_E220_SPED;
            }
            // Nullable<bool>; assigning the value the flag already holds still raises
            // PropertyChanging and PropertyChanged.
            set
            {
                this.GERAR_E220_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_E220_SPED");
                this._GERAR_E220_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_E220_SPED");
                this.GERAR_E220_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_E220_SPED;
        partial void GERAR_E220_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void GERAR_E220_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_E311_SPED
        {
            get
            {
                return this._GERAR_E311_SPED;
            }
            // Nullable<bool>, left null by the factory. Readers must decide how to treat the
            // missing value.
            set
            {
                this.GERAR_E311_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_E311_SPED");
                this._GERAR_E311_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_E311_SPED");
                this.GERAR_E311_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_E311_SPED;
        partial void GERAR_E311_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void GERAR_E311_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_1921_SPED
        {
            get
            {
                return this._GERAR_1921_SPED;
            }
            // This optional flag follows the same pattern as the other nullable GERAR_ flags.
            set
            {
                this.GERAR_1921_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_1921_SPED");
                this._GERAR_1921_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_1921_SPED");
                this.GERAR_1921_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_1921_SPED;
        partial void GERAR_1921_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void GERAR_1921_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TABELA
        {
            get
            {
                return this._TABELA;
            }
            // The string is nullable and unconstrained in code. Any value, including null, is
            // accepted and reported.
            set
            {
                this.TABELAChanging(value);
                this.ReportPropertyChanging("TABELA");
                this._TABELA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TABELA");
                this.TABELAChanged();
            }
        }
        private global::System.String _TABELA;
        partial void TABELAChanging(global::System.String value);
        partial void TABELAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> CAMPO_07_08
        {
            get
            {
                return this._CAMPO_07_08;
            }
            // Nullable<byte>, so a value is null or 0 to 255. In an unchecked context, a cast from
            // a wider integer such as 300 wraps to 44 before it reaches this setter.
            set
            {
                this.CAMPO_07_08Changing(value);
                this.ReportPropertyChanging("CAMPO_07_08");
                this._CAMPO_07_08 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CAMPO_07_08");
                this.CAMPO_07_08Changed();
            }
        }
        private Nullable<global::System.Byte> _CAMPO_07_08;
        partial void CAMPO_07_08Changing(Nullable<global::System.Byte> value);
        partial void CAMPO_07_08Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_C857_SPED
        {
            get
            {
                return this._GERAR_C857_SPED;
            }
            // This is an optional three-state flag. Nothing here ties it to the other GERAR_
            // flags, and each one is set on its own.
            set
            {
                this.GERAR_C857_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_C857_SPED");
                this._GERAR_C857_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_C857_SPED");
                this.GERAR_C857_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_C857_SPED;
        partial void GERAR_C857_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void GERAR_C857_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_C897_SPED
        {
            get
            {
                return this._GERAR_C897_SPED;
            }
            // Nullable<bool> with the usual unguarded sequence of hooks and reports.
            set
            {
                this.GERAR_C897_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_C897_SPED");
                this._GERAR_C897_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_C897_SPED");
                this.GERAR_C897_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_C897_SPED;
        partial void GERAR_C897_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void GERAR_C897_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_E112_SPED
        {
            get
            {
                return this._GERAR_E112_SPED;
            }
            // Like the other nullable flags, this one is left null by the factory and must be set
            // explicitly.
            set
            {
                this.GERAR_E112_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_E112_SPED");
                this._GERAR_E112_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_E112_SPED");
                this.GERAR_E112_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_E112_SPED;
        partial void GERAR_E112_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void GERAR_E112_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_E230_SPED
        {
            get
            {
                return this._GERAR_E230_SPED;
            }
            // Assigning this three-state flag always goes through change tracking, even if its
            // value does not change.
            set
            {
                this.GERAR_E230_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_E230_SPED");
                this._GERAR_E230_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_E230_SPED");
                this.GERAR_E230_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_E230_SPED;
        partial void GERAR_E230_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void GERAR_E230_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_PROCESSO
        {
            get
            {
                return this._NUMERO_PROCESSO;
            }
            // This nullable string accepts null and any length at assignment time.
            set
            {
                this.NUMERO_PROCESSOChanging(value);
                this.ReportPropertyChanging("NUMERO_PROCESSO");
                this._NUMERO_PROCESSO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_PROCESSO");
                this.NUMERO_PROCESSOChanged();
            }
        }
        private global::System.String _NUMERO_PROCESSO;
        partial void NUMERO_PROCESSOChanging(global::System.String value);
        partial void NUMERO_PROCESSOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ICMS_ANTECIPADO
        {
            get
            {
                return this._ICMS_ANTECIPADO;
            }
            // This is the last non-nullable property, which is why the factory takes
            // iCMS_ANTECIPADO as its final argument. SetValidValue accepts either Boolean value.
            set
            {
                this.ICMS_ANTECIPADOChanging(value);
                this.ReportPropertyChanging("ICMS_ANTECIPADO");
                this._ICMS_ANTECIPADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ICMS_ANTECIPADO");
                this.ICMS_ANTECIPADOChanged();
            }
        }
        private global::System.Boolean _ICMS_ANTECIPADO;
        partial void ICMS_ANTECIPADOChanging(global::System.Boolean value);
        partial void ICMS_ANTECIPADOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_BENEF_RBC
        {
            get
            {
                return this._GERAR_BENEF_RBC;
            }
            // Nullable<bool>. No code in this class links it to CBENEFRBC, so setting one does not
            // set or clear the other.
            set
            {
                this.GERAR_BENEF_RBCChanging(value);
                this.ReportPropertyChanging("GERAR_BENEF_RBC");
                this._GERAR_BENEF_RBC = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_BENEF_RBC");
                this.GERAR_BENEF_RBCChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_BENEF_RBC;
        partial void GERAR_BENEF_RBCChanging(Nullable<global::System.Boolean> value);
        partial void GERAR_BENEF_RBCChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_GCRED_PRESUMIDO
        {
            get
            {
                return this._GERAR_GCRED_PRESUMIDO;
            }
            // Nullable<bool>. It is stored apart from COD_GCRED_PRESUMIDO, and the two are not
            // checked against each other here.
            set
            {
                this.GERAR_GCRED_PRESUMIDOChanging(value);
                this.ReportPropertyChanging("GERAR_GCRED_PRESUMIDO");
                this._GERAR_GCRED_PRESUMIDO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_GCRED_PRESUMIDO");
                this.GERAR_GCRED_PRESUMIDOChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_GCRED_PRESUMIDO;
        partial void GERAR_GCRED_PRESUMIDOChanging(Nullable<global::System.Boolean> value);
        partial void GERAR_GCRED_PRESUMIDOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_E240_SPED
        {
            get
            {
                return this._GERAR_E240_SPED;
            }
            // This optional three-state flag has the same rules as the other nullable GERAR_
            // properties.
            set
            {
                this.GERAR_E240_SPEDChanging(value);
                this.ReportPropertyChanging("GERAR_E240_SPED");
                this._GERAR_E240_SPED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_E240_SPED");
                this.GERAR_E240_SPEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_E240_SPED;
        partial void GERAR_E240_SPEDChanging(Nullable<global::System.Boolean> value);
        partial void GERAR_E240_SPEDChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CBENEFRBC
        {
            get
            {
                return this._CBENEFRBC;
            }
            // This nullable string is independent of GERAR_BENEF_RBC. Assigning a value here does
            // not change that flag.
            set
            {
                this.CBENEFRBCChanging(value);
                this.ReportPropertyChanging("CBENEFRBC");
                this._CBENEFRBC = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CBENEFRBC");
                this.CBENEFRBCChanged();
            }
        }
        private global::System.String _CBENEFRBC;
        partial void CBENEFRBCChanging(global::System.String value);
        partial void CBENEFRBCChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_GCRED_PRESUMIDO
        {
            get
            {
                return this._COD_GCRED_PRESUMIDO;
            }
            // This nullable string is independent of GERAR_GCRED_PRESUMIDO, and it accepts null
            // and any length.
            set
            {
                this.COD_GCRED_PRESUMIDOChanging(value);
                this.ReportPropertyChanging("COD_GCRED_PRESUMIDO");
                this._COD_GCRED_PRESUMIDO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_GCRED_PRESUMIDO");
                this.COD_GCRED_PRESUMIDOChanged();
            }
        }
        private global::System.String _COD_GCRED_PRESUMIDO;
        partial void COD_GCRED_PRESUMIDOChanging(global::System.String value);
        partial void COD_GCRED_PRESUMIDOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CST
        {
            get
            {
                return this._CST;
            }
            // This nullable string is stored as given. No format or length check happens at
            // assignment.
            set
            {
                this.CSTChanging(value);
                this.ReportPropertyChanging("CST");
                this._CST = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CST");
                this.CSTChanged();
            }
        }
        private global::System.String _CST;
        partial void CSTChanging(global::System.String value);
        partial void CSTChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            // This is the only date property, and it is nullable, so null stays null.
            set
            {
                this.DATA_PARA_TRANSFERENCIAChanging(value);
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The DateTime overload of SetValidValue returns the value unchanged.
                // DateTime.Kind is not converted, so the stored value keeps the kind the caller
                // gave it.
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                this.DATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Null on a new instance, because the factory does not set this property.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void DATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void DATA_PARA_TRANSFERENCIAChanged();
        #endregion
    
    }
    
    #endregion
    
}
