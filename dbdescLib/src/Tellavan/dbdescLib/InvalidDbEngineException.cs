using System;

namespace Tellavan.dbdescLib
{
    /// <summary>
    /// Thrown by DbBase.CreateDbEngine when the first argument names no supported engine.
    /// </summary>
    public class InvalidDbEngineException : Exception
    {
        public InvalidDbEngineException()
            : base("Invalid database engine: the first parameter must be SqlServer, Oracle, MySQL, Firebird or Access")
        {
        }
    }
}
