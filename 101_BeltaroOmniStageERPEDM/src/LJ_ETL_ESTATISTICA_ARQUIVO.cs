/*
 * Defines an Entity Framework entity mapped to the StageOmniModel type LJ_ETL_ESTATISTICA_ARQUIVO,
 * keyed only by the integer ID_ETL_ESTATISTICA_ARQUIVO. It records one run: a type, a branch code
 * and a statistics date, a start and end timestamp, a record count, a success flag and an optional
 * ID_ETL_ARQUIVO. The type, branch code and date carry the same three values that form the key of
 * LJ_ETL_ESTATISTICA, but this class declares no navigation property to that entity or any other.
 * Each setter calls its hook, notifies the change tracker, stores a validated value, notifies
 * again and calls a second hook.
 */
using System;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities

    #region LJ_ETL_ESTATISTICA_ARQUIVO

    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_ESTATISTICA_ARQUIVO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_ETL_ESTATISTICA_ARQUIVO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_ESTATISTICA_ARQUIVO object.
        /// </summary>
        /// <param name="iD_ETL_ESTATISTICA_ARQUIVO">Initial value of the ID_ETL_ESTATISTICA_ARQUIVO property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dATA_ESTATISTICA">Initial value of the DATA_ESTATISTICA property.</param>
        /// <param name="dATA_HORA_INICIO">Initial value of the DATA_HORA_INICIO property.</param>
        /// <param name="dATA_HORA_FIM">Initial value of the DATA_HORA_FIM property.</param>
        /// <param name="qTDE_REGISTROS">Initial value of the QTDE_REGISTROS property.</param>
        /// <param name="sUCESSO">Initial value of the SUCESSO property.</param>
        public static LJ_ETL_ESTATISTICA_ARQUIVO CreateLJ_ETL_ESTATISTICA_ARQUIVO(int iD_ETL_ESTATISTICA_ARQUIVO, short iD_ETL_TIPO, string cODIGO_FILIAL, global::System.DateTime dATA_ESTATISTICA, global::System.DateTime dATA_HORA_INICIO, global::System.DateTime dATA_HORA_FIM, int qTDE_REGISTROS, bool sUCESSO)
        {
            // Sets every non-nullable property in one call; ID_ETL_ARQUIVO is left null. For
            // example, passing id 7, type 3, "01", a day, start 10:00, end 10:05, 250 records and
            // true gives a row marked successful with 250 records.
            LJ_ETL_ESTATISTICA_ARQUIVO lJ_ETL_ESTATISTICA_ARQUIVO = new LJ_ETL_ESTATISTICA_ARQUIVO();
            lJ_ETL_ESTATISTICA_ARQUIVO.ID_ETL_ESTATISTICA_ARQUIVO = iD_ETL_ESTATISTICA_ARQUIVO;
            lJ_ETL_ESTATISTICA_ARQUIVO.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_ESTATISTICA_ARQUIVO.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_ESTATISTICA_ARQUIVO.DATA_ESTATISTICA = dATA_ESTATISTICA;
            lJ_ETL_ESTATISTICA_ARQUIVO.DATA_HORA_INICIO = dATA_HORA_INICIO;
            lJ_ETL_ESTATISTICA_ARQUIVO.DATA_HORA_FIM = dATA_HORA_FIM;
            lJ_ETL_ESTATISTICA_ARQUIVO.QTDE_REGISTROS = qTDE_REGISTROS;
            lJ_ETL_ESTATISTICA_ARQUIVO.SUCESSO = sUCESSO;
            return lJ_ETL_ESTATISTICA_ARQUIVO;
        }
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_ETL_ESTATISTICA_ARQUIVO
        {
            get
            {
                return _ID_ETL_ESTATISTICA_ARQUIVO;
            }
            set
            {
                // As the sole key, only this setter compares before storing, so reassigning the
                // same id raises no notifications.
                if (_ID_ETL_ESTATISTICA_ARQUIVO != value)
                {
                    ID_ETL_ESTATISTICA_ARQUIVOChanging(value);
                    ReportPropertyChanging("ID_ETL_ESTATISTICA_ARQUIVO");
                    _ID_ETL_ESTATISTICA_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ETL_ESTATISTICA_ARQUIVO");
                    ReportPropertyChanged("ID_ETL_ESTATISTICA_ARQUIVO");
                    ID_ETL_ESTATISTICA_ARQUIVOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field that starts at 0 on a new object until the factory or a caller assigns the
        /// id.
        /// </summary>
        private int _ID_ETL_ESTATISTICA_ARQUIVO;
        partial void ID_ETL_ESTATISTICA_ARQUIVOChanging(int value);
        partial void ID_ETL_ESTATISTICA_ARQUIVOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                // Unlike in LJ_ETL_ESTATISTICA, ID_ETL_TIPO here is an ordinary column without a
                // guard, so every assignment notifies the tracker, even one that repeats the
                // current value.
                ID_ETL_TIPOChanging(value);
                ReportPropertyChanging("ID_ETL_TIPO");
                _ID_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ETL_TIPO");
                ReportPropertyChanged("ID_ETL_TIPO");
                ID_ETL_TIPOChanged();
            }
        }
        private short _ID_ETL_TIPO;
        partial void ID_ETL_TIPOChanging(short value);
        partial void ID_ETL_TIPOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ID_ETL_ARQUIVO
        {
            get
            {
                return _ID_ETL_ARQUIVO;
            }
            set
            {
                // Nullable, and the factory does not set it, so rows can be saved without an
                // ID_ETL_ARQUIVO; a null assignment passes validation.
                ID_ETL_ARQUIVOChanging(value);
                ReportPropertyChanging("ID_ETL_ARQUIVO");
                _ID_ETL_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ETL_ARQUIVO");
                ReportPropertyChanged("ID_ETL_ARQUIVO");
                ID_ETL_ARQUIVOChanged();
            }
        }
        private Nullable<int> _ID_ETL_ARQUIVO;
        partial void ID_ETL_ARQUIVOChanging(Nullable<int> value);
        partial void ID_ETL_ARQUIVOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                CODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                // The false argument makes SetValidValue reject null with an exception; an empty
                // string is still accepted.
                _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                ReportPropertyChanged("CODIGO_FILIAL");
                CODIGO_FILIALChanged();
            }
        }
        private string _CODIGO_FILIAL;
        partial void CODIGO_FILIALChanging(string value);
        partial void CODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_ESTATISTICA
        {
            get
            {
                return _DATA_ESTATISTICA;
            }
            set
            {
                // Stored as a full DateTime, so the time portion is kept just as the caller
                // supplies it.
                DATA_ESTATISTICAChanging(value);
                ReportPropertyChanging("DATA_ESTATISTICA");
                _DATA_ESTATISTICA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ESTATISTICA");
                ReportPropertyChanged("DATA_ESTATISTICA");
                DATA_ESTATISTICAChanged();
            }
        }
        private global::System.DateTime _DATA_ESTATISTICA;
        partial void DATA_ESTATISTICAChanging(global::System.DateTime value);
        partial void DATA_ESTATISTICAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_INICIO
        {
            get
            {
                return _DATA_HORA_INICIO;
            }
            set
            {
                // Nothing in this class checks that DATA_HORA_INICIO comes before DATA_HORA_FIM;
                // the two timestamps are stored independently.
                DATA_HORA_INICIOChanging(value);
                ReportPropertyChanging("DATA_HORA_INICIO");
                _DATA_HORA_INICIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_INICIO");
                ReportPropertyChanged("DATA_HORA_INICIO");
                DATA_HORA_INICIOChanged();
            }
        }
        private global::System.DateTime _DATA_HORA_INICIO;
        partial void DATA_HORA_INICIOChanging(global::System.DateTime value);
        partial void DATA_HORA_INICIOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_FIM
        {
            get
            {
                return _DATA_HORA_FIM;
            }
            set
            {
                // The end timestamp is stored exactly as supplied, with the same notify-and-store
                // sequence as the start.
                DATA_HORA_FIMChanging(value);
                ReportPropertyChanging("DATA_HORA_FIM");
                _DATA_HORA_FIM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_FIM");
                ReportPropertyChanged("DATA_HORA_FIM");
                DATA_HORA_FIMChanged();
            }
        }
        private global::System.DateTime _DATA_HORA_FIM;
        partial void DATA_HORA_FIMChanging(global::System.DateTime value);
        partial void DATA_HORA_FIMChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QTDE_REGISTROS
        {
            get
            {
                return _QTDE_REGISTROS;
            }
            set
            {
                // Any int, including zero or negative values, is stored, since SetValidValue
                // applies no range check to integers.
                QTDE_REGISTROSChanging(value);
                ReportPropertyChanging("QTDE_REGISTROS");
                _QTDE_REGISTROS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QTDE_REGISTROS");
                ReportPropertyChanged("QTDE_REGISTROS");
                QTDE_REGISTROSChanged();
            }
        }
        private int _QTDE_REGISTROS;
        partial void QTDE_REGISTROSChanging(int value);
        partial void QTDE_REGISTROSChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SUCESSO
        {
            get
            {
                return _SUCESSO;
            }
            set
            {
                // A plain non-nullable flag; since the field defaults to false, a row created
                // without the factory reads as unsuccessful until it is set.
                SUCESSOChanging(value);
                ReportPropertyChanging("SUCESSO");
                _SUCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SUCESSO");
                ReportPropertyChanged("SUCESSO");
                SUCESSOChanged();
            }
        }
        private bool _SUCESSO;
        partial void SUCESSOChanging(bool value);
        partial void SUCESSOChanged();

        #endregion

    
    }

    #endregion
    
    #endregion
}
