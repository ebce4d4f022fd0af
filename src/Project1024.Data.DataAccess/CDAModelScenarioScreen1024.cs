/*
 * Empty serializable subclass whose behaviour comes entirely from the generated base.
 */
using System;
using Project1024.Data.DataAccess.Generated;


namespace Project1024.Data.DataAccess
{
    [Serializable]
    public class CDAModelScenarioScreen1024 : CDAModelScenarioScreen1024Base
    {
    }
}
