namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The one shared state of the local-database fill; the main form reaches it through
    /// GetInstance.
    /// </summary>
    public sealed class cAsynDatabaseFiller
    {
        private static readonly cAsynDatabaseFiller instance = new cAsynDatabaseFiller();

        private cAsynDatabaseFiller()
        {
        }

        public static cAsynDatabaseFiller GetInstance
        {
            get { return instance; }
        }
    }
}
