/*
 * Holds one country row, with the currency and language it refers to and their display names. The
 * entity, its empty Ext subclass, a list type with a pre-paging NumItems total, and a column enum
 * all follow the same pattern as the other entities.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
    [Serializable]
    public class CECountry1024 : CEntityBase
    {
        public int CountryID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// CurrencyID is a plain int that defaults to 0 when unset, while LanguageID is nullable,
        /// so a country may carry no language.
        /// </summary>
        public int CurrencyID { get; set; }
        public int? LanguageID { get; set; }
        /// <summary>
        /// CurrencyIDName and LanguageIDName have no member in enColCountry1024, so the enum's 8
        /// members cover only the other 8 properties.
        /// </summary>
        public string CurrencyIDName { get; set; }
        public string LanguageIDName { get; set; }
        public int? TransactionID { get; set; }
        public DateTime? DateAdded { get; set; }
        public DateTime? DateModified { get; set; }
        public int? UpdatedBy { get; set; }

        /// <summary>The view that dynamic queries select from.</summary>
        public string DBSelectFrom
        {
            get { return "vw_Country1024"; }
        }
    }

    [Serializable]
    public class CECountry1024Ext : CECountry1024
    {
    }

    [Serializable]
    public class CECountry1024s : List<CECountry1024>
    {
        /// <summary>All matching records, before paging.</summary>
        public int NumItems { get; set; }
    }

    /// <summary>The columns of Country1024, in the table's order.</summary>
    public enum enColCountry1024
    {
        CountryID,
        Name,
        CurrencyID,
        LanguageID,
        TransactionID,
        DateAdded,
        DateModified,
        UpdatedBy
    }
}
