// Stand-in for the library Microsoft.Samples.Channels.ChunkingChannel, which no registry serves:
// the types that the client and the server name, with the transfer handed to the framework's net.tcp transport.
using System;
using System.ServiceModel;
using System.Xml;

namespace Microsoft.Samples.Channels.ChunkingChannel
{
    public enum ChunkingAppliesTo
    {
        Both
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ChunkingBehavior : Attribute
    {
        public ChunkingBehavior(ChunkingAppliesTo applies_to)
        {
        }
    }

    public class TcpChunkingBinding : NetTcpBinding
    {
        public TcpChunkingBinding()
            : base(SecurityMode.None)
        {
            TransferMode = TransferMode.Buffered;
            MaxReceivedMessageSize = int.MaxValue;
            MaxBufferSize = int.MaxValue;
            ReaderQuotas = XmlDictionaryReaderQuotas.Max;
        }
    }
}
