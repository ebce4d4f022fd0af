/*
 * Maps user-detail records to and from SQL Server stored procedures, with one virtual method per
 * operation. Save and both Delete overloads run inside a CConnectionTx taken from the caller or
 * created by GetConnectionTx, then commit, or roll back and rethrow, and close in a finally block.
 * Read methods build a command without a transaction and hand it to ExecuteSafeDataReader with
 * PopulateFromDataReader or PopulateSingleFromDataReader as the row mapper. Paged and filtered
 * reads also copy the @NumItems output back onto the returned collection. PerformActionMultiple
 * runs dynamic SQL from a query action through the same mapper.
 */
using Base.Business.Entities;
using Base.Data.DataAccess;
using Welravia.Library.Entities;
using Welravia.Library.Utils;
using Welravia.Web.Utils;
using Project1024.Business.Entities;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Project1024.Data.DataAccess.Generated
{
	/// <summary>
	/// Every member is virtual, so a derived class can replace any single operation and keep the
	/// rest.
	/// </summary>
	public class CDAUserDetail1024Base
	{
		/// <summary>
		/// Returns the same entity instance it was given, updated with the IDs the procedure left
		/// in its parameters.
		/// </summary>
		public virtual CEUserDetail1024 Save(int AuthUserID, CEUserDetail1024 UserDetail1024, CConnectionTx cnnTx)
		{
			// Passing null lets GetConnectionTx supply the connection; the method then commits and
			// closes whatever it got.
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				SqlCommand command = CDataCommon.GetNewCommand("gsp_User_Detail1024_Save", cnnTx);
				command.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
				command.Parameters.Add(CDataCommon.CreateParameter("@User_ID", UserDetail1024.UserID, SqlDbType.Int));
				command.Parameters.Add(CDataCommon.CreateParameter("@AccountStatus_ID", UserDetail1024.AccountStatusID, SqlDbType.Int));
				command.Parameters.Add(CDataCommon.CreateParameter("@Country_ID", UserDetail1024.CountryID, SqlDbType.Int));
				command.Parameters.Add(CDataCommon.CreateParameter("@Language_ID", UserDetail1024.LanguageID, SqlDbType.Int));
				command.Parameters.Add(CDataCommon.CreateParameter("@Verification_Code", UserDetail1024.VerificationCode, SqlDbType.VarChar));
				command.Parameters.Add(CDataCommon.CreateParameter("@Last_Activated", UserDetail1024.LastActivated, SqlDbType.DateTime));
				command.Parameters.Add(CDataCommon.CreateParameter("@Organization_Name", UserDetail1024.OrganizationName, SqlDbType.VarChar));
				command.Parameters.Add(CDataCommon.CreateParameter("@Is_Receive_Email_Request", UserDetail1024.IsReceiveEmailRequest, SqlDbType.Bit));
				// InputOutput sends the entity's current TransactionID in and receives the
				// procedure's value back in the same parameter.
				command.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", UserDetail1024.TransactionID, SqlDbType.Int, ParameterDirection.InputOutput));
				CDataCommon.ExecuteNonQuery(command);
				// Reading the parameters only after ExecuteNonQuery matters, because output values
				// are filled in when the call completes; ForceInt is given 0 as its fallback.
				UserDetail1024.UserID = CLibraryUtils.ForceInt(command.Parameters["@User_ID"].Value, 0);
				UserDetail1024.TransactionID = CLibraryUtils.ForceInt(command.Parameters["@Transaction_ID"].Value, 0);
				// Commit comes after the IDs are copied, so a failure while reading them still
				// reaches the Rollback in the catch block.
				cnnTx.Commit();
			}
			catch (Exception ex)
			{
				// The exception is rethrown after rollback, so callers still see the failure and
				// the entity keeps whatever IDs were copied before it.
				cnnTx.Rollback();
				throw ex;
			}
			finally
			{
				cnnTx.Close();
			}
			return UserDetail1024;
		}

		/// <summary>
		/// Sends TransactionID together with User_ID, so the entity must carry both values as last
		/// returned by Save or a read.
		/// </summary>
		public virtual void Delete(int AuthUserID, CEUserDetail1024 UserDetail1024, CConnectionTx cnnTx)
		{
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				SqlCommand command = CDataCommon.GetNewCommand("gsp_User_Detail1024_Delete", cnnTx);
				command.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
				command.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", UserDetail1024.TransactionID, SqlDbType.Int));
				command.Parameters.Add(CDataCommon.CreateParameter("@User_ID", UserDetail1024.UserID, SqlDbType.Int));
				CDataCommon.ExecuteNonQuery(command);
				cnnTx.Commit();
			}
			catch (Exception ex)
			{
				cnnTx.Rollback();
				throw ex;
			}
			finally
			{
				cnnTx.Close();
			}
		}

		/// <summary>
		/// Deletes every entity in the collection through one shared cnnTx, with a single Commit at
		/// the end.
		/// </summary>
		public virtual void Delete(int AuthUserID, CEUserDetail1024s UserDetail1024s, CConnectionTx cnnTx)
		{
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				// Each row gets its own command object, but all of them are bound to the same
				// cnnTx.
				foreach (CEUserDetail1024 UserDetail1024 in UserDetail1024s)
				{
					SqlCommand command = CDataCommon.GetNewCommand("gsp_User_Detail1024_Delete", cnnTx);
					command.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
					command.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", UserDetail1024.TransactionID, SqlDbType.Int));
					command.Parameters.Add(CDataCommon.CreateParameter("@User_ID", UserDetail1024.UserID, SqlDbType.Int));
					CDataCommon.ExecuteNonQuery(command);
				}
				// An empty collection runs no commands and still reaches Commit. If any delete
				// throws, Rollback is called on the same cnnTx that ran the earlier ones.
				cnnTx.Commit();
			}
			catch (Exception ex)
			{
				cnnTx.Rollback();
				throw ex;
			}
			finally
			{
				cnnTx.Close();
			}
		}

		/// <summary>
		/// Returns null when the procedure yields no row, because PopulateSingleFromDataReader
		/// reads once and returns null on an empty reader.
		/// </summary>
		public virtual CEUserDetail1024 GetByPrimaryKey( int AuthUserID, int User_ID)
		{
			SqlCommand command = CDataCommon.GetNewCommand("gsp_User_Detail1024_GetByPrimaryKey");
			command.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@User_ID", User_ID, SqlDbType.Int));
			return CDataCommon.ExecuteSafeDataReader<CEUserDetail1024>(command, PopulateSingleFromDataReader);
		}

		/// <summary>
		/// The nullable IDs are filters passed as-is; SortColumn is sent as the enum's integer
		/// value.
		/// </summary>
		public virtual CEUserDetail1024s GetByForeignKey( int AuthUserID, int User_ID, int? AccountStatus_ID, int? Country_ID, int? Language_ID, enColUserDetail1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			SqlCommand command = CDataCommon.GetNewCommand("gsp_User_Detail1024_GetByForeignKey");
			command.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@User_ID", User_ID, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@AccountStatus_ID", AccountStatus_ID, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@Country_ID", Country_ID, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@Language_ID", Language_ID, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, SqlDbType.Bit));
			command.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			// Seeded with 0 and read back after the reader finishes, so NumItems holds the
			// procedure's count, not the number of rows on this page.
			command.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			CEUserDetail1024s UserDetail1024s = CDataCommon.ExecuteSafeDataReader<CEUserDetail1024s>(command, PopulateFromDataReader);
			// ExecuteSafeDataReader has to finish first; only then is the output parameter value
			// available.
			UserDetail1024s.NumItems = CLibraryUtils.ForceInt(command.Parameters["@NumItems"].Value, 0);
			return UserDetail1024s;
		}

		public virtual CEUserDetail1024s GetSearchByForeignKey( int AuthUserID, int User_ID, int? AccountStatus_ID, int? Country_ID, int? Language_ID, string Keyword, int PageSize, int PageNum, enColUserDetail1024 SortColumn, bool SortAscending)
		{
			// The raw keyword never reaches the command; only the result of ParseSQLSearchText is
			// bound to @Keyword.
			string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);
			SqlCommand command = CDataCommon.GetNewCommand("gsp_User_Detail1024_GetSearchByForeignKey");
			command.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@User_ID", User_ID, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@AccountStatus_ID", AccountStatus_ID, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@Country_ID", Country_ID, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@Language_ID", Language_ID, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, SqlDbType.VarChar));
			command.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, SqlDbType.Bit));
			command.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			CEUserDetail1024s UserDetail1024s = CDataCommon.ExecuteSafeDataReader<CEUserDetail1024s>(command, PopulateFromDataReader);
			UserDetail1024s.NumItems = CLibraryUtils.ForceInt(command.Parameters["@NumItems"].Value, 0);
			return UserDetail1024s;
		}

		/// <summary>
		/// Unpaged, so NumItems is left at whatever the new collection starts with.
		/// </summary>
		public virtual CEUserDetail1024s GetAll( int AuthUserID)
		{
			SqlCommand command = CDataCommon.GetNewCommand("gsp_User_Detail1024_GetAll");
			command.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			return CDataCommon.ExecuteSafeDataReader<CEUserDetail1024s>(command, PopulateFromDataReader);
		}

		public virtual CEUserDetail1024s GetSearch(int AuthUserID, string Keyword, int PageSize, int PageNum)
		{
			string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);
			SqlCommand command = CDataCommon.GetNewCommand("gsp_User_Detail1024_GetSearch");
			command.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, SqlDbType.VarChar));
			command.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			CEUserDetail1024s UserDetail1024s = CDataCommon.ExecuteSafeDataReader<CEUserDetail1024s>(command, PopulateFromDataReader);
			UserDetail1024s.NumItems = CLibraryUtils.ForceInt(command.Parameters["@NumItems"].Value, 0);
			return UserDetail1024s;
		}

		/// <summary>
		/// Returns at most the rows the procedure selects for TopNum and sets no item count.
		/// </summary>
		public virtual CEUserDetail1024s GetSearchTop(int AuthUserID, string Keyword, int TopNum)
		{
			string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);
			SqlCommand command = CDataCommon.GetNewCommand("gsp_User_Detail1024_GetSearchTop");
			command.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			command.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, SqlDbType.VarChar));
			command.Parameters.Add(CDataCommon.CreateParameter("@TopNum", TopNum, SqlDbType.Int));
			return CDataCommon.ExecuteSafeDataReader<CEUserDetail1024s>(command, PopulateFromDataReader);
		}

		/// <summary>
		/// Returns null here; a derived class may override it.
		/// </summary>
		public virtual CEUserDetail1024 PerformActionSingle(int AuthUserID, IServiceAction action)
		{
			return null;
		}

		/// <summary>
		/// Only IQueryAction of this entity type is handled. Any other action, or any exception
		/// while executing, yields an empty collection rather than an error.
		/// </summary>
		public virtual CEUserDetail1024s PerformActionMultiple(int AuthUserID, IServiceAction action)
		{
			if (action is IQueryAction<CEUserDetail1024>)
			{
				IQueryAction<CEUserDetail1024> queryAction = (IQueryAction<CEUserDetail1024>)action;
				// Assigned before ToSQL runs, so the text it builds can use the entity's select
				// source.
				queryAction.SelectFrom = new CEUserDetail1024().DBSelectFrom;
				try
				{
					SqlCommand command = CDataCommon.GetNewCommand(queryAction.ToSQL());
					command.CommandType = CommandType.Text;
					// With IgnoreUserPermission set, the admin user's ID replaces the caller's in
					// @Auth_User_ID; the remaining parameters come from the action's Params in
					// order.
					command.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", queryAction.IgnoreUserPermission ? CDAUser.GetAdminUserID() : AuthUserID, SqlDbType.Int));
					foreach (CSQLParam param in queryAction.Params)
						command.Parameters.Add(CDataCommon.CreateParameter(param.Name, param.Value, param.DBType));
					CEUserDetail1024s UserDetail1024s = CDataCommon.ExecuteSafeDataReader<CEUserDetail1024s>(command, PopulateFromDataReader);
					// Dynamic queries have no count output, so NumItems is the number of rows
					// read; for example, 12 rows give NumItems 12.
					UserDetail1024s.NumItems = UserDetail1024s.Count;
					return UserDetail1024s;
				}
				catch (Exception ex)
				{
					// The exception and the generated SQL are sent by email, then control falls
					// through to the empty result below.
					CUtils.SendEmail("sqlalerts@mail.example", "sqlalerts@mail.example", "", "Dynamic SQL Error", ex.ToString() + "<br/><br/>" + queryAction.ToSQL(), true, null, "");
				}
			}
			return new CEUserDetail1024s();
		}

		public virtual CEntityBase PerformActionSingleCustom( int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
		{
			return null;
		}

		public virtual CEntityArrayReturn PerformActionMultipleCustom( int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
		{
			return null;
		}

		/// <summary>
		/// Convenience overload that always advances the reader itself.
		/// </summary>
		public virtual CEUserDetail1024 PopulateSingleFromDataReader(CSafeDataReader reader)
		{
			return PopulateSingleFromDataReader(reader, false);
		}

		/// <summary>
		/// suppressRead is true when the caller has already called Read, as the loop in
		/// PopulateFromDataReader does, so the current row is not skipped.
		/// </summary>
		public virtual CEUserDetail1024 PopulateSingleFromDataReader(CSafeDataReader reader, bool suppressRead)
		{
			// Only checked when this method reads for itself; a false Read means no row, and null
			// is returned.
			if (!suppressRead && !reader.Read())
				return null;
			// The Ext type is created so the lookup name columns below have somewhere to go; it is
			// returned through the base entity type.
			CEUserDetail1024Ext entity = new CEUserDetail1024Ext();
			entity.UserID = (int)reader["User_ID"];
			entity.UserID = (int)reader["User_ID"];
			entity.AccountStatusID = (int?)reader["AccountStatus_ID"];
			entity.CountryID = (int?)reader["Country_ID"];
			entity.LanguageID = (int?)reader["Language_ID"];
			entity.VerificationCode = (string)reader["Verification_Code"];
			entity.LastActivated = (DateTime?)reader["Last_Activated"];
			entity.OrganizationName = (string)reader["Organization_Name"];
			entity.IsReceiveEmailRequest = (bool)reader["Is_Receive_Email_Request"];
			entity.TransactionID = (int?)reader["Transaction_ID"];
			entity.DateAdded = (DateTime?)reader["Date_Added"];
			entity.DateModified = (DateTime?)reader["Date_Modified"];
			entity.UpdatedBy = (int?)reader["Updated_By"];
			// Each name column goes through Convert.ChangeType to string instead of a direct cast.
			entity.AccountStatusIDName = (string)Convert.ChangeType(reader["AccountStatus_ID_Name"], typeof(string));
			entity.CountryIDName = (string)Convert.ChangeType(reader["Country_ID_Name"], typeof(string));
			entity.LanguageIDName = (string)Convert.ChangeType(reader["Language_ID_Name"], typeof(string));
			return entity;
		}

		/// <summary>
		/// Builds a collection by mapping each remaining row with PopulateSingleFromDataReader.
		/// </summary>
		public virtual CEUserDetail1024s PopulateFromDataReader(CSafeDataReader reader)
		{
			// When RecordsAffected is 0, an empty collection is returned without reading any rows.
			if (reader.RecordsAffected == 0)
				return new CEUserDetail1024s();
			CEUserDetail1024s entities = new CEUserDetail1024s();
			// Read advances here and the mapper is called with suppressRead true, so each row is
			// mapped exactly once.
			while (reader.Read())
				entities.Add(PopulateSingleFromDataReader(reader, true));
			return entities;
		}

	}
}
