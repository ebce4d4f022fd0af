/*
 * Inherits its generated base unchanged and adds no members of its own.
 */
using System;
using Project1024.Data.DataAccess.Generated;

namespace Project1024.Data.DataAccess
{
    [Serializable]
    public class CDAModelScenarioDetail1024 : CDAModelScenarioDetail1024Base
    {
    }
}
