/*
 * Attaches a metadata class to the LojaEntradas entity, so that RIA Services and DataAnnotations
 * read attributes for the entity's properties from LojaEntradasMetadata. Only the property
 * declarations of LojaEntradasMetadata are read, through reflection. Its private constructor
 * prevents instances from being created. No property carries an attribute yet, so the entity's
 * properties behave as if undecorated.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9522.EDM;    
    
    
    /// <summary>
    /// LojaEntradas entity class.
    /// </summary>
    // The MetadataTypeAttribute identifies LojaEntradasMetadata as the class
    // that carries additional metadata for the LojaEntradas class.
    [MetadataTypeAttribute(typeof(LojaEntradas.LojaEntradasMetadata))]
    public partial class LojaEntradas {
        
        /// <summary>
        /// Metadata class for entity class LojaEntradas.
        /// </summary>
        // This class allows you to attach custom attributes to properties
        // of the LojaEntradas class.
        internal sealed class LojaEntradasMetadata {
            
            // Metadata classes are not meant to be instantiated.
            private LojaEntradasMetadata() {
            }
            
            /// <summary>
            /// Each declaration is matched to the LojaEntradas property with the same name. If a
            /// declaration is renamed or removed, that entity property loses any attributes placed
            /// here, and nothing reports the change.
            /// </summary>
            public decimal Cli_IE { get; set; }
            
            public System.DateTime Dt_entrada { get; set; }
            
            public short Empresa_ID { get; set; }
            
            public long Entrada_ID { get; set; }
            
            public System.Guid EntradaConsolidado_ID { get; set; }
            
            public long Entrada_Ref_ID { get; set; }
            
            public string EntradaSaidaERP_Tp { get; set; }
            
            public string Numero_SPED { get; set; }
            
            public string Numero_SPED_Ref { get; set; }
            
            public string Obs_NF { get; set; }
            public string  Nr_Serie_NfTransitoLoja { get; set; }
            
            public long NumeroPedidoTransfere { get; set; }
            
            public long Pedido_ID { get; set; }
            
            public decimal PercentualFrete { get; set; }
            
            public short RealizadoErp_Fl { get; set; }
            
            public short RealizadoSped_Fl { get; set; }
            
            public long Saida_ID { get; set; }
            
            /// <summary>
            /// Declared as DateTime?, so unlike Dt_entrada it can hold no value.
            /// </summary>
            public System.DateTime? SrvTimestamp { get; set; }
            
            public string Usu_Ultima_Alteracao { get; set; }
            
            public decimal Valor_Entrada { get; set; }
        }
    }
}
