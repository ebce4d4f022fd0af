/*
 * Holds one screen row: a name, a language key, point flags, ordering and an optional parent
 * screen with its display name. It comes with an empty Ext subclass, a list type with a pre-paging
 * NumItems total, and a column enum.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
    [Serializable]
    public class CEModelScreen1024 : CEntityBase
    {
        public int ScreenID { get; set; }
        public string Name { get; set; }
        public string LanguageKey { get; set; }
        public bool HasBurdenPoint { get; set; }
        public bool HasImpactPoint { get; set; }
        public int DisplayOrder { get; set; }
        /// <summary>
        /// DisplayLevel and ParentScreenID are nullable, unlike DisplayOrder, so a screen may have
        /// neither a level nor a parent value.
        /// </summary>
        public int? DisplayLevel { get; set; }
        public int? ParentScreenID { get; set; }
        public bool IsTopLevelRequired { get; set; }
        /// <summary>
        /// ParentScreenIDName is the one property with no member in enColModelScreen1024, which has
        /// 13 members against the entity's 14 properties.
        /// </summary>
        public string ParentScreenIDName { get; set; }
        public int? TransactionID { get; set; }
        public DateTime? DateAdded { get; set; }
        public DateTime? DateModified { get; set; }
        public int? UpdatedBy { get; set; }

        /// <summary>The view that dynamic queries select from.</summary>
        public string DBSelectFrom
        {
            get { return "vw_ModelScreen1024"; }
        }
    }

    [Serializable]
    public class CEModelScreen1024Ext : CEModelScreen1024
    {
    }

    [Serializable]
    public class CEModelScreen1024s : List<CEModelScreen1024>
    {
        /// <summary>All matching records, before paging.</summary>
        public int NumItems { get; set; }
    }

    /// <summary>The columns of ModelScreen1024, in the table's order.</summary>
    public enum enColModelScreen1024
    {
        ScreenID,
        Name,
        LanguageKey,
        HasBurdenPoint,
        HasImpactPoint,
        DisplayOrder,
        DisplayLevel,
        ParentScreenID,
        IsTopLevelRequired,
        TransactionID,
        DateAdded,
        DateModified,
        UpdatedBy
    }
}
