using System;
using System.Collections.Generic;
using Base.Business.Entities;

namespace Project1024.Business.Entities
{
    /// <summary>A row of the model scenario list: the Base scenario with its ModelScenario_Detail1024.</summary>
    [Serializable]
    public class CModelScenario1024 : CEModelScenario
    {
        public int ScenarioCountryID { get; set; }
        public string ScenarioCountry { get; set; }
        public bool DetailIsDefault { get; set; }
    }

    [Serializable]
    public class CModelScenario1024s : List<CModelScenario1024>
    {
        /// <summary>All matching scenarios, before paging.</summary>
        public int NumItems { get; set; }
    }

    /// <summary>The columns the model scenario list sorts by.</summary>
    public enum enColModelScenario1024
    {
        ScenarioID,
        Name,
        UserID,
        ModelID,
        ShareTypeID,
        ScenarioCountry,
        DetailIsDefault
    }
}
