/*
 * Holds one language row: ID, name, code and display order, plus nullable audit columns. It comes
 * with an empty Ext subclass, a list type with a pre-paging NumItems total, and an enum of its
 * eight columns.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
    [Serializable]
    public class CELanguage1024 : CEntityBase
    {
        /// <summary>
        /// The example program sets LanguageID itself before saving, unlike the currency and
        /// country IDs, and first checks whether that ID already exists.
        /// </summary>
        public int LanguageID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// DisplayOrder is a non-null int, so it is 0 when not set, while Code can be left null.
        /// </summary>
        public int DisplayOrder { get; set; }
        public int? TransactionID { get; set; }
        public DateTime? DateAdded { get; set; }
        public DateTime? DateModified { get; set; }
        public int? UpdatedBy { get; set; }

        /// <summary>The view that dynamic queries select from.</summary>
        public string DBSelectFrom
        {
            get { return "vw_Language1024"; }
        }
    }

    [Serializable]
    public class CELanguage1024Ext : CELanguage1024
    {
    }

    [Serializable]
    public class CELanguage1024s : List<CELanguage1024>
    {
        /// <summary>All matching records, before paging.</summary>
        public int NumItems { get; set; }
    }

    /// <summary>The columns of Language1024, in the table's order.</summary>
    public enum enColLanguage1024
    {
        LanguageID,
        Name,
        Code,
        DisplayOrder,
        TransactionID,
        DateAdded,
        DateModified,
        UpdatedBy
    }
}
