// Stand-in for the Asimov framework's ValidatedNamedPipeBinding, which no registry serves: it is
// Mono's NetNamedPipeBinding and nothing more. The real binding's checks on the pipe's peer are
// not rebuilt.
using System.ServiceModel;

namespace Torritix.Asimov.ServiceModel.Channels.ValidatedNamedPipe
{
    public class ValidatedNamedPipeBinding : NetNamedPipeBinding
    {
    }
}
