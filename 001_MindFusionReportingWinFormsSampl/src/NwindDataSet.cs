/*
 * Builds an in-memory data set of Categories and Sales by Category, linked by CategoryID, and
 * adapters that read the SQLite sample database into it. Each Fill adapter passes its SELECT to
 * Nwind.Fill, which opens its own connection, clears the table when ClearBeforeFill is true,
 * copies each row into same-named columns and returns the row count. SumSalesTableAdapter runs one
 * scalar SUM instead.
 */
using System;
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
            // These column names must match the names the adapters' queries return, because
            // Nwind.Fill writes each field to the column named like it.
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
    public class CategoriesTableAdapter
    {
        /// <summary>
        /// When false, each Fill appends, so filling twice holds every row twice.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        public int Fill(DataTable table)
        {
            return Nwind.Fill(table, ClearBeforeFill, new SqliteCommand("SELECT CategoryID, CategoryName, Description, Picture FROM Categories"));
        }
    }

    public class Sales_by_CategoryTableAdapter
    {
        public bool ClearBeforeFill { get; set; } = true;

        public int Fill(DataTable table)
        {
            // The view name holds spaces, so it is double-quoted in the SQL.
            return Nwind.Fill(table, ClearBeforeFill, new SqliteCommand(
                "SELECT CategoryID, CategoryName, ProductName, ProductSales FROM \"Sales by Category\""));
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
                // SUM over no rows yields NULL, which comes back as DBNull; any other total is
                // converted to decimal.
                return sum is DBNull ? (decimal?)null : Convert.ToDecimal(sum);
            }
        }
    }
}
