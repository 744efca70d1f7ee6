/*
 * Locks down a DataGridView: one helper marks cells read-only row by row, and the other turns off
 * sorting on columns. Both start at column index 1, so the first column stays editable and
 * sortable.
 */
using System.Windows.Forms;

namespace SocietyModule.SocietyTasks
{
	internal class DataGridViewFunctions
	{
		/// <summary>
		/// Static, unlike makeColumnsUnSortable, which needs an instance to be called.
		/// </summary>
		public static void makeAllCellsUnEditable(DataGridView dGrid)
		{
			for (int i = 0; i < dGrid.RowCount; i++)
			{
				DataGridViewRow dataGridViewRow = dGrid.Rows[i];
				for (int j = 1; j < dGrid.ColumnCount; j++)
				{
					DataGridViewCell dataGridViewCell = dataGridViewRow.Cells[j];
					dataGridViewCell.ReadOnly = true;
				}
			}
		}

		public void makeColumnsUnSortable(DataGridView dGrid)
		{
			for (int i = 1; i < dGrid.ColumnCount; i++)
			{
				DataGridViewColumn dataGridViewColumn = dGrid.Columns[i];
				dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			}
		}
	}
}
