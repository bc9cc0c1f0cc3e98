/*
 * Holds one shared PersistenceManager, reached through a single lazily created GlobalPM instance.
 */
using System;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Services
{
    public sealed class GlobalPM
    {
        /// <summary>
        /// Implement the Singleton pattern
        /// </summary>
        private static readonly Lazy<GlobalPM> lazy =
           new Lazy<GlobalPM>(() => new GlobalPM());

        public static GlobalPM Instance { get { return lazy.Value; } }

        /// <summary>
        /// This starts as null until some caller assigns a manager.
        /// </summary>
        public PersistenceManager PersistenceManager { get; set; }
    }
}
