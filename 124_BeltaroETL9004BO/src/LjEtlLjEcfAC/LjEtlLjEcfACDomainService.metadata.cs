namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// one to manyPOS.LJ_ECF_AC1704_E01/ one to oneLJ_ECF_AC1704_E12/ one to manyLJ_ECF_AC1704_E13/ one to manyLJ_ECF_AC1704_E14/ one to manyLJ_ECF_AC1704_E14/ one to manyLJ_ECF_AC1704_E15/ one to manyLJ_ECF_AC1704_E21/ 
    /// </summary>
    // The MetadataTypeAttribute identifies FabricaLjEcfAc1704E12 as the class
    // that carries additional metadata for the LjEcfAc1704E12 class.
    [MetadataTypeAttribute(typeof(LjEcfAc1704E12.FabricaLjEcfAc1704E12))]
    public partial class LjEcfAc1704E12 {
        
        /// <summary>
        /// Metadata classes are not meant to be instantiated.
        /// </summary>
        public class FabricaLjEcfAc1704E12 {
            
            /// <summary>
            /// The private constructor keeps this metadata class from being created. Only its
            /// attributes are read, through MetadataTypeAttribute.
            /// </summary>
            private FabricaLjEcfAc1704E12() {
            }
            
            /// <summary>
            /// Registro do tipo E12 - CARREGAMENTO DE TOTALIZADORES
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E12_LjEcfAc1704E12_TIPO", Order=1, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(3)]
            public object TIPO {
                // The getter and setter are placeholders. The property exists only to carry its
                // validation and display attributes onto the matching entity property.
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Identificação do ECF (NSERIE)
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E12_LjEcfAc1704E12_SERIE_ECF", Order=2, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
            public object SERIE_ECF {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Número da controladora fiscal
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E12_LjEcfAc1704E12_MF_ADICIONAL", Order=3, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
            public object MF_ADICIONAL {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Usuário do ECF
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E12_LjEcfAc1704E12_USUARIO_ECF", Order=4, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object USUARIO_ECF {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Número da Redução Z sequencial
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E12_LjEcfAc1704E12_CRZ", Order=5, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
            public object CRZ {
                get {
                    return null;
                }
                set {
                }
            }
        }
    }
    
    /// <summary>
    /// one to manyPOS.LJ_ECF_AC1704_E01/ one to oneLJ_ECF_AC1704_E12/ one to manyLJ_ECF_AC1704_E13/ one to manyLJ_ECF_AC1704_E14/ one to manyLJ_ECF_AC1704_E14/ one to manyLJ_ECF_AC1704_E15/ one to manyLJ_ECF_AC1704_E21/ 
    /// </summary>
    // The MetadataTypeAttribute identifies FabricaLjEcfAc1704E13 as the class
    // that carries additional metadata for the LjEcfAc1704E13 class.
    [MetadataTypeAttribute(typeof(LjEcfAc1704E13.FabricaLjEcfAc1704E13))]
    public partial class LjEcfAc1704E13 {
        
        /// <summary>
        /// Metadata classes are not meant to be instantiated.
        /// </summary>
        public class FabricaLjEcfAc1704E13 {
            
            private FabricaLjEcfAc1704E13() {
            }
            
            /// <summary>
            /// Registro do tipo E13 - TOTALIZADORES PARCIAIS
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E13_LjEcfAc1704E13_TIPO", Order=1, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(3)]
            public object TIPO {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Identificação do ECF (NSERIE)
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E13_LjEcfAc1704E13_SERIE_ECF", Order=2, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
            public object SERIE_ECF {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Número da controladora fiscal
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E13_LjEcfAc1704E13_MF_ADICIONAL", Order=3, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
            public object MF_ADICIONAL {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Usuário do ECF
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E13_LjEcfAc1704E13_USUARIO_ECF", Order=4, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object USUARIO_ECF {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Totalizadores Parciais do ECF, separador por ;
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E13_LjEcfAc1704E13_TOTALIZADOR_PARCIAL", Order=5, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
            public object TOTALIZADOR_PARCIAL {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Número da Redução Z referente a este registros
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E13_LjEcfAc1704E13_CRZ", Order=6, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
            public object CRZ {
                get {
                    return null;
                }
                set {
                }
            }
        }
    }
    
    /// <summary>
    /// one to manyPOS.LJ_ECF_AC1704_E01/ one to oneLJ_ECF_AC1704_E12/ one to manyLJ_ECF_AC1704_E13/ one to manyLJ_ECF_AC1704_E14/ one to manyLJ_ECF_AC1704_E14/ one to manyLJ_ECF_AC1704_E15/ one to manyLJ_ECF_AC1704_E21/ 
    /// </summary>
    // The MetadataTypeAttribute identifies FabricaLjEcfAc1704E14 as the class
    // that carries additional metadata for the LjEcfAc1704E14 class.
    [MetadataTypeAttribute(typeof(LjEcfAc1704E14.FabricaLjEcfAc1704E14))]
    public partial class LjEcfAc1704E14 {
        
        /// <summary>
        /// Metadata classes are not meant to be instantiated.
        /// </summary>
        public class FabricaLjEcfAc1704E14 {
            
            private FabricaLjEcfAc1704E14() {
            }
            
            /// <summary>
            /// Registro do tipo E14 - REGISTRO DO CANCELAMENTO DE CUPOM FISCAL
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E14_LjEcfAc1704E14_TIPO", Order=1, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(3)]
            public object TIPO {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Identificação do ECF (NSERIE)
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E14_LjEcfAc1704E14_SERIE_ECF", Order=2, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
            public object SERIE_ECF {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Número da controladora fiscal
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E14_LjEcfAc1704E14_MF_ADICIONAL", Order=3, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
            public object MF_ADICIONAL {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Usuário do ECF
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E14_LjEcfAc1704E14_USUARIO_ECF", Order=4, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object USUARIO_ECF {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Contador de Ordem de Operação
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E14_LjEcfAc1704E14_COO", Order=5, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object COO {
                get {
                    return null;
                }
                set {
                }
            }
        }
    }
    
    /// <summary>
    /// one to manyPOS.LJ_ECF_AC1704_E01/ one to oneLJ_ECF_AC1704_E12/ one to manyLJ_ECF_AC1704_E13/ one to manyLJ_ECF_AC1704_E14/ one to manyLJ_ECF_AC1704_E14/ one to manyLJ_ECF_AC1704_E15/ one to manyLJ_ECF_AC1704_E21/ 
    /// </summary>
    // The MetadataTypeAttribute identifies FabricaLjEcfAc1704E15 as the class
    // that carries additional metadata for the LjEcfAc1704E15 class.
    [MetadataTypeAttribute(typeof(LjEcfAc1704E15.FabricaLjEcfAc1704E15))]
    public partial class LjEcfAc1704E15 {
        
        /// <summary>
        /// Metadata classes are not meant to be instantiated.
        /// </summary>
        public class FabricaLjEcfAc1704E15 {
            
            private FabricaLjEcfAc1704E15() {
            }
            
            /// <summary>
            /// Registro do tipo E15 - CUPOM FISCAL CANCELADO
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_TIPO", Order=1, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(3)]
            public object TIPO {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Identificação do ECF (NSERIE)
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_SERIE_ECF", Order=2, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
            public object SERIE_ECF {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Número da controladora fiscal
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_MF_ADICIONAL", Order=3, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
            public object MF_ADICIONAL {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Usuário do ECF
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_USUARIO_ECF", Order=4, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object USUARIO_ECF {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Contador de Ordem de Operação
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_COO", Order=5, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object COO {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Número do item no cancelamento
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_ITEM", Order=6, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object ITEM {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Código do item
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_COD_PRODUTO", Order=7, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
            public object COD_PRODUTO {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Descrição do item no cupom
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_ITEM_DESCRICAO", Order=8, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
            public object ITEM_DESCRICAO {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Quantidade vendida, sendo os três últimos números, decimais
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_QUANT", Order=9, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object QUANT {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Sigla da Unidade de Medida
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_UNID_MEDIDA", Order=10, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(3)]
            public object UNID_MEDIDA {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Valores do Item Unitário, sendo os três últimos números, decimais
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_VALOR_ITEM", Order=11, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object VALOR_ITEM {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Valores do Desconto no Item Unitário, sendo os três últimos números, decimais, = 0 para não houver desconto
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_VALOR_DESCTO", Order=12, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object VALOR_DESCTO {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Valores Líquidos do Item Unitário, sendo os três últimos números, decimais
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_VALOR_LIQUIDO", Order=13, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object VALOR_LIQUIDO {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Número da Redução Z sequencial
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_CRZ", Order=14, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
            public object CRZ {
                get {
                    return null;
                }
                set {
                }
            }
        }
    }
    
    /// <summary>
    /// one to manyPOS.LJ_ECF_AC1704_E01/ one to oneLJ_ECF_AC1704_E12/ one to manyLJ_ECF_AC1704_E13/ one to manyLJ_ECF_AC1704_E14/ one to manyLJ_ECF_AC1704_E14/ one to manyLJ_ECF_AC1704_E15/ one to manyLJ_ECF_AC1704_E21/ 
    /// </summary>
    // The MetadataTypeAttribute identifies FabricaLjEcfAc1704E21 as the class
    // that carries additional metadata for the LjEcfAc1704E21 class.
    [MetadataTypeAttribute(typeof(LjEcfAc1704E21.FabricaLjEcfAc1704E21))]
    public partial class LjEcfAc1704E21 {
        
        /// <summary>
        /// Metadata classes are not meant to be instantiated.
        /// </summary>
        public class FabricaLjEcfAc1704E21 {
            
            private FabricaLjEcfAc1704E21() {
            }
            
            /// <summary>
            /// Registro do tipo E21 - PAGAMENTOS E RECEBIMENTOS
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_TIPO", Order=1, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(3)]
            public object TIPO {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Identificação do ECF (NSERIE)
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_SERIE_ECF", Order=2, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
            public object SERIE_ECF {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Número da controladora fiscal
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_MF_ADICIONAL", Order=3, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
            public object MF_ADICIONAL {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Usuário do ECF
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_USUARIO_ECF", Order=4, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object USUARIO_ECF {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Contador de Ordem de Operação
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_COO", Order=5, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object COO {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Contador de parcelas
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_PARCELA", Order=6, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object PARCELA {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// This is the only E21 key field with no description. It is still required and forms
            /// part of the displayed key order, at position 7.
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_INDICE", Order=7, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object INDICE {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Codigo do meio de pagamento, conforme tabelas de meios de pagamento do registro III3 - Declaração de meio de pagamento
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_MEIO_PAGAMENTO", Order=8, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
            public object MEIO_PAGAMENTO {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Valor da Parcela ou Valor Total do Recebimento/Pagamento
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_VALOR_PARCELA", Order=9, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            public object VALOR_PARCELA {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Número da Redução Z sequencial
            /// </summary>
            [System.ComponentModel.DataAnnotations.RequiredAttribute()]
            [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="Chave Primária Simples", Name="MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_CRZ", Order=10, ResourceType=typeof(Beltaro.ETL9004.BO.Properties.Resources))]
            [System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
            public object CRZ {
                get {
                    return null;
                }
                set {
                }
            }
        }
    }
}
