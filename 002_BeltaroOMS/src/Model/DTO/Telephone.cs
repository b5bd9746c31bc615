/*
 * Phone record in which Number and Type are marked Required for validation, while Description and
 * CountryCode are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.OMS.Model.DTO
{
    public class Telephone
    {
        public string Description { get; set; }
        public string CountryCode { get; set; }

        [Required]
        public string Number { get; set; }

        [Required]
        public string Type { get; set; }
    }
}
