/*
 * Maps currency entities to and from SQL Server stored procedures. Save and both Delete overloads
 * take a connection-transaction object, run their procedure or procedures, then commit. On an
 * exception they roll back and rethrow, and the finally block closes the connection. Read methods
 * build a command without a transaction and run it through CDataCommon.ExecuteSafeDataReader,
 * which turns the rows into CECurrency1024 objects via PopulateFromDataReader or
 * PopulateSingleFromDataReader. Paged and search reads also copy a count from the @NumItems output
 * parameter. PerformActionMultiple runs SQL text produced by a query action instead of a named
 * procedure.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Welravia.Library.Utils;
using Welravia.Web.Utils;
using Project1024.Business.Entities;
using Base.Business.Entities;
using Welravia.Library.Entities;
using Base.Data.DataAccess;

namespace Project1024.Data.DataAccess.Generated
{
    /// <summary>
    /// Holds no fields: every method builds its own SqlCommand, so an instance carries no state
    /// between calls, and all methods are virtual and can be overridden in a subclass.
    /// </summary>
    public class CDACurrency1024Base
    {
        public virtual CECurrency1024 Save(int AuthUserID, CECurrency1024 Currency1024, CConnectionTx cnnTx)
        {
            // Every later step uses the object GetConnectionTx returns, not the argument, and this
            // method itself commits or rolls back and then closes that object.
            cnnTx = CConnectionTx.GetConnectionTx(cnnTx);

            try
            {
                SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Currency1024_Save", cnnTx);

                cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
                // Both @Currency_ID and @Transaction_ID are input-output, so the entity's current
                // values go in and whatever the procedure writes back is copied onto the entity
                // after execution.
                cmd.Parameters.Add(CDataCommon.CreateParameter("@Currency_ID", Currency1024.CurrencyID, SqlDbType.Int, ParameterDirection.InputOutput));
                cmd.Parameters.Add(CDataCommon.CreateParameter("@Name", Currency1024.Name, SqlDbType.VarChar));

                cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", Currency1024.TransactionID, SqlDbType.Int, ParameterDirection.InputOutput));
                
			    CDataCommon.ExecuteNonQuery(cmd);

                // The output values are read only after ExecuteNonQuery returns, and the entity
                // passed in is updated in place.
                Currency1024.CurrencyID = CLibraryUtils.ForceInt(cmd.Parameters["@Currency_ID"].Value, 0);
                Currency1024.TransactionID = CLibraryUtils.ForceInt(cmd.Parameters["@Transaction_ID"].Value, 0);
                // Commit happens only after both output values have been copied. An exception from
                // ExecuteNonQuery or from reading the outputs goes to Rollback instead.
                cnnTx.Commit();
            }
            catch (Exception exc)
            {
                cnnTx.Rollback();
                // The exception propagates to the caller after the rollback, and the finally block
                // still closes the connection.
                throw exc;
            }
            finally
            {
                cnnTx.Close();
            }

            // The same instance the caller passed in is returned, now carrying the key and
            // transaction values from the procedure.
            return Currency1024;
        }

        public virtual void Delete(int AuthUserID, CECurrency1024 Currency1024, CConnectionTx cnnTx)
        {
            cnnTx = CConnectionTx.GetConnectionTx(cnnTx);

            try
            {
                SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Currency1024_Delete", cnnTx);

                cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
                cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", Currency1024.TransactionID, SqlDbType.Int));
                cmd.Parameters.Add(CDataCommon.CreateParameter("@Currency_ID", Currency1024.CurrencyID, SqlDbType.Int));
                CDataCommon.ExecuteNonQuery(cmd);
                cnnTx.Commit();
            }
            catch (Exception exc)
            {
                cnnTx.Rollback();
                throw exc;
            }
            finally
            {
                cnnTx.Close();
            }
        }

        /// <summary>
        /// All items are deleted inside one transaction, with one command per item and a single
        /// Commit after the loop. If any delete throws, Rollback covers the earlier deletes too. An
        /// empty collection runs no command and just commits.
        /// </summary>
        public virtual void Delete(int AuthUserID, CECurrency1024s Currency1024s, CConnectionTx cnnTx)
        {
            cnnTx = CConnectionTx.GetConnectionTx(cnnTx);

            try
            {
                foreach (CECurrency1024 oCurrency1024 in Currency1024s)
                {
                    SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Currency1024_Delete", cnnTx);

                    cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
                    cmd.Parameters.Add(CDataCommon.CreateParameter("@Transaction_ID", oCurrency1024.TransactionID, SqlDbType.Int));
                    cmd.Parameters.Add(CDataCommon.CreateParameter("@Currency_ID", oCurrency1024.CurrencyID, SqlDbType.Int));
                    CDataCommon.ExecuteNonQuery(cmd);
                }
                cnnTx.Commit();
            }
            catch (Exception exc)
            {
                cnnTx.Rollback();
                throw exc;
            }
            finally
            {
                cnnTx.Close();
            }
        }

        /// <summary>
        /// Runs without a transaction. The single-row populator advances the reader once and
        /// returns null when there is no row.
        /// </summary>
        public virtual CECurrency1024 GetByPrimaryKey(int AuthUserID, int Currency_ID)
        {
            SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Currency1024_GetByPrimaryKey");
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Currency_ID", Currency_ID, SqlDbType.Int));
            return CDataCommon.ExecuteSafeDataReader<CECurrency1024>(cmd, PopulateSingleFromDataReader);
        }

        /// <summary>
        /// SortColumn is sent as an int and SortAscending as a bit, and paging is left entirely to
        /// the procedure.
        /// </summary>
        public virtual CECurrency1024s GetByForeignKey(int AuthUserID, enColCurrency1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
        {
            SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Currency1024_GetByForeignKey");
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
            
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, SqlDbType.Bit));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
            // @NumItems goes in as 0 and is read only after ExecuteSafeDataReader returns, because
            // SqlClient fills output parameters only once the data reader has been closed.
            cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int,ParameterDirection.InputOutput));

			CECurrency1024s oCurrency1024s = CDataCommon.ExecuteSafeDataReader<CECurrency1024s>(cmd, PopulateFromDataReader);
            // NumItems is taken from the procedure's output, not from the number of rows read as
            // in PerformActionMultiple.
            oCurrency1024s.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
            return oCurrency1024s;
        }

        /// <summary>
        /// The keyword is passed through CUtils.ParseSQLSearchText before it is bound. This
        /// signature puts Keyword and the paging arguments before the sort arguments, the reverse
        /// of GetByForeignKey, so positional callers must keep that order.
        /// </summary>
        public virtual CECurrency1024s GetSearchByForeignKey(int AuthUserID, string Keyword, int PageSize, int PageNum, enColCurrency1024 SortColumn, bool SortAscending)
        {
            string strKeyword = CUtils.ParseSQLSearchText(Keyword);

            SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Currency1024_GetSearchByForeignKey");
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", strKeyword, SqlDbType.VarChar));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@SortColumn", SortColumn, SqlDbType.Int));
			cmd.Parameters.Add(CDataCommon.CreateParameter("@SortAscending", SortAscending, SqlDbType.Bit));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));

			CECurrency1024s oCurrency1024s = CDataCommon.ExecuteSafeDataReader<CECurrency1024s>(cmd, PopulateFromDataReader);
            oCurrency1024s.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
            return oCurrency1024s;
        }

        /// <summary>
        /// Sends only the user ID, and the collection's NumItems is not set here.
        /// </summary>
        public virtual CECurrency1024s GetAll(int AuthUserID)
        {
            SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Currency1024_GetAll");
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
            return CDataCommon.ExecuteSafeDataReader<CECurrency1024s>(cmd, PopulateFromDataReader);
        }

        public virtual CECurrency1024s GetSearch(int AuthUserID, string Keyword, int PageSize, int PageNum)
        {
            string strKeyword = CUtils.ParseSQLSearchText(Keyword);

            SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Currency1024_GetSearch");
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", strKeyword, SqlDbType.VarChar));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@PageSize", PageSize, SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@PageNum", PageNum, SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@NumItems", 0, SqlDbType.Int, ParameterDirection.InputOutput));
            CECurrency1024s oCurrency1024s = CDataCommon.ExecuteSafeDataReader<CECurrency1024s>(cmd, PopulateFromDataReader);
            oCurrency1024s.NumItems = CLibraryUtils.ForceInt(cmd.Parameters["@NumItems"].Value, 0);
            return oCurrency1024s;
        }

        public virtual CECurrency1024s GetSearchTop(int AuthUserID, string Keyword, int TopNum)
        {
            string strKeyword = CUtils.ParseSQLSearchText(Keyword);
            SqlCommand cmd = CDataCommon.GetNewCommand("gsp_Currency1024_GetSearchTop");
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", AuthUserID, SqlDbType.Int));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@Keyword", strKeyword, SqlDbType.VarChar));
            cmd.Parameters.Add(CDataCommon.CreateParameter("@TopNum", TopNum, SqlDbType.Int));
            return CDataCommon.ExecuteSafeDataReader<CECurrency1024s>(cmd, PopulateFromDataReader);
        }
        
        /// <summary>
        /// Returns null for every action.
        /// </summary>
        public virtual CECurrency1024 PerformActionSingle(int AuthUserID, IServiceAction action)
        {
            return null;
        }

        public virtual CECurrency1024s PerformActionMultiple(int AuthUserID, IServiceAction action)
        {
            // Only IQueryAction<CECurrency1024> actions are executed. Any other action falls
            // through to the empty collection returned at the end.
            if(action is IQueryAction<CECurrency1024>)
            {
                IQueryAction<CECurrency1024> query = (IQueryAction<CECurrency1024>)action;
                // SelectFrom is assigned before ToSQL is called, so the generated text is built
                // with this entity's DBSelectFrom value.
                query.SelectFrom = new CECurrency1024().DBSelectFrom;
                try
                {
                    SqlCommand cmd = CDataCommon.GetNewCommand(query.ToSQL());
                    // Text command type, because ToSQL returns SQL text rather than a procedure
                    // name.
                    cmd.CommandType = CommandType.Text;
                    
                    // When IgnoreUserPermission is set, the admin user ID from CDAUser replaces
                    // the caller's AuthUserID.
                    cmd.Parameters.Add(CDataCommon.CreateParameter("@Auth_User_ID", query.IgnoreUserPermission ? CDAUser.GetAdminUserID() : AuthUserID, SqlDbType.Int));

                    // Each query parameter is bound with its own name, value and DB type, so the
                    // names must match the placeholders in the ToSQL text.
                    foreach (CSQLParam oParam in query.Params)
                    {
                        cmd.Parameters.Add(CDataCommon.CreateParameter(oParam.Name, oParam.Value, oParam.DBType));
                    }

                    CECurrency1024s oCurrency1024s = CDataCommon.ExecuteSafeDataReader<CECurrency1024s>(cmd, PopulateFromDataReader);
                    // NumItems here is simply the number of rows read; no separate total is
                    // fetched.
                    oCurrency1024s.NumItems = oCurrency1024s.Count;
                    return oCurrency1024s;
                }
                catch (Exception exc)
                {
                    // The exception is reported by email with the SQL text appended and is not
                    // rethrown. Execution then continues to the empty-collection return below.
                    CUtils.SendEmail("sqlerrors@mail.example", "sqlerrors@mail.example", "", "Dynamic SQL Error", exc.ToString() + "<br/><br/>" + query.ToSQL(), true, null);
                }
            }
            return new CECurrency1024s();
        }
        
        /// <summary>
        /// Returns null for every action and ignores the connection argument.
        /// </summary>
        public virtual CEntityBase PerformActionSingleCustom(int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
        {
            return null;
        }

        /// <summary>
        /// Returns null for every action and ignores the connection argument.
        /// </summary>
        public virtual CEntityArrayReturn PerformActionMultipleCustom(int AuthUserID, IServiceAction action, CConnectionTx cnnTx)
        {
            return null;
        }
        
        
        /// <summary>
        /// Passes suppressRead as false, so the reader is advanced here. GetByPrimaryKey uses this
        /// overload.
        /// </summary>
        public virtual CECurrency1024 PopulateSingleFromDataReader(CSafeDataReader reader)
        {
            return PopulateSingleFromDataReader(reader,false);
        }

        /// <summary>
        /// Pass suppressRead as true when the caller has already called Read, as the loop in
        /// PopulateFromDataReader does. Otherwise an extra Read would skip a row.
        /// </summary>
        public virtual CECurrency1024 PopulateSingleFromDataReader(CSafeDataReader reader, bool suppressRead)
        {
            if(!suppressRead && !reader.Read())
            {
                return null;
            }
            // The object created is a CECurrency1024Ext, held in a CECurrency1024 variable.
            CECurrency1024 Currency1024 = new CECurrency1024Ext();
            // Currency_ID and Name are cast to non-nullable int and string, and the remaining
            // columns to nullable types. The column names must match the result set of every
            // procedure that uses this populator.
            Currency1024.CurrencyID = (int)reader["Currency_ID"];
            Currency1024.Name = (string)reader["Name"];
            Currency1024.TransactionID = (int?)reader["Transaction_ID"];
            Currency1024.DateAdded = (DateTime?)reader["Date_Added"];
            Currency1024.DateModified = (DateTime?)reader["Date_Modified"];
            Currency1024.UpdatedBy = (int?)reader["Updated_By"];
            return Currency1024;
        }

        public virtual CECurrency1024s PopulateFromDataReader(CSafeDataReader reader)
        {
               // A reader reporting zero affected records yields an empty collection without any
               // Read call.
               if (reader.RecordsAffected == 0)
               {
                  return new CECurrency1024s();
               }

            CECurrency1024s Currency1024s = new CECurrency1024s();
            while (reader.Read())
            {
                // Passes true because the while condition has already advanced the reader to this
                // row.
                Currency1024s.Add(PopulateSingleFromDataReader(reader,true));
            }
            return Currency1024s;
        }
    }
}
