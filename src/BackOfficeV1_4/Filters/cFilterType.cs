using System;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using BackOfficeV1_4.InvForms;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Reads what the user typed into a list's auto-filter row, so that the list screens can move
    /// it into their build-filter objects: the typed text, and the match mode as one of the
    /// cInvBuildFilterTypes labels.
    /// </summary>
    public static class cFilterType
    {
        /// <summary>
        /// The text typed into the column's auto-filter cell, or "" when none. With pNumeric the
        /// comparison sign, currency sign and thousands separators are taken off, so that the
        /// text converts as a number.
        /// </summary>
        public static string getFilterValue(GridColumn pColumn, bool pNumeric)
        {
            if (pColumn == null || pColumn.FilterInfo == null || pColumn.FilterInfo.Value == null)
                return "";

            string value = Convert.ToString(pColumn.FilterInfo.Value).Trim();
            if (value == "")
                return "";

            value = StripOperator(value);
            if (pNumeric)
                value = new string(value.Where(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());

            return value;
        }

        /// <summary>
        /// The match mode of the column's auto-filter: a leading comparison sign in the typed text
        /// wins, otherwise the column's auto-filter condition; text columns start with, other
        /// columns match exactly.
        /// </summary>
        public static string getOpType(GridColumn pColumn)
        {
            if (pColumn == null)
                return cInvBuildFilterTypes.typeStartsWith;

            string value = pColumn.FilterInfo == null ? "" : Convert.ToString(pColumn.FilterInfo.Value).Trim();
            if (value.StartsWith(">="))
                return cInvBuildFilterTypes.typeGreaterEqual;
            if (value.StartsWith("<="))
                return cInvBuildFilterTypes.typeLessEqual;
            if (value.StartsWith(">"))
                return cInvBuildFilterTypes.typeGreaterThan;
            if (value.StartsWith("<"))
                return cInvBuildFilterTypes.typeLessThan;
            if (value.StartsWith("="))
                return cInvBuildFilterTypes.typeExact;

            switch (pColumn.OptionsFilter.AutoFilterCondition)
            {
                case AutoFilterCondition.Contains:
                    return cInvBuildFilterTypes.typeContains;
                case AutoFilterCondition.Equals:
                    return cInvBuildFilterTypes.typeExact;
                case AutoFilterCondition.Greater:
                    return cInvBuildFilterTypes.typeGreaterThan;
                case AutoFilterCondition.GreaterOrEqual:
                    return cInvBuildFilterTypes.typeGreaterEqual;
                case AutoFilterCondition.Less:
                    return cInvBuildFilterTypes.typeLessThan;
                case AutoFilterCondition.LessOrEqual:
                    return cInvBuildFilterTypes.typeLessEqual;
                case AutoFilterCondition.BeginsWith:
                case AutoFilterCondition.Like:
                    return cInvBuildFilterTypes.typeStartsWith;
            }

            Type type = pColumn.ColumnType;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(object))
                return cInvBuildFilterTypes.typeStartsWith;
            return cInvBuildFilterTypes.typeExact;
        }

        /// <summary>
        /// The column's whole filter as criteria text (for a range, e.g. "[LastSaleDate] Between(#1/1/2020#, #1/31/2020#)"),
        /// or "" when it has none; the range filters take it as space-separated tokens.
        /// </summary>
        public static string getFilterValue2(GridColumn pColumn)
        {
            if (pColumn == null || pColumn.FilterInfo == null)
                return "";
            return (pColumn.FilterInfo.FilterString ?? "").Trim();
        }

        static string StripOperator(string pValue)
        {
            foreach (string op in new[] { ">=", "<=", ">", "<", "=" })
                if (pValue.StartsWith(op))
                    return pValue.Substring(op.Length).Trim();
            return pValue;
        }
    }
}
