namespace Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator
{
    /// <summary>
    /// Describes one client of the annunciator; Data holds what identifies it, a boxed Guid for
    /// the descriptors that ClientDescriptorFactory creates.
    /// </summary>
    public class ClientDescriptor
    {
        public ClientDescriptor(object data)
        {
            _Data = data;
        }

        public object Data
        {
            get
            {
                return _Data;
            }
        }

        private readonly object _Data;
    }
}
