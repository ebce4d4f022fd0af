/*
 * Stores and reads country rows through stored procedures built with CDataCommon; each procedure
 * call binds the caller's ID as @Auth_User_ID first. Save and both Delete overloads take a
 * connection/transaction from CConnectionTx.GetConnectionTx, commit when everything succeeds, roll
 * back and rethrow on error, and close it in finally. Reads pass the reader to
 * PopulateFromDataReader for lists or PopulateSingleFromDataReader for one row, both producing
 * CECountry1024Ext objects; paged reads then copy the procedure's @NumItems output into the
 * collection. PerformActionMultiple instead runs SQL text produced by a query action and counts
 * the rows itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Welravia.Web.Utils;
using Welravia.Library.Utils;
using Welravia.Library.Entities;
using Project1024.Business.Entities;
using Project1024.Data.DataAccess;

namespace Project1024.Data.DataAccess.Generated
{
	public class CDACountry1024Base
	{
        #region Save
        /// <summary>
        /// Copies the procedure's Country_ID and Transaction_ID back onto the entity and returns
        /// that same instance.
        /// </summary>
        public virtual CECountry1024 Save(int AuthUserID, CECountry1024 Country1024, CConnectionTx cnnTx)
        {
            // The parameter is replaced by what GetConnectionTx returns for it, and this method
            // then commits, rolls back and closes that object itself.
            cnnTx = CConnectionTx.GetConnectionTx(cnnTx);

            try
            {
            			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Country1024_Save", cnnTx);
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
			// InputOutput: the entity's current ID goes in and the procedure's value comes back;
			// Transaction_ID below works the same way.
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Country_ID", Country1024.CountryID, System.Data.SqlDbType.Int, System.Data.ParameterDirection.InputOutput));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Name", Country1024.Name, System.Data.SqlDbType.VarChar));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Currency_ID", Country1024.CurrencyID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Language_ID", Country1024.LanguageID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", Country1024.TransactionID, System.Data.SqlDbType.Int, System.Data.ParameterDirection.InputOutput));

			CDataCommon.ExecuteNonQuery(cmd);

			// Overwrites the entity's fields with the output values, using ForceInt with 0 as
			// fallback.
			Country1024.CountryID = CLibraryUtils.ForceInt(cmd.Parameters["@Country_ID"].Value, 0);
			Country1024.TransactionID = CLibraryUtils.ForceInt(cmd.Parameters["@Transaction_ID"].Value, 0);


                // Reached only after the procedure and both read-backs succeed; any exception
                // before it goes to Rollback instead.
                cnnTx.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back, then rethrows so the caller still sees the failure.
                cnnTx.Rollback();
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike, after Commit or Rollback.
                cnnTx.Close();
            }

            return Country1024;
        }
        #endregion

        #region
        /// <summary>
        /// Deletes one entity within its own commit, rollback and close cycle.
        /// </summary>
        public virtual void Delete(int AuthUserID, CECountry1024 Country1024, CConnectionTx cnnTx)
        {
            cnnTx = CConnectionTx.GetConnectionTx(cnnTx);

            try
            {
            			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Country1024_Delete", cnnTx);
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
			// Sends the entity's current TransactionID, the value Save refreshes, together with
			// the key.
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", Country1024.TransactionID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Country_ID", Country1024.CountryID, System.Data.SqlDbType.Int));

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
        #endregion

		#region
		/// <summary>
		/// Deletes every entity of the collection through one cnnTx, committing once after the
		/// loop.
		/// </summary>
		public virtual void Delete(int AuthUserID, CECountry1024s Country1024s, CConnectionTx cnnTx)
		{
			cnnTx = CConnectionTx.GetConnectionTx(cnnTx);

			try
			{
				// A new command per item, all on the same cnnTx; an empty collection runs no
				// command and goes straight to Commit.
				foreach(var Country1024 in Country1024s)
				{
					SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Country1024_Delete", cnnTx);
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", Country1024.TransactionID, System.Data.SqlDbType.Int));
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Country_ID", Country1024.CountryID, System.Data.SqlDbType.Int));

					CDataCommon.ExecuteNonQuery(cmd);
				}

				// Reached only when every delete succeeded; if the third of five fails, Rollback
				// is called on cnnTx and Commit never runs.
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
		#endregion
        #region GetByPrimaryKey
        /// <summary>
        /// Returns the entity or null: the one-argument PopulateSingleFromDataReader calls Read and
        /// yields null when no row comes back.
        /// </summary>
        public virtual CECountry1024 GetByPrimaryKey(int AuthUserID, int Country_ID)
        {
    		    SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Country1024_GetByPrimaryKey");
		cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
		cmd.Parameters.Add(CDataCommon.CreateParameter("@Country_ID", Country_ID, System.Data.SqlDbType.Int));


			
            return CDataCommon.ExecuteSafeDataReader(cmd, PopulateSingleFromDataReader);
        }
        #endregion

        #region GetByForeignKey
		/// <summary>
		/// Paged lookup; NumItems comes from the procedure's output, not from the number of rows in
		/// the page.
		/// </summary>
		public virtual CECountry1024s GetByForeignKey(int AuthUserID, int Currency_ID, int? Language_ID, enColCountry1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Country1024_GetByForeignKey");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Currency_ID", Currency_ID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Language_ID", Language_ID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, System.Data.SqlDbType.Bit));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, System.Data.SqlDbType.Int, ParameterDirection.InputOutput));
			
			CECountry1024s Country1024s = CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader); 
			Country1024s.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
			
			return Country1024s;
		}
		#endregion

		#region GetSearchByForeignKey

		/// <summary>
		/// Adds a keyword to the foreign-key lookup; its paging and sort arguments come in a
		/// different order from GetByForeignKey, though each is bound to its own named parameter.
		/// </summary>
		public virtual CECountry1024s GetSearchByForeignKey(int AuthUserID, int Currency_ID, int? Language_ID, string Keyword, int PageSize, int PageNum, enColCountry1024 SortColumn, bool SortAscending)
        {
            // Only the parsed keyword is bound; the raw Keyword never reaches the procedure.
            string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);
      
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Country1024_GetSearchByForeignKey");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Currency_ID", Currency_ID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Language_ID", Language_ID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, System.Data.SqlDbType.VarChar));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, System.Data.SqlDbType.Bit));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, System.Data.SqlDbType.Int, ParameterDirection.InputOutput));

			CECountry1024s Country1024s = CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
			Country1024s.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
			
			return Country1024s;
		}
		#endregion

		/// <summary>
		/// Unpaged; unlike the paged reads it sets no NumItems on the collection.
		/// </summary>
		public virtual CECountry1024s GetAll(int AuthUserID)
		{
			SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Country1024_GetAll");
			cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
			return CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
		}

        #region GetSearch
        /// <summary>
        /// Paged keyword search with no sort arguments; NumItems is taken from the procedure's
        /// output.
        /// </summary>
        public virtual CECountry1024s GetSearch(int AuthUserID, string Keyword, int PageSize, int PageNum)
        {
            string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);

            SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Country1024_GetSearch");
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, System.Data.SqlDbType.VarChar));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, System.Data.SqlDbType.Int, ParameterDirection.InputOutput));

            CECountry1024s Country1024s = CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
			Country1024s.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
			
			return Country1024s;
        }
        #endregion

        #region GetSearchTop

        /// <summary>
        /// Keyword search limited by TopNum, with no paging arguments and no NumItems set.
        /// </summary>
        public virtual CECountry1024s GetSearchTop(int AuthUserID, string Keyword, int TopNum)
        {
            string parsedKeyword = CUtils.ParseSQLSearchText(Keyword);

            SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Country1024_GetSearchTop");
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", parsedKeyword, System.Data.SqlDbType.VarChar));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@TopNum", TopNum, System.Data.SqlDbType.Int));

            return CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
        }
        #endregion

		#region ActionQuery

		/// <summary>
		/// Ignores its arguments and always returns null.
		/// </summary>
		public virtual CECountry1024 PerformActionSingle(int AuthUserID, IServiceAction action)
		{
			return null;
		}

		/// <summary>
		/// Runs SQL generated by a query action instead of a stored procedure; any other action
		/// type gets an empty collection.
		/// </summary>
		public virtual CECountry1024s PerformActionMultiple(int AuthUserID, IServiceAction action)
		{
			if (action is IQueryAction<CECountry1024>)
			{
				var queryAction = (IQueryAction<CECountry1024>)action;
				// Set before ToSQL is called, so the generated statement reads from this entity's
				// DBSelectFrom.
				queryAction.SelectFrom = new CECountry1024().DBSelectFrom;

				try
				{
					SqlCommand cmd = CDataCommon.GetNewCommand(queryAction.ToSQL());

					// Text because the command holds the generated statement rather than a
					// procedure name.
					cmd.CommandType = System.Data.CommandType.Text;
					// When the action ignores user permission, the admin user ID replaces
					// AuthUserID as @Auth_User_ID.
					cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", queryAction.IgnoreUserPermission ? CDAUser.GetAdminUserID() : AuthUserID, System.Data.SqlDbType.Int));

					// Each of the action's parameters is bound with its own name, value and type.
					foreach (CSQLParam param in queryAction.Params)
					{
						cmd.Parameters.Add(CDataCommon.CreateParameter(param.Name, param.Value, param.DBType));
					}

					var coll = CDataCommon.ExecuteSafeDataReader(cmd, PopulateFromDataReader);
					// No count output exists here, so NumItems is the number of rows read; 7 rows
					// give NumItems 7.
					coll.NumItems = coll.Count;

					return coll;
				}
				catch (Exception ex)
				{
					// The exception text and generated SQL are emailed, the exception is not
					// rethrown, and the method returns an empty collection, which callers cannot
					// tell apart from a query with no rows.
					CUtils.SendEmail("sql-errors@mail.example", "sql-errors@mail.example", "", "Dynamic SQL Error", ex.ToString() + "<br/><br/>" + queryAction.ToSQL(), true, null, "");
				}
			}

			return new CECountry1024s();
		}

		/// <summary>
		/// This method and PerformActionMultipleCustom ignore their arguments and return null.
		/// </summary>
		public virtual CEntityBase PerformActionSingleCustom(int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
		{
			return null;
		}

		public virtual CEntityArrayReturn PerformActionMultipleCustom(int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
		{
			return null;
		}

        #endregion

        #region PopulateFromDataReader
        public virtual CECountry1024 PopulateSingleFromDataReader(CSafeDataReader reader)
        {
            return PopulateSingleFromDataReader(reader, false);
        }

        /// <summary>
        /// suppressRead true means the caller has already positioned the reader on a row; false
        /// makes this method call Read first and return null when no row remains.
        /// </summary>
        public virtual CECountry1024 PopulateSingleFromDataReader(CSafeDataReader reader, bool suppressRead)
        {
            if (!suppressRead && !reader.Read())
            {
                return null;
            }

// Built as CECountry1024Ext, which carries the two name fields set below, and returned typed as
// CECountry1024.
CECountry1024Ext Country1024 = new CECountry1024Ext();
			Country1024.CountryID = (int)reader["Country_ID"];
			Country1024.Name = (string)reader["Name"];
			Country1024.CurrencyID = (int)reader["Currency_ID"];
			Country1024.LanguageID = (int?)reader["Language_ID"];
			Country1024.TransactionID = (int?)reader["Transaction_ID"];
			Country1024.DateAdded = (DateTime?)reader["Date_Added"];
			Country1024.DateModified = (DateTime?)reader["Date_Modified"];
			Country1024.UpdatedBy = (int?)reader["Updated_By"];
			// Convert.ChangeType rather than a cast, so a non-string value is converted to its
			// string form instead of failing the cast.
			Country1024.CurrencyIDName = (string)Convert.ChangeType(reader["Currency_ID_Name"], typeof(string));
			Country1024.LanguageIDName = (string)Convert.ChangeType(reader["Language_ID_Name"], typeof(string));

            return Country1024;
        }
		
        /// <summary>
        /// Returns an empty collection, never null; each row becomes one entity.
        /// </summary>
        public virtual CECountry1024s PopulateFromDataReader(CSafeDataReader reader)
        {
            // A reader reporting zero records affected returns before any Read.
            if (reader.RecordsAffected == 0)
            {
                return new CECountry1024s();
            }

            CECountry1024s Country1024s = new CECountry1024s();

            while (reader.Read())
            {
                // True because the while condition already read this row; false would make each
                // iteration read a second row and skip every other one.
                Country1024s.Add(PopulateSingleFromDataReader(reader, true));
            }

            return Country1024s;
        }
        #endregion
	}
}
