/*
 * Registers an Entity Framework configuration for POS_MULTIMIDIA that adds no fluent rules, so the
 * mapping comes from the class's attributes and Entity Framework's conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlTypes;
using Beltaro.LinqExtensions.Dynamic;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    public class POS_MULTIMIDIAConfiguration: EntityTypeConfiguration<POS_MULTIMIDIA>
    {
        public POS_MULTIMIDIAConfiguration()
        {
            
        }   
    }
}
