using System;

namespace Tellavan.dbdescLib
{
    /// <summary>
    /// Thrown when the parameters cannot make a connection (no parameters, or missing arguments).
    /// </summary>
    public class WrongParameterListException : Exception
    {
        public WrongParameterListException()
            : base("Invalid parameter list")
        {
        }
    }
}
