// Stand-in for the Asimov framework's SecureRpcBinding, which no registry serves: a local
// transport, Mono's NetNamedPipeBinding with its default transport security, and nothing more.
using System.ServiceModel;

namespace Torritix.Asimov.ServiceShell.Core.Channels.Rpc
{
    public class SecureRpcBinding : NetNamedPipeBinding
    {
    }
}
