/*
 * Entity Framework entity type in StageOmniModel. Each instance holds one ID_VERSAO_LOJA with a
 * required branch code and optional version text, name, inactive flag, communication timestamp and
 * build string. Every setter wraps the store in ReportPropertyChanging and ReportPropertyChanged
 * so the ObjectContext change tracker sees the edit. It also passes the value through
 * StructuralObject.SetValidValue, which enforces the nullability declared in each
 * EdmScalarProperty attribute.
 */
namespace Beltaro.Omni.Stage.ERP.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="StageOmniModel", Name="LJ_ETL_VERSAO_LOJA")]
    public class LJ_ETL_VERSAO_LOJA : EntityObject
    {
        private int _ID_VERSAO_LOJA;
        private string _VERSAO;
        private string _CODIGO_FILIAL;
        private string _FILIAL;
        private bool? _INATIVO;
        private DateTime? _DATA_HORA_COMUNICACAO;
        private string _VERSAOBUILD;

        /// <summary>
        /// Takes exactly the two members declared non-nullable, and the rest stay null until
        /// assigned. A null cODIGO_FILIAL makes the CODIGO_FILIAL setter throw, so no instance is
        /// returned with that rule broken.
        /// </summary>
        public static LJ_ETL_VERSAO_LOJA CreateLJ_ETL_VERSAO_LOJA(int iD_VERSAO_LOJA, string cODIGO_FILIAL)
        {
            return new LJ_ETL_VERSAO_LOJA { ID_VERSAO_LOJA = iD_VERSAO_LOJA, CODIGO_FILIAL = cODIGO_FILIAL };
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int ID_VERSAO_LOJA
        {
            get { return this._ID_VERSAO_LOJA; }
            set
            {
                // The key setter only notifies when the value differs. The change tracker refuses
                // edits to the key of an attached entity, so reassigning the same number, say 12
                // onto 12, has to be a silent no-op rather than an error.
                if (this._ID_VERSAO_LOJA != value)
                {
                    this.ReportPropertyChanging("ID_VERSAO_LOJA");
                    this._ID_VERSAO_LOJA = StructuralObject.SetValidValue(value, "ID_VERSAO_LOJA");
                    this.ReportPropertyChanged("ID_VERSAO_LOJA");
                }
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string VERSAO
        {
            get { return this._VERSAO; }
            set
            {
                // Non-key setters have no equality check. Writing the same text again still raises
                // both notifications and marks the property modified.
                this.ReportPropertyChanging("VERSAO");
                this._VERSAO = StructuralObject.SetValidValue(value, true, "VERSAO");
                this.ReportPropertyChanged("VERSAO");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string CODIGO_FILIAL
        {
            get { return this._CODIGO_FILIAL; }
            set
            {
                this.ReportPropertyChanging("CODIGO_FILIAL");
                // The false argument marks the column required, so SetValidValue throws a
                // ConstraintException on null instead of storing it.
                this._CODIGO_FILIAL = StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                this.ReportPropertyChanged("CODIGO_FILIAL");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string FILIAL
        {
            get { return this._FILIAL; }
            set
            {
                this.ReportPropertyChanging("FILIAL");
                this._FILIAL = StructuralObject.SetValidValue(value, true, "FILIAL");
                this.ReportPropertyChanged("FILIAL");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public bool? INATIVO
        {
            get { return this._INATIVO; }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                this._INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? DATA_HORA_COMUNICACAO
        {
            get { return this._DATA_HORA_COMUNICACAO; }
            set
            {
                this.ReportPropertyChanging("DATA_HORA_COMUNICACAO");
                this._DATA_HORA_COMUNICACAO = StructuralObject.SetValidValue(value, "DATA_HORA_COMUNICACAO");
                this.ReportPropertyChanged("DATA_HORA_COMUNICACAO");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string VERSAOBUILD
        {
            get { return this._VERSAOBUILD; }
            set
            {
                this.ReportPropertyChanging("VERSAOBUILD");
                this._VERSAOBUILD = StructuralObject.SetValidValue(value, true, "VERSAOBUILD");
                this.ReportPropertyChanged("VERSAOBUILD");
            }
        }
    }
}
