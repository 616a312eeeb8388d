using System;
using System.Configuration;
using System.Data;
using Microsoft.Data.Sqlite;

namespace MindFusion.Reporting.WinForms.Samples.CS.CustomDrawing
{
    /// <summary>
    /// The categories and their products' sales from the sample database, related on CategoryID.
    /// </summary>
    public class NwindDataSet : DataSet
    {
        public NwindDataSet()
        {
            DataSetName = "NwindDataSet";
            Categories = Tables.Add("Categories");
            Categories.Columns.Add("CategoryID", typeof(int));
            Categories.Columns.Add("CategoryName", typeof(string));
            Categories.Columns.Add("Description", typeof(string));
            Categories.Columns.Add("Picture", typeof(byte[]));
            Sales_by_Category = Tables.Add("Sales by Category");
            Sales_by_Category.Columns.Add("CategoryID", typeof(int));
            Sales_by_Category.Columns.Add("CategoryName", typeof(string));
            Sales_by_Category.Columns.Add("ProductName", typeof(string));
            Sales_by_Category.Columns.Add("ProductSales", typeof(decimal));
            // No constraints, so either table may be filled first.
            Relations.Add(new DataRelation("Categories_Sales by Category",
                Categories.Columns["CategoryID"], Sales_by_Category.Columns["CategoryID"], false));
        }

        public DataTable Categories { get; }

        public DataTable Sales_by_Category { get; }
    }
}

namespace MindFusion.Reporting.WinForms.Samples.CS.CustomDrawing.NwindDataSetTableAdapters
{
    /// <summary>
    /// Queries the sample database that the "Nwind" connection string of App.config names.
    /// </summary>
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

        internal static int Fill(DataTable table, bool clearBeforeFill, string sql)
        {
            if (clearBeforeFill)
                table.Clear();
            using (SqliteConnection connection = Nwind.Connection())
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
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

    public class CategoriesTableAdapter
    {
        public bool ClearBeforeFill { get; set; } = true;

        public int Fill(DataTable table)
        {
            return Nwind.Fill(table, ClearBeforeFill, "SELECT CategoryID, CategoryName, Description, Picture FROM Categories");
        }
    }

    public class Sales_by_CategoryTableAdapter
    {
        public bool ClearBeforeFill { get; set; } = true;

        public int Fill(DataTable table)
        {
            return Nwind.Fill(table, ClearBeforeFill,
                "SELECT CategoryID, CategoryName, ProductName, ProductSales FROM \"Sales by Category\"");
        }
    }

    public class SumSalesTableAdapter
    {
        /// <summary>The total of all product sales; null when there are none.</summary>
        public decimal? SumSalesQuery()
        {
            using (SqliteConnection connection = Nwind.Connection())
            using (SqliteCommand command = new SqliteCommand("SELECT SUM(ProductSales) FROM \"Sales by Category\"", connection))
            {
                connection.Open();
                object sum = command.ExecuteScalar();
                return sum is DBNull ? (decimal?)null : Convert.ToDecimal(sum);
            }
        }
    }
}
