namespace Beltaro.MID6601.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_NOTICIAS")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_CADASTRO_NOTICIAS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MID_CADASTRO_NOTICIAS object.
        /// </summary>
        /// <param name="id_Noticia">Initial value of the Id_Noticia property.</param>
        /// <param name="dT_Inicio_Vigencia">Initial value of the DT_Inicio_Vigencia property.</param>
        /// <param name="dT_Fim_Vigencia">Initial value of the DT_Fim_Vigencia property.</param>
        /// <param name="publico_Alvo">Initial value of the Publico_Alvo property.</param>
        /// <param name="status_Noticia">Initial value of the Status_Noticia property.</param>
        /// <param name="usuario_Cadastro">Initial value of the Usuario_Cadastro property.</param>
        /// <param name="dT_Cadastro">Initial value of the DT_Cadastro property.</param>
        /// <param name="iD_MID_CADASTRO_NOTICIAS">Initial value of the ID_MID_CADASTRO_NOTICIAS property.</param>
        public static MID_CADASTRO_NOTICIAS CreateMID_CADASTRO_NOTICIAS(global::System.Int32 id_Noticia, global::System.DateTime dT_Inicio_Vigencia, global::System.DateTime dT_Fim_Vigencia, global::System.Byte publico_Alvo, global::System.Int32 status_Noticia, global::System.String usuario_Cadastro, global::System.DateTime dT_Cadastro, global::System.Int32 iD_MID_CADASTRO_NOTICIAS)
        {
            MID_CADASTRO_NOTICIAS mID_CADASTRO_NOTICIAS = new MID_CADASTRO_NOTICIAS();
            mID_CADASTRO_NOTICIAS.Id_Noticia = id_Noticia;
            mID_CADASTRO_NOTICIAS.DT_Inicio_Vigencia = dT_Inicio_Vigencia;
            mID_CADASTRO_NOTICIAS.DT_Fim_Vigencia = dT_Fim_Vigencia;
            mID_CADASTRO_NOTICIAS.Publico_Alvo = publico_Alvo;
            mID_CADASTRO_NOTICIAS.Status_Noticia = status_Noticia;
            mID_CADASTRO_NOTICIAS.Usuario_Cadastro = usuario_Cadastro;
            mID_CADASTRO_NOTICIAS.DT_Cadastro = dT_Cadastro;
            mID_CADASTRO_NOTICIAS.ID_MID_CADASTRO_NOTICIAS = iD_MID_CADASTRO_NOTICIAS;
            return mID_CADASTRO_NOTICIAS;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_Noticia
        {
            get
            {
                return _Id_Noticia;
            }
            set
            {
                this.ReportPropertyChanging("Id_Noticia");
                _Id_Noticia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id_Noticia");
                this.ReportPropertyChanged("Id_Noticia");
            }
        }
        private global::System.Int32 _Id_Noticia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DT_Inicio_Vigencia
        {
            get
            {
                return _DT_Inicio_Vigencia;
            }
            set
            {
                this.ReportPropertyChanging("DT_Inicio_Vigencia");
                _DT_Inicio_Vigencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DT_Inicio_Vigencia");
                this.ReportPropertyChanged("DT_Inicio_Vigencia");
            }
        }
        private global::System.DateTime _DT_Inicio_Vigencia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DT_Fim_Vigencia
        {
            get
            {
                return _DT_Fim_Vigencia;
            }
            set
            {
                this.ReportPropertyChanging("DT_Fim_Vigencia");
                _DT_Fim_Vigencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DT_Fim_Vigencia");
                this.ReportPropertyChanged("DT_Fim_Vigencia");
            }
        }
        private global::System.DateTime _DT_Fim_Vigencia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> ID_UF
        {
            get
            {
                return _ID_UF;
            }
            set
            {
                this.ReportPropertyChanging("ID_UF");
                _ID_UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_UF");
                this.ReportPropertyChanged("ID_UF");
            }
        }
        private global::System.Nullable<global::System.Int16> _ID_UF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ID_GE
        {
            get
            {
                return _ID_GE;
            }
            set
            {
                this.ReportPropertyChanging("ID_GE");
                _ID_GE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_GE");
                this.ReportPropertyChanged("ID_GE");
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_GE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ID_MID_PFJ
        {
            get
            {
                return _ID_MID_PFJ;
            }
            set
            {
                this.ReportPropertyChanging("ID_MID_PFJ");
                _ID_MID_PFJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_MID_PFJ");
                this.ReportPropertyChanged("ID_MID_PFJ");
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_MID_PFJ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Publico_Alvo
        {
            get
            {
                return _Publico_Alvo;
            }
            set
            {
                this.ReportPropertyChanging("Publico_Alvo");
                _Publico_Alvo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Publico_Alvo");
                this.ReportPropertyChanged("Publico_Alvo");
            }
        }
        private global::System.Byte _Publico_Alvo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DESCR_Formal
        {
            get
            {
                return _DESCR_Formal;
            }
            set
            {
                this.ReportPropertyChanging("DESCR_Formal");
                _DESCR_Formal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DESCR_Formal");
                this.ReportPropertyChanged("DESCR_Formal");
            }
        }
        private global::System.String _DESCR_Formal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DESCR_Tecnica
        {
            get
            {
                return _DESCR_Tecnica;
            }
            set
            {
                this.ReportPropertyChanging("DESCR_Tecnica");
                _DESCR_Tecnica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DESCR_Tecnica");
                this.ReportPropertyChanged("DESCR_Tecnica");
            }
        }
        private global::System.String _DESCR_Tecnica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Status_Noticia
        {
            get
            {
                return _Status_Noticia;
            }
            set
            {
                this.ReportPropertyChanging("Status_Noticia");
                _Status_Noticia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Status_Noticia");
                this.ReportPropertyChanged("Status_Noticia");
            }
        }
        private global::System.Int32 _Status_Noticia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DT_Leitura
        {
            get
            {
                return _DT_Leitura;
            }
            set
            {
                this.ReportPropertyChanging("DT_Leitura");
                _DT_Leitura = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DT_Leitura");
                this.ReportPropertyChanged("DT_Leitura");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DT_Leitura;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Usuario_Aprovador
        {
            get
            {
                return _Usuario_Aprovador;
            }
            set
            {
                this.ReportPropertyChanging("Usuario_Aprovador");
                _Usuario_Aprovador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Usuario_Aprovador");
                this.ReportPropertyChanged("Usuario_Aprovador");
            }
        }
        private global::System.String _Usuario_Aprovador;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DT_Aprovacao
        {
            get
            {
                return _DT_Aprovacao;
            }
            set
            {
                this.ReportPropertyChanging("DT_Aprovacao");
                _DT_Aprovacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DT_Aprovacao");
                this.ReportPropertyChanged("DT_Aprovacao");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DT_Aprovacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Usuario_Cadastro
        {
            get
            {
                return _Usuario_Cadastro;
            }
            set
            {
                this.ReportPropertyChanging("Usuario_Cadastro");
                _Usuario_Cadastro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Usuario_Cadastro");
                this.ReportPropertyChanged("Usuario_Cadastro");
            }
        }
        private global::System.String _Usuario_Cadastro;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DT_Cadastro
        {
            get
            {
                return _DT_Cadastro;
            }
            set
            {
                this.ReportPropertyChanging("DT_Cadastro");
                _DT_Cadastro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DT_Cadastro");
                this.ReportPropertyChanged("DT_Cadastro");
            }
        }
        private global::System.DateTime _DT_Cadastro;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_MID_CADASTRO_NOTICIAS
        {
            get
            {
                return _ID_MID_CADASTRO_NOTICIAS;
            }
            set
            {
                if (_ID_MID_CADASTRO_NOTICIAS != value)
                {
                    this.ReportPropertyChanging("ID_MID_CADASTRO_NOTICIAS");
                    _ID_MID_CADASTRO_NOTICIAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_MID_CADASTRO_NOTICIAS");
                    this.ReportPropertyChanged("ID_MID_CADASTRO_NOTICIAS");
                }
            }
        }
        private global::System.Int32 _ID_MID_CADASTRO_NOTICIAS;

        #endregion

    }
    
    #endregion
    
}
