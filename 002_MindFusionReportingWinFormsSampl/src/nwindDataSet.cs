/*
 * Holds Categories and Products tables of the sample database, linked by CategoryID, and two
 * adapters that fill them. ProductsTableAdapter reads every product; CategoryAdapter reads just
 * the category with a given id. Both hand their command to Nwind.Fill, which opens its own
 * connection, clears the table first when ClearBeforeFill is true, copies each row into same-named
 * columns and returns the row count.
 */
using System.Data;
using Microsoft.Data.Sqlite;

namespace MindFusion.Reporting.WinForms.Samples.CS.SideBySideReports
{
    /// <summary>
    /// Categories and their products from the sample database, related on CategoryID.
    /// </summary>
    public class nwindDataSet : DataSet
    {
        public nwindDataSet()
        {
            DataSetName = "nwindDataSet";
            Categories = Tables.Add("Categories");
            Categories.Columns.Add("CategoryID", typeof(int));
            Categories.Columns.Add("CategoryName", typeof(string));
            Categories.Columns.Add("Description", typeof(string));
            Categories.Columns.Add("Picture", typeof(byte[]));
            // Column names match the adapters' SELECT lists, since Nwind.Fill stores each field in
            // the column of the same name.
            Products = Tables.Add("Products");
            Products.Columns.Add("ProductID", typeof(int));
            Products.Columns.Add("ProductName", typeof(string));
            Products.Columns.Add("CategoryID", typeof(int));
            Products.Columns.Add("QuantityPerUnit", typeof(string));
            Products.Columns.Add("UnitPrice", typeof(decimal));
            // No constraints: Products holds every category's rows, Categories only one.
            Relations.Add(new DataRelation("CategoriesProducts",
                Categories.Columns["CategoryID"], Products.Columns["CategoryID"], false));
        }

        public DataTable Categories { get; }

        public DataTable Products { get; }
    }
}

namespace MindFusion.Reporting.WinForms.Samples.CS.SideBySideReports.nwindDataSetTableAdapters
{
    public class ProductsTableAdapter
    {
        public bool ClearBeforeFill { get; set; } = true;

        public int Fill(DataTable table)
        {
            return Nwind.Fill(table, ClearBeforeFill, new SqliteCommand(
                "SELECT ProductID, ProductName, CategoryID, QuantityPerUnit, UnitPrice FROM Products"));
        }
    }

    /// <summary>
    /// Reads one category by its id.
    /// </summary>
    public class CategoryAdapter
    {
        /// <summary>
        /// With false, rows read for several ids pile up; with true, each FillBy keeps only the
        /// latest.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        public int FillBy(DataTable table, int categoryId)
        {
            SqliteCommand command = new SqliteCommand(
                "SELECT CategoryID, CategoryName, Description, Picture FROM Categories WHERE CategoryID = @CategoryID");
            // The id is bound as a parameter rather than written into the SQL; an id with no
            // category adds no rows and returns 0.
            command.Parameters.AddWithValue("@CategoryID", categoryId);
            return Nwind.Fill(table, ClearBeforeFill, command);
        }
    }
}
