using System;
using System.Collections.Generic;
using Base.Business.Entities;

namespace Project1024.Business.Entities
{
    /// <summary>A row of the user administration list: the Base user with its role and its User_Detail1024.</summary>
    [Serializable]
    public class CUserItem1024 : CEUser
    {
        public int UserRoleID { get; set; }
        public string UserRoleName { get; set; }
        public int? UserAccountStatusID { get; set; }
        public string UserAccountStatusName { get; set; }
        public string Organization { get; set; }
        public string Country { get; set; }
    }

    [Serializable]
    public class CUserItem1024s : List<CUserItem1024>
    {
        /// <summary>All matching users, before paging.</summary>
        public int NumItems { get; set; }
    }

    /// <summary>The columns the user administration list sorts by.</summary>
    public enum enColCUserItem1024
    {
        UserID,
        Username,
        Email,
        UserRoleName,
        UserAccountStatusName,
        Organization,
        Country
    }
}
