/*
 * A separate DbServ02 context type over YardContext, whose typed options keep its configuration
 * apart from sibling contexts.
 */
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Contexts
{
    /// <summary>
    /// DbServ02 Yard Server
    /// </summary>
    public class DbServ02Context : YardContext
    {
        public DbServ02Context(DbContextOptions<DbServ02Context> options)
            : base(options) { }
    }
}
