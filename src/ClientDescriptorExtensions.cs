/*
 * Turns a client descriptor into a localhost endpoint URI whose scheme comes from the annunciator
 * binding and whose path is the descriptor's Guid.
 */
using System;
using Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator;

namespace Torritix.Enterprise.Client.Framework.Link
{
    internal static class ClientDescriptorExtensions
    {
        public static Uri ToEndpointAddress(this ClientDescriptor clientDescriptor)
        {
            // Data must hold a boxed Guid; anything else makes this cast throw.
            var guid = (Guid)clientDescriptor.Data;
            return new UriBuilder(ClientAnnunciatorConfig.Binding.Scheme, "localhost")
            {
                Path = guid.ToString("D")
            }.Uri;
        }
    }
}
