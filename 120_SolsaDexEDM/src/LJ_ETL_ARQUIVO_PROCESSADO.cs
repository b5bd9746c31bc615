namespace SolsaDex.EDM
{
    #region Contextos
    
    /// <summary>
    /// There are no comments for SolsaDexEDM.LJ_ETL_ARQUIVO_PROCESSADO in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID_ETL_ARQUIVO
    /// </KeyProperties>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_ARQUIVO_PROCESSADO")]
    [global::System.Serializable()]
    public class LJ_ETL_ARQUIVO_PROCESSADO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LJ_ETL_ARQUIVO_PROCESSADO object.
        /// </summary>
        /// <param name="iD_ETL_ARQUIVO">Initial value of the ID_ETL_ARQUIVO property.</param>
        public static LJ_ETL_ARQUIVO_PROCESSADO CreateLJ_ETL_ARQUIVO_PROCESSADO(global::System.Int32 iD_ETL_ARQUIVO)
        {
            // Only the key is required, and it is the only property this entity has.
            LJ_ETL_ARQUIVO_PROCESSADO lJ_ETL_ARQUIVO_PROCESSADO = new LJ_ETL_ARQUIVO_PROCESSADO();
            lJ_ETL_ARQUIVO_PROCESSADO.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            return lJ_ETL_ARQUIVO_PROCESSADO;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property ID_ETL_ARQUIVO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ETL_ARQUIVO
        {
            get
            {
                return _ID_ETL_ARQUIVO;
            }
            set
            {
                // Assigning the current value reports nothing; for example, passing 0 to the
                // factory reports no change, since 0 is the default. A different key on an
                // attached, saved entity is rejected, so set it before attaching.
                if (_ID_ETL_ARQUIVO != value)
                {
                    this.ReportPropertyChanging("ID_ETL_ARQUIVO");
                    _ID_ETL_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_ETL_ARQUIVO");
                }
            }
        }
        private global::System.Int32 _ID_ETL_ARQUIVO;

        #endregion

    }

    #endregion
}
