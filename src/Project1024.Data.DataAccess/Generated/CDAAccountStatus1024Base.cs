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
	/// The AccountStatus1024 class which provides access to the database object AccountStatus1024Base
	/// </summary>
    public class CDAAccountStatus1024Base 
	{
        #region Data Retrieval Sprocs

		/// <summary>
		/// Method to save a single CEAccountStatus1024 record to the database
		/// </summary>
		/// <param name="AuthUserID">The ID of the logged in User</param>
		/// <param name="AccountStatus1024">The CEAccountStatus1024 record to save</param>
		/// <param name="cnnTx">Existing open database connection with transaction</param>
		/// <returns>Saved CEAccountStatus1024 record</returns>
		public virtual CEAccountStatus1024 Save(int AuthUserID, CEAccountStatus1024 AccountStatus1024, CConnectionTx cnnTx)
		{
			// Whatever connection this resolves to is committed or rolled back and always closed
			// before the method returns, so the caller cannot keep using it after the save.
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				//Wire in the associated crud sproc
				SqlCommand cmd = CDataCommon.GetNewCommand("gsp_AccountStatus1024_Save", cnnTx);
				//Build and Append Parameters for the sproc
				#region Parameters
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
				// Sent as InputOutput so the sproc can hand back the key it assigns; the value is
				// copied back into the entity once the command has run.
				cmd.Parameters.Add(CDataCommon.CreateParameter("@AccountStatus_ID", AccountStatus1024.AccountStatusID, SqlDbType.Int, ParameterDirection.InputOutput));
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Name", AccountStatus1024.Name, SqlDbType.VarChar));
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Display_Order", AccountStatus1024.DisplayOrder, SqlDbType.Int));
				// Also InputOutput, so the entity ends up carrying whatever transaction value the
				// sproc leaves in this parameter.
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", AccountStatus1024.TransactionID, SqlDbType.Int, ParameterDirection.InputOutput));
				#endregion

				//Execute the stored procedure
				CDataCommon.ExecuteNonQuery(cmd);

				//Update the value of properties which may have been changed by the sproc
				#region Parameter Values
				AccountStatus1024.AccountStatusID = CLibraryUtils.ForceInt(cmd.Parameters["@AccountStatus_ID"].Value, 0);
				// Both read-backs pass 0 as the fallback to ForceInt, so a parameter value it
				// cannot turn into an int leaves the entity holding 0.
				AccountStatus1024.TransactionID = CLibraryUtils.ForceInt(cmd.Parameters["@Transaction_ID"].Value, 0);
				#endregion
				// Commit transaction if successful
				cnnTx.Commit();
			}
			catch(Exception e)
			{
				// Rollback transaction
				cnnTx.Rollback();
				// The rollback has already run by the time the exception is passed on to the
				// caller.
				throw e;
			}
			finally
			{
				cnnTx.Close();
			}
			// Returns the same instance that was passed in, now holding the key and transaction
			// values from the sproc.
			return AccountStatus1024;
		}

		/// <summary>
		/// Method to delete a single CEAccountStatus1024 record in the database
		/// </summary>
		/// <param name="AuthUserID">The ID of the logged in User</param>
		/// <param name="AccountStatus1024">The CEAccountStatus1024 record to delete</param>
        /// <param name="cnnTx">Existing open database connection with transaction</param>
		public virtual void Delete(int AuthUserID, CEAccountStatus1024 AccountStatus1024, CConnectionTx cnnTx)
		{
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				//Wire in the associated crud sproc
				SqlCommand cmd = CDataCommon.GetNewCommand("gsp_AccountStatus1024_Delete", cnnTx);
				//Build and Append Parameters for the sproc
				#region Parameters
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
				// Unlike Save, the transaction value is input only here, so the entity is not
				// updated by the delete.
				cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", AccountStatus1024.TransactionID, SqlDbType.Int));
				cmd.Parameters.Add(CDataCommon.CreateParameter("@AccountStatus_ID", AccountStatus1024.AccountStatusID, SqlDbType.Int));
				#endregion

				//Execute the stored procedure
				CDataCommon.ExecuteNonQuery(cmd);

				// Commit transaction if successful
				cnnTx.Commit();
			}
			catch(Exception e)
			{
				// Rollback transaction
				cnnTx.Rollback();
				throw e;
			}
			finally
			{
				cnnTx.Close();
			}
		}

		/// <summary>
		/// Method to delete multiple CEAccountStatus1024 records in the database
		/// </summary>
		/// <param name="AuthUserID">The ID of the logged in User</param>
		/// <param name="AccountStatus1024s">A CEAccountStatus1024s object containing the records to delete</param>
        /// <param name="cnnTx">Existing open database connection with transaction</param>
		public virtual void Delete(int AuthUserID, CEAccountStatus1024s AccountStatus1024s, CConnectionTx cnnTx)
		{
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				// Every delete runs on one transaction with a single commit after the loop, so one
				// failure rolls back all earlier deletes in the batch. An empty collection commits
				// without running any command.
				foreach(CEAccountStatus1024 AccountStatus1024 in AccountStatus1024s)
				{

					//Wire in the associated crud sproc
					SqlCommand cmd = CDataCommon.GetNewCommand("gsp_AccountStatus1024_Delete", cnnTx);
					//Build and Append Parameters for the sproc
					#region Parameters
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", AccountStatus1024.TransactionID, SqlDbType.Int));
					cmd.Parameters.Add(CDataCommon.CreateParameter("@AccountStatus_ID", AccountStatus1024.AccountStatusID, SqlDbType.Int));
					#endregion

					//Execute the stored procedure
					CDataCommon.ExecuteNonQuery(cmd);
				}
				//Commit transaction if successful
				cnnTx.Commit();
			}
			catch(Exception e)
			{
				//Rollback transaction
				cnnTx.Rollback();
				throw e;
			}
			finally
			{
				cnnTx.Close();
			}
		}

		/// <summary>
		/// Method to get a CEAccountStatus1024 record by its primary key from the database
		/// </summary>
		/// <param name="AuthUserID">The ID of the logged in User</param>
		/// <param name="AccountStatus_ID">The primary key value</param>
		/// <returns>CEAccountStatus1024</returns>
		public virtual CEAccountStatus1024 GetByPrimaryKey(int AuthUserID, int AccountStatus_ID)
		{
			//Wire in the associated crud sproc
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_AccountStatus1024_GetByPrimaryKey");
			//Build and Append Parameters for the sproc
			#region Parameters
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@AccountStatus_ID", AccountStatus_ID, SqlDbType.Int));
			#endregion

			//Execute the stored procedure
			return CDataCommon.ExecuteSafeDataReader<CEAccountStatus1024>(cmd, PopulateSingleFromDataReader);
		}

		/// <summary>
		/// Method to get CEAccountStatus1024 records by a foreign key from the database
		/// </summary>
		/// <param name="AuthUserID">The ID of the logged in User</param>
		/// <param name="SortColumn">Column to order results by</param>
		/// <param name="SortAscending">Order results ascending if True</param>
		/// <param name="PageSize">The number of results to return per page</param>
		/// <param name="PageNum">The page number to return</param>
		/// <returns>A CEAccountStatus1024s object containing the retrieved AccountStatus1024 records</returns>
		public virtual CEAccountStatus1024s GetByForeignKey(int AuthUserID, enColAccountStatus1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			//Wire in the associated crud sproc
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_AccountStatus1024_GetByForeignKey");
			//Build and Append Parameters for the sproc
			#region Parameters
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			// The enum goes to the sproc as its numeric value, so reordering or renumbering
			// enColAccountStatus1024 changes which column is sorted.
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, SqlDbType.Bit));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			// Seeded with 0 and InputOutput so the sproc can report the full match count, not just
			// the rows on this page.
			cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			#endregion

			//Execute the stored procedure
			CEAccountStatus1024s retVal = CDataCommon.ExecuteSafeDataReader<CEAccountStatus1024s>(cmd, PopulateFromDataReader);
			// Must stay after ExecuteSafeDataReader, because SQL Server output parameters are not
			// filled until the result set has been read and closed.
			retVal.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);

			return retVal;
		}

		/// <summary>
		/// Method to get AccountStatus1024 records by Searching a foreign key from the database
		/// </summary>
		/// <param name="AuthUserID">The ID of the logged in User</param>
		/// <param name="Keyword">The Keyword used in the search</param>
		/// <param name="PageSize">The number of results to return per page</param>
		/// <param name="PageNum">The page number to return</param>
		/// <param name="SortColumn">Column to order results by</param>
		/// <param name="SortAscending">Order results ascending if True</param>
		/// <returns>A CEAccountStatus1024s object containing the retrieved AccountStatus1024 records</returns>
		public virtual CEAccountStatus1024s GetSearchByForeignKey(int AuthUserID, string Keyword, int PageSize, int PageNum, enColAccountStatus1024 SortColumn, bool SortAscending)
		{
			// The raw keyword is never sent; only the text returned by ParseSQLSearchText is bound
			// to @Keyword.
			string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);

			//Wire in the crud sproc
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_AccountStatus1024_GetSearchByForeignKey");
			//Build and Append Parameters for the sproc
			#region Parameters
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, SqlDbType.VarChar));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			// The parameters are added in a different order than in GetByForeignKey. SqlClient
			// binds them by name, so the order does not matter.
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, SqlDbType.Bit));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			#endregion

			//Execute the stored procedure
			CEAccountStatus1024s retVal = CDataCommon.ExecuteSafeDataReader<CEAccountStatus1024s>(cmd, PopulateFromDataReader);
			// As in GetByForeignKey, NumItems comes from the output parameter and can be larger
			// than the number of rows returned.
			retVal.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);

			return retVal;
		}

		/// <summary>
		/// Method to get all CEAccountStatus1024 records from the database
		/// </summary>
		/// <param name="AuthUserID">The ID of the logged in User</param>
		/// <returns>CEAccountStatus1024s the retrieved CEAccountStatus1024</returns>
        public virtual CEAccountStatus1024s GetAll(int AuthUserID)
		{
			//Wire in the associated crud sproc
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_AccountStatus1024_GetAll");
			//Build and Append Parameters for the sproc
			#region Parameters
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			#endregion

			//Execute the stored procedure
			return CDataCommon.ExecuteSafeDataReader<CEAccountStatus1024s>(cmd, PopulateFromDataReader);
		}

		/// <summary>
		/// Method to get AccountStatus1024 records by Search Criteria from the database
		/// </summary>
		/// <param name="AuthUserID">The ID of the logged in User</param>
		/// <param name="Keyword">The Keyword used in the search</param>
		/// <param name="PageSize">The number of results to return per page</param>
		/// <param name="PageNum">The page number to return</param>
		/// <returns>A CEAccountStatus1024s object containing the retrieved AccountStatus1024 records</returns>
		public virtual CEAccountStatus1024s GetSearch(int AuthUserID, string Keyword, int PageSize, int PageNum)
		{
			string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);

			//Wire in the crud sproc
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_AccountStatus1024_GetSearch");
			//Build and Append Parameters for the sproc
			#region Parameters
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, SqlDbType.VarChar));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
			#endregion

			//Execute the stored procedure
			CEAccountStatus1024s retVal = CDataCommon.ExecuteSafeDataReader<CEAccountStatus1024s>(cmd, PopulateFromDataReader);
			retVal.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);

			return retVal;
		}

		/// <summary>
		/// Method to get CEAccountStatus1024 records by Search Criteria from the database
		/// </summary>
		/// <param name="AuthUserID">The ID of the logged in User</param>
		/// <param name="Keyword">The Keyword used in the search</param>
		/// <param name="TopNum">The number of values result to return</param>
		/// <returns>A CEAccountStatus1024s object containing the retrieved CEAccountStatus1024 records</returns>
		public virtual CEAccountStatus1024s GetSearchTop(int AuthUserID, string Keyword, int TopNum)
		{
			string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);

			//Wire in the crud sproc
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_AccountStatus1024_GetSearchTop");
			//Build and Append Parameters for the sproc
			#region Parameters
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, SqlDbType.VarChar));
			// TopNum caps the row count in the sproc and no total is returned, so NumItems is left
			// as the collection sets it.
			cmd.Parameters.Add(CDataCommon.CreateParameter("@TopNum", TopNum, SqlDbType.Int));
			#endregion

			//Execute the stored procedure
			return CDataCommon.ExecuteSafeDataReader<CEAccountStatus1024s>(cmd, PopulateFromDataReader);
		}

        #endregion

        #region Action Methods

		/// <summary>
		/// Method to perform an action that returns a single CEAccountStatus1024 record
		/// </summary>
		/// <param name="AuthUserID">The ID of the logged in User</param>
		/// <param name="action">The desired action to perform</param>
		/// <returns>CEAccountStatus1024</returns>
        public virtual CEAccountStatus1024 PerformActionSingle(int AuthUserID, IServiceAction action)
        {
            //Default return null
            return null;
        }

		/// <summary>
		/// Method to perform an action that returns multiple CEAccountStatus1024 records
		/// </summary>
		/// <param name="AuthUserID">The ID of the logged in User</param>
		/// <param name="action">The desired action to perform</param>
		/// <returns>CEAccountStatus1024s</returns>
        public virtual CEAccountStatus1024s PerformActionMultiple(int AuthUserID, IServiceAction action)
        {
            //Dynamic Queries
            if (action is IQueryAction<CEAccountStatus1024>)
            {
                IQueryAction<CEAccountStatus1024> queryAction = (IQueryAction<CEAccountStatus1024>) action;
                // SelectFrom must be set before ToSQL is called, because the generated statement
                // is built from it.
                queryAction.SelectFrom = new CEAccountStatus1024().DBSelectFrom;

                try
                {
                    //Generate SQL Command
                    SqlCommand cmd = CDataCommon.GetNewCommand(queryAction.ToSQL());
                    // ToSQL returns statement text rather than a sproc name, so the command type
                    // is switched to Text.
                    cmd.CommandType = CommandType.Text;
                    // When the query asks to ignore user permission, the admin user ID is bound in
                    // place of the caller's ID, so the SQL runs with admin visibility.
                    cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", ((queryAction.IgnoreUserPermission) ? CDAUser.GetAdminUserID() : AuthUserID), SqlDbType.Int));

                    //Inject Params
                    foreach (CSQLParam param in queryAction.Params)
                    {
						// Query parameters are added after @Auth_User_ID with the types the query
						// supplies.
						cmd.Parameters.Add(CDataCommon.CreateParameter(param.Name, param.Value, param.DBType));
                    }

                    //Return results
                    CEAccountStatus1024s retVal = CDataCommon.ExecuteSafeDataReader<CEAccountStatus1024s>(cmd, PopulateFromDataReader);
                    // Dynamic queries have no count parameter, so the total is simply the number
                    // of rows read.
                    retVal.NumItems = retVal.Count;
                    return retVal;
                }
                catch (Exception e)
                {
                    // Any failure is emailed with the exception text and the generated SQL, and is
                    // not rethrown. Execution then falls through to the empty collection below, so
                    // callers see the same result for an error as for no matches.
                    CUtils.SendEmail("sql-alerts@mail.example","sql-alerts@mail.example",""
                                        ,"Dynamic SQL Error"
                                        ,e.ToString() + "<br/><br/>" + queryAction.ToSQL(),true);
                }
            }
            //Return empty CEAccountStatus1024s by default (versus null) so the web service will return an empty xml element versus nil (easier to consume)
            return new CEAccountStatus1024s();
        }

		/// <summary>
		/// Method to perform an action which returns multiple different objects, e.g. Update and Get List
		/// </summary>
		/// <param name="AuthUserID">The ID of the logged in User</param>
		/// <param name="action">The desired action to perform</param>
		/// <param name="cnnTx">An existing database connection, e.g. create by Save method</param>
		/// <returns>CEAccountStatus1024</returns>
        public virtual CEntityBase PerformActionSingleCustom(int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
        {
            //Default return null
            return null;
        }

		/// <summary>
		/// Method to perform an action which returns multiple different objects, e.g. Update Multiple and Get List
		/// </summary>
		/// <param name="AuthUserID">The ID of the logged in User</param>
		/// <param name="action">The desired action to perform</param>
		/// <param name="cnnTx">An existing database connection, e.g. create by Save method</param>
		/// <returns>CEntityArrayReturn</returns>
        public virtual CEntityArrayReturn PerformActionMultipleCustom(int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
        {
			//Default return null
			return null;
        }
        #endregion

        #region Data Reader Population Methods
		/// <summary>
		/// Method to populate a CEAccountStatus1024 record from the passed in Data Reader
		/// </summary>
		/// <param name="reader">Data Reader containing the retrieved values</param>
		/// <returns>CEAccountStatus1024</returns>
		public virtual CEAccountStatus1024 PopulateSingleFromDataReader(CSafeDataReader reader)
		{
			// Passing false makes the two-argument overload advance the reader itself, returning
			// null when there is no row.
			return PopulateSingleFromDataReader(reader, false);
		}
		
		/// <summary>
		/// Method to populate a CEAccountStatus1024 record from the passed in Data Reader
		/// </summary>
		/// <param name="reader">Data Reader containing the retrieved values</param>
        /// <param name="suppressRead">True to skip the read, False otherwise</param>
		/// <returns>CEAccountStatus1024</returns>
		public virtual CEAccountStatus1024 PopulateSingleFromDataReader(CSafeDataReader reader, bool suppressRead)
		{
			//Validate Parameters
			if (!suppressRead && !reader.Read()) return null;
			// Create the base entity record
			CEAccountStatus1024Ext retVal = new CEAccountStatus1024Ext();
            #region Populate Entity from Reader
				//populate Account Status 1024 primary key.
	retVal.AccountStatusID = (int)reader["AccountStatus_ID"];
	//populate base class properties
		
	retVal.AccountStatusID = (int)reader["AccountStatus_ID"];
	retVal.Name = (string)reader["Name"];
	retVal.DisplayOrder = (int)reader["Display_Order"];
	// These columns are cast to nullable types because they can be empty, unlike the key, Name and
	// Display_Order above.
	retVal.TransactionID = (int?)reader["Transaction_ID"];
	retVal.DateAdded = (DateTime?)reader["Date_Added"];
	retVal.DateModified = (DateTime?)reader["Date_Modified"];
	retVal.UpdatedBy = (int?)reader["Updated_By"];
			#endregion

			// An extended entity is built but returned as the base type, so callers who need the
			// extra members must cast.
			return retVal;
		}
		
		/// <summary>
		/// Method to populate a CEAccountStatus1024s object with the records from the passed in Data Reader
		/// </summary>
		/// <param name="reader">Data Reader containing the retrieved values</param>
		/// <returns>CEAccountStatus1024s</returns>
		public virtual CEAccountStatus1024s PopulateFromDataReader(CSafeDataReader reader)
		{
			// Only a reader reporting exactly zero affected rows short-circuits. Any other value,
			// including a negative one, falls through to the read loop, which yields an empty
			// collection anyway when there are no rows.
			if (reader.RecordsAffected == 0) return new CEAccountStatus1024s();
			//Create the collection to return
			CEAccountStatus1024s retVal = new CEAccountStatus1024s();
			//Create the individual records
			while (reader.Read())
			{
				// Add to collection
				retVal.Add(PopulateSingleFromDataReader(reader, true));
			}
			//Return the collection
			return retVal;
		}
		
        #endregion
    }
}
