/*
 * Supplies the binding for client annunciator endpoints. Each read builds a new validated
 * named-pipe binding that buffers whole messages, allows messages up to int.MaxValue bytes and
 * uses ten-second open, send, receive and close timeouts.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Torritix.Asimov.ServiceModel.Channels.ValidatedNamedPipe;

namespace Torritix.Enterprise.Client.Framework.Link
{
    internal static class ClientAnnunciatorConfig
    {
        public static Binding Binding
        {
            get
            {
                // A new instance per read lets a caller change its copy without touching the
                // settings others get.
                return new ValidatedNamedPipeBinding
                {
                    TransferMode = TransferMode.Buffered,
                    MaxReceivedMessageSize = int.MaxValue,
                    OpenTimeout = TimeSpan.FromSeconds(10),
                    SendTimeout = TimeSpan.FromSeconds(10),
                    ReceiveTimeout = TimeSpan.FromSeconds(10),
                    CloseTimeout = TimeSpan.FromSeconds(10)
                };
            }
        }
    }
}
