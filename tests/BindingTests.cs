/*
 * Checks the bindings that the config classes hand out. For the annunciator, it checks the binding
 * type, buffered transfer, unlimited message size and ten-second timeouts. For the command router,
 * it checks the binding type. It also checks the service trigger timeout against the pipe
 * timeouts.
 */
using System;
using System.ServiceModel;
using Torritix.Asimov.ServiceModel.Channels.ValidatedNamedPipe;
using Torritix.Asimov.ServiceShell.Core.Channels.Rpc;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Link.Tests
{
    public class BindingTests
    {
        [Fact]
        public void ClientAnnunciatorBindingIsBufferedUnlimitedWithTenSecondTimeouts()
        {
            var binding = Assert.IsType<ValidatedNamedPipeBinding>(ClientAnnunciatorConfig.Binding);

            Assert.Equal(TransferMode.Buffered, binding.TransferMode);
            Assert.Equal(int.MaxValue, binding.MaxReceivedMessageSize);
            Assert.Equal(TimeSpan.FromSeconds(10), binding.OpenTimeout);
            Assert.Equal(TimeSpan.FromSeconds(10), binding.SendTimeout);
            Assert.Equal(TimeSpan.FromSeconds(10), binding.ReceiveTimeout);
            Assert.Equal(TimeSpan.FromSeconds(10), binding.CloseTimeout);
            // A second read of the property returns a different object, so each caller gets its
            // own binding instance.
            Assert.NotSame(binding, ClientAnnunciatorConfig.Binding);
        }

        [Fact]
        public void CommandRouterBindingIsANewSecureRpcBindingOnEachRead()
        {
            var binding = Assert.IsType<SecureRpcBinding>(CommandRouterConfig.Binding);

            Assert.NotSame(binding, CommandRouterConfig.Binding);
        }

        [Fact]
        public void ServiceTriggerTimeoutIsThreeTimesThePipeBindingTimeouts()
        {
            var pipeTimeout = ClientAnnunciatorConfig.Binding.SendTimeout;

            // The ticks are multiplied by three, so with the ten-second pipe timeout the trigger
            // timeout must be thirty seconds.
            Assert.Equal(TimeSpan.FromTicks(pipeTimeout.Ticks * 3), ServiceTriggerConfig.Timeout);
        }
    }
}
