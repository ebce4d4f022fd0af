// Stand-in for the maker's Welravia.Web.Utils (not in this repository). SQL Server cannot be had here, so
// CDataCommon runs each SqlCommand that the generated code builds on MariaDB through MySqlConnector: the same
// text, type and parameters, then it copies the output values back into the SqlCommand's parameters.
// Settings: PROJECT1024_DB (connection string) and PROJECT1024_MAIL_PICKUP (the folder that stands in for
// the mail server).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Welravia.Web.Utils
{
    /// <summary>A MariaDB connection and its open transaction.</summary>
    public class CConnectionTx
    {
        public static string ConnectionString = Environment.GetEnvironmentVariable("PROJECT1024_DB")
            ?? "Server=localhost;Database=project1024;User ID=project1024;Password=project1024";

        internal MySqlConnection Connection;
        internal MySqlTransaction Transaction;
        private bool isOwner;

        /// <summary>Opens a connection and a transaction when none is given; a given one stays its caller's to commit and close.</summary>
        public static CConnectionTx GetConnectionTx(CConnectionTx cnnTx)
        {
            if (cnnTx != null)
            {
                return new CConnectionTx { Connection = cnnTx.Connection, Transaction = cnnTx.Transaction };
            }
            CConnectionTx opened = new CConnectionTx { Connection = new MySqlConnection(ConnectionString), isOwner = true };
            opened.Connection.Open();
            opened.Transaction = opened.Connection.BeginTransaction();
            return opened;
        }

        public void Commit()
        {
            if (isOwner) Transaction.Commit();
        }

        public void Rollback()
        {
            if (isOwner) Transaction.Rollback();
        }

        public void Close()
        {
            if (isOwner) Connection.Dispose();
        }
    }

    public static class CDataCommon
    {
        private static readonly ConditionalWeakTable<SqlCommand, CConnectionTx> commandTransactions = new ConditionalWeakTable<SqlCommand, CConnectionTx>();

        public static SqlCommand GetNewCommand(string name)
        {
            return new SqlCommand(name) { CommandType = CommandType.StoredProcedure };
        }

        public static SqlCommand GetNewCommand(string name, CConnectionTx cnnTx)
        {
            SqlCommand cmd = GetNewCommand(name);
            commandTransactions.Add(cmd, cnnTx);
            return cmd;
        }

        public static SqlParameter CreateParameter(string name, object value, SqlDbType type)
        {
            return CreateParameter(name, value, type, ParameterDirection.Input);
        }

        public static SqlParameter CreateParameter(string name, object value, SqlDbType type, ParameterDirection direction)
        {
            return new SqlParameter(name, type) { Value = value ?? DBNull.Value, Direction = direction };
        }

        public static int ExecuteNonQuery(SqlCommand cmd)
        {
            return Execute(cmd, command => command.ExecuteNonQuery());
        }

        public static T ExecuteSafeDataReader<T>(SqlCommand cmd, Func<CSafeDataReader, T> populate)
        {
            return Execute(cmd, command =>
            {
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    return populate(new CSafeDataReader(reader));
                }
            });
        }

        // Runs the command on its CConnectionTx, or on a connection of its own; output values arrive once the reader is closed.
        private static T Execute<T>(SqlCommand cmd, Func<MySqlCommand, T> run)
        {
            commandTransactions.TryGetValue(cmd, out CConnectionTx cnnTx);
            MySqlConnection connection = cnnTx?.Connection ?? new MySqlConnection(CConnectionTx.ConnectionString);
            try
            {
                if (cnnTx == null) connection.Open();
                MySqlCommand command = new MySqlCommand(cmd.CommandText, connection, cnnTx?.Transaction) { CommandType = cmd.CommandType };
                foreach (SqlParameter parameter in cmd.Parameters)
                {
                    command.Parameters.Add(new MySqlParameter(parameter.ParameterName, parameter.Value) { Direction = parameter.Direction });
                }
                T result = run(command);
                foreach (MySqlParameter parameter in command.Parameters)
                {
                    if (parameter.Direction != ParameterDirection.Input) cmd.Parameters[parameter.ParameterName].Value = parameter.Value;
                }
                return result;
            }
            finally
            {
                if (cnnTx == null) connection.Dispose();
            }
        }
    }

    /// <summary>Reads a result set; a NULL reads as null.</summary>
    public class CSafeDataReader
    {
        private readonly IDataReader reader;

        public CSafeDataReader(IDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        /// <summary>SQL Server's meaning: -1 when the command selected rows (MySqlConnector says 0 for a CALL that selects).</summary>
        public int RecordsAffected
        {
            get { return reader.FieldCount > 0 ? -1 : reader.RecordsAffected; }
        }

        public object this[string name]
        {
            get
            {
                object value = reader[name];
                return value is DBNull ? null : value;
            }
        }
    }

    public static class CUtils
    {
        public static string MailPickupFolder = Environment.GetEnvironmentVariable("PROJECT1024_MAIL_PICKUP")
            ?? Path.Combine(Path.GetTempPath(), "project1024-mail");

        /// <summary>The user's words as the LIKE pattern the search procedures match: "new  york" gives "%new%york%", "" gives "%%".</summary>
        public static string ParseSQLSearchText(string text)
        {
            string escaped = Regex.Replace((text ?? "").Trim(), @"[\\%_]", @"\$0");
            return "%" + Regex.Replace(escaped, @"\s+", "%") + "%";
        }

        /// <summary>Delivers the mail to the pickup folder as an .eml file.</summary>
        public static void SendEmail(string from, string to, string cc, string subject, string body, bool isHtml, Stack<Attachment> attachments = null, string bcc = "")
        {
            using (MailMessage message = new MailMessage(from, to, subject, body) { IsBodyHtml = isHtml })
            using (SmtpClient client = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = MailPickupFolder })
            {
                if (!string.IsNullOrEmpty(cc)) message.CC.Add(cc);
                if (!string.IsNullOrEmpty(bcc)) message.Bcc.Add(bcc);
                foreach (Attachment attachment in attachments ?? new Stack<Attachment>()) message.Attachments.Add(attachment);
                Directory.CreateDirectory(MailPickupFolder);
                client.Send(message);
            }
        }
    }
}
