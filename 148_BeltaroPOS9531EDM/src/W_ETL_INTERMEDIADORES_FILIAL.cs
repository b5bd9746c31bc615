/*
 * Maps one row of W_ETL_INTERMEDIADORES_FILIAL as an Entity Framework entity. Its key is the
 * combination of ID_INTERMEDIADOR, COD_FILIAL and IDCADINTTRAN. Every setter wraps its write
 * between ReportPropertyChanging and ReportPropertyChanged, so an attached ObjectContext records
 * the change for the next save. The DataContract attribute with IsReference lets the object be
 * serialized while shared references stay shared.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityType(NamespaceName="PriviNia9531EDM", Name="W_ETL_INTERMEDIADORES_FILIAL")]
    [Serializable]
    [DataContract(IsReference=true)]
    public class W_ETL_INTERMEDIADORES_FILIAL : EntityObject
    {
        /// <summary>
        /// Fills every non-nullable property in one call, while DATA_PARA_TRANSFERENCIA stays null.
        /// Passing null for any of the three strings makes SetValidValue throw, because those
        /// properties are declared non-nullable.
        /// </summary>
        public static W_ETL_INTERMEDIADORES_FILIAL CreateW_ETL_INTERMEDIADORES_FILIAL(int iD_INTERMEDIADOR, string cOD_FILIAL, string iDCADINTTRAN, bool iNATIVO, string cODIGO_FILIAL)
        {
            W_ETL_INTERMEDIADORES_FILIAL filial = new W_ETL_INTERMEDIADORES_FILIAL {
                ID_INTERMEDIADOR = iD_INTERMEDIADOR,
                COD_FILIAL = cOD_FILIAL,
                IDCADINTTRAN = iDCADINTTRAN,
                INATIVO = iNATIVO,
                CODIGO_FILIAL = cODIGO_FILIAL
            };
            return filial;
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int ID_INTERMEDIADOR
        {
            get
            {
                return this._ID_INTERMEDIADOR;
            }
            set
            {
                // The key setters skip both notifications when the new value equals the current
                // one, so assigning the same key to a tracked entity is not reported as a key
                // change.
                if (this._ID_INTERMEDIADOR != value)
                {
                    this.ReportPropertyChanging("ID_INTERMEDIADOR");
                    this._ID_INTERMEDIADOR = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_INTERMEDIADOR");
                }
            }
        }
        private int _ID_INTERMEDIADOR;

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public string COD_FILIAL
        {
            get
            {
                return this._COD_FILIAL;
            }
            set
            {
                // String inequality in C# compares contents, so a different instance holding the
                // same text does not raise change notifications.
                if (this._COD_FILIAL != value)
                {
                    this.ReportPropertyChanging("COD_FILIAL");
                    // The false argument marks the value as non-nullable, so null throws instead
                    // of being stored.
                    this._COD_FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COD_FILIAL");
                }
            }
        }
        private string _COD_FILIAL;

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public string IDCADINTTRAN
        {
            get
            {
                return this._IDCADINTTRAN;
            }
            set
            {
                if (this._IDCADINTTRAN != value)
                {
                    this.ReportPropertyChanging("IDCADINTTRAN");
                    this._IDCADINTTRAN = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("IDCADINTTRAN");
                }
            }
        }
        private string _IDCADINTTRAN;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public bool INATIVO
        {
            get
            {
                return this._INATIVO;
            }
            set
            {
                // Unlike the key setters, this setter has no equality check, so even assigning the
                // current value reports the property as changed.
                this.ReportPropertyChanging("INATIVO");
                this._INATIVO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private bool _INATIVO;

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string CODIGO_FILIAL
        {
            get
            {
                return this._CODIGO_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_FILIAL");
                this._CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private string _CODIGO_FILIAL;

        /// <summary>
        /// This is the only nullable property of the entity. The factory does not set it, so new
        /// instances start with no date until one is assigned.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public System.DateTime? DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private System.DateTime? _DATA_PARA_TRANSFERENCIA;
    }
}
