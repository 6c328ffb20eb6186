// Stand-in for Z.EntityFramework.Plus.EF6 (its Audit feature), written for this project from its
// callers; it holds only the members the project uses.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Globalization;
using System.Linq;

namespace Z.EntityFramework.Plus
{
    /// <summary>Holds the process-wide default audit configuration.</summary>
    public static class AuditManager
    {
        public static AuditConfiguration DefaultConfiguration { get; } = new AuditConfiguration();
    }

    /// <summary>Settings of an Audit. Each Audit takes a copy of the default when made.</summary>
    public class AuditConfiguration
    {
        /// <summary>Makes each entry; when null, a plain AuditEntry is made.</summary>
        public Func<AuditEntryFactoryArgs, AuditEntry> AuditEntryFactory { get; set; }

        /// <summary>Meant to add the audit's entries to the context before they are saved.</summary>
        public Action<DbContext, Audit> AutoSavePreAction { get; set; }

        internal AuditConfiguration Clone()
        {
            return new AuditConfiguration
            {
                AuditEntryFactory = AuditEntryFactory,
                AutoSavePreAction = AutoSavePreAction,
            };
        }
    }

    /// <summary>What the entry factory is given: the context and the change being audited.</summary>
    public class AuditEntryFactoryArgs
    {
        public AuditEntryFactoryArgs(DbContext context, ObjectStateEntry objectStateEntry)
        {
            Context = context;
            ObjectStateEntry = objectStateEntry;
        }

        public DbContext Context { get; }

        public ObjectStateEntry ObjectStateEntry { get; }
    }

    /// <summary>
    /// Records the pending changes of a context: call PreSaveChanges before the save and
    /// PostSaveChanges after it, then save Entries (for example through AutoSavePreAction).
    /// </summary>
    public class Audit
    {
        private readonly List<KeyValuePair<AuditEntry, object>> added = new List<KeyValuePair<AuditEntry, object>>();
        private DbContext context;

        public Audit()
        {
            Configuration = AuditManager.DefaultConfiguration.Clone();
            Entries = new List<AuditEntry>();
        }

        public string CreatedBy { get; set; }

        public AuditConfiguration Configuration { get; set; }

        public List<AuditEntry> Entries { get; set; }

        /// <summary>
        /// Makes one entry per added, modified or deleted entity in the context (audit entries
        /// themselves excepted), with one property row per scalar property: the new value for an
        /// added entity, the old value for a deleted one, old and new for each changed property of
        /// a modified one.
        /// </summary>
        public void PreSaveChanges(DbContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }
            this.context = context;
            context.ChangeTracker.DetectChanges();

            var objectContext = ((IObjectContextAdapter)context).ObjectContext;
            var stateEntries = objectContext.ObjectStateManager
                .GetObjectStateEntries(EntityState.Added | EntityState.Modified | EntityState.Deleted)
                .Where(e => !e.IsRelationship && e.Entity != null)
                .ToList();

            foreach (var stateEntry in stateEntries)
            {
                if (stateEntry.Entity is AuditEntry || stateEntry.Entity is AuditEntryProperty)
                {
                    continue;
                }

                var factory = Configuration?.AuditEntryFactory;
                AuditEntry entry = factory != null
                    ? factory(new AuditEntryFactoryArgs(context, stateEntry))
                    : null;
                if (entry == null)
                {
                    entry = new AuditEntry();
                }
                if (entry.Properties == null)
                {
                    entry.Properties = new List<AuditEntryProperty>();
                }

                AuditEntryState state = stateEntry.State == EntityState.Added ? AuditEntryState.Added
                    : stateEntry.State == EntityState.Deleted ? AuditEntryState.Deleted
                    : AuditEntryState.Modified;

                entry.EntitySetName = stateEntry.EntitySet.Name;
                entry.EntityTypeName = ObjectContext.GetObjectType(stateEntry.Entity.GetType()).Name;
                entry.State = state;
                entry.StateName = state.ToString();
                entry.CreatedBy = CreatedBy;
                entry.CreatedDate = DateTime.Now;

                switch (state)
                {
                    case AuditEntryState.Added:
                        AddValues(entry, stateEntry.CurrentValues, false);
                        added.Add(new KeyValuePair<AuditEntry, object>(entry, stateEntry.Entity));
                        break;
                    case AuditEntryState.Deleted:
                        AddValues(entry, stateEntry.OriginalValues, true);
                        break;
                    default:
                        AddModifiedValues(entry, stateEntry);
                        break;
                }

                Entries.Add(entry);
            }
        }

        /// <summary>
        /// Refreshes the new values of added entities from what the save left in them, such as
        /// keys the database generated.
        /// </summary>
        public void PostSaveChanges()
        {
            if (context == null)
            {
                return;
            }
            var stateManager = ((IObjectContextAdapter)context).ObjectContext.ObjectStateManager;
            foreach (var pair in added)
            {
                if (!stateManager.TryGetObjectStateEntry(pair.Value, out ObjectStateEntry stateEntry)
                    || stateEntry.State == EntityState.Detached || stateEntry.State == EntityState.Deleted)
                {
                    continue;
                }
                CurrentValueRecord values = stateEntry.CurrentValues;
                foreach (var property in pair.Key.Properties)
                {
                    property.NewValue = Format(values.GetValue(values.GetOrdinal(property.PropertyName)));
                }
            }
            added.Clear();
        }

        private static void AddValues(AuditEntry entry, DbDataRecord record, bool asOld)
        {
            for (int i = 0; i < record.FieldCount; i++)
            {
                string text = Format(record.GetValue(i));
                entry.Properties.Add(new AuditEntryProperty
                {
                    Parent = entry,
                    PropertyName = record.GetName(i),
                    OldValue = asOld ? text : null,
                    NewValue = asOld ? null : text,
                });
            }
        }

        private static void AddModifiedValues(AuditEntry entry, ObjectStateEntry stateEntry)
        {
            DbDataRecord original = stateEntry.OriginalValues;
            CurrentValueRecord current = stateEntry.CurrentValues;
            foreach (string name in stateEntry.GetModifiedProperties())
            {
                entry.Properties.Add(new AuditEntryProperty
                {
                    Parent = entry,
                    PropertyName = name,
                    OldValue = Format(original.GetValue(original.GetOrdinal(name))),
                    NewValue = Format(current.GetValue(current.GetOrdinal(name))),
                });
            }
        }

        private static string Format(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            if (value is byte[] bytes)
            {
                return Convert.ToBase64String(bytes);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
