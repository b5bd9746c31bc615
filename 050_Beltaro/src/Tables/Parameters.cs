/*
 * Maps rows of the Parameters table to a model. Column attributes tie each property to a column of
 * the same name, and Id is the primary key. Each setter passes its field by reference to the base
 * model's SetProperty.
 */
using ModelBase;
using SQLiteApp;
using System;

namespace Tables
{
    /// <summary>
    /// Tabela de parâmetros
    /// </summary>
    [Table("Parameters")]
    public class Parameters : ModelBase.ModelBase<Parameters>
    {
        #region Properties

        private int _Id;
        [Column("Id"), PrimaryKey]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this.SetProperty(ref this._Id, value, "Id");
            }
        }

        private string _Parameter;
        /// <summary>
        /// The column names equal the property names. So lookup by column, as in GetColumnValue,
        /// and lookup by property name reach the same member.
        /// </summary>
        [Column("Parameter")]
        public string Parameter
        {
            get
            {
                return this._Parameter;
            }
            set
            {
                this.SetProperty(ref this._Parameter, value, "Parameter");
            }
        }

        private string _Description;
        [Column("Description")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this.SetProperty(ref this._Description, value, "Description");
            }
        }

        /// <summary>
        /// Stored as Int16. Values copied in from a wider numeric type go through
        /// Convert.ChangeType in CopyPropertiesFrom.
        /// </summary>
        private Int16 _Type;
        [Column("Type")]
        public Int16 Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this.SetProperty(ref this._Type, value, "Type");
            }
        }

        private string _Value;
        /// <summary>
        /// Held as text whatever Type says. Any conversion is up to the caller.
        /// </summary>
        [Column("Value")]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this.SetProperty(ref this._Value, value, "Value");
            }
        }

        #endregion
    }
}
