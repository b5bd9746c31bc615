/*
 * Defines the PARAMETROS entity that Entity Framework's ObjectContext API reads from and saves to
 * the StageOmniModel store, with one public scalar property per column. Each property reads a
 * private backing field. Each setter wraps the write in ReportPropertyChanging and
 * ReportPropertyChanged, so the inherited change tracking sees the value before and after the
 * write. The static factory fills every non-nullable property in one call and leaves the nullable
 * ones at null. The two key setters skip equal values, while every other setter reports on each
 * assignment.
 */
namespace Beltaro.Omni.Stage.ERP.EDM
{
    /// <summary>
    /// Entity of the StageOmniModel conceptual model. Its key is the pair PARAMETRO plus
    /// ID_BELTARO, so one parameter name can appear once for each ID_BELTARO. IsReference=true
    /// makes the data contract serializer keep object identity, so an entity reached twice in a
    /// graph is written once.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PARAMETROS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class PARAMETROS : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Backing fields for the properties below. Only the setters write them, so an assignment
        /// straight to a field would skip change reporting and the SetValidValue checks. _PARAMETRO
        /// and _ID_BELTARO hold the two key values.
        /// </summary>
        private string _PARAMETRO;
        /// <summary>
        /// A value type, so on an instance not built by the factory it reads as DateTime.MinValue
        /// until set.
        /// </summary>
        private global::System.DateTime _PENULT_ATUALIZACAO;
        private string _VALOR_DEFAULT;
        private global::System.DateTime _ULT_ATUALIZACAO;
        private string _VALOR_ATUAL;
        private string _DESC_PARAMETRO;
        private string _TIPO_DADO;
        private string _RANGE_VALOR_ATUAL;
        private bool _GLOBAL;
        /// <summary>
        /// Nullable&lt;int&gt; lets a missing value stay null instead of turning into 0, which
        /// matches IsNullable=true on ESCOPO.
        /// </summary>
        private global::System.Nullable<int> _ESCOPO;
        private bool _POR_USUARIO_OK;
        /// <summary>
        /// Nullable date that stays null unless assigned. The factory never sets it.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        private string _NOTA_PROGRAMADOR;
        private bool _PERMITE_POR_EMPRESA;
        private bool _ENVIA_PARA_LOJA;
        private bool _PERMITE_POR_LOJA;
        private bool _PERMITE_POR_TERMINAL;
        private bool _PERMITE_ALTERAR_NA_LOJA;
        private bool _PERMITE_ALTERAR_NO_TERMINAL;
        private bool _ENVIA_PARA_REPRESENTANTE;
        private bool _PERMITE_POR_REPRESENTANTE;
        private bool _PERMITE_ALTERAR_NO_REPRESENTANTE;
        private string _APLICACAO;
        /// <summary>
        /// Starts at 0. Because the key setter ignores equal values, assigning 0 to a fresh
        /// instance raises no notifications at all.
        /// </summary>
        private int _ID_BELTARO;

        /// <summary>
        /// Builds a new, detached entity from exactly the sixteen properties marked
        /// IsNullable=false, so a caller cannot forget a required column. VALOR_DEFAULT,
        /// DESC_PARAMETRO, TIPO_DADO, RANGE_VALOR_ATUAL, ESCOPO, DATA_PARA_TRANSFERENCIA,
        /// NOTA_PROGRAMADOR and APLICACAO are not parameters and stay null. A null pARAMETRO or
        /// vALOR_ATUAL throws from SetValidValue inside the matching setter, and the half-built
        /// object is never returned.
        /// </summary>
        public static PARAMETROS CreatePARAMETROS(string pARAMETRO, global::System.DateTime pENULT_ATUALIZACAO, global::System.DateTime uLT_ATUALIZACAO, string vALOR_ATUAL, bool gLOBAL, bool pOR_USUARIO_OK, bool pERMITE_POR_EMPRESA, bool eNVIA_PARA_LOJA, bool pERMITE_POR_LOJA, bool pERMITE_POR_TERMINAL, bool pERMITE_ALTERAR_NA_LOJA, bool pERMITE_ALTERAR_NO_TERMINAL, bool eNVIA_PARA_REPRESENTANTE, bool pERMITE_POR_REPRESENTANTE, bool pERMITE_ALTERAR_NO_REPRESENTANTE, int iD_BELTARO)
        {
            // Values go through the property setters rather than the fields, so the same null
            // checks run here as on later edits. The instance is not yet tracked, so writing its
            // key members is allowed.
            PARAMETROS pARAMETROS = new PARAMETROS();
            // The field starts as null, so any non-null name counts as a change and raises both
            // notifications.
            pARAMETROS.PARAMETRO = pARAMETRO;
            pARAMETROS.PENULT_ATUALIZACAO = pENULT_ATUALIZACAO;
            pARAMETROS.ULT_ATUALIZACAO = uLT_ATUALIZACAO;
            // Required string. Passing null here throws, because the VALOR_ATUAL setter uses the
            // non-nullable SetValidValue overload.
            pARAMETROS.VALOR_ATUAL = vALOR_ATUAL;
            pARAMETROS.GLOBAL = gLOBAL;
            pARAMETROS.POR_USUARIO_OK = pOR_USUARIO_OK;
            pARAMETROS.PERMITE_POR_EMPRESA = pERMITE_POR_EMPRESA;
            pARAMETROS.ENVIA_PARA_LOJA = eNVIA_PARA_LOJA;
            pARAMETROS.PERMITE_POR_LOJA = pERMITE_POR_LOJA;
            pARAMETROS.PERMITE_POR_TERMINAL = pERMITE_POR_TERMINAL;
            pARAMETROS.PERMITE_ALTERAR_NA_LOJA = pERMITE_ALTERAR_NA_LOJA;
            pARAMETROS.PERMITE_ALTERAR_NO_TERMINAL = pERMITE_ALTERAR_NO_TERMINAL;
            pARAMETROS.ENVIA_PARA_REPRESENTANTE = eNVIA_PARA_REPRESENTANTE;
            pARAMETROS.PERMITE_POR_REPRESENTANTE = pERMITE_POR_REPRESENTANTE;
            pARAMETROS.PERMITE_ALTERAR_NO_REPRESENTANTE = pERMITE_ALTERAR_NO_REPRESENTANTE;
            // Set last among the key members, but order does not matter on a detached object. If
            // iD_BELTARO is 0, the equality guard skips the write and the field keeps its default
            // 0.
            pARAMETROS.ID_BELTARO = iD_BELTARO;
            return pARAMETROS;
        }
        /// <summary>
        /// First half of the entity key. EntityKeyProperty=true is what lets Entity Framework build
        /// the key from this value together with ID_BELTARO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PARAMETRO
        {
            get
            {
                return this._PARAMETRO;
            }
            set
            {
                // String != compares ordinally and is case-sensitive. Changing "abc" to "ABC"
                // counts as a change and notifies, but assigning "abc" again does nothing. This
                // guard lets code reassign the same key to a tracked entity without reporting a
                // key change, which Entity Framework rejects for entities that are not new or
                // detached.
                if (this._PARAMETRO != value)
                {
                    // Must come before the field write, so the tracker can take the old value;
                    // ReportPropertyChanged afterwards records the new one.
                    this.ReportPropertyChanging("PARAMETRO");
                    // The false flag marks the column as non-nullable, so a null value throws a
                    // ConstraintException here after Changing has already been reported.
                    this._PARAMETRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PARAMETRO");
                    this.ReportPropertyChanged("PARAMETRO");
                }
            }
        }
        /// <summary>
        /// Required timestamp with no key role; the factory must receive it as pENULT_ATUALIZACAO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PENULT_ATUALIZACAO
        {
            get
            {
                return this._PENULT_ATUALIZACAO;
            }
            set
            {
                // No equality guard here or in any other non-key setter. Assigning the current
                // value still raises both notifications.
                this.ReportPropertyChanging("PENULT_ATUALIZACAO");
                // The DateTime overload of SetValidValue has no null flag and returns the value
                // unchanged, because a DateTime cannot be null.
                this._PENULT_ATUALIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PENULT_ATUALIZACAO");
                this.ReportPropertyChanged("PENULT_ATUALIZACAO");
            }
        }
        /// <summary>
        /// Optional string column, left null by the factory.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VALOR_DEFAULT
        {
            get
            {
                return this._VALOR_DEFAULT;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_DEFAULT");
                // The true flag lets null through, unlike the false flag used for PARAMETRO and
                // VALOR_ATUAL.
                this._VALOR_DEFAULT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VALOR_DEFAULT");
                this.ReportPropertyChanged("VALOR_DEFAULT");
            }
        }
        /// <summary>
        /// Second required timestamp, supplied to the factory as uLT_ATUALIZACAO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ULT_ATUALIZACAO
        {
            get
            {
                return this._ULT_ATUALIZACAO;
            }
            set
            {
                this.ReportPropertyChanging("ULT_ATUALIZACAO");
                // Same value-type path as PENULT_ATUALIZACAO: no null check, only change
                // reporting.
                this._ULT_ATUALIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ULT_ATUALIZACAO");
                this.ReportPropertyChanged("ULT_ATUALIZACAO");
            }
        }
        /// <summary>
        /// Required string that is not part of the key, so it has no equality guard and notifies on
        /// every write.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VALOR_ATUAL
        {
            get
            {
                return this._VALOR_ATUAL;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_ATUAL");
                // Null throws a ConstraintException here, so clearing this property means
                // assigning a non-null value, not null.
                this._VALOR_ATUAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "VALOR_ATUAL");
                this.ReportPropertyChanged("VALOR_ATUAL");
            }
        }
        /// <summary>
        /// Optional string that the factory does not set.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESC_PARAMETRO
        {
            get
            {
                return this._DESC_PARAMETRO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_PARAMETRO");
                // Accepts null because of the true flag.
                this._DESC_PARAMETRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DESC_PARAMETRO");
                this.ReportPropertyChanged("DESC_PARAMETRO");
            }
        }
        /// <summary>
        /// Optional string, stored as given with no check of its content.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TIPO_DADO
        {
            get
            {
                return this._TIPO_DADO;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_DADO");
                this._TIPO_DADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TIPO_DADO");
                this.ReportPropertyChanged("TIPO_DADO");
            }
        }
        /// <summary>
        /// Optional string that no code in this class reads or checks against VALOR_ATUAL.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RANGE_VALOR_ATUAL
        {
            get
            {
                return this._RANGE_VALOR_ATUAL;
            }
            set
            {
                this.ReportPropertyChanging("RANGE_VALOR_ATUAL");
                this._RANGE_VALOR_ATUAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RANGE_VALOR_ATUAL");
                this.ReportPropertyChanged("RANGE_VALOR_ATUAL");
            }
        }
        /// <summary>
        /// Required flag. As a bool it defaults to false when not set through the factory.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool GLOBAL
        {
            get
            {
                return this._GLOBAL;
            }
            set
            {
                this.ReportPropertyChanging("GLOBAL");
                // The bool overload of SetValidValue has no null check and returns the value as
                // given.
                this._GLOBAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "GLOBAL");
                this.ReportPropertyChanged("GLOBAL");
            }
        }
        /// <summary>
        /// The only nullable integer column. SetValidValue passes a null value through unchanged.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ESCOPO
        {
            get
            {
                return this._ESCOPO;
            }
            set
            {
                this.ReportPropertyChanging("ESCOPO");
                this._ESCOPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ESCOPO");
                this.ReportPropertyChanged("ESCOPO");
            }
        }
        /// <summary>
        /// Required flag, filled from pOR_USUARIO_OK by the factory.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool POR_USUARIO_OK
        {
            get
            {
                return this._POR_USUARIO_OK;
            }
            set
            {
                this.ReportPropertyChanging("POR_USUARIO_OK");
                this._POR_USUARIO_OK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "POR_USUARIO_OK");
                this.ReportPropertyChanged("POR_USUARIO_OK");
            }
        }
        /// <summary>
        /// Optional date. Reading it on a factory-built instance gives null until a caller assigns
        /// it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The Nullable<DateTime> overload accepts null, so assigning null clears the value
                // and still reports the change.
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        /// <summary>
        /// Optional free-text string that is stored but never read by this class.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NOTA_PROGRAMADOR
        {
            get
            {
                return this._NOTA_PROGRAMADOR;
            }
            set
            {
                this.ReportPropertyChanging("NOTA_PROGRAMADOR");
                this._NOTA_PROGRAMADOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NOTA_PROGRAMADOR");
                this.ReportPropertyChanged("NOTA_PROGRAMADOR");
            }
        }
        /// <summary>
        /// The first of the nine required bool flags that the factory takes in order, from
        /// pERMITE_POR_EMPRESA to pERMITE_ALTERAR_NO_REPRESENTANTE.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PERMITE_POR_EMPRESA
        {
            get
            {
                return this._PERMITE_POR_EMPRESA;
            }
            set
            {
                this.ReportPropertyChanging("PERMITE_POR_EMPRESA");
                this._PERMITE_POR_EMPRESA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PERMITE_POR_EMPRESA");
                this.ReportPropertyChanged("PERMITE_POR_EMPRESA");
            }
        }
        /// <summary>
        /// Required bool, independent of PERMITE_POR_LOJA. No code here ties the two flags
        /// together.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ENVIA_PARA_LOJA
        {
            get
            {
                return this._ENVIA_PARA_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("ENVIA_PARA_LOJA");
                this._ENVIA_PARA_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ENVIA_PARA_LOJA");
                this.ReportPropertyChanged("ENVIA_PARA_LOJA");
            }
        }
        /// <summary>
        /// Required bool; nothing in this class checks it against the other PERMITE flags.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PERMITE_POR_LOJA
        {
            get
            {
                return this._PERMITE_POR_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("PERMITE_POR_LOJA");
                this._PERMITE_POR_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PERMITE_POR_LOJA");
                this.ReportPropertyChanged("PERMITE_POR_LOJA");
            }
        }
        /// <summary>
        /// Required bool with the same notify-on-every-write setter as the other flags.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PERMITE_POR_TERMINAL
        {
            get
            {
                return this._PERMITE_POR_TERMINAL;
            }
            set
            {
                this.ReportPropertyChanging("PERMITE_POR_TERMINAL");
                this._PERMITE_POR_TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PERMITE_POR_TERMINAL");
                this.ReportPropertyChanged("PERMITE_POR_TERMINAL");
            }
        }
        /// <summary>
        /// Required bool. Its value has no effect on whether the other properties can be set.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PERMITE_ALTERAR_NA_LOJA
        {
            get
            {
                return this._PERMITE_ALTERAR_NA_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("PERMITE_ALTERAR_NA_LOJA");
                this._PERMITE_ALTERAR_NA_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PERMITE_ALTERAR_NA_LOJA");
                this.ReportPropertyChanged("PERMITE_ALTERAR_NA_LOJA");
            }
        }
        /// <summary>
        /// Required bool, stored as given.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PERMITE_ALTERAR_NO_TERMINAL
        {
            get
            {
                return this._PERMITE_ALTERAR_NO_TERMINAL;
            }
            set
            {
                this.ReportPropertyChanging("PERMITE_ALTERAR_NO_TERMINAL");
                this._PERMITE_ALTERAR_NO_TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PERMITE_ALTERAR_NO_TERMINAL");
                this.ReportPropertyChanged("PERMITE_ALTERAR_NO_TERMINAL");
            }
        }
        /// <summary>
        /// Required bool, set from eNVIA_PARA_REPRESENTANTE by the factory.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ENVIA_PARA_REPRESENTANTE
        {
            get
            {
                return this._ENVIA_PARA_REPRESENTANTE;
            }
            set
            {
                this.ReportPropertyChanging("ENVIA_PARA_REPRESENTANTE");
                this._ENVIA_PARA_REPRESENTANTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ENVIA_PARA_REPRESENTANTE");
                this.ReportPropertyChanged("ENVIA_PARA_REPRESENTANTE");
            }
        }
        /// <summary>
        /// Required bool, independent of ENVIA_PARA_REPRESENTANTE in this code.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PERMITE_POR_REPRESENTANTE
        {
            get
            {
                return this._PERMITE_POR_REPRESENTANTE;
            }
            set
            {
                this.ReportPropertyChanging("PERMITE_POR_REPRESENTANTE");
                this._PERMITE_POR_REPRESENTANTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PERMITE_POR_REPRESENTANTE");
                this.ReportPropertyChanged("PERMITE_POR_REPRESENTANTE");
            }
        }
        /// <summary>
        /// The last required bool that the factory sets.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PERMITE_ALTERAR_NO_REPRESENTANTE
        {
            get
            {
                return this._PERMITE_ALTERAR_NO_REPRESENTANTE;
            }
            set
            {
                this.ReportPropertyChanging("PERMITE_ALTERAR_NO_REPRESENTANTE");
                this._PERMITE_ALTERAR_NO_REPRESENTANTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PERMITE_ALTERAR_NO_REPRESENTANTE");
                this.ReportPropertyChanged("PERMITE_ALTERAR_NO_REPRESENTANTE");
            }
        }
        /// <summary>
        /// Optional string, the last non-key column. The factory leaves it null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string APLICACAO
        {
            get
            {
                return this._APLICACAO;
            }
            set
            {
                this.ReportPropertyChanging("APLICACAO");
                // The true flag lets a null value through.
                this._APLICACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "APLICACAO");
                this.ReportPropertyChanged("APLICACAO");
            }
        }
        /// <summary>
        /// Second half of the entity key. With PARAMETRO it identifies one row: for example ("X",
        /// 1) and ("X", 2) are two separate entities.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_BELTARO
        {
            get
            {
                return this._ID_BELTARO;
            }
            set
            {
                // Integer equality guard. Assigning 5 when the field is already 5 skips both
                // notifications, while changing it to 6 reports a key change. On a tracked entity
                // that is neither new nor detached, Entity Framework rejects that change.
                if (this._ID_BELTARO != value)
                {
                    // Reported before the write, so the tracker sees the old key value first.
                    this.ReportPropertyChanging("ID_BELTARO");
                    this._ID_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_BELTARO");
                    this.ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
    }
}
