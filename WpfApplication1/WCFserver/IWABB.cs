/*
 * A service contract with one operation: it takes a command string and returns its result as a
 * stream, chunked in both directions by the chunking channel.
 */
using System.ServiceModel;
using System.Data.SqlClient;
using Microsoft.Samples.Channels.ChunkingChannel;
using System.IO;
using System.ServiceModel.Web;

namespace WCFserver
{
    [ServiceContract]
    public interface IWABB
    {
        [OperationContract()]
        [ChunkingBehavior(ChunkingAppliesTo.Both)]
        Stream get_table_data(string cmd);

    }
}
