/*
 * Holds fixed settings for starting a service through its trigger: the service name, a Guid naming
 * its named-pipe trigger, and a thirty-second timeout. Each value comes back unchanged on every
 * read.
 */
using System;

namespace Torritix.Enterprise.Client.Framework.Link
{
    internal static class ServiceTriggerConfig
    {
        public static string ServiceName
        {
            get
            {
                return "TorritixOptimizer";
            }
        }

        public static Guid NamedPipeTriggerName
        {
            get
            {
                return new Guid("1CD21478-36A3-442E-9342-84F292CD7F72");
            }
        }

        public static TimeSpan Timeout
        {
            get
            {
                return TimeSpan.FromSeconds(30);
            }
        }
    }
}
