/*
 * Holds the extra details of one user: account status, country, language, verification and
 * organisation data, with the display names of the three referenced rows. It comes with an empty
 * Ext subclass, a list type with a pre-paging NumItems total, and a column enum.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
    [Serializable]
    public class CEUserDetail1024 : CEntityBase
    {
        /// <summary>
        /// UserID is the only non-null key; AccountStatusID, CountryID and LanguageID are nullable,
        /// so a user may have none of them set.
        /// </summary>
        public int UserID { get; set; }
        public int? AccountStatusID { get; set; }
        public int? CountryID { get; set; }
        public int? LanguageID { get; set; }
        public string VerificationCode { get; set; }
        public DateTime? LastActivated { get; set; }
        public string OrganizationName { get; set; }
        public bool IsReceiveEmailRequest { get; set; }
        /// <summary>
        /// AccountStatusIDName, CountryIDName and LanguageIDName have no enum member, so the enum's
        /// 12 members leave out 3 of the entity's 15 properties.
        /// </summary>
        public string AccountStatusIDName { get; set; }
        public string CountryIDName { get; set; }
        public string LanguageIDName { get; set; }
        public int? TransactionID { get; set; }
        public DateTime? DateAdded { get; set; }
        public DateTime? DateModified { get; set; }
        public int? UpdatedBy { get; set; }

        /// <summary>The view that dynamic queries select from.</summary>
        public string DBSelectFrom
        {
            get { return "vw_User_Detail1024"; }
        }
    }

    [Serializable]
    public class CEUserDetail1024Ext : CEUserDetail1024
    {
    }

    [Serializable]
    public class CEUserDetail1024s : List<CEUserDetail1024>
    {
        /// <summary>All matching records, before paging.</summary>
        public int NumItems { get; set; }
    }

    /// <summary>The columns of User_Detail1024, in the table's order.</summary>
    public enum enColUserDetail1024
    {
        UserID,
        AccountStatusID,
        CountryID,
        LanguageID,
        VerificationCode,
        LastActivated,
        OrganizationName,
        IsReceiveEmailRequest,
        TransactionID,
        DateAdded,
        DateModified,
        UpdatedBy
    }
}
