/*
 * Defines a typed DataSet with one table of image files. The table builds DataTableFilesRow
 * objects, so rows can be read through the typed FullPath and Image properties. FullPath is the
 * primary key, so adding a second row with the same path throws a ConstraintException.
 */
using System;
using System.Data;
using System.Drawing;

namespace Bulk_Image_Resizer
{
    /// <summary>
    /// The image list behind the grid: one row per file, keyed by its full path.
    /// </summary>
    public class FilesDataSet : DataSet
    {
        public FilesDataSet()
        {
            DataSetName = "FilesDataSet";
            Tables.Add(new DataTableFilesDataTable());
        }

        public class DataTableFilesDataTable : DataTable
        {
            public DataTableFilesDataTable() : base("DataTableFiles")
            {
                // The order is the one AddRowToGrid fills: image, name, extension, folder, full path.
                Columns.Add("Image", typeof(Image));
                Columns.Add("FileName", typeof(string));
                Columns.Add("FileType", typeof(string));
                Columns.Add("Folder", typeof(string));
                // Columns.Add returns the new column, so the key column is created and made the
                // primary key in one step.
                PrimaryKey = new DataColumn[] { Columns.Add("FullPath", typeof(string)) };
            }

            /// <summary>
            /// This override and NewRowFromBuilder work together: the table builds its rows through
            /// NewRowFromBuilder and reports their class through GetRowType. Without them the rows
            /// would be plain DataRow objects and casts to DataTableFilesRow would fail.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(DataTableFilesRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTableFilesRow(builder);
            }
        }

        public class DataTableFilesRow : DataRow
        {
            internal DataTableFilesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string FullPath
            {
                // Reading a field that was never set yields DBNull, and this cast then throws.
                get { return (string)this["FullPath"]; }
                set { this["FullPath"] = value; }
            }

            public Image Image
            {
                get { return (Image)this["Image"]; }
                set { this["Image"] = value; }
            }
        }
    }
}
