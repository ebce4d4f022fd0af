/*
 * Inherits the base user data-access class unchanged; its constructor only calls the base
 * constructor.
 */
using System;
using System.Web;
using Base.Business.Entities;
using Welravia.Library.Utils;
using Project1024.Business.Entities;

namespace Project1024
{
    [Serializable]
    public class CDAUser : Base.Data.DataAccess.CDAUser
    {
        public CDAUser()
            : base()
        {
        }
    }
}
