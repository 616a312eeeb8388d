using System;
using System.Configuration;
using System.Data;
using Microsoft.Data.Sqlite;

namespace MindFusion.Reporting.WinForms.Samples.CS
{
    /// <summary>
    /// Queries the sample database that the "Nwind" connection string of App.config names.
    /// </summary>
    /// <remarks>Shared by CustomDrawing and SideBySideReports.</remarks>
    static class Nwind
    {
        /// <summary>
        /// |DataDirectory| in the connection string stands for the folder of the exe.
        /// </summary>
        internal static SqliteConnection Connection()
        {
            return new SqliteConnection(ConfigurationManager.ConnectionStrings["Nwind"].ConnectionString
                .Replace("|DataDirectory|", AppDomain.CurrentDomain.BaseDirectory));
        }

        internal static int Fill(DataTable table, bool clearBeforeFill, SqliteCommand command)
        {
            if (clearBeforeFill)
                table.Clear();
            using (SqliteConnection connection = Nwind.Connection())
            {
                command.Connection = connection;
                connection.Open();
                int count = 0;
                using (SqliteDataReader reader = command.ExecuteReader())
                    for (; reader.Read(); count++)
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                            row[reader.GetName(i)] = reader.GetValue(i);
                        table.Rows.Add(row);
                    }
                return count;
            }
        }
    }
}
