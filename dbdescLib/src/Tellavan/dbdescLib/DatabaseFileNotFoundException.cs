using System;

namespace Tellavan.dbdescLib
{
    /// <summary>
    /// Thrown when a file database (Access, embedded Firebird) does not exist.
    /// </summary>
    public class DatabaseFileNotFoundException : Exception
    {
        public DatabaseFileNotFoundException(string fileName)
            : base(string.Format("File {0} not found", fileName))
        {
        }
    }
}
