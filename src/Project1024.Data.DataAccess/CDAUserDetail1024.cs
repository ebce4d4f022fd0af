/*
 * Declares no members; all behaviour is inherited from its generated base class.
 */
using System;
using Project1024.Data.DataAccess.Generated;


namespace Project1024.Data.DataAccess
{
    [Serializable]
    public class CDAUserDetail1024 : CDAUserDetail1024Base
    {
    }
}
