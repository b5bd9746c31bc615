/*
 * Defines an Entity Framework entity mapped to the StageOmniModel type LJ_ETL_ESTATISTICA. Each
 * row is keyed by the combination of CODIGO_FILIAL, DATA_ESTATISTICA and ID_ETL_TIPO, and holds
 * two integer counts plus an optional timestamp. Every property setter runs the same sequence: an
 * optional partial-method hook, the change tracker's "changing" notice, a validated store into the
 * backing field, the "changed" notice, and a second hook. ID_ETL_TIPO also links the row to one
 * LJ_LX_ETL_TIPO entity through the relationship FK_XFK2777_LJ_ETL_ESTATISTICA. The
 * RelationshipManager inherited from EntityObject resolves that link.
 */
using System;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities

    #region LJ_ETL_ESTATISTICA

    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_ESTATISTICA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_ETL_ESTATISTICA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_ESTATISTICA object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dATA_ESTATISTICA">Initial value of the DATA_ESTATISTICA property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="qTDE_PROCESSADA">Initial value of the QTDE_PROCESSADA property.</param>
        /// <param name="qTDE_ERRO">Initial value of the QTDE_ERRO property.</param>
        public static LJ_ETL_ESTATISTICA CreateLJ_ETL_ESTATISTICA(string cODIGO_FILIAL, global::System.DateTime dATA_ESTATISTICA, short iD_ETL_TIPO, int qTDE_PROCESSADA, int qTDE_ERRO)
        {
            // Fills every property the model marks as non-nullable, so the new object can be saved
            // without further assignments; DATA_HORA_ULTIMO_PROCESSO stays null. For example,
            // CreateLJ_ETL_ESTATISTICA("01", day, 3, 100, 2) yields a row with key ("01", day, 3),
            // 100 processed and 2 errors.
            LJ_ETL_ESTATISTICA lJ_ETL_ESTATISTICA = new LJ_ETL_ESTATISTICA();
            lJ_ETL_ESTATISTICA.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_ESTATISTICA.DATA_ESTATISTICA = dATA_ESTATISTICA;
            lJ_ETL_ESTATISTICA.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_ESTATISTICA.QTDE_PROCESSADA = qTDE_PROCESSADA;
            lJ_ETL_ESTATISTICA.QTDE_ERRO = qTDE_ERRO;
            return lJ_ETL_ESTATISTICA;
        }
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Key properties store and notify only when the value actually differs, so
                // assigning the same key again raises no change events and does not touch the
                // change tracker.
                if (_CODIGO_FILIAL != value)
                {
                    // The Changing hook runs before anything is stored, so an implementation in
                    // another part of this partial class sees the old value and can throw to stop
                    // the assignment. The tracker is notified before the store so it can capture
                    // the original value, and after the store so it can mark the property
                    // modified.
                    CODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // The false argument declares the string non-nullable, so SetValidValue
                    // rejects a null value with an exception instead of storing it.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                    ReportPropertyChanged("CODIGO_FILIAL");
                    CODIGO_FILIALChanged();
                }
            }
        }
        private string _CODIGO_FILIAL;
        /// <summary>
        /// Partial methods with no implementing declaration are dropped together with their calls,
        /// so these hooks do nothing unless another part of the class supplies a body.
        /// </summary>
        partial void CODIGO_FILIALChanging(string value);
        partial void CODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_ESTATISTICA
        {
            get
            {
                return _DATA_ESTATISTICA;
            }
            set
            {
                // DateTime is a value type, so this comparison checks the full date and time,
                // including the time-of-day part, and not only the calendar date.
                if (_DATA_ESTATISTICA != value)
                {
                    DATA_ESTATISTICAChanging(value);
                    ReportPropertyChanging("DATA_ESTATISTICA");
                    _DATA_ESTATISTICA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ESTATISTICA");
                    ReportPropertyChanged("DATA_ESTATISTICA");
                    DATA_ESTATISTICAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_ESTATISTICA;
        partial void DATA_ESTATISTICAChanging(global::System.DateTime value);
        partial void DATA_ESTATISTICAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                // This is the third part of the composite key; the same short value also feeds the
                // LJ_LX_ETL_TIPO relationship below.
                if (_ID_ETL_TIPO != value)
                {
                    ID_ETL_TIPOChanging(value);
                    ReportPropertyChanging("ID_ETL_TIPO");
                    _ID_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ETL_TIPO");
                    ReportPropertyChanged("ID_ETL_TIPO");
                    ID_ETL_TIPOChanged();
                }
            }
        }
        private short _ID_ETL_TIPO;
        partial void ID_ETL_TIPOChanging(short value);
        partial void ID_ETL_TIPOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QTDE_PROCESSADA
        {
            get
            {
                return _QTDE_PROCESSADA;
            }
            set
            {
                // Non-key setters have no equality guard, so even an unchanged value raises both
                // notifications and leaves the property reported as modified.
                QTDE_PROCESSADAChanging(value);
                ReportPropertyChanging("QTDE_PROCESSADA");
                _QTDE_PROCESSADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QTDE_PROCESSADA");
                ReportPropertyChanged("QTDE_PROCESSADA");
                QTDE_PROCESSADAChanged();
            }
        }
        private int _QTDE_PROCESSADA;
        partial void QTDE_PROCESSADAChanging(int value);
        partial void QTDE_PROCESSADAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QTDE_ERRO
        {
            get
            {
                return _QTDE_ERRO;
            }
            set
            {
                // Same unguarded sequence as QTDE_PROCESSADA; any int is accepted, since
                // SetValidValue applies no range check to integers.
                QTDE_ERROChanging(value);
                ReportPropertyChanging("QTDE_ERRO");
                _QTDE_ERRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QTDE_ERRO");
                ReportPropertyChanged("QTDE_ERRO");
                QTDE_ERROChanged();
            }
        }
        private int _QTDE_ERRO;
        partial void QTDE_ERROChanging(int value);
        partial void QTDE_ERROChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_ULTIMO_PROCESSO
        {
            get
            {
                return _DATA_HORA_ULTIMO_PROCESSO;
            }
            set
            {
                // This is the only nullable property and the factory does not set it, so it
                // remains null until assigned; assigning null also goes through the full
                // notification sequence.
                DATA_HORA_ULTIMO_PROCESSOChanging(value);
                ReportPropertyChanging("DATA_HORA_ULTIMO_PROCESSO");
                _DATA_HORA_ULTIMO_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_ULTIMO_PROCESSO");
                ReportPropertyChanged("DATA_HORA_ULTIMO_PROCESSO");
                DATA_HORA_ULTIMO_PROCESSOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_ULTIMO_PROCESSO;
        partial void DATA_HORA_ULTIMO_PROCESSOChanging(Nullable<global::System.DateTime> value);
        partial void DATA_HORA_ULTIMO_PROCESSOChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO")]
        public LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO
        {
            get
            {
                // Reads the related entity through the shared EntityReference; it returns null
                // when no related LJ_LX_ETL_TIPO has been loaded or assigned.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO").Value;
            }
            // Assigning here writes the same EntityReference that LJ_LX_ETL_TIPOReference exposes,
            // so the two properties always agree.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPOReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can load the related entity
                // explicitly or read its key without loading it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place; a
                // non-null one is wired into this entity's RelationshipManager under the same
                // relationship and role names the getter uses.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
    #endregion
}
