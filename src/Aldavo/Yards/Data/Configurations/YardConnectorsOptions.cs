namespace Aldavo.Yards.Data.Configurations
{
    /// <summary>
    /// Options for configuring the Yards.NET connectors.
    /// </summary>
    public class YardConnectorsOptions
    {
        /// <summary>
        /// Set the connection strings for each yard server database.
        /// e.g. ConnectionsStrings.Web02 / ConnectionsStrings.DbServ02 / ConnectionsStrings.DbServ03
        /// </summary>
        public ConnectionsStringsOptions ConnectionsStrings { get; set; } =
            new ConnectionsStringsOptions();
    }

    /// <summary>
    /// Connection strings for each yard database
    /// </summary>
    public class ConnectionsStringsOptions
    {
        /// <summary>
        /// Yard DbServ02 server connection string
        /// </summary>
        public string? DbServ02 { get; set; }

        /// <summary>
        /// Yard DbServ03 server connection string
        /// </summary>
        public string? DbServ03 { get; set; }

        /// <summary>
        /// Yard Web02 server connection string
        /// </summary>
        public string? Web02 { get; set; }
    }
}
