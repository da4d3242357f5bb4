/*
 * Pairs a procedure name with its ordered parameters; the constructor starts with an empty list so
 * callers can add parameters at once.
 */
namespace SyraRia.Data.Oracle
{
    public class SqlStoreProcedure
    {
        public SqlStoreProcedure(string storeProcedureName)
        {
            this.Name = storeProcedureName;
            this.Parameters = new SqlParameterCollection();
        }

        public SqlParameterCollection Parameters { get; set; }

        public string Name { get; set; }
    }
}
