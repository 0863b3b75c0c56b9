/*
 * Wraps a WCF channel to the IWABB service over a TCP chunking binding. Start builds a channel
 * factory and a channel for an address. send_query_data sends a query string and reads the reply
 * stream as a SOAP-serialized DataTable. Start has to run first, since channel is only set there.
 * When a request fails, the factory is aborted, Start runs again with the same address, and null
 * is returned; null is also returned for a table with no columns.
 */
using System;
using System.Windows;
using System.IO;
using WCFserver;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Description;
using System.Runtime.Serialization.Formatters.Soap;
using Microsoft.Samples.Channels.ChunkingChannel;
namespace WpfApplication1
{
    public class WCFChannelClient
    {
        private TcpChunkingBinding binding;
        private string _address;
        public string address { get { return _address; } set { _address = value; } }
        private IWABB channel;
        private ChannelFactory<IWABB> factory;
        public void Start(string addr)
        {
          try
            {
                binding = new TcpChunkingBinding();
                address = addr;
                factory = new ChannelFactory<IWABB>(binding, address);
            
                // A faulted factory is aborted before a channel is created from it.
                if (factory.State == CommunicationState.Faulted)
                    factory.Abort();
                channel = factory.CreateChannel();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than rethrown, so callers of Start get no
                // exception.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");

            }
        
        }

        public DataTable send_query_data(string cmd)
        {
             
           try
           {
                Stream msg = channel.get_table_data(cmd);
                SoapFormatter streamFormatter = new SoapFormatter();
                // The binder limits which types the SOAP stream may create during deserialization.
                streamFormatter.Binder = new DataTableBinder();

                DataTable table = (DataTable)streamFormatter.Deserialize(msg);

                // A table with no columns falls through and null is returned.
                if (table.Columns.Count >0)
                   return table;
            }
           catch (Exception)
           {
                // Aborts the failed factory and builds a new channel to the same address, so the
                // next query can try again.
                if (factory != null)
                    factory.Abort();
                Start(address);
                System.Windows.Forms.MessageBox.Show("Can't retrieve Table, Ensure that the Server is up and Running!!", "Error");
            }
           return null;
        }
    }

    // lets the SoapFormatter make only what a serialized DataTable holds
    class DataTableBinder : SerializationBinder
    {
        /// <summary>
        /// Matches on the full type name only and ignores the assembly name. Any other type throws,
        /// which stops deserialization.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type type in new[] { typeof(DataTable), typeof(Version) })
                if (type.FullName == typeName)
                    return type;
            throw new SerializationException("Unexpected type " + typeName);
        }
    }
}
