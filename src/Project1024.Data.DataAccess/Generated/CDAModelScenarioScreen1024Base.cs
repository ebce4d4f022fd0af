using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Base.Data.DataAccess;
using Welravia.Library.Entities;
using Project1024.Business.Entities;
using Welravia.Web.Utils;
using Welravia.Library.Utils;

namespace Project1024.Data.DataAccess.Generated
{
	/// <summary>
	/// Data access for CEModelScenarioScreen1024 through stored procedures. A row is identified by
	/// the pair Scenario_ID and Screen_ID, so key lookups and deletes bind both.
	/// </summary>
	public class CDAModelScenarioScreen1024Base
	{
		/// <summary>
		/// Saves one scenario-screen link and returns the same instance with TransactionID
		/// refreshed. cnnTx may be null. The connection from GetConnectionTx is committed or rolled
		/// back here and closed on every path.
		/// </summary>
		public virtual CEModelScenarioScreen1024 Save(int AuthUserID, CEModelScenarioScreen1024 ModelScenarioScreen1024, CConnectionTx cnnTx)
		{
			
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				var cmd = CDataCommon.GetNewCommand("gsp_ModelScenario_Screen1024_Save", cnnTx);
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
						cmd.Parameters.Add(CDataCommon.CreateParameter("@Scenario_ID", ModelScenarioScreen1024.ScenarioID, SqlDbType.Int));
						cmd.Parameters.Add(CDataCommon.CreateParameter("@Screen_ID", ModelScenarioScreen1024.ScreenID, SqlDbType.Int));
						cmd.Parameters.Add(CDataCommon.CreateParameter("@Is_Burden_Point", ModelScenarioScreen1024.IsBurdenPoint, SqlDbType.Bit));
						cmd.Parameters.Add(CDataCommon.CreateParameter("@Is_Impact_Point", ModelScenarioScreen1024.IsImpactPoint, SqlDbType.Bit));
						// InputOutput: the current TransactionID goes in, and the value the
						// procedure leaves in the parameter is copied back after ExecuteNonQuery.
						cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", ModelScenarioScreen1024.TransactionID, SqlDbType.Int, ParameterDirection.InputOutput));

				CDataCommon.ExecuteNonQuery(cmd);
				// 0 is the fallback given to ForceInt when the output value cannot be taken as an
				// int.
				ModelScenarioScreen1024.TransactionID = CLibraryUtils.ForceInt(cmd.Parameters["@Transaction_ID"].Value, 0);

				// Reached only if the procedure ran without throwing. Any exception goes to the
				// rollback instead.
				cnnTx.Commit();
			}
			catch(Exception ex)
			{
				// Undoes what this transaction wrote before the exception reaches the caller.
				cnnTx.Rollback();
				throw ex;
			}
			finally
			{
				// Runs after a commit and after a rethrow alike, so the connection is always
				// closed.
				cnnTx.Close();
			}
			return ModelScenarioScreen1024;
		}

		/// <summary>
		/// Method to delete Project1024.Business.Entities.CEModelScenarioScreen1024 entity from the database.
		/// </summary>
		/// <param name="AuthUserID">User ID to use for verifying permissions</param>
		/// <param name="ModelScenarioScreen1024">Project1024.Business.Entities.CEModelScenarioScreen1024 entity to delete from the database</param>
		/// <param name="cnnTx">A connection and open transaction to use. Can be null.</param>
		public virtual void Delete(int AuthUserID, CEModelScenarioScreen1024 ModelScenarioScreen1024, CConnectionTx cnnTx)
		{
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				var cmd = CDataCommon.GetNewCommand("gsp_ModelScenario_Screen1024_Delete", cnnTx);
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
				// TransactionID is input only here, so the entity is not changed by a delete.
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", ModelScenarioScreen1024.TransactionID, SqlDbType.Int));
						cmd.Parameters.Add(CDataCommon.CreateParameter("@Scenario_ID", ModelScenarioScreen1024.ScenarioID, SqlDbType.Int));
						cmd.Parameters.Add(CDataCommon.CreateParameter("@Screen_ID", ModelScenarioScreen1024.ScreenID, SqlDbType.Int));
				CDataCommon.ExecuteNonQuery(cmd);

				cnnTx.Commit();
			}
			catch(Exception ex)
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
		/// Method to delete Project1024.Business.Entities.CEModelScenarioScreen1024 list from the database.
		/// </summary>
		/// <param name="AuthUserID">User ID to use for verifying permissions</param>
		/// <param name="ModelScenarioScreen1024s">Project1024.Business.Entities.CEModelScenarioScreen1024s list to delete from the database</param>
		/// <param name="cnnTx">A connection and open transaction to use. Can be null.</param>
		public virtual void Delete(int AuthUserID, CEModelScenarioScreen1024s ModelScenarioScreen1024s, CConnectionTx cnnTx)
		{
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				// Every delete runs in this one transaction and is committed once after the loop.
				// A failure on the third item rolls back the first two as well. An empty list
				// commits without running any command.
				foreach(CEModelScenarioScreen1024 ModelScenarioScreen1024 in ModelScenarioScreen1024s)
				{
					// A new command per item gives each call exactly one set of parameters.
					// Reusing one command would keep adding parameters with the same names.
					var cmd = CDataCommon.GetNewCommand("gsp_ModelScenario_Screen1024_Delete", cnnTx);
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", ModelScenarioScreen1024.TransactionID, SqlDbType.Int));
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Scenario_ID", ModelScenarioScreen1024.ScenarioID, SqlDbType.Int));
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Screen_ID", ModelScenarioScreen1024.ScreenID, SqlDbType.Int));
					CDataCommon.ExecuteNonQuery(cmd);
				}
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
		/// Method to get a Project1024.Business.Entities.CEModelScenarioScreen1024 entity from the database by primary key and populate the entity.
		/// </summary>
		/// <param name="AuthUserID">User ID to use for verifying permissions</param>
		/// <param name="Scenario_ID">Value to use as Scenario_ID for searching for the entity.</param>
		/// <param name="Screen_ID">Value to use as Screen_ID for searching for the entity.</param>
		/// <returns>Project1024.Business.Entities.CEModelScenarioScreen1024 entity from the database</returns>
		public virtual CEModelScenarioScreen1024 GetByPrimaryKey(int AuthUserID, int Scenario_ID, int Screen_ID)
		{
			var cmd = CDataCommon.GetNewCommand("gsp_ModelScenario_Screen1024_GetByPrimaryKey");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Scenario_ID", Scenario_ID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Screen_ID", Screen_ID, SqlDbType.Int));
			// PopulateSingleFromDataReader returns null when the reader yields no row, so an
			// unknown key pair gives null rather than an exception.
			return CDataCommon.ExecuteSafeDataReader<CEModelScenarioScreen1024>(cmd, PopulateSingleFromDataReader);
		}

		/// <summary>
		/// Method to get a Project1024.Business.Entities.CEModelScenarioScreen1024 entity list by foreign key from the database and populate the list.
		/// </summary>
		/// <param name="AuthUserID">User ID to use for verifying permissions</param>
		/// <param name="Scenario_ID">Value to use as Scenario_ID for searching for the entity list</param>
		/// <param name="Screen_ID">Value to use as Screen_ID for searching for the entity list</param>
		/// <param name="SortColumn">Enumerator specifying which column should be used for sorting the results</param>
		/// <param name="SortAscending">Bool specifying whether the sort should be ascending or not</param>
		/// <param name="PageSize">The page size of the result set (used for paging), set to 0 if you do not need paging</param>
		/// <param name="PageNum">The index of the page you wany returned (used for paging), set to 0 if you do not need paging</param>
		/// <returns>List of Project1024.Business.Entities.CEModelScenarioScreen1024 entity from the database</returns>
		public virtual CEModelScenarioScreen1024s GetByForeignKey(int AuthUserID, int Scenario_ID, int Screen_ID, enColModelScenarioScreen1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			var cmd = CDataCommon.GetNewCommand("gsp_ModelScenario_Screen1024_GetByForeignKey");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Scenario_ID", Scenario_ID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Screen_ID", Screen_ID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, SqlDbType.Bit));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			// Seeded with 0 and filled by the procedure. It travels separately from the rows
			// returned.
			cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			CEModelScenarioScreen1024s result = CDataCommon.ExecuteSafeDataReader<CEModelScenarioScreen1024s>(cmd, PopulateFromDataReader);
			// Read only after ExecuteSafeDataReader returns. SqlClient fills output parameters
			// only once the data reader is closed, so an earlier read would still see the seeded
			// 0.
			result.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
			return result;
		}

		/// <summary>
		/// Method to search a Project1024.Business.Entities.CEModelScenarioScreen1024 entity list by foreign key from the database and populate the list.
		/// </summary>
		/// <param name="AuthUserID">User ID to use for verifying permissions</param>
		/// <param name="Scenario_ID">Value to use as Scenario_ID for searching for the entity list</param>
		/// <param name="Screen_ID">Value to use as Screen_ID for searching for the entity list</param>
		/// <param name="Keyword">Search string to use for searching for the entity list</param>
		/// <param name="PageSize">The page size of the result set (used for paging), set to 0 if you do not need paging</param>
		/// <param name="PageNum">The index of the page you wany returned (used for paging), set to 0 if you do not need paging</param>
		/// <param name="SortColumn">Enumerator specifying which column should be used for sorting the results</param>
		/// <param name="SortAscending">Bool specifying whether the sort should be ascending or not</param>
		/// <returns>List of Project1024.Business.Entities.CEModelScenarioScreen1024 entity from the database</returns>
		public virtual CEModelScenarioScreen1024s GetSearchByForeignKey(int AuthUserID, int Scenario_ID, int Screen_ID, string Keyword, int PageSize, int PageNum, enColModelScenarioScreen1024 SortColumn, bool SortAscending)
		{
			// The procedure receives the text produced by ParseSQLSearchText, never the raw
			// Keyword.
			string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);
			var cmd = CDataCommon.GetNewCommand("gsp_ModelScenario_Screen1024_GetSearchByForeignKey");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Scenario_ID", Scenario_ID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Screen_ID", Screen_ID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, SqlDbType.VarChar));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, SqlDbType.Bit));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			CEModelScenarioScreen1024s result = CDataCommon.ExecuteSafeDataReader<CEModelScenarioScreen1024s>(cmd, PopulateFromDataReader);
			result.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
			return result;
		}

		/// <summary>
		/// Method to get a Project1024.Business.Entities.CEModelScenarioScreen1024 entity list from the database and populate the list.
		/// </summary>
		/// <param name="AuthUserID">User ID to use for verifying permissions</param>
		/// <returns>List of Project1024.Business.Entities.CEModelScenarioScreen1024 entity from the database</returns>
		public virtual CEModelScenarioScreen1024s GetAll(int AuthUserID)
		{
			var cmd = CDataCommon.GetNewCommand("gsp_ModelScenario_Screen1024_GetAll");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));

			return CDataCommon.ExecuteSafeDataReader<CEModelScenarioScreen1024s>(cmd, PopulateFromDataReader);
		}

		/// <summary>
		/// Method to search a Project1024.Business.Entities.CEModelScenarioScreen1024 entity list from the database and populate the list.
		/// </summary>
		/// <param name="AuthUserID">User ID to use for verifying permissions</param>
		/// <param name="Keyword">Search string to use for searching for the entity list</param>
		/// <param name="PageSize">The page size of the result set (used for paging), set to 0 if you do not need paging</param>
		/// <param name="PageNum">The index of the page you wany returned (used for paging), set to 0 if you do not need paging</param>
		/// <returns>List of Project1024.Business.Entities.CEModelScenarioScreen1024 entity from the database</returns>
		public virtual CEModelScenarioScreen1024s GetSearch(int AuthUserID, string Keyword, int PageSize, int PageNum)
		{
			string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);
			var cmd = CDataCommon.GetNewCommand("gsp_ModelScenario_Screen1024_GetSearch");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, SqlDbType.VarChar));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			CEModelScenarioScreen1024s result = CDataCommon.ExecuteSafeDataReader<CEModelScenarioScreen1024s>(cmd, PopulateFromDataReader);
			result.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
			return result;
		}

		/// <summary>
		/// Method to search a Project1024.Business.Entities.CEModelScenarioScreen1024 entity list from the database, get the Top N results and populate the list.
		/// </summary>
		/// <param name="AuthUserID">User ID to use for verifying permissions</param>
		/// <param name="Keyword">Search string to use for searching for the entity list</param>
		/// <param name="TopNum">Set as the number of records you want returned by this search. Set to 0 to return all records.</param>
		/// <returns>List of Project1024.Business.Entities.CEModelScenarioScreen1024 entity from the database</returns>
		public virtual CEModelScenarioScreen1024s GetSearchTop(int AuthUserID, string Keyword, int TopNum)
		{
			string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);
			var cmd = CDataCommon.GetNewCommand("gsp_ModelScenario_Screen1024_GetSearchTop");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, SqlDbType.VarChar));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@TopNum", TopNum, SqlDbType.Int));
			return CDataCommon.ExecuteSafeDataReader<CEModelScenarioScreen1024s>(cmd, PopulateFromDataReader);
		}


		/// <summary>
		/// Method to perform the generic IServiceAction on CEModelScenarioScreen1024 to return a single CEModelScenarioScreen1024.
		/// </summary>
		/// <param name="AuthUserID">User ID to use for verifying permissions</param>
		/// <param name="action">An Action from the Project1024 Action Library.</param>
		/// <returns>CEModelScenarioScreen1024 requested by the passed action.</returns>
		public virtual CEModelScenarioScreen1024 PerformActionSingle(int AuthUserID, IServiceAction action)
		{
			return null;
		}

		/// <summary>
		/// Method to perform the generic IServiceAction on CEModelScenarioScreen1024 to return a list of CEModelScenarioScreen1024s.
		/// </summary>
		/// <param name="AuthUserID">User ID to use for verifying permissions</param>
		/// <param name="action">An Action from the Project1024 Action Library.</param>
		/// <returns>CEModelScenarioScreen1024s requested by the passed action.</returns>
		public virtual CEModelScenarioScreen1024s PerformActionMultiple(int AuthUserID, IServiceAction action)
		{
			if (action  is IQueryAction<CEModelScenarioScreen1024>)
			{
				var queryAction = (IQueryAction<CEModelScenarioScreen1024>)action;
				// Set before ToSQL is called below, so the generated statement reads from this
				// entity's DBSelectFrom.
				queryAction.SelectFrom = new CEModelScenarioScreen1024().DBSelectFrom;
				try
				{
					var cmd = CDataCommon.GetNewCommand(queryAction.ToSQL());
					// ToSQL yields statement text rather than a procedure name, so the command
					// must run as Text.
					cmd.CommandType = CommandType.Text;
					// With IgnoreUserPermission set, the admin user ID is bound in place of the
					// caller's. Whatever the statement does with @Auth_User_ID then applies to
					// that user.
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", queryAction.IgnoreUserPermission ? CDAUser.GetAdminUserID() : AuthUserID, SqlDbType.Int));
					foreach (CSQLParam param in queryAction.Params)
					{
						cmd.Parameters.Add(CDataCommon.CreateParameter(param.Name, param.Value, param.DBType));
					}

					var result = CDataCommon.ExecuteSafeDataReader<CEModelScenarioScreen1024s>(cmd, PopulateFromDataReader);
					// Dynamic SQL returns no separate count, so NumItems is just the number of
					// rows read. It is never larger than the list.
					result.NumItems = result.Count;
					return result;
				}
				catch (Exception ex)
				{
					// The exception is not rethrown. A report with the exception text and the
					// generated SQL is mailed, then execution falls through to an empty list, so
					// callers get the same result for an error as for no matches.
					CUtils.SendEmail("dev@mail.example", "dev@mail.example", "", "Dynamic SQL Error", ex.ToString() + "<br/><br/>" + queryAction.ToSQL(), true, null, "");
				}
			}
			// Also the result for any action that is not an IQueryAction of this entity.
			return new CEModelScenarioScreen1024s();
		}

		/// <summary>
		/// Method to perform a custom business rule in the data layer and returns entity of similar type
		/// </summary>
		/// <param name="AuthUserID">User ID to use for verifying permissions</param>
		/// <param name="action">Project1024 Action</param>
		/// <param name="cnnTx">A connection and open transaction to use</param>
		public virtual CEntityBase PerformActionSingleCustom(int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
		{
			return null;
		}

		/// <summary>
		/// Method to perform a custom business rule in the data layer and returns a CEntityArrayReturn
		/// </summary>
		/// <param name="AuthUserID">User ID to use for verifying permissions</param>
		/// <param name="action">Project1024 Action</param>
		/// <param name="cnnTx">A connection and open transaction to use</param>
		public virtual CEntityArrayReturn PerformActionMultipleCustom(int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
		{
			return null;
		}

		/// <summary>
		/// Single-row entry point; it advances the reader itself before mapping.
		/// </summary>
		public virtual CEModelScenarioScreen1024 PopulateSingleFromDataReader(CSafeDataReader reader)
		{
			return this.PopulateSingleFromDataReader(reader, false);
		}

		/// <summary>
		/// With suppressRead true, the caller has already positioned the reader and the current row
		/// is mapped as is. With false, one row is read first and null is returned if there is
		/// none.
		/// </summary>
		public virtual CEModelScenarioScreen1024 PopulateSingleFromDataReader(CSafeDataReader reader, bool suppressRead)
		{
			if (!suppressRead && !reader.Read())
				return null;

			// The Ext subtype is what gets built, so callers typed to CEModelScenarioScreen1024
			// receive a CEModelScenarioScreen1024Ext instance.
			var ModelScenarioScreen1024 = new CEModelScenarioScreen1024Ext();
			ModelScenarioScreen1024.ScenarioID = (int)reader["Scenario_ID"];
			ModelScenarioScreen1024.ScreenID = (int)reader["Screen_ID"];
			ModelScenarioScreen1024.ScenarioID = (int)reader["Scenario_ID"];
			ModelScenarioScreen1024.ScreenID = (int)reader["Screen_ID"];
			ModelScenarioScreen1024.IsBurdenPoint = (bool)reader["Is_Burden_Point"];
			ModelScenarioScreen1024.IsImpactPoint = (bool)reader["Is_Impact_Point"];
			ModelScenarioScreen1024.TransactionID = (int?)reader["Transaction_ID"];
			ModelScenarioScreen1024.DateAdded = (DateTime?)reader["Date_Added"];
			ModelScenarioScreen1024.DateModified = (DateTime?)reader["Date_Modified"];
			ModelScenarioScreen1024.UpdatedBy = (int?)reader["Updated_By"];
			ModelScenarioScreen1024.ScenarioIDName = (string)Convert.ChangeType(reader["Scenario_ID_Name"], typeof(string));
			ModelScenarioScreen1024.ScreenIDName = (string)Convert.ChangeType(reader["Screen_ID_Name"], typeof(string));
			return ModelScenarioScreen1024;
		}

		public virtual CEModelScenarioScreen1024s PopulateFromDataReader(CSafeDataReader reader)
		{
			// Returns an empty list without reading anything when RecordsAffected is 0.
			if (reader.RecordsAffected == 0)
				return new CEModelScenarioScreen1024s();

			var ModelScenarioScreen1024s = new CEModelScenarioScreen1024s();
			while (reader.Read())
			{
				// suppressRead is true because the while condition has already advanced the
				// reader. Reading again here would skip every other row: rows 1, 3, 5 would be
				// mapped and rows 2, 4, 6 lost.
				ModelScenarioScreen1024s.Add(this.PopulateSingleFromDataReader(reader, true));
			}

			return ModelScenarioScreen1024s;
		}
	}
}
