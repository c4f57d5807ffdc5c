/*
 * Walks a WPF DataGrid's generated containers to reach its rows and cells. GetDataGridRows maps
 * each source item to its row container. GetDataGridCells finds a row's cells presenter by a
 * depth-first visual tree search and returns its cell containers. Only generated containers come
 * back, so items whose rows haven't been generated, such as rows scrolled out of view under
 * virtualization, are left out.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace DataHunterLibrary.Util;

public class DataGridUtil
{
    /// <summary>
    /// 获取表格指定行（按照当前显示给用户的数据）
    /// </summary>
    /// <param name="grid"></param>
    /// <returns></returns>
    public static IEnumerable<DataGridRow?>? GetDataGridRows(DataGrid grid)
    {
        var itemsSource = grid.ItemsSource;
        if (itemsSource == null)
        {
            // A grid with no ItemsSource yields a single null rather than an empty sequence, so
            // callers get one null row; GetDataGridCells accepts that null and yields nothing.
            yield return null;
            yield break;
        }
        foreach (var item in itemsSource)
        {
            // ContainerFromItem returns null for an item with no generated row, and such items are
            // skipped.
            if (grid.ItemContainerGenerator.ContainerFromItem(item) is not DataGridRow row)
            {
                continue;
            }

            yield return row;
        }
    }

    public static IEnumerable<DataGridCell?> GetDataGridCells(DataGridRow? row)
    {
        if (row is not null)
        {
            var cellsPresenter = GetVisualChild<DataGridCellsPresenter>(row);
            if (cellsPresenter is not null)
            {
                for (var i = 0; i < cellsPresenter.Items.Count; i++)
                {
                    var cell = (DataGridCell?)cellsPresenter.ItemContainerGenerator.ContainerFromIndex(i);
                    if (cell != null)
                    {
                        yield return cell;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Depth-first search that returns the first descendant of type T, testing each child before
    /// recursing into it; it returns null when none is found.
    /// </summary>
    private static T? GetVisualChild<T>(Visual parent) where T : Visual
    {
        T? child = default;
        var numvisuals = VisualTreeHelper.GetChildrenCount(parent);
        for (var i = 0; i < numvisuals; i++)
        {
            var v = (Visual)VisualTreeHelper.GetChild(parent, i);
            child = v as T;
            // Recurses only when this child is not itself a T.
            child ??= GetVisualChild<T>(v);

            if (child != null)
            {
                break;
            }
        }
        return child;
    }
}
