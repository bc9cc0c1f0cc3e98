namespace RTModels.Lookup
{
    /// <summary>
    /// A store for pick lists, read from a row (InvGroupId, DisplayName).
    /// </summary>
    public class StoreLookup
    {
        public long Id { get; set; }
        public string DisplayName { get; set; }

        public StoreLookup(object[] row)
        {
            if (row == null || row.Length == 0) return;
            var id = row[0];
            if (id != null && !(id is System.DBNull) && long.TryParse(id.ToString(), out var l)) Id = l;
            if (row.Length > 1 && row[1] != null && !(row[1] is System.DBNull)) DisplayName = row[1].ToString();
        }
    }
}
