/*
 * Declares no members, so callers get exactly the generated base's behaviour.
 */
using System;
using Project1024.Data.DataAccess.Generated;


namespace Project1024.Data.DataAccess
{
    [Serializable]
    public class CDALanguage1024 : CDALanguage1024Base
    {
    }
}
