/*
 * Collects the scraped rows for a spider task and narrows them through the task's stored filters,
 * and copies one column of such rows into a task's URL or parameter list. The row source is chosen
 * first, then each filter wraps the sequence in turn, so rows are only tested when the result is
 * enumerated.
 */
using HunterLibrary.SqliteDb;
using HunterLibrary.SqliteDb.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HunterLibrary.Util
{
    public class DataUtility
    {
        public static (string dataProcessingRequirement, IEnumerable<Object> dataList) GetSpiderData(DataBaseHandler dataBaseHandler, int spiderTaskId)
        {
            IEnumerable<Object> dataList = null;
            string dataProcessingRequirement = string.Empty;
            var sqlExport = dataBaseHandler.GetSpiderDataExportSqlsWithSpiderTaskId(spiderTaskId);

            // With no export SQL on record the task's default data is used and the returned
            // requirement text stays empty.
            if (sqlExport == null || sqlExport.Count() == 0)
            {
                //获取采集的数据
                dataList = dataBaseHandler.GetSpiderData(spiderTaskId);
            }
            else
            {
                SpiderDataExportSql sql = sqlExport.First();
                dataProcessingRequirement = sql.DataProcessingRequirements;

                // Only the first export record is used. The keyword check is a substring match on
                // the lowercased text, so those words anywhere in it, even inside a column name,
                // send the query back to the default data.
                if (string.IsNullOrWhiteSpace(sql.Sql) || sql.Sql.ToLower().Contains("update") || sql.Sql.ToLower().Contains("delete") || sql.Sql.ToLower().Contains("insert"))
                {
                    dataList = dataBaseHandler.GetSpiderData(spiderTaskId);
                }
                else
                {
                    dataList = dataBaseHandler.GetSpiderData(sql.Sql);
                }
            }

            //过滤
            var filters = dataBaseHandler.GetSpiderDataFiltersWithSpiderTaskId(spiderTaskId).ToList();
            // Filters chain in stored order and a row must pass every one; with no filters the
            // rows come back as fetched.
            for (int i = 0; i < filters.Count; i++)
            {
                dataList = FilterList(dataList, filters[i]);
            }
            return (dataProcessingRequirement, dataList);
        }

        public static void ExportDataTableToTask(DataBaseHandler dataBaseHandler, List<object> spiderDataList, string selectedTaskDataColumn, SpiderTask selectedSpiderTask)
        {
            List<string> listModuleData = new List<string>();

            // Each row must be a string-keyed dictionary; rows without the chosen column are
            // skipped and a null value is added as an empty string.
            foreach (IDictionary<string, object> item in spiderDataList)
            {
                if (item.ContainsKey(selectedTaskDataColumn)) listModuleData.Add(item[selectedTaskDataColumn]?.ToString() ?? "");
            }

            // ExcuteType 0 merges the values into ExecuteUrl, any other value into
            // BaseUrlParameters, and the task is saved either way.
            if (selectedSpiderTask.ExcuteType == 0)
            {
                selectedSpiderTask.ExecuteUrl = Utility.DistinctArray(listModuleData, selectedSpiderTask.ExecuteUrl);
            }
            else
            {
                selectedSpiderTask.BaseUrlParameters = Utility.DistinctArray(listModuleData, selectedSpiderTask.BaseUrlParameters);
            }
            dataBaseHandler.UpdateSpiderTask(selectedSpiderTask);
        }

        private static IEnumerable<object> FilterList(IEnumerable<object> lst, SpiderDataFilter filter)
        {
            if (filter == null)
            {
                throw new ArgumentNullException(nameof(filter));
            }
            // Null items, non-dictionary items and rows lacking the filter's field are dropped
            // before the value test; the field value goes to FilterChectValue together with both
            // the split keys and the raw filter text.
            return lst.Where(item =>
            {
                if (item == null)
                {
                    return false;
                }

                if (item is not IDictionary<string, object> dict)
                {
                    return false;
                }

                if (!dict.ContainsKey(filter.Field))
                {
                    return false;
                }

                string resultValue = Convert.ToString(dict[filter.Field]);
                var checkData = StringToArray(filter.Value);
                if (!FilterUtil.FilterChectValue(filter.FilterType, checkData, resultValue, filter.Value)) return false;
                return true;
            });
        }

        private static string[] StringToArray(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return Array.Empty<string>();
            }
            // Non-breaking spaces, ASCII and full-width commas and tabs all become separators,
            // then empty parts are dropped and the rest lowercased, e.g. " Apple，Pear\tPlum" gives
            // ["apple", "pear", "plum"].
            value = value.Trim().Replace('\u00A0', ' ').Replace(',', ' ').Replace('，', ' ').Replace('\t', ' ');
            return value.Split(' ')
                .Where(item => !string.IsNullOrWhiteSpace(item))
                .Select(item => item.ToLower())
                .ToArray();
        }
        /// <summary>
        /// True when any key is a substring of value, with non-breaking spaces turned into spaces
        /// on both sides; no keys gives false.
        /// </summary>
        private static bool contains(string[] keys, string value)
        {
            foreach (var key in keys)
            {
                var newKey = key.Replace('\u00A0', ' ');
                if (value.Replace('\u00A0', ' ').Contains(newKey)) return true;
            }
            return false;
        }

        /// <summary>
        /// True only when every key is a substring of value; an empty key array gives true.
        /// </summary>
        private static bool containsAll(string[] keys, string value)
        {
            foreach (var key in keys)
            {
                if (!value.Contains(key)) return false;
            }
            return true;
        }
    }
}
