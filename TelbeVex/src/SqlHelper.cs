namespace TelbeVex
{
    /// <summary> Sql Server connection details passed to AlgoUtilSettings.DoSettings </summary>
    public class SqlConDetails
    {
        /// <summary> Connection string </summary>
        public string ConnString { get; set; }
    }

    /// <summary> Sql Server access </summary>
    public static class SqlHelper
    {
        /// <summary> Connection string used by default, set by AlgoUtilSettings </summary>
        public static string CommonSqlConnection { get; set; }
    }

    /// <summary> Access database access </summary>
    public static class AccessHelper
    {
        /// <summary> OleDb connection string used by default, set by AlgoUtilSettings </summary>
        public static string CommonOledbConnection { get; set; }
    }
}
