/*
 * Maps the dbo.TERMINAL_STATUS table. Its key combines CashOperator, Period and Status in that
 * column order. The database generates none of these values, so callers must set all three before
 * inserting.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    [Table("TERMINAL_STATUS", Schema = "dbo")]
    public class TERMINAL_STATUS
    {
        /// <summary>
        /// AllowEmptyStrings lets "" pass validation while null is still rejected. At most four
        /// characters are allowed.
        /// </summary>
        [Key]
        [Column("CashOperator", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]	
        [MaxLength(4)]
        [Required(AllowEmptyStrings=true)]
        [Display(Name = "Id Terminal Status")]
        public string CashOperator { get; set; } // CashOperator (Primary key) (length: 4)

        [Key]
        [Column("Period", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]	
        [MaxLength(2)]
        [Required(AllowEmptyStrings=true)]
        public string Period { get; set; } // Period (Primary key) (length: 2)

        /// <summary>
        /// Because Status is part of the key, one operator and period can have several rows.
        /// Changing Status identifies a different row rather than updating the existing one.
        /// </summary>
        [Key]
        [Column("Status", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]	
        [Required]
        public int Status { get; set; } // Status (Primary key)

        public TERMINAL_STATUS()
        {
        }
    }
}
