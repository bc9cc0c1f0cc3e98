/*
 * Plain data holders for a bulk change of item fields. cChangeOptions names a field with a set
 * option and a modifier. cChangeConfirm carries one item's old and new value for a field plus a
 * confirm flag. cChangeBoolean wraps a true/false choice together with its text.
 */
using System;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// Serializable lets the runtime's serializers copy the three private string fields of an
    /// instance.
    /// </summary>
    [Serializable()]
    public class cChangeOptions
    {
        private string fieldname;
        private string setoption;
        private string modifier;

        /// <summary>
        /// All three strings start empty rather than null, so they can be compared or shown without
        /// a null check.
        /// </summary>
        public cChangeOptions() {
            fieldname = "";
            modifier = "";
            setoption = "";
        }
        public string FieldName {
            get {
                return fieldname;
            }
            set {
                fieldname = value;
            }
        }

        public string Modifier {
            get {
                return modifier;
            }
            set {
                modifier = value;
            }
        }

        public string SetOption {
            get {
                return setoption;
            }
            set {
                setoption = value;
            }
        }

    }

    public class cChangeConfirm
    {
        private long? itemnum;
        private string itemdesc;
        private string fieldname;
        private string oldvalue;
        private string newvalue;
        private bool confirm;

        /// <summary>
        /// The item number starts null, meaning no item yet, and Confirm starts true, so a new row
        /// counts as confirmed until it is set false.
        /// </summary>
        public cChangeConfirm() {
            itemnum = null;
            itemdesc = "";
            fieldname = "";
            oldvalue = "";
            newvalue = "";
            confirm = true;
        }

        public long? ItemNum {
            get {
                return itemnum;
            }
            set {
                itemnum = value;
            }
        }
        public string ItemDesc {
            get {
                return itemdesc;
            }
            set {
                itemdesc = value;
            }
        }


        public string FieldName {
            get {
                return fieldname;
            }
            set {
                fieldname = value;
            }
        }

        public string OldValue {
            get {
                return oldvalue;
            }
            set {
                oldvalue = value;
            }
        }

        public string NewValue {
            get {
                return newvalue;
            }
            set {
                newvalue = value;
            }
        }

        public bool Confirm {
            get {
                return confirm;
            }
            set {
                confirm = value;
            }
        }

    }

    /// <summary>
    /// A yes/no choice offered for a true/false field in the bulk change (the value grid's look-up
    /// shows and stores ValueString, "True" or "False").
    /// </summary>
    public class cChangeBoolean
    {
        /// <summary>
        /// Value has only a getter, so it is fixed once the choice is built.
        /// </summary>
        public cChangeBoolean(bool value)
        {
            Value = value;
        }

        public bool Value { get; }

        /// <summary>
        /// The text is worked out from Value on every read, so the two can never disagree.
        /// </summary>
        public string ValueString
        {
            get { return Value.ToString(); }
        }
    }
}
