/*
 * Links a scenario to a country with a default flag, carrying both display names. It comes with an
 * empty Ext subclass, a list type with a pre-paging NumItems total, and a column enum.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
    [Serializable]
    public class CEModelScenarioDetail1024 : CEntityBase
    {
        /// <summary>
        /// The entity has no ID of its own: ScenarioID and CountryID are its first two columns, and
        /// both are non-null ints.
        /// </summary>
        public int ScenarioID { get; set; }
        public int CountryID { get; set; }
        public bool IsDefault { get; set; }
        /// <summary>
        /// ScenarioIDName and CountryIDName are absent from the enum, which has 7 members against
        /// the entity's 9 properties.
        /// </summary>
        public string ScenarioIDName { get; set; }
        public string CountryIDName { get; set; }
        public int? TransactionID { get; set; }
        public DateTime? DateAdded { get; set; }
        public DateTime? DateModified { get; set; }
        public int? UpdatedBy { get; set; }

        /// <summary>The view that dynamic queries select from.</summary>
        public string DBSelectFrom
        {
            get { return "vw_ModelScenario_Detail1024"; }
        }
    }

    [Serializable]
    public class CEModelScenarioDetail1024Ext : CEModelScenarioDetail1024
    {
    }

    [Serializable]
    public class CEModelScenarioDetail1024s : List<CEModelScenarioDetail1024>
    {
        /// <summary>All matching records, before paging.</summary>
        public int NumItems { get; set; }
    }

    /// <summary>The columns of ModelScenario_Detail1024, in the table's order.</summary>
    public enum enColModelScenarioDetail1024
    {
        ScenarioID,
        CountryID,
        IsDefault,
        TransactionID,
        DateAdded,
        DateModified,
        UpdatedBy
    }
}
