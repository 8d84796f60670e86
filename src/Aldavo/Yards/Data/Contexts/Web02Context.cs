/*
 * A separate Web02 context type over YardContext, whose typed options keep its configuration apart
 * from sibling contexts.
 */
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Contexts
{
    /// <summary>
    /// Web02 Yard Server
    /// </summary>
    public class Web02Context : YardContext
    {
        public Web02Context(DbContextOptions<Web02Context> options)
            : base(options) { }
    }
}
