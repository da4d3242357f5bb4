/*
 * Three numbered modes for running a command: reader, non-query and scalar.
 */
namespace SyraRia.Data.Oracle
{
    public enum ExecutionStoredProcedureType
    {
        Reader = 0,
        NonQuery = 1,
        Scalar = 2
    }
}
