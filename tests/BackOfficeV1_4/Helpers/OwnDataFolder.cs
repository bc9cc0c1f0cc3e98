using System;
using System.IO;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// Points the persistence stand-in at a fresh data folder for one test class (tests run one at
    /// a time), so what the test saves neither meets nor stays in another run's data.
    /// </summary>
    public abstract class OwnDataFolder : IDisposable
    {
        private const string Variable = "RETAILSUITE_DATA";
        private readonly string mPrevious = Environment.GetEnvironmentVariable(Variable);
        private readonly string mFolder = Path.Combine(Path.GetTempPath(), "bo-helpers-tests-" + Guid.NewGuid().ToString("N"));

        protected OwnDataFolder()
        {
            Directory.CreateDirectory(mFolder);
            Environment.SetEnvironmentVariable(Variable, mFolder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(Variable, mPrevious);
            try { Directory.Delete(mFolder, true); } catch (IOException) { }
        }
    }
}
