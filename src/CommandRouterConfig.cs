/*
 * Supplies the binding for command router connections: a new secure RPC binding on every read.
 */
using System.ServiceModel.Channels;
using Torritix.Asimov.ServiceShell.Core.Channels.Rpc;

namespace Torritix.Enterprise.Client.Framework.Link
{
    internal static class CommandRouterConfig
    {
        public static Binding Binding
        {
            get
            {
                return new SecureRpcBinding();
            }
        }
    }
}
