/*
 * Maps one row, keyed by product, price table code and branch, as an Entity Framework entity. The
 * factory fills all three key strings through the property setters, and each setter sends its
 * change through the base class's change-tracking notifications.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="PriviNia9531EDM", Name="W_LJ_ETL_PRODUTOS_FILIAL")]
    public class W_LJ_ETL_PRODUTOS_FILIAL : EntityObject
    {
        /// <summary>
        /// The three values together form the composite entity key, and assigning them through the
        /// setters puts each one through the same null check and change reporting.
        /// </summary>
        public static W_LJ_ETL_PRODUTOS_FILIAL CreateW_LJ_ETL_PRODUTOS_FILIAL(string pRODUTO, string cODIGO_TAB_PRECO, string fILIAL)
        {
            W_LJ_ETL_PRODUTOS_FILIAL w_lJ_ETL_PRODUTOS_FILIAL = new W_LJ_ETL_PRODUTOS_FILIAL();
            w_lJ_ETL_PRODUTOS_FILIAL.PRODUTO = pRODUTO;
            w_lJ_ETL_PRODUTOS_FILIAL.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            w_lJ_ETL_PRODUTOS_FILIAL.FILIAL = fILIAL;
            return w_lJ_ETL_PRODUTOS_FILIAL;
        }

        #region Primitive Properties
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // Equal values return early and report no change, so a null set while the field is
                // still null skips SetValidValue and leaves the key null.
                if (_PRODUTO != value)
                {
                    // Changing is reported before the field is written and Changed after it, so
                    // the context sees the old value first and then the new one.
                    ReportPropertyChanging("PRODUTO");
                    // With isNullable false, SetValidValue throws on a null value instead of
                    // storing it.
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private string _PRODUTO;
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                if (_CODIGO_TAB_PRECO != value)
                {
                    ReportPropertyChanging("CODIGO_TAB_PRECO");
                    _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_TAB_PRECO");
                }
            }
        }
        private string _CODIGO_TAB_PRECO;
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                if (_FILIAL != value)
                {
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                }
            }
        }
        private string _FILIAL;

        #endregion

    }
}
