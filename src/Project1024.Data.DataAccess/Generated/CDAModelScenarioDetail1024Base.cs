/*
 * Maps one table's entity to a set of stored procedures and turns their results back into entity
 * objects. Save and both Delete overloads take a connection-transaction object from
 * GetConnectionTx. They commit when the command succeeds, roll back and rethrow when it fails, and
 * close the connection in finally. Read methods build a command without a transaction and pass it
 * to ExecuteSafeDataReader, together with PopulateSingleFromDataReader for one entity or
 * PopulateFromDataReader for a list. Paged reads also copy a total count from the @NumItems output
 * parameter onto the list. PerformActionMultiple runs text SQL produced by a query action. All
 * methods are virtual, so derived classes can replace any step.
 */
using Project1024.Business.Entities;
using System;

namespace Project1024.Data.DataAccess.Generated
{
	///<Summary>
	///This is the Base DataAccess Object class for the ModelScenario_Detail1024 table
	///</Summary>
	public class CDAModelScenarioDetail1024Base
	{
		/// <summary>
		/// Inserts the passed ModelScenarioDetail1024 if it is valid.
		/// New records always insert TransactionID.
		/// </summary>
		public virtual CEModelScenarioDetail1024 Save(int AuthUserID, CEModelScenarioDetail1024 ModelScenarioDetail1024, Welravia.Web.Utils.CConnectionTx cnnTx)
		{
			// The caller's argument is replaced by whatever GetConnectionTx returns, and the
			// commit, rollback and close below all act on that returned object.
			cnnTx = Welravia.Web.Utils.CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				System.Data.SqlClient.SqlCommand cmd = Welravia.Web.Utils.CDataCommon.GetNewCommand("gsp_ModelScenario_Detail1024_Save", cnnTx);

				// Input Parameters
				cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
                // This parameter is added without a direction, yet its Value is copied back into
                // ScenarioID after the call, together with @Transaction_ID.
                cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Scenario_ID", ModelScenarioDetail1024.ScenarioID, System.Data.SqlDbType.Int));
                cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Country_ID", ModelScenarioDetail1024.CountryID, System.Data.SqlDbType.Int));
                cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Is_Default", ModelScenarioDetail1024.IsDefault, System.Data.SqlDbType.Bit));

// Input/Output Parameters
				cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Transaction_ID", ModelScenarioDetail1024.TransactionID, System.Data.SqlDbType.Int, System.Data.ParameterDirection.InputOutput));

				Welravia.Web.Utils.CDataCommon.ExecuteNonQuery(cmd);

				// Both values go through ForceInt with 0 as the second argument before being
				// stored on the entity.
				ModelScenarioDetail1024.ScenarioID = Welravia.Library.Utils.CLibraryUtils.ForceInt(cmd.Parameters["@Scenario_ID"].Value, 0);
				ModelScenarioDetail1024.TransactionID = Welravia.Library.Utils.CLibraryUtils.ForceInt(cmd.Parameters["@Transaction_ID"].Value, 0);
				// Commit runs only after the returned values have been copied onto the entity.
				cnnTx.Commit();
			}
			catch (Exception ex)
			{
				// Any failure from command creation, execution or commit rolls back the whole call
				// and rethrows, and the finally block still closes the connection.
				cnnTx.Rollback();
				throw ex;
			}
			finally
			{
				cnnTx.Close();
			}

			// The same instance the caller passed in is returned, now carrying the values read
			// back from the parameters.
			return ModelScenarioDetail1024;
		}

		/// <summary>
		/// Deletes the passed ModelScenarioDetail1024 if it is valid.
		/// Throws an exception if the Record has children in another table with enforced
		/// primary keys.
		/// </summary>
		public virtual void Delete(int AuthUserID, CEModelScenarioDetail1024 ModelScenarioDetail1024, Welravia.Web.Utils.CConnectionTx cnnTx)
		{
			cnnTx = Welravia.Web.Utils.CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				// The row is identified by TransactionID and ScenarioID, both sent as plain
				// inputs. Nothing is read back afterwards.
				System.Data.SqlClient.SqlCommand cmd = Welravia.Web.Utils.CDataCommon.GetNewCommand("gsp_ModelScenario_Detail1024_Delete", cnnTx);

				cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
				cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Transaction_ID", ModelScenarioDetail1024.TransactionID, System.Data.SqlDbType.Int));
				cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Scenario_ID", ModelScenarioDetail1024.ScenarioID, System.Data.SqlDbType.Int));
				Welravia.Web.Utils.CDataCommon.ExecuteNonQuery(cmd);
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
		/// Deletes the passed list of ModelScenarioDetail1024s if it is valid.
		/// Throws an exception if the Record has children in another table with enforced
		/// primary keys.
		/// </summary>
		public virtual void Delete(int AuthUserID, CEModelScenarioDetail1024s ModelScenarioDetail1024s, Welravia.Web.Utils.CConnectionTx cnnTx)
		{
			cnnTx = Welravia.Web.Utils.CConnectionTx.GetConnectionTx(cnnTx);
			try
			{
				// All rows are deleted in one transaction with a single commit after the loop. If
				// row three of five fails, the rollback also undoes rows one and two. An empty
				// list runs no command but still commits.
				foreach (CEModelScenarioDetail1024 ModelScenarioDetail1024 in ModelScenarioDetail1024s)
				{
					// A new command is created for each row on the same cnnTx, so each delete
					// stays inside the shared transaction.
					System.Data.SqlClient.SqlCommand cmd = Welravia.Web.Utils.CDataCommon.GetNewCommand("gsp_ModelScenario_Detail1024_Delete", cnnTx);

					cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
					cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Transaction_ID", ModelScenarioDetail1024.TransactionID, System.Data.SqlDbType.Int));
					cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Scenario_ID", ModelScenarioDetail1024.ScenarioID, System.Data.SqlDbType.Int));
					Welravia.Web.Utils.CDataCommon.ExecuteNonQuery(cmd);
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
		/// Retrieves a Project1024.Business.Project1024.ModelScenarioDetail1024 given the primary key
		/// </summary>
		public virtual CEModelScenarioDetail1024 GetByPrimaryKey(int AuthUserID, int Scenario_ID)
		{
			// This overload takes no cnnTx, so the read runs outside any transaction, as do the
			// other read methods.
			System.Data.SqlClient.SqlCommand cmd = Welravia.Web.Utils.CDataCommon.GetNewCommand("gsp_ModelScenario_Detail1024_GetByPrimaryKey");
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Scenario_ID", Scenario_ID, System.Data.SqlDbType.Int));

			// The one-argument PopulateSingleFromDataReader calls Read itself. The result is the
			// first row's entity, or null when the procedure returns no row.
			return Welravia.Web.Utils.CDataCommon.ExecuteSafeDataReader<CEModelScenarioDetail1024>(cmd, PopulateSingleFromDataReader);
		}

		/// <summary>
		/// Retrieves a list of Project1024.Business.Project1024.ModelScenarioDetail1024s given the foreign key
		/// </summary>
		public virtual CEModelScenarioDetail1024s GetByForeignKey(int AuthUserID, int Scenario_ID, int Country_ID, int IsDefault, enColModelScenarioDetail1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			System.Data.SqlClient.SqlCommand cmd = Welravia.Web.Utils.CDataCommon.GetNewCommand("gsp_ModelScenario_Detail1024_GetByForeignKey");
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Scenario_ID", Scenario_ID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Country_ID", Country_ID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@IsDefault", IsDefault, System.Data.SqlDbType.Int));
			// The sort enum is sent as an Int, so the procedure receives the enum's numeric value.
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@SortColumn", SortColumn, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@SortAscending", SortAscending, System.Data.SqlDbType.Bit));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@PageSize", PageSize, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@PageNum", PageNum, System.Data.SqlDbType.Int));
			// @NumItems starts at 0 and is InputOutput so the procedure can return the total
			// number of matching rows, not just the rows on this page.
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@NumItems", 0, System.Data.SqlDbType.Int, System.Data.ParameterDirection.InputOutput));

			CEModelScenarioDetail1024s ModelScenarioDetail1024s = Welravia.Web.Utils.CDataCommon.ExecuteSafeDataReader<CEModelScenarioDetail1024s>(cmd, PopulateFromDataReader);
			// This must come after ExecuteSafeDataReader, because ADO.NET fills output parameters
			// only once the data reader has been closed.
			ModelScenarioDetail1024s.NumItems = Welravia.Library.Utils.CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
			return ModelScenarioDetail1024s;
		}        

		/// <summary>
		/// Retrieves a list of Project1024.Business.Project1024.ModelScenarioDetail1024s given the foreign key and a search keyword
		/// </summary>
		public virtual CEModelScenarioDetail1024s GetSearchByForeignKey(int AuthUserID, int Scenario_ID, int Country_ID, int IsDefault, string Keyword, int PageSize, int PageNum, Project1024.Business.Entities.enColModelScenarioDetail1024 SortColumn, bool SortAscending)
		{
			// The raw keyword goes through ParseSQLSearchText, and only the parsed text is sent as
			// @Keyword.
			string Keyword_ParsedText = Welravia.Web.Utils.CUtils.ParseSQLSearchText(Keyword);

			// The method's arguments put PageSize and PageNum before SortColumn and SortAscending,
			// unlike GetByForeignKey, so callers must pass them in this order.
			System.Data.SqlClient.SqlCommand cmd = Welravia.Web.Utils.CDataCommon.GetNewCommand("gsp_ModelScenario_Detail1024_GetSearchByForeignKey");
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Scenario_ID", Scenario_ID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Country_ID", Country_ID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@IsDefault", IsDefault, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Keyword", Keyword_ParsedText, System.Data.SqlDbType.VarChar));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@PageSize", PageSize, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@PageNum", PageNum, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@SortColumn", SortColumn, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@SortAscending", SortAscending, System.Data.SqlDbType.Bit));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@NumItems", 0, System.Data.SqlDbType.Int, System.Data.ParameterDirection.InputOutput));

			CEModelScenarioDetail1024s ModelScenarioDetail1024s = Welravia.Web.Utils.CDataCommon.ExecuteSafeDataReader<CEModelScenarioDetail1024s>(cmd, PopulateFromDataReader);
			ModelScenarioDetail1024s.NumItems = Welravia.Library.Utils.CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
			return ModelScenarioDetail1024s;
		}        

		/// <summary>
		/// Gets all Project1024.Business.Project1024.ModelScenarioDetail1024s
		/// </summary>
		public virtual CEModelScenarioDetail1024s GetAll(int AuthUserID)
		{
			// There are no paging or sort parameters here, and NumItems is not set on the returned
			// list.
			System.Data.SqlClient.SqlCommand cmd = Welravia.Web.Utils.CDataCommon.GetNewCommand("gsp_ModelScenario_Detail1024_GetAll");
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));

			return Welravia.Web.Utils.CDataCommon.ExecuteSafeDataReader<CEModelScenarioDetail1024s>(cmd, PopulateFromDataReader);
		}

		/// <summary>
		/// Retrieves a list of Project1024.Business.Project1024.ModelScenarioDetail1024s given a search keyword
		/// </summary>
		public virtual CEModelScenarioDetail1024s GetSearch(int AuthUserID, string Keyword, int PageSize, int PageNum)
		{
			string Keyword_ParsedText = Welravia.Web.Utils.CUtils.ParseSQLSearchText(Keyword);

			// Unlike GetSearchByForeignKey, this search has no foreign-key filters and no sort
			// parameters, but it still reports a total through @NumItems.
			System.Data.SqlClient.SqlCommand cmd = Welravia.Web.Utils.CDataCommon.GetNewCommand("gsp_ModelScenario_Detail1024_GetSearch");
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Keyword", Keyword_ParsedText, System.Data.SqlDbType.VarChar));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@PageSize", PageSize, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@PageNum", PageNum, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@NumItems", 0, System.Data.SqlDbType.Int, System.Data.ParameterDirection.InputOutput));

			CEModelScenarioDetail1024s ModelScenarioDetail1024s = Welravia.Web.Utils.CDataCommon.ExecuteSafeDataReader<CEModelScenarioDetail1024s>(cmd, PopulateFromDataReader);
			ModelScenarioDetail1024s.NumItems = Welravia.Library.Utils.CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
			return ModelScenarioDetail1024s;
		}


		/// <summary>
		/// Retrieves a list of Project1024.Business.Project1024.ModelScenarioDetail1024s given a search keyword
		/// </summary>
		public virtual CEModelScenarioDetail1024s GetSearchTop(int AuthUserID, string Keyword, int TopNum)
		{
			string Keyword_ParsedText = Welravia.Web.Utils.CUtils.ParseSQLSearchText(Keyword);

			// TopNum is passed to the procedure in place of paging. No count is read back, so
			// NumItems keeps whatever value the new list starts with.
			System.Data.SqlClient.SqlCommand cmd = Welravia.Web.Utils.CDataCommon.GetNewCommand("gsp_ModelScenario_Detail1024_GetSearchTop");
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, System.Data.SqlDbType.Int));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Keyword", Keyword_ParsedText, System.Data.SqlDbType.VarChar));
			cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@TopNum", TopNum, System.Data.SqlDbType.Int));

			return Welravia.Web.Utils.CDataCommon.ExecuteSafeDataReader<CEModelScenarioDetail1024s>(cmd, PopulateFromDataReader);
		}

        /// <summary>
        /// Performs the given action on a single ModelScenarioDetail1024.
        /// </summary>
        public virtual CEModelScenarioDetail1024 PerformActionSingle(int AuthUserID, Welravia.Library.Entities.IServiceAction action)
        {
            // Returns null for every action. A derived class can override this virtual method to
            // supply behavior.
            return null;
        }

        /// <summary>
        /// Performs the given action on a list of ModelScenarioDetail1024s.
        /// </summary>
        public virtual CEModelScenarioDetail1024s PerformActionMultiple(int AuthUserID, Welravia.Library.Entities.IServiceAction action)
        {
            // Only query actions typed on this entity are run. Any other action falls through to
            // the empty list at the end.
            if (action is Welravia.Library.Entities.IQueryAction<CEModelScenarioDetail1024>)
            {
                Welravia.Library.Entities.IQueryAction<CEModelScenarioDetail1024> query = (Welravia.Library.Entities.IQueryAction<CEModelScenarioDetail1024>)action;
                // SelectFrom is set from a new entity's DBSelectFrom before ToSQL is called, so
                // the generated SQL reads from this entity's source.
                query.SelectFrom = new CEModelScenarioDetail1024().DBSelectFrom;
                try
                {
                    System.Data.SqlClient.SqlCommand cmd = Welravia.Web.Utils.CDataCommon.GetNewCommand(query.ToSQL());
                    // The SQL text comes from the query object rather than a stored procedure
                    // name, so the command type is set to Text.
                    cmd.CommandType = System.Data.CommandType.Text;
                    // When the query sets IgnoreUserPermission, the admin user ID from CDAUser
                    // replaces the caller's ID in @Auth_User_ID.
                    cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter("@Auth_User_ID", query.IgnoreUserPermission ? Base.Data.DataAccess.CDAUser.GetAdminUserID() : AuthUserID, System.Data.SqlDbType.Int));

                    // Each query parameter is added with its own name, value and DB type, so the
                    // names must match the placeholders in the SQL from ToSQL.
                    foreach (Welravia.Library.Entities.CSQLParam param in query.Params)
                        cmd.Parameters.Add(Welravia.Web.Utils.CDataCommon.CreateParameter(param.Name, param.Value, param.DBType));
                    CEModelScenarioDetail1024s list = Welravia.Web.Utils.CDataCommon.ExecuteSafeDataReader<CEModelScenarioDetail1024s>(cmd, PopulateFromDataReader);
                    // NumItems is set to the number of rows actually returned, not a separate
                    // total. A query that returns 20 rows reports 20.
                    list.NumItems = list.Count;
                    return list;
                }
                catch (Exception ex)
                {
                    // On failure the exception text and the generated SQL are emailed, and the
                    // exception is not rethrown. The caller then receives an empty list, the same
                    // as for an unsupported action.
                    Welravia.Web.Utils.CUtils.SendEmail("errors@mail.example", "errors@mail.example", "", "Dynamic SQL Error", ex.ToString() + "<br/><br/>" + query.ToSQL(), true, null, "");
                }
            }
            return new CEModelScenarioDetail1024s();
        }

        /// <summary>
        /// Performs a server action that does not fall in the conventional single or multiple
        /// </summary>
        public virtual Welravia.Library.Entities.CEntityBase PerformActionSingleCustom(int AuthUserID, Welravia.Library.Entities.IServiceAction action, Welravia.Web.Utils.CConnectionTx cnnTx)
        {
			// Returns null regardless of action or cnnTx, and the transaction object is not used.
			return null;
        }

        /// <summary>
        /// Performs a server action that does not fall in the conventional single or multiple
        /// </summary>
        public virtual Welravia.Library.Entities.CEntityArrayReturn PerformActionMultipleCustom(int AuthUserID, Welravia.Library.Entities.IServiceAction action, Welravia.Web.Utils.CConnectionTx cnnTx)
        {
			// Returns null for every input, like PerformActionSingleCustom.
			return null;
        }

		/// <summary>
		/// This method takes in a data reader and returns an object of type Project1024.Business.Project1024.ModelScenarioDetail1024.
		/// Advances the reader to the next record.
		/// </summary>
		public virtual CEModelScenarioDetail1024 PopulateSingleFromDataReader(Welravia.Web.Utils.CSafeDataReader reader)
		{
			// Passes false so that the overload below advances the reader itself, which is the
			// behavior GetByPrimaryKey relies on.
			return PopulateSingleFromDataReader(reader, false);
		}

		/// <summary>
		/// This method takes in a data reader and returns an object of type Project1024.Business.Project1024.ModelScenarioDetail1024.
		/// Optionally advances the reader to the next record.
		/// </summary>
		public virtual CEModelScenarioDetail1024 PopulateSingleFromDataReader(Welravia.Web.Utils.CSafeDataReader reader, bool suppressRead)
		{
			// When suppressRead is true, the caller has already moved the reader onto a row, so
			// reading again would skip that row. Otherwise a failed Read means there are no rows,
			// and null is returned.
			if (!suppressRead && !reader.Read())
				return null;

			// The object is created as CEModelScenarioDetail1024Ext and returned under the base
			// type, so callers that check for the Ext type find it.
			CEModelScenarioDetail1024 ModelScenarioDetail1024 = new CEModelScenarioDetail1024Ext();

			ModelScenarioDetail1024.ScenarioID= (int) reader["Scenario_ID"];
			ModelScenarioDetail1024.ScenarioID= (int) reader["Scenario_ID"];
            // Each unboxing cast must match the column's SQL type exactly. For example, a bigint
            // value cannot be unboxed as int and throws InvalidCastException.
            ModelScenarioDetail1024.CountryID = (int)reader["Country_ID"];
            ModelScenarioDetail1024.IsDefault = (bool)reader["Is_Default"];
            // The audit columns are cast to nullable types to match the entity's nullable
            // properties.
            ModelScenarioDetail1024.TransactionID= (int?) reader["Transaction_ID"];
			ModelScenarioDetail1024.DateAdded=  (DateTime?) reader["Date_Added"];
			ModelScenarioDetail1024.DateModified=  (DateTime?) reader["Date_Modified"];
			ModelScenarioDetail1024.UpdatedBy=  (int?) reader["Updated_By"];

// Convert.ChangeType turns whatever value the name column holds into a string before it is stored.
ModelScenarioDetail1024.ScenarioIDName= (string) Convert.ChangeType(reader["Scenario_ID_Name"], typeof(String));
ModelScenarioDetail1024.CountryIDName= (string) Convert.ChangeType(reader["Country_ID_Name"], typeof(String));

			return ModelScenarioDetail1024;
		}

		/// <summary>
		/// This method takes in a data reader and returns an Project1024.Business.Project1024.ModelScenarioDetail1024s object containing a collection of Project1024.Business.Project1024.ModelScenarioDetail1024 objects.
		/// </summary>
		public virtual CEModelScenarioDetail1024s PopulateFromDataReader(Welravia.Web.Utils.CSafeDataReader reader)
		{
			// When the reader reports zero affected records, an empty collection is returned
			// instead of null, so callers can always set NumItems on the result.
			if (reader.RecordsAffected == 0)
				return new CEModelScenarioDetail1024s();

			CEModelScenarioDetail1024s ModelScenarioDetail1024s = new CEModelScenarioDetail1024s();
			// Each Read moves to the next row, and true is passed so PopulateSingleFromDataReader
			// does not read a second time. Three rows give three successful reads and three
			// entities, and the fourth Read returns false to end the loop.
			while (reader.Read())
				ModelScenarioDetail1024s.Add(PopulateSingleFromDataReader(reader, true));

			return ModelScenarioDetail1024s;
		}

	}
}
