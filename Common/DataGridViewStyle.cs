/*
 * Sorts a bound DataGridView when a column header is clicked. The non-generic handler finds the
 * element type of the bound list by reflection and calls the generic overload with it. That
 * overload orders the rows by the column's bound property, rebinds a new BindingList, and flips
 * the header's sort glyph, which the next click reads to pick the direction.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 表格样式与操作
    /// </summary>
    public static class DataGridViewStyle
    {
        /// <summary>
        /// 列标题点击排序：表格绑定的 BindingList 按所点列的属性重新排序，再点一次反向。
        /// </summary>
        public static void SortDataView(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // An unbound grid is left alone.
            if (dgv.DataSource == null) return;
            // Both overloads share the name, so IsGenericMethodDefinition picks the generic one.
            MethodInfo sort = typeof(DataGridViewStyle).GetMethods().First(m => m.Name == nameof(SortDataView) && m.IsGenericMethodDefinition);
            // The element type is the data source's first generic argument:
            // BindingList<StudentInfo> gives StudentInfo.
            sort.MakeGenericMethod(dgv.DataSource.GetType().GetGenericArguments()[0]).Invoke(null, new[] { sender, e });
        }

        public static void SortDataView<T>(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            DataGridViewColumn column = dgv.Columns[e.ColumnIndex];
            PropertyInfo property = typeof(T).GetProperty(column.DataPropertyName);
            IEnumerable<T> source = dgv.DataSource as IEnumerable<T>;
            // Columns without a DataPropertyName matching a property of T, and sources that are
            // not IEnumerable<T>, are left unsorted.
            if (property == null || source == null) return;
            // Only an ascending glyph flips to descending; None or Descending sorts ascending, so
            // the first click on a column sorts ascending.
            bool descending = column.HeaderCell.SortGlyphDirection == SortOrder.Ascending;
            List<T> sorted = descending ? source.OrderByDescending(p => property.GetValue(p)).ToList() : source.OrderBy(p => property.GetValue(p)).ToList();
            // The grid is rebound to a new list, so the previous source object no longer follows
            // the grid's order.
            dgv.DataSource = new BindingList<T>(sorted);
            // Set after rebinding, as the record of direction that the next click reads.
            column.HeaderCell.SortGlyphDirection = descending ? SortOrder.Descending : SortOrder.Ascending;
        }
    }
}
