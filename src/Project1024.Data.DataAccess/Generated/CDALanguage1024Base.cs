/*
 * Moves Language1024 records between CELanguage1024 objects and SQL Server, mostly through stored
 * procedures. Save and both Delete overloads run on a connection-transaction from CConnectionTx:
 * they commit on success, roll back and rethrow on failure, and close it in every case. The read
 * methods build a command, bind parameters and pass a CSafeDataReader to PopulateFromDataReader or
 * PopulateSingleFromDataReader, which turn rows into CELanguage1024Ext objects. Paged reads copy
 * an @NumItems output value onto the returned collection. PerformActionMultiple runs SQL text
 * generated by an IQueryAction instead of a stored procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welravia.Web.Utils;
using Welravia.Library.Utils;
using Welravia.Library.Entities;
using Project1024.Business.Entities;
using Base.Business.Entities;
using Base.Data.DataAccess;

namespace Project1024.Data.DataAccess.Generated
{
	// CDALanguage1024 Base Class
	public class CDALanguage1024Base 
	{
		/// <summary>
		/// Inserts or updates through gsp_Language1024_Save. LanguageID and TransactionID are
		/// input-output parameters, so the method returns the same instance it was given, carrying
		/// the values the procedure wrote back.
		/// </summary>
		public virtual CELanguage1024 Save(int AuthUserID, CELanguage1024 Language1024, CConnectionTx cnnTx)
		{
			// The cnnTx argument is replaced by whatever GetConnectionTx returns. That returned
			// object is the one committed, rolled back and closed below.
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Language1024_Save", cnnTx);
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Language_ID", Language1024.LanguageID, SqlDbType.Int, ParameterDirection.InputOutput));
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Name", Language1024.Name, SqlDbType.VarChar));
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Code", Language1024.Code, SqlDbType.VarChar));
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Display_Order", Language1024.DisplayOrder, SqlDbType.Int));
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", Language1024.TransactionID, SqlDbType.Int, ParameterDirection.InputOutput));
				CDataCommon.ExecuteNonQuery(cmd);
				// Output parameters are read only after ExecuteNonQuery. ForceInt converts each
				// value to int before it overwrites the entity's key and transaction ID.
				Language1024.LanguageID = CLibraryUtils.ForceInt(cmd.Parameters["@Language_ID"].Value);
				Language1024.TransactionID = CLibraryUtils.ForceInt(cmd.Parameters["@Transaction_ID"].Value);
				// The commit comes after both output values are copied, so an exception while
				// reading them still reaches the rollback.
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
			return Language1024;
		}
		public virtual void Delete(int AuthUserID, CELanguage1024 Language1024, CConnectionTx cnnTx)
		{
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Language1024_Delete", cnnTx);
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
				// Unlike in Save, TransactionID is a plain input here, so the procedure receives
				// whatever value is currently on the entity.
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", Language1024.TransactionID, SqlDbType.Int));
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Language_ID", Language1024.LanguageID, SqlDbType.Int));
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
		/// <summary>
		/// Deletes every item in the collection on one connection-transaction, with a single commit
		/// at the end. If any delete throws, the rollback also covers the deletes already run in
		/// the loop. An empty collection runs no command and just commits.
		/// </summary>
		public virtual void Delete(int AuthUserID, CELanguage1024s Language1024s, CConnectionTx cnnTx)
		{
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				foreach(CELanguage1024 Language1024 in Language1024s)
				{
					SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Language1024_Delete", cnnTx);
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", Language1024.TransactionID, SqlDbType.Int));
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Language_ID", Language1024.LanguageID, SqlDbType.Int));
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
		/// Returns null when the procedure yields no row, because PopulateSingleFromDataReader
		/// returns null when its first Read fails. The read methods use no connection-transaction.
		/// </summary>
		public virtual CELanguage1024 GetByPrimaryKey(int AuthUserID, int Language_ID)
		{
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Language1024_GetByPrimaryKey");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Language_ID", Language_ID, SqlDbType.Int));
			return CDataCommon.ExecuteSafeDataReader(cmd, PopulateSingleFromDataReader);
		}
		public virtual CELanguage1024s GetByForeignKey(int AuthUserID, enColLanguage1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Language1024_GetByForeignKey");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, SqlDbType.Bit));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			CELanguage1024s Language1024s = CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
			Language1024s.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value);
			return Language1024s;
		}
		/// <summary>
		/// The parameters come in a different order from GetByForeignKey: Keyword and paging come
		/// before the sort settings. The stored procedure receives them by name.
		/// </summary>
		public virtual CELanguage1024s GetSearchByForeignKey(int AuthUserID, string Keyword, int PageSize, int PageNum, enColLanguage1024 SortColumn ,bool SortAscending)
		{
			// The keyword goes through CUtils.ParseSQLSearchText first, and @Keyword receives the
			// parsed text rather than the caller's string.
			string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Language1024_GetSearchByForeignKey");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, SqlDbType.VarChar));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, SqlDbType.Bit));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			CELanguage1024s Language1024s = CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
			Language1024s.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value);
			return Language1024s;
		}
		public virtual CELanguage1024s GetAll(int AuthUserID)
		{
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Language1024_GetAll");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			return CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
		}
		public virtual CELanguage1024s GetSearch(int AuthUserID, string Keyword, int PageSize, int PageNum)
		{
			string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Language1024_GetSearch");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, SqlDbType.VarChar));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			CELanguage1024s Language1024s = CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
			Language1024s.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value);
			return Language1024s;
		}
		public virtual CELanguage1024s GetSearchTop(int AuthUserID, string Keyword, int TopNum)
		{
			string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Language1024_GetSearchTop");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, SqlDbType.VarChar));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@TopNum", TopNum, SqlDbType.Int));
			return CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
		}
		/// <summary>
		/// Returns null for every action.
		/// </summary>
		public virtual CELanguage1024 PerformActionSingle(int AuthUserID, IServiceAction action)
		{
			return null;
		}
		
		public virtual CELanguage1024s PerformActionMultiple(int AuthUserID, IServiceAction action)
		{
			// Only IQueryAction<CELanguage1024> actions are run. Any other action skips to the
			// empty collection returned at the end.
			if (action is IQueryAction<CELanguage1024>)
			{
				IQueryAction<CELanguage1024> act = (IQueryAction<CELanguage1024>)action;
				// SelectFrom is set from a new entity's DBSelectFrom before ToSQL is called below.
				act.SelectFrom = new CELanguage1024().DBSelectFrom;
				try
				{
					SqlCommand cmd = CDataCommon.GetNewCommand(act.ToSQL());
					// The command text is generated SQL rather than a procedure name, so the
					// command type is switched to Text.
					cmd.CommandType = CommandType.Text;
					// When IgnoreUserPermission is set, the admin user ID from CDAUser replaces
					// the caller's ID for @Auth_User_ID.
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", act.IgnoreUserPermission ? CDAUser.GetAdminUserID() : AuthUserID, SqlDbType.Int));
					foreach (CSQLParam param in act.Params)
						cmd.Parameters.Add(CDataCommon.CreateParameter(param.Name, param.Value, param.DBType));
					CELanguage1024s retObjs = CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
					// With no output count available here, NumItems is set to the number of rows
					// actually returned.
					retObjs.NumItems = retObjs.Count;
					return retObjs;
				}
				catch(Exception ex)
				{
					// On failure, the exception text and the generated SQL are sent by email. The
					// method then goes on to return an empty collection instead of rethrowing.
					CUtils.SendEmail("dev.alerts@mail.example", "dev.alerts@mail.example", "", "Dynamic SQL Error", ex.ToString() + "<br/><br/>" + act.ToSQL(), true);
				}
			}
			
			return new CELanguage1024s();
		}
		
		public virtual CEntityBase PerformActionSingleCustom(int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
		{
			return null;
		}
		
		public virtual CEntityArrayReturn PerformActionMultipleCustom(int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
		{
			return null;
		}
		
		/// <summary>
		/// This overload always reads the next row itself before mapping it.
		/// </summary>
		public virtual CELanguage1024 PopulateSingleFromDataReader(CSafeDataReader reader)
		{
			return PopulateSingleFromDataReader(reader, false);
		}
		/// <summary>
		/// Passing suppressRead as true means the caller has already moved the reader onto a row,
		/// as the loop in PopulateFromDataReader does. Passing false reads one row here and returns
		/// null when no row is left.
		/// </summary>
		public virtual CELanguage1024 PopulateSingleFromDataReader(CSafeDataReader reader, bool suppressRead)
		{
			if (!suppressRead)
			{
				if (!reader.Read())
					return null;
			}
			// A CELanguage1024Ext is built and returned through the CELanguage1024 return type.
			CELanguage1024Ext Language1024 = new CELanguage1024Ext();
			Language1024.LanguageID = (int)reader["Language_ID"];
			Language1024.LanguageID = (int)reader["Language_ID"];
			Language1024.Name = (string)reader["Name"];
			Language1024.Code = (string)reader["Code"];
			Language1024.DisplayOrder = (int)reader["Display_Order"];
			// Transaction_ID, the two dates and Updated_By are cast to nullable types. The columns
			// above them are cast to non-nullable int or string.
			Language1024.TransactionID = (Nullable<int>)reader["Transaction_ID"];
			Language1024.DateAdded = (Nullable<DateTime>)reader["Date_Added"];
			Language1024.DateModified = (Nullable<DateTime>)reader["Date_Modified"];
			Language1024.UpdatedBy = (Nullable<int>)reader["Updated_By"];
			return Language1024;
		}
		public virtual CELanguage1024s PopulateFromDataReader(CSafeDataReader reader)
        {
			// When the reader reports zero records affected, an empty collection is returned
			// without reading any rows.
			if (reader.RecordsAffected == 0)
                return new CELanguage1024s();
			CELanguage1024s Language1024s = new CELanguage1024s();
			// Each successful Read moves the reader to the next row. PopulateSingleFromDataReader
			// is told not to read again, so no row is skipped.
			while (reader.Read())
				Language1024s.Add(PopulateSingleFromDataReader(reader, true));
			return Language1024s;
        }
	}
}
