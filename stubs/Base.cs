// Stand-in for the Base platform (not in this repository): the Base entities and data access that the
// project derives from, reading the Base tables of stubs/Base.sql.
using System;
using System.Data;
using System.Data.SqlClient;
using Base.Business.Entities;
using Welravia.Library.Entities;
using Welravia.Library.Utils;
using Welravia.Web.Utils;

namespace Base.Business.Entities
{
    [Serializable]
    public class CEUser : CEntityBase
    {
        public int UserID { get; set; }
        public string Username { get; set; }
        public string Email { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsRequestAccessEmail { get; set; }
    }

    [Serializable]
    public class CEModelScenario : CEntityBase
    {
        public int ScenarioID { get; set; }
        public string Name { get; set; }
        public int UserID { get; set; }
        public string ModelID { get; set; }
        public int ShareTypeID { get; set; }
    }
}

namespace Base.Data.DataAccess
{
    [Serializable]
    public class CDAUser
    {
        /// <summary>The first user of the Administrator role.</summary>
        public static int GetAdminUserID()
        {
            SqlCommand cmd = CDataCommon.GetNewCommand("SELECT MIN(u.User_ID) AS User_ID FROM `User` u JOIN UserRole r ON r.UserRole_ID = u.UserRole_ID WHERE r.Name = 'Administrator'");
            cmd.CommandType = CommandType.Text;
            return CDataCommon.ExecuteSafeDataReader(cmd, reader => reader.Read() ? CLibraryUtils.ForceInt(reader["User_ID"], 0) : 0);
        }

        public virtual CEUser PopulateSingleFromDataReader(CSafeDataReader reader, bool suppressRead, CEUser entity)
        {
            if (!suppressRead && !reader.Read()) return null;
            entity.UserID = (int)reader["User_ID"];
            entity.Username = (string)reader["Username"];
            entity.Email = (string)reader["Email"];
            entity.IsDeleted = (bool)reader["Is_Deleted"];
            entity.IsRequestAccessEmail = (bool)reader["Is_Request_Access_Email"];
            return entity;
        }
    }

    [Serializable]
    public class CDAModelScenario
    {
        public virtual CEModelScenario PopulateSingleFromDataReader(CSafeDataReader reader, bool suppressRead, CEModelScenario entity)
        {
            if (!suppressRead && !reader.Read()) return null;
            entity.ScenarioID = (int)reader["Scenario_ID"];
            entity.Name = (string)reader["Name"];
            entity.UserID = (int)reader["User_ID"];
            entity.ModelID = (string)reader["Model_ID"];
            entity.ShareTypeID = (int)reader["Share_Type_ID"];
            return entity;
        }
    }
}
