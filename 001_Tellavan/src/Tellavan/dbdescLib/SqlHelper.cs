// SKELETON (temporary): being replaced by the real server listing.
using System;

namespace Tellavan.dbdescLib
{
    public class SqlHelper
    {
        public string[] EnumerateSQLServers2() { throw new NotImplementedException(); }
    }
}
