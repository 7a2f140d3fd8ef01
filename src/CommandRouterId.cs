/*
 * Wraps a Guid as a command router identity with value semantics. Equality, hashing and text form
 * all follow the Guid alone, and only derived types can construct one.
 */
using System;

namespace Torritix.Enterprise.Client.Framework.Link
{
    public class CommandRouterId
    {
        protected CommandRouterId(Guid guid)
        {
            _Guid = guid;
        }

        public override int GetHashCode()
        {
            return _Guid.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var other = obj as CommandRouterId;
            // Instances of different subclasses still compare equal when their Guids match.
            return other != null &&
                   _Guid == other._Guid;
        }

        public override string ToString()
        {
            return _Guid.ToString("D");
        }

        /// <summary>
        /// Casting a null reference throws NullReferenceException.
        /// </summary>
        public static explicit operator Guid(CommandRouterId routerId)
        {
            return routerId._Guid;
        }

        private readonly Guid _Guid;
    }
}
