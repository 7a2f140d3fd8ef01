/*
 * Creates a client descriptor and prints its endpoint. Prints the annunciator binding's scheme and
 * its four timeouts, the type of the command router binding and the service trigger settings. Then
 * tries each command-line argument as an ExampleRouterId. Each argument is parsed inside its own
 * try, so a FormatException on one argument is printed and the loop moves on to the next.
 */
using System;

namespace Torritix.Enterprise.Client.Framework.Link.Example
{
    internal class ExampleRouterId : CommandRouterId<ExampleRouterId>
    {
        public static readonly CommandRouterId Optimizer =
            new ExampleRouterId(new Guid("6B1E4F2A-9D3C-4E7B-A5F8-0C2D1E3F4A5B"));

        public static readonly CommandRouterId Scheduler =
            new ExampleRouterId(new Guid("7C2F5A3B-0E4D-4F8C-B6A9-1D3E2F4A5B6C"));

        /// <summary>
        /// Private, so the only instances are the static fields declared above.
        /// </summary>
        private ExampleRouterId(Guid guid)
            : base(guid)
        {
        }
    }

    internal static class Program
    {
        private static void Main(string[] args)
        {
            var descriptor = ClientDescriptorFactory.CreateNew();
            Console.WriteLine("Client endpoint: " + descriptor.ToEndpointAddress());

            var annunciator = ClientAnnunciatorConfig.Binding;
            Console.WriteLine("Annunciator binding: scheme {0}, open {1}, send {2}, receive {3}, close {4}",
                annunciator.Scheme, annunciator.OpenTimeout, annunciator.SendTimeout,
                annunciator.ReceiveTimeout, annunciator.CloseTimeout);
            Console.WriteLine("Command router binding: " + CommandRouterConfig.Binding.GetType().FullName);
            Console.WriteLine("Service trigger: {0}, pipe trigger {1}, timeout {2}",
                ServiceTriggerConfig.ServiceName, ServiceTriggerConfig.NamedPipeTriggerName,
                ServiceTriggerConfig.Timeout);

            foreach (var arg in args)
            {
                try
                {
                    var routerId = ExampleRouterId.Parse(arg);
                    // Parse returns null for a well-formed Guid that no field holds, so that case
                    // prints unknown instead of failing.
                    Console.WriteLine("{0}: {1}", arg, routerId != null ? routerId.ToString() : "unknown");
                }
                catch (FormatException exception)
                {
                    Console.WriteLine("{0}: {1}", arg, exception.Message);
                }
            }
        }
    }
}
