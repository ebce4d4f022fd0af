/*
 * Runs two filtered, sorted and paged list queries through stored procedures, one returning users
 * and one returning model scenarios. Each query method binds its arguments plus an InputOutput
 * @NumItems, hands the command to CDataCommon.ExecuteSafeDataReader with the matching Populate
 * method as the row mapper, then copies @NumItems into the resulting list. The Populate methods
 * pass each row to a per-entity data-access object for the common fields and then read the
 * additional columns by name.
 */
using System;
using Welravia.Library.Utils;
using Welravia.Web.Utils;
using System.Data.SqlClient;	
using Project1024.Business.Entities;
using Base.Data.DataAccess;

namespace Project1024.Data.DataAccess
{
	[System.Serializable]
	public class CDAProject1024
	{
        #region CUser

        /// <summary>
        /// IsDeleted and IsRequestAccessEmail arrive as ints rather than bools, and SortColumn
        /// reaches the procedure as the enum's int value.
        /// </summary>
        public CUserItem1024s UserGetByForeignKeyFilter(int AuthUserID, int IsDeleted, string Username, string Email, int IsRequestAccessEmail, string Search, int FilterCountryID, int AccountStatusID, enColCUserItem1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
        {
            SqlCommand cmd = CDataCommon.GetNewCommand("csp_User_GetByForeignKey1024");
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, System.Data.SqlDbType.Bit));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@IsDeleted", IsDeleted, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Username", Username, System.Data.SqlDbType.VarChar));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Email", Email, System.Data.SqlDbType.VarChar));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@IsRequestAccessEmail", IsRequestAccessEmail, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@FilterCountryID", FilterCountryID, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@AccountStatusID", AccountStatusID, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Search", Search, System.Data.SqlDbType.VarChar));
            // Seeded with 0 as InputOutput; whatever the procedure leaves in it becomes
            // list.NumItems, so the count comes from the procedure rather than from the rows read
            // into this page.
            cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, System.Data.SqlDbType.Int, System.Data.ParameterDirection.InputOutput));
            CUserItem1024s list = CDataCommon.ExecuteSafeDataReader(cmd, PopulateUserFilterFromDataReader);
            // ForceInt is given 0 as its fallback, so an output it cannot convert leaves NumItems
            // at 0 even when rows were read.
            list.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);

            return list;
        }

        /// <summary>
        /// Row mapper for ExecuteSafeDataReader; both branches assign a new list, so the result is
        /// never null.
        /// </summary>
        public virtual CUserItem1024s PopulateUserFilterFromDataReader(CSafeDataReader reader)
        {
            CUserItem1024s list = null;

            // A reader reporting zero records affected yields an empty list without any Read call.
            if (reader.RecordsAffected == 0)
            {
                list = new CUserItem1024s();
            }
            else
            {
                // Created once and reused for every row of the loop.
                CDAUser daUser = new CDAUser();
                list = new CUserItem1024s();

                while (reader.Read())
                {
                    CUserItem1024 item = new CUserItem1024();
                    // Fills item's common user fields from the current row, which the while loop
                    // has already advanced to.
                    daUser.PopulateSingleFromDataReader(reader, true, item);

                    // These columns use direct casts, so a value of another type makes the cast
                    // throw InvalidCastException.
                    item.UserRoleName = (string)reader["UserRole_Name"];
                    item.UserRoleID = (int)reader["UserRole_ID"];
                    item.UserAccountStatusID = (int?)reader["UserAccountStatusID"];
                    item.UserAccountStatusName = (string)reader["UserAccountStatus_Name"];
                    item.Organization = (string)reader["Organization"];
                    item.Country = (string)reader["Country"];

                    list.Add(item);
                }
            }

            return list;
        }

        #endregion

        #region CModelScenario

        public CModelScenario1024s ModelScenarioGetByForeignKey(int AuthUserID, int ShareTypeID, int UserID, int IsDefault, string ModelID, int IsUserViewSharedScenarios, int CountryID, enColModelScenario1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
        {
            SqlCommand cmd = CDataCommon.GetNewCommand("csp_ModelScenario_GetByForeignKey1024");
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
            // Bound as SmallInt, so the int argument must fit in -32768..32767.
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Share_Type_ID", ShareTypeID, System.Data.SqlDbType.SmallInt));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@UserID", UserID, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@IsDefault", IsDefault, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@ModelID", ModelID, System.Data.SqlDbType.VarChar));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@IsUserViewSharedScenarios", IsUserViewSharedScenarios, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@CountryID", CountryID, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, System.Data.SqlDbType.Bit));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, System.Data.SqlDbType.Int, System.Data.ParameterDirection.InputOutput));
            CModelScenario1024s list = CDataCommon.ExecuteSafeDataReader(cmd, PopulateModelScenarioFromDataReader);
            list.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);

            return list;
        }

        public virtual CModelScenario1024s PopulateModelScenarioFromDataReader(CSafeDataReader reader)
        {
            CModelScenario1024s list = null;

            if (reader.RecordsAffected == 0)
            {
                list = new CModelScenario1024s();
            }
            else
            {
                CDAModelScenario daModelScenario = new CDAModelScenario();
                list = new CModelScenario1024s();


                while (reader.Read())
                {
                    CModelScenario1024 item = new CModelScenario1024();
                    // Fills item's base scenario fields from the row the while loop already
                    // advanced to, before the extra columns below.
                    daModelScenario.PopulateSingleFromDataReader(reader, true, item);

                    // ScenarioCountry_ID and Detail_IsDefault are cast to non-nullable types, so a
                    // value of any other type fails the cast.
                    item.ScenarioCountryID = (int)reader["ScenarioCountry_ID"];
                    item.ScenarioCountry = (string)reader["ScenarioCountry"];
                    item.DetailIsDefault = (bool)reader["Detail_IsDefault"];

                    list.Add(item);
                }
            }

            return list;
        }
        #endregion
    }
}
