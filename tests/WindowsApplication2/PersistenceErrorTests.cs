using WindowsApplication2.Helper_Classes;
using Xunit;

namespace Tests.WindowsApplication2
{
    /// <summary>
    /// The main form's save-error path (xMainForm.mPersMgr_PersistenceServerError) recognises a
    /// "constrained to be unique" save failure and takes the duplicate id from it, to repair the
    /// duplicate primary keys.
    /// </summary>
    public class PersistenceErrorTests
    {
        [Fact]
        public void UniqueColumnFailureGivesTheDuplicateId()
        {
            string message = "Save failed - Column 'Id' is constrained to be unique.  Value '40017' is already present.";
            Assert.True(cRowErrorType.isColumnConstrainedUnique(message));
            Assert.Equal("40017", cRowErrorType.ColumnConstrainedUnique_ID(message));
        }

        [Fact]
        public void PrimaryKeyViolationIsNotTakenForAUniqueColumnFailure()
        {
            string message = "Violation of PRIMARY KEY constraint 'PK_Inventory'. Cannot insert duplicate key in object 'dbo.Inventory'. The duplicate key value is (12).";
            Assert.False(cRowErrorType.isColumnConstrainedUnique(message));
        }
    }
}
