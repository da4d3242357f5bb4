/*
 * Pairs a stored procedure name with a parameter collection that starts empty.
 */
namespace SyraRia.Data.SqlServer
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
