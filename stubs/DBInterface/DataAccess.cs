// Stand-in for the database-access library DBInterface (DBInterface.DAL.DataAccess): a named database
// connection, valid when the program's config file holds a connection string of that name.
using System.Configuration;

namespace DBInterface.DAL
{
    public class DataAccess
    {
        public DataAccess(string name)
        {
            IsValid = ConfigurationManager.ConnectionStrings[name] != null;
        }

        public bool IsValid { get; private set; }
    }
}
