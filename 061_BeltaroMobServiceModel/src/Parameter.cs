/*
 * Data holder for a configurable parameter: numeric Id, title, description, a string Value and a
 * 16-bit Type code that nothing here interprets.
 */
using System;

namespace Beltaro.MobService.Model
{
    public class Parameter
    {
        public int Id { get; set; }
        public String Title { get; set; }
        public String Description { get; set; }
        public String Value { get; set; }
        public Int16 Type { get; set; }
    }
}
