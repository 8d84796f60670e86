/*
 * A separate DbServ03 context type over YardContext, whose typed options keep its configuration
 * apart from sibling contexts.
 */
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Contexts
{
    /// <summary>
    /// DbServ03 Yard Server
    /// </summary>
    public class DbServ03Context : YardContext
    {
        public DbServ03Context(DbContextOptions<DbServ03Context> options)
            : base(options) { }
    }
}
