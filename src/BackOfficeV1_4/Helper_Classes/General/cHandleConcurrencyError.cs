/*
 * Writes one diagnostic line per entity after a failed save: its type, primary key, row state, any
 * row error, and for modified rows the columns whose current value differs from the original. Each
 * entity is handled inside its own try block, so a failure while building or logging one message
 * is swallowed and the loop moves on to the next entity. Column values are compared as strings
 * from cConvert.ToString, and the finished message goes to cDebug.log_SavingDebug.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.Helper_Classes.General
{
    public class cHandleConcurrencyError
    {

        public static IEnumerable<Entity> all(IEnumerable<Entity> entities, int SaveAttemptsLeft)
        {
            List<Entity> returnEntities = new List<Entity>();
            List<Entity> allUnchangedEntities = new List<Entity>();

            try
            {
                foreach (Entity entity in entities)
                {
                    try
                    {
                        //Log the RowError if it exists
                        string LogErrorMessage = "Entity Type: ";
                        LogErrorMessage += entity.GetType().ToString();
                        LogErrorMessage = LogErrorMessage + ". Entity Primary Key: " + entity.PrimaryKey.ToString();
                        LogErrorMessage = LogErrorMessage + ". RowState: " + entity.RowState.ToString();
                        if (entity.RowError != null)
                        {
                            LogErrorMessage = LogErrorMessage + ". RowError: " + entity.RowError;
                        }

                        try
                        {

                            // Only modified rows carry both a Current and an Original version
                            // worth comparing, so the changed-field scan is limited to them; other
                            // states log just the header fields.
                            if (entity.RowState == DataRowState.Modified)
                            {

                                string ChangedFields = "";
                                DataColumnCollection x = ((DataRow)entity).Table.Columns;

                                foreach (DataColumn y in x)
                                {
                                    string FieldName = y.ColumnName;

                                    string FieldIfValueIsDifferent = "";

                                    // A column that cannot be read in either version is left out
                                    // of the list instead of aborting the whole message.
                                    try
                                    {

                                        //CurrentVersion
                                        Object CurrentVersionValue = ((DataRow)entity)[FieldName, DataRowVersion.Current];

                                        //Original
                                        Object OriginalVersionValue = ((DataRow)entity)[FieldName, DataRowVersion.Original];

                                        String CurrentVersionValueOrNull = cConvert.ToString(CurrentVersionValue);
                                        String OriginalVersionValueOrNull = cConvert.ToString(OriginalVersionValue);

                                        if (CurrentVersionValueOrNull != OriginalVersionValueOrNull)
                                            FieldIfValueIsDifferent = FieldName;

                                    }
                                    catch { }

                                    // A separator is added only when the list already has a name
                                    // and this column also changed; for columns A, B, C where A
                                    // and C differ, the result is "A, C".
                                    if (ChangedFields != "" & FieldIfValueIsDifferent != "")
                                        ChangedFields += ", ";
                                    ChangedFields += FieldIfValueIsDifferent;
                                }


                                if (ChangedFields != "")
                                {
                                    ChangedFields = ". Changed Fields: " + ChangedFields;
                                    LogErrorMessage += ChangedFields;
                                }
                            }
                        }
                        catch { }

                        // Logging sits after the changed-field try block, so the header fields are
                        // still written even if the column scan fails.
                        cDebug.log_SavingDebug(LogErrorMessage);
                    }
                    catch { }

                    if (entity.RowState == DataRowState.Unchanged)
                        allUnchangedEntities.Add(entity);
                }
            }
            catch
            {
            }

            return returnEntities;
        }

    }
}
