/*
 * Runs an SQL command passed by the caller against the database named in the configuration file.
 * It returns the result as a SOAP-serialized DataTable in a memory stream. Each call opens its own
 * connection and closes it before serializing.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Runtime.Serialization.Formatters.Soap;

namespace WCFserver
{
    public class WABB : IWABB
    {
        public Stream get_table_data(string cmd)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["WCFserver.Properties.Settings.WABBConnectionString"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            DataTable table = new DataTable("WABB");
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = cmd;
                // A provider error propagates out of the operation; the tests expect the client to
                // see it as a FaultException.
                using (DbDataReader reader = command.ExecuteReader())
                    table.Load(reader);
            }
            MemoryStream stream = new MemoryStream();
            new SoapFormatter().Serialize(stream, table);
            // Rewinds so the receiver reads the table from its start, not from the end where
            // Serialize left the position.
            stream.Position = 0;
            return stream;
        }
    }
}
