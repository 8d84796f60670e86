namespace Aldavo.Yards.Data
{
    /// <summary>
    /// Names of the servers configured for
    /// yard connections
    /// </summary>
    public enum YardServerName
    {
        /// <summary>
        /// Yard Web02 database context
        /// </summary>
        Web02 = 1,
        /// <summary>
        /// Yard DbServ02 database context
        /// </summary>
        DbServ02 = 2,
        /// <summary>
        /// Yard DbServ03 database context
        /// </summary>
        DbServ03 = 3
    }
}
