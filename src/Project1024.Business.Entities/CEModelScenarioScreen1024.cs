/*
 * Links a scenario to a screen with two point flags, carrying both display names. It comes with an
 * empty Ext subclass, a list type with a pre-paging NumItems total, and a column enum.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
    [Serializable]
    public class CEModelScenarioScreen1024 : CEntityBase
    {
        public int ScenarioID { get; set; }
        public int ScreenID { get; set; }
        /// <summary>
        /// IsBurdenPoint and IsImpactPoint are non-nullable bools, so a new record holds false for
        /// each unless it is set.
        /// </summary>
        public bool IsBurdenPoint { get; set; }
        public bool IsImpactPoint { get; set; }
        /// <summary>
        /// ScenarioIDName and ScreenIDName are absent from the enum, which has 8 members against
        /// the entity's 10 properties.
        /// </summary>
        public string ScenarioIDName { get; set; }
        public string ScreenIDName { get; set; }
        public int? TransactionID { get; set; }
        public DateTime? DateAdded { get; set; }
        public DateTime? DateModified { get; set; }
        public int? UpdatedBy { get; set; }

        /// <summary>The view that dynamic queries select from.</summary>
        public string DBSelectFrom
        {
            get { return "vw_ModelScenario_Screen1024"; }
        }
    }

    [Serializable]
    public class CEModelScenarioScreen1024Ext : CEModelScenarioScreen1024
    {
    }

    [Serializable]
    public class CEModelScenarioScreen1024s : List<CEModelScenarioScreen1024>
    {
        /// <summary>All matching records, before paging.</summary>
        public int NumItems { get; set; }
    }

    /// <summary>The columns of ModelScenario_Screen1024, in the table's order.</summary>
    public enum enColModelScenarioScreen1024
    {
        ScenarioID,
        ScreenID,
        IsBurdenPoint,
        IsImpactPoint,
        TransactionID,
        DateAdded,
        DateModified,
        UpdatedBy
    }
}
