/*
 * Resolves router identities that TActual declares as public static CommandRouterId fields,
 * looking them up by field name or by Guid text. On first use a lock-guarded double check fills
 * two tables by reflection: one keyed by field name, one by Guid. Parse tries the name first and
 * then falls back to a Guid lookup. Each closed generic type keeps its own tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Torritix.Enterprise.Client.Framework.Link
{
    public class CommandRouterId<TActual> : CommandRouterId
    {
        protected CommandRouterId(Guid guid)
            : base(guid)
        {
        }

        public static CommandRouterId Parse(string guidOrAlias)
        {
            InitializeActualType();

            CommandRouterId routerId;
            if (_AliasToIdMap.TryGetValue(guidOrAlias, out routerId))
            {
                return routerId;
            }

            // Text that is neither a known alias nor a valid Guid makes Guid.Parse throw
            // FormatException. A well-formed but unknown Guid returns null.
            if (_GuidToIdMap.TryGetValue(Guid.Parse(guidOrAlias), out routerId))
            {
                return routerId;
            }

            return null;
        }

        protected static void InitializeActualType()
        {
            if (!_IsActualTypeInitialized)
            {
                lock (_SyncRoot)
                {
                    if (!_IsActualTypeInitialized)
                    {
                        _AliasToIdMap = new Dictionary<string, CommandRouterId>();
                        _GuidToIdMap = new Dictionary<Guid, CommandRouterId>();

                        // The field type must be exactly CommandRouterId, so fields declared as a
                        // subclass type are skipped, and DeclaredOnly leaves out inherited fields.
                        var fields = typeof(TActual)
                            .GetFields(BindingFlags.Public |
                                       BindingFlags.Static |
                                       BindingFlags.DeclaredOnly)
                            .Where(item => item.FieldType == typeof(CommandRouterId));

                        foreach(var field in fields)
                        {
                            var routerId = (CommandRouterId)field.GetValue(null);
                            _AliasToIdMap.Add(field.Name, routerId);
                            // If two fields share a name-independent Guid, Add throws and the flag
                            // stays false. The next call then rebuilds both maps from scratch.
                            _GuidToIdMap.Add((Guid)routerId, routerId);
                        }

                        // The flag is set only after both maps are complete, so a failure part way
                        // through leaves initialization to be redone.
                        _IsActualTypeInitialized = true;
                    }
                }
            }
        }

        private static readonly object _SyncRoot = new object();
        private static bool _IsActualTypeInitialized;
        private static Dictionary<string, CommandRouterId> _AliasToIdMap;
        private static Dictionary<Guid, CommandRouterId> _GuidToIdMap;
    }
}
