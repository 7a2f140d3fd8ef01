/*
 * Creates client descriptors from a newly generated Guid, so each call yields its own identity.
 */
using System;
using Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator;

namespace Torritix.Enterprise.Client.Framework.Link
{
    internal static class ClientDescriptorFactory
    {
        public static ClientDescriptor CreateNew()
        {
            return new ClientDescriptor(Guid.NewGuid());
        }
    }
}
