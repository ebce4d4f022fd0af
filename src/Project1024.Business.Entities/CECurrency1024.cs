/*
 * Holds one currency row by ID and name, plus nullable audit columns. It comes with an empty Ext
 * subclass, a list type with a pre-paging NumItems total, and a column enum.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
    [Serializable]
    public class CECurrency1024 : CEntityBase
    {
        public int CurrencyID { get; set; }
        public string Name { get; set; }
        public int? TransactionID { get; set; }
        public DateTime? DateAdded { get; set; }
        public DateTime? DateModified { get; set; }
        public int? UpdatedBy { get; set; }

        /// <summary>The view that dynamic queries select from.</summary>
        public string DBSelectFrom
        {
            get { return "vw_Currency1024"; }
        }
    }

    [Serializable]
    public class CECurrency1024Ext : CECurrency1024
    {
    }

    [Serializable]
    public class CECurrency1024s : List<CECurrency1024>
    {
        /// <summary>All matching records, before paging.</summary>
        public int NumItems { get; set; }
    }

    /// <summary>The columns of Currency1024, in the table's order.</summary>
    public enum enColCurrency1024
    {
        /// <summary>
        /// The enum has one member for each of the entity's six properties, in the same order, so
        /// every property has a column here.
        /// </summary>
        CurrencyID,
        Name,
        TransactionID,
        DateAdded,
        DateModified,
        UpdatedBy
    }
}
