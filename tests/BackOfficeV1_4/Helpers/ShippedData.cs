using System;
using System.IO;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// What a first start puts into the data folder: the head office's shipped data files (the data
    /// server's and the local database's), copied from beside the tests.
    /// </summary>
    public static class ShippedData
    {
        public static void CopyToDataFolder()
        {
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(ShippedData).Assembly.Location), "Data");
            foreach (string file in new[] { "Store.xml", "Store_Local.xml" })
                File.Copy(Path.Combine(shipped, file), Path.Combine(Environment.GetEnvironmentVariable("RETAILSUITE_DATA"), file));
        }
    }
}
