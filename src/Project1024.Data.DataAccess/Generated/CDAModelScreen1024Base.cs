/*
 * Maps screen records between CEModelScreen1024 entities and the gsp_ModelScreen1024_* stored
 * procedures. Save and both Delete overloads get a CConnectionTx from GetConnectionTx, commit on
 * success, roll back and rethrow on error, and close in finally. Reads build a command without a
 * transaction and hand one of the populate methods to CDataCommon.ExecuteSafeDataReader as the row
 * callback. The paged reads then copy the @NumItems output into the collection.
 * PerformActionMultiple runs SQL text produced by an IQueryAction instead of a procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welravia.Library.Entities;
using Welravia.Library.Utils;
using Welravia.Web.Utils;
using Base.Data.DataAccess;
using Project1024.Business.Entities;

namespace Project1024.Data.DataAccess.Generated
{
	/// <summary>
	/// Every member is virtual, so a derived class can replace any single query or row mapping and
	/// leave the rest as they are.
	/// </summary>
	public class CDAModelScreen1024Base
	{
		// Save
		public virtual CEModelScreen1024 Save(int AuthUserID, CEModelScreen1024 ModelScreen1024, CConnectionTx cnnTx)
		{
			// The reassigned variable is the object this method commits, rolls back and closes, so
			// all three calls must go through it rather than the argument as passed.
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				SqlCommand cmd = CDataCommon.GetNewCommand("gsp_ModelScreen1024_Save", cnnTx);
				
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));				
				// Sent as InputOutput so the procedure's value can be read back into the entity
				// after execution.
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Screen_ID", ModelScreen1024.ScreenID, SqlDbType.Int, ParameterDirection.InputOutput));				
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Name", ModelScreen1024.Name, SqlDbType.VarChar));				
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Language_Key", ModelScreen1024.LanguageKey, SqlDbType.VarChar));				
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Has_Burden_Point", ModelScreen1024.HasBurdenPoint, SqlDbType.Bit));				
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Has_Impact_Point", ModelScreen1024.HasImpactPoint, SqlDbType.Bit));				
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Display_Order", ModelScreen1024.DisplayOrder, SqlDbType.Int));				
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Display_Level", ModelScreen1024.DisplayLevel, SqlDbType.Int));				
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Parent_Screen_ID", ModelScreen1024.ParentScreenID, SqlDbType.Int));				
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Is_Top_Level_Required", ModelScreen1024.IsTopLevelRequired, SqlDbType.Bit));				
                // Also InputOutput, and copied back after execution in the same way as @Screen_ID.
                cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", ModelScreen1024.TransactionID, SqlDbType.Int, ParameterDirection.InputOutput));
				CDataCommon.ExecuteNonQuery(cmd);

				// Output values are read only after ExecuteNonQuery has run. ForceInt gets 0 as
				// its fallback argument, so a ScreenID of 0 here means no usable id came back.
				ModelScreen1024.ScreenID = CLibraryUtils.ForceInt(cmd.Parameters["@Screen_ID"].Value, 0);
				ModelScreen1024.TransactionID = CLibraryUtils.ForceInt(cmd.Parameters["@Transaction_ID"].Value, 0);
				// Commit comes after both output values are copied, so the entity already holds
				// the saved ids when the transaction ends.
				cnnTx.Commit();
			}
			catch (Exception ex)
			{
				// Rollback runs before the rethrow, so the caller gets the exception after the
				// work is undone. The finally block still closes the connection.
				cnnTx.Rollback();
				throw ex;
			}
			finally
			{
				cnnTx.Close();
			}
			// Returns the same instance that was passed in, now updated with the output ids.
			return ModelScreen1024;
		}
		// Delete
		public virtual void Delete(int AuthUserID, CEModelScreen1024 ModelScreen1024, CConnectionTx cnnTx)
		{
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				SqlCommand cmd = CDataCommon.GetNewCommand("gsp_ModelScreen1024_Delete", cnnTx);

				cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
				// Unlike Save, TransactionID is input only here, and nothing is read back from the
				// procedure.
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", ModelScreen1024.TransactionID, SqlDbType.Int));
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Screen_ID", ModelScreen1024.ScreenID, SqlDbType.Int));
				CDataCommon.ExecuteNonQuery(cmd);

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
		// Delete
		public virtual void Delete(int AuthUserID, CEModelScreen1024s ModelScreen1024s, CConnectionTx cnnTx)
		{
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				// Every delete in the loop runs on the one cnnTx, so a failure on any item rolls
				// back through the same transaction the earlier items used. An empty collection
				// runs no commands and just commits.
				foreach (CEModelScreen1024 ModelScreen1024 in ModelScreen1024s)
				{
					// A fresh command is built for each item, so parameters never carry over
					// between rows.
					SqlCommand cmd = CDataCommon.GetNewCommand("gsp_ModelScreen1024_Delete", cnnTx);

					cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", ModelScreen1024.TransactionID, SqlDbType.Int));
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Screen_ID", ModelScreen1024.ScreenID, SqlDbType.Int));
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
		// GetByPrimaryKey
		public virtual CEModelScreen1024 GetByPrimaryKey(int AuthUserID, int Screen_ID)
		{
			// No cnnTx is passed, so this read is not part of any Save or Delete transaction.
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_ModelScreen1024_GetByPrimaryKey");

			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Screen_ID", Screen_ID, SqlDbType.Int));
			// PopulateSingleFromDataReader reads only the first row and returns null when there is
			// none.
			return CDataCommon.ExecuteSafeDataReader(cmd, PopulateSingleFromDataReader);
		}
		// GetByForeignKey
		public virtual CEModelScreen1024s GetByForeignKey(int AuthUserID, int? Parent_Screen_ID, enColModelScreen1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_ModelScreen1024_GetByForeignKey");

			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Parent_Screen_ID", Parent_Screen_ID, SqlDbType.Int));
			// The sort enum is bound as an Int, so the procedure receives its numeric value.
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, SqlDbType.Bit));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			// Seeded with 0. After execution it holds the total match count across all pages, not
			// just the rows in this page.
			cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			CEModelScreen1024s returnResults = CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
			// Read after ExecuteSafeDataReader returns, because SqlClient fills output parameters
			// only once the data reader has been closed.
			returnResults.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
			return returnResults;
		}
		// GetSearchByForeignKey
		public virtual CEModelScreen1024s GetSearchByForeignKey(int AuthUserID, int? Parent_Screen_ID, string Keyword, int PageSize, int PageNum, enColModelScreen1024 SortColumn, bool SortAscending)
		{
			// The raw keyword goes through CUtils.ParseSQLSearchText first, and only the result is
			// bound to @Keyword.
			string SQLKeyword = CUtils.ParseSQLSearchText(Keyword);
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_ModelScreen1024_GetSearchByForeignKey");

			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Parent_Screen_ID", Parent_Screen_ID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", SQLKeyword, SqlDbType.VarChar));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, SqlDbType.Bit));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			CEModelScreen1024s returnResults = CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
			returnResults.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
			return returnResults;
		}
		// GetAll
		public virtual CEModelScreen1024s GetAll(int AuthUserID)
		{
			// No paging and no @NumItems, so NumItems on the returned collection is not set by
			// this method.
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_ModelScreen1024_GetAll");

			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			return CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
		}
		// GetSearch
		public virtual CEModelScreen1024s GetSearch(int AuthUserID, string Keyword, int PageSize, int PageNum)
		{
		    string SQLKeyword = CUtils.ParseSQLSearchText(Keyword);
		    SqlCommand cmd = CDataCommon.GetNewCommand("gsp_ModelScreen1024_GetSearch");
		
		    cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
		    cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", SQLKeyword, SqlDbType.VarChar));
		    cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
		    cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
		    cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
		    CEModelScreen1024s returnResults = CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
		    returnResults.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
		    return returnResults;
		}
		// GetSearchTop
		public virtual CEModelScreen1024s GetSearchTop(int AuthUserID, string Keyword, int TopNum)
		{
			string SQLKeyword = CUtils.ParseSQLSearchText(Keyword);
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_ModelScreen1024_GetSearchTop");

			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", SQLKeyword, SqlDbType.VarChar));
			// TopNum is passed straight to the procedure as the row limit, with no paging or count
			// output.
			cmd.Parameters.Add(CDataCommon.CreateParameter("@TopNum", TopNum, SqlDbType.Int));
			return CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
		}
		// PerformActionSingle
		public virtual CEModelScreen1024 PerformActionSingle(int AuthUserID, IServiceAction action)
		{
			// Returns null for every action.
			return null;
		}
		// PerformActionMultiple
		public virtual CEModelScreen1024s PerformActionMultiple(int AuthUserID, IServiceAction action)
		{
			// Any action that is not an IQueryAction of this entity gives an empty collection
			// rather than null.
			if (!(action is IQueryAction<CEModelScreen1024>))
				return new CEModelScreen1024s();
			IQueryAction<CEModelScreen1024> queryAction = (IQueryAction<CEModelScreen1024>)action;
			// SelectFrom must be set before ToSQL is called, so the generated text selects from
			// this entity's DBSelectFrom source.
			queryAction.SelectFrom = new CEModelScreen1024().DBSelectFrom;
			try
			{
				SqlCommand cmd = CDataCommon.GetNewCommand(queryAction.ToSQL());
				// The command text is a full SQL statement, not a procedure name, so the command
				// type is switched to Text.
				cmd.CommandType = CommandType.Text;
				// When the action asks to ignore user permission, the admin user id from CDAUser
				// replaces the caller's id.
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", queryAction.IgnoreUserPermission ? CDAUser.GetAdminUserID() : AuthUserID, SqlDbType.Int));

				// The action's own parameters are added after @Auth_User_ID, each with the name,
				// value and DbType it carries.
				foreach (CSQLParam param in queryAction.Params)
				{
					cmd.Parameters.Add(CDataCommon.CreateParameter(param.Name, param.Value, param.DBType));
				}

				CEModelScreen1024s returnResults = CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
				// There is no count output here, so NumItems is set to the number of rows
				// returned. For example, a query that returns 7 rows gives NumItems 7.
				returnResults.NumItems = returnResults.Count;
				return returnResults;
			}
			catch (Exception ex)
			{
				// On any failure, the exception text and the generated SQL are sent by
				// CUtils.SendEmail and the exception is not rethrown.
				CUtils.SendEmail("developer@mail.example", "developer@mail.example", "", "Dynamic SQL Error", ex.ToString() + "<br/><br/>" + queryAction.ToSQL(), true);
			}
			// Reached only after the catch, so callers get an empty collection both on error and
			// when nothing matches.
			return new CEModelScreen1024s();
		}
		// PerformActionSingleCustom
		public virtual CEntityBase PerformActionSingleCustom(int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
		{
			// Returns null for every action and does not use cnnTx.
			return null;
		}
		// PerformActionMultipleCustom
		public virtual CEntityArrayReturn PerformActionMultipleCustom(int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
		{
			// Returns null for every action and does not use cnnTx.
			return null;
		}
		//Populating methods
		public virtual CEModelScreen1024 PopulateSingleFromDataReader(CSafeDataReader reader)
		{
			// Passes false, so the reader is advanced here, which suits callers that expect at
			// most one row.
			return PopulateSingleFromDataReader(reader, false);
		}

		//Populating methods
		public virtual CEModelScreen1024 PopulateSingleFromDataReader(CSafeDataReader reader, bool suppressRead)
		{
			// The list loop in PopulateFromDataReader has already called Read and passes true to
			// avoid skipping a row. With false and no rows left, null is returned.
			if(!suppressRead && !reader.Read())
				return null;
			
				    // Always builds the Ext subtype, so callers get a CEModelScreen1024Ext typed
				    // as CEModelScreen1024.
				    CEModelScreen1024Ext ModelScreen1024 = new CEModelScreen1024Ext();
					ModelScreen1024.ScreenID = (int)reader["Screen_ID"];
					ModelScreen1024.Name = (string)reader["Name"];
					ModelScreen1024.LanguageKey = (string)reader["Language_Key"];
					ModelScreen1024.HasBurdenPoint = (bool)reader["Has_Burden_Point"];
					ModelScreen1024.HasImpactPoint = (bool)reader["Has_Impact_Point"];
					ModelScreen1024.DisplayOrder = (int)reader["Display_Order"];
					ModelScreen1024.DisplayLevel = (int?)reader["Display_Level"];
					ModelScreen1024.ParentScreenID = (int?)reader["Parent_Screen_ID"];
					ModelScreen1024.IsTopLevelRequired = (bool)reader["Is_Top_Level_Required"];
					ModelScreen1024.TransactionID = (int?)reader["Transaction_ID"];
					ModelScreen1024.DateAdded = (DateTime?)reader["Date_Added"];
					ModelScreen1024.DateModified = (DateTime?)reader["Date_Modified"];
					ModelScreen1024.UpdatedBy = (int?)reader["Updated_By"];
                	// This column goes through Convert.ChangeType to string instead of a direct
                	// cast like the other columns.
                	ModelScreen1024.ParentScreenIDName = (string)Convert.ChangeType(reader["Parent_Screen_ID_Name"], typeof(string));

			return ModelScreen1024;
		}

		//Populating methods
		public virtual CEModelScreen1024s PopulateFromDataReader(CSafeDataReader reader)
		{
			// A reader that reports 0 records affected yields an empty collection without reading.
			// Any other value, including a negative one, goes on to the loop.
			if (reader.RecordsAffected == 0)
			{
				return new CEModelScreen1024s();
			}

			CEModelScreen1024s collModelScreen1024s = new CEModelScreen1024s();

			// Each Read moves to the next row, and the single-row mapper is told not to read
			// again. For example, 3 rows give 3 items in reader order.
			while (reader.Read())
			{
				collModelScreen1024s.Add(PopulateSingleFromDataReader(reader, true));
			}

			return collModelScreen1024s;
		}
	}
}
