/*
 * Checks three things. The factory gives each descriptor a fresh Guid. The endpoint is the local
 * named pipe named by that Guid. A descriptor whose Data is not a Guid throws when asked for its
 * endpoint.
 */
using System;
using Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Link.Tests
{
    public class ClientDescriptorTests
    {
        [Fact]
        public void CreateNewGivesADifferentGuidEachCall()
        {
            var first = Assert.IsType<Guid>(ClientDescriptorFactory.CreateNew().Data);
            var second = Assert.IsType<Guid>(ClientDescriptorFactory.CreateNew().Data);

            Assert.NotEqual(first, second);
        }

        [Fact]
        public void EndpointAddressIsTheLocalPipeNamedByTheGuid()
        {
            var descriptor = ClientDescriptorFactory.CreateNew();
            var guid = (Guid)descriptor.Data;

            // The D format is the hyphenated form without braces, so the pipe path is the bare
            // Guid text.
            Assert.Equal(new Uri("net.pipe://localhost/" + guid.ToString("D")), descriptor.ToEndpointAddress());
        }

        [Fact]
        public void EndpointAddressOfADescriptorWithoutAGuidThrows()
        {
            var descriptor = new ClientDescriptor("not a guid");

            Assert.Throws<InvalidCastException>(() => descriptor.ToEndpointAddress());
        }
    }
}
