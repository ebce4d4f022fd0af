/*
 * Adds nothing to its generated base; all behaviour is inherited unchanged.
 */
using System;
using Project1024.Data.DataAccess.Generated;


namespace Project1024.Data.DataAccess
{
    [Serializable]
    public class CDAAccountStatus1024 : CDAAccountStatus1024Base
    {
    }
}
