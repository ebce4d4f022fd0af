/*
 * Adds nothing to the generated base; every member is inherited as is.
 */
using System;
using Project1024.Data.DataAccess.Generated;

namespace Project1024.Data.DataAccess
{
    [Serializable]
    public class CDAModelScreen1024 : CDAModelScreen1024Base
    {
    }
}
