/*
 * Holds one account status row as a serializable entity and names the view that reads use. An
 * empty Ext subclass extends it, a list type adds a NumItems total taken before paging, and an
 * enum names its seven columns.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
    [Serializable]
    public class CEAccountStatus1024 : CEntityBase
    {
        public int AccountStatusID { get; set; }
        public string Name { get; set; }
        public int DisplayOrder { get; set; }
        /// <summary>
        /// TransactionID through UpdatedBy are nullable, so a new record can leave them unset.
        /// </summary>
        public int? TransactionID { get; set; }
        public DateTime? DateAdded { get; set; }
        public DateTime? DateModified { get; set; }
        public int? UpdatedBy { get; set; }

        /// <summary>The view that dynamic queries select from.</summary>
        public string DBSelectFrom
        {
            get { return "vw_AccountStatus1024"; }
        }
    }

    [Serializable]
    public class CEAccountStatus1024Ext : CEAccountStatus1024
    {
    }

    [Serializable]
    public class CEAccountStatus1024s : List<CEAccountStatus1024>
    {
        /// <summary>All matching records, before paging.</summary>
        public int NumItems { get; set; }
    }

    /// <summary>The columns of AccountStatus1024, in the table's order.</summary>
    public enum enColAccountStatus1024
    {
        /// <summary>
        /// Members take the values 0 to 6 in declared order, so inserting or reordering one changes
        /// the numbers of every member after it.
        /// </summary>
        AccountStatusID,
        Name,
        DisplayOrder,
        TransactionID,
        DateAdded,
        DateModified,
        UpdatedBy
    }
}
