/*
 * Reads one sheet of an .xls or .xlsx workbook into a list of header texts plus rows of ordered
 * header-to-text maps, and writes several named sheets of such rows back out to a file. Reading
 * takes the header row first; its cleaned texts become the keys of every data row, and each cell
 * is turned into text by GetCellValueAsString. Writing takes its columns from the first row of
 * each sheet and can put an extra title row above them. Helpers convert full-width characters,
 * check whether a file is held open and ask the user for a save path.
 */
using DataHunterLibrary.Properties;
using HunterLibrary.Views;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Windows;

namespace HunterLibrary.Util
{
    public class ExcelUtil
    {
        /// <summary>
        /// Returns a dictionary holding "titleList" (header texts in column order) and "dataList"
        /// (one OrderedDictionary per row, mapping header to cell text). Any failure, from an
        /// unsupported extension to a missing sheet or header row, shows an error dialog and
        /// returns the dictionary without those keys, so callers must check for them.
        /// </summary>
        public static Dictionary<string, Object> LoadXlsToListBox(string filePath, int getSheetAtNum = 0, int firstRowNumAdd = 1, string titleStartAt = "")
        {
            Dictionary<string, object> resultDict = new Dictionary<string, object>();
            List<string> titleList = new List<string>();
            List<OrderedDictionary> dataList = new List<OrderedDictionary>();

            try
            {
                IWorkbook workbook;
                using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    // 判断文件格式
                    string fileExtension = Path.GetExtension(filePath).ToLower();
                    // The format is chosen by lowercased extension, so .XLSX also works; any other
                    // extension throws into the catch below.
                    if (fileExtension == ".xlsx")
                        workbook = new XSSFWorkbook(fileStream);
                    else if (fileExtension == ".xls")
                        workbook = new HSSFWorkbook(fileStream);
                    else
                        throw new InvalidOperationException("不支持的文件格式");
                }

                // 获取指定的工作表
                var sheet = workbook.GetSheetAt(getSheetAtNum);

                // The header row is the sheet's first physical row, which need not be row 0; an
                // empty sheet leaves it null and the read fails into the catch.
                IRow titleRow = sheet.GetRow(sheet.FirstRowNum);
                Dictionary<string, int> titleColNumMap = new Dictionary<string, int>();
                // LastCellNum is one past the last cell, hence the strict bound; missing cells in
                // the header row are skipped.
                for (int c = titleRow.FirstCellNum; c < titleRow.LastCellNum; c++)
                {
                    ICell cell = titleRow.GetCell(c);
                    if (cell != null)
                    {
                        string cellValue = cell.ToString().Trim();
                        // 去掉换行和回车符
                        cellValue = cellValue.Replace("\n", "").Replace("\r", "");
                        // Order matters: the text is made half-width before titleStartAt is
                        // searched, so with titleStartAt "(" a header "Price（USD）" becomes
                        // "Price(USD)" and then "Price".
                        cellValue = ToHalfWidth(cellValue);
                        if (!string.IsNullOrEmpty(titleStartAt))
                        {
                            var startIndex = cellValue.IndexOf(titleStartAt);
                            if (startIndex >= 0)
                            {
                                cellValue = cellValue.Substring(0, startIndex);
                            }
                        }
                        // Duplicate header texts, including ones made equal by the cleaning above,
                        // keep only their first column; later columns with that header are not
                        // read.
                        if (!titleColNumMap.ContainsKey(cellValue))
                        {
                            titleColNumMap.Add(cellValue, c);
                            titleList.Add(cellValue);
                        }
                    }
                }

                // 遍历从第二行开始的数据行（row = 1 略过第一行）
                for (int row = sheet.FirstRowNum + firstRowNumAdd; row <= sheet.LastRowNum; row++)
                {
                    IRow dataRow = sheet.GetRow(row);
                    // Data starts firstRowNumAdd rows below the header (1 by default) and runs
                    // through LastRowNum inclusive. A row is kept only if its cell at column index
                    // 0 exists, whatever the other cells hold, so rows with no first-column cell
                    // are dropped.
                    if ((dataRow != null) && (dataRow.GetCell(0) != null))
                    {
                        OrderedDictionary rowDict = new OrderedDictionary();

                        //遍历列名
                        foreach (string title in titleColNumMap.Keys)
                        {
                            int col = titleColNumMap[title];
                            // Missing cells are created as blanks and read as empty strings, so
                            // every kept row has a value for every header.
                            string colData = GetCellValueAsString(dataRow.GetCell(col, MissingCellPolicy.CREATE_NULL_AS_BLANK));
                            rowDict[title] = colData;
                        }
                        dataList.Add(rowDict);
                    }
                }

                // Both keys are added together only after all rows are read, so a half-filled
                // result is never returned.
                resultDict.Add("titleList", titleList);
                resultDict.Add("dataList", dataList);

                return resultDict;
            }
            catch (Exception e)
            {
                // The exception is not passed on; the user sees the localized
                // Message_Error_OpenExcelFile text in a modal Confirm dialog.
                Confirm confirm = new Confirm();
                confirm.Message = CultureManager.Instance["Message_Error_OpenExcelFile"];  // 确认窗口
                confirm.ShowDialog();
                return resultDict;
            }
        }

        /// <summary>
        /// Moves full-width forms U+FF01 to U+FF5E down by 0xFEE0 into U+0021 to U+007E, e.g. 'Ａ'
        /// U+FF21 becomes 'A' U+0041, and turns the ideographic space U+3000 into an ordinary
        /// space; other characters, null and empty input pass through unchanged.
        /// </summary>
        public static string ToHalfWidth(string input)
        {
            if (string.IsNullOrEmpty(input)) return input;

            char[] chars = input.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                // 全角字符范围 U+FF01 到 U+FF5E
                if (chars[i] >= 0xFF01 && chars[i] <= 0xFF5E)
                {
                    // 转换为半角
                    chars[i] = (char)(chars[i] - 0xFEE0);
                }
                else if (chars[i] == 0x3000) // 全角空格
                {
                    chars[i] = ' '; // 替换为半角空格
                }
            }
            return new string(chars);
        }

        /// <summary>
        /// Keeps only the rows; when loading fails the error dialog has already been shown and an
        /// empty list comes back.
        /// </summary>
        public static List<OrderedDictionary> LoadXlsToListBoxByDataList(string filePath, int getSheetAtNum = 0, int firstRowNumAdd = 1, string titleStartAt = "")
        {
            Dictionary<string, object> resultDict = LoadXlsToListBox(filePath, getSheetAtNum, firstRowNumAdd, titleStartAt);
            if (resultDict.ContainsKey("dataList"))
            {
                List<OrderedDictionary>? value = resultDict["dataList"] as List<OrderedDictionary>;
                if (value != null)
                {
                    return value;
                }
            }
            return new List<OrderedDictionary>();
        }

        /// <summary>
        /// Turns any cell into text without throwing: errors come back as strings such as "Error:
        /// ..." that end up in the row data like ordinary values, and a null cell gives an empty
        /// string.
        /// </summary>
        public static string GetCellValueAsString(ICell cell)
        {
            if (cell == null)
            {
                return string.Empty; // 如果 cell 为 null，返回空字符串
            }

            try
            {
                switch (cell.CellType)
                {
                    case NPOI.SS.UserModel.CellType.Numeric:
                        // 如果是日期类型，格式化为字符串
                        if (NPOI.SS.UserModel.DateUtil.IsCellDateFormatted(cell))
                        {
                            // Date-formatted numbers become "yyyy-MM-dd HH:mm:ss"; if no date
                            // value is available the result is null rather than empty.
                            return cell.DateCellValue?.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        else
                        {
                            // Plain numbers use the current culture's default formatting, so 5999
                            // reads "5999" while 0.5 may read "0.5" or "0,5".
                            return cell.NumericCellValue.ToString(); // 数字类型转换为字符串
                        }
                    case NPOI.SS.UserModel.CellType.String:
                        return cell.StringCellValue.Trim(); // 字符串类型
                    case NPOI.SS.UserModel.CellType.Boolean:
                        return cell.BooleanCellValue.ToString(); // 布尔类型
                    case NPOI.SS.UserModel.CellType.Formula:
                        // Formulas are not recalculated; their last cached result is converted.
                        return GetFormulaCellValueAsString(cell);  // 公式类型
                    case NPOI.SS.UserModel.CellType.Blank:
                        return string.Empty; // 空白单元格
                    case NPOI.SS.UserModel.CellType.Error:
                        return $"Error: {cell.ErrorCellValue}";
                    default:
                        return "Unknown Cell Type";
                }
            }
            catch (Exception ex)
            {
                return "Error Processing Cell: " + ex.Message;
            }
        }

        /// <summary>
        /// Follows GetCellValueAsString but switches on the cached result type; a cached blank or
        /// any other type yields "Unknown Formula Result Type".
        /// </summary>
        private static string GetFormulaCellValueAsString(ICell cell)
        {
            try
            {
                switch (cell.CachedFormulaResultType)
                {
                    case NPOI.SS.UserModel.CellType.Numeric:
                        if (NPOI.SS.UserModel.DateUtil.IsCellDateFormatted(cell))
                        {
                            return cell.DateCellValue?.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        else
                        {
                            return cell.NumericCellValue.ToString(); // 数字类型的公式结果
                        }
                    case NPOI.SS.UserModel.CellType.String:
                        return cell.StringCellValue.Trim(); // 字符串类型的公式结果
                    case NPOI.SS.UserModel.CellType.Boolean:
                        return cell.BooleanCellValue.ToString(); // 布尔类型的公式结果
                    case NPOI.SS.UserModel.CellType.Error:
                        return $"Error: {cell.ErrorCellValue}";
                    default:
                        return "Unknown Formula Result Type";
                }
            }
            catch (Exception ex)
            {
                return "Error Evaluating Formula: " + ex.Message;
            }
        }

        // 测试导出
        private void tryExportToExcel()
        {
            // Sheet1的数据
            List<OrderedDictionary> sheet1Data = new List<OrderedDictionary>
                {
                    new OrderedDictionary
                    {
                        { "序号", "1" },
                        { "商品名称", "笔记本电脑" },
                        { "价格", "5999" }
                    },
                    new OrderedDictionary
                    {
                        { "序号", "2" },
                        { "商品名称", "手机" },
                        { "价格", "2999" }
                    }
                };

            // Sheet2的数据
            List<OrderedDictionary> sheet2Data = new List<OrderedDictionary>
                {
                    new OrderedDictionary
                    {
                        { "ID", "101" },
                        { "姓名", "张三" },
                        { "部门", "技术部" }
                    },
                    new OrderedDictionary
                    {
                        { "ID", "102" },
                        { "姓名", "李四" },
                        { "部门", "销售部" }
                    }
                };

            // 将数据存储到一个字典中，键为Sheet名，值为数据
            Dictionary<string, List<OrderedDictionary>> dataSheets = new Dictionary<string, List<OrderedDictionary>>
                {
                    { "Sheet1", sheet1Data },
                    { "Sheet2", sheet2Data }
                };

            // 每个Sheet的自定义标题行
            var customData= new Dictionary<string, string[]>()
            {
                ["Sheet1"] = new[] { "自定义标题1", "自定义标题2" }, //Sheet1添加两个自定义标题行
                ["Sheet2"] = new[] { "自定义标题A", "自定义标题B" }  //Sheet2添加两个自定义标题行
            };

            // 调用 ExportToExcel 方法，将数据导出到 Excel 文件
            ExportToExcel(dataSheets, "output.xlsx", customData);
        }

        /// <summary>
        /// 将多个Sheet的数据导出到Excel文件（支持自定义标题行）
        /// </summary>
        /// <param name="dataSheets">字典，其中键为Sheet的名称，值为包含数据的列表</param>
        /// <param name="filePath">保存Excel文件的路径</param>
        /// <param name="customData">每个Sheet的自定义标题行，按列顺序设置（可选）</param>
        public static void ExportToExcel(Dictionary<string, List<OrderedDictionary>> dataSheets, string filePath, Dictionary<string, string[]> customData=null)
        {
            // This check and the format check below both throw before any file is created, so a
            // rejected call writes nothing.
            if (dataSheets == null || dataSheets.Count == 0)
            {
                throw new ArgumentException("没有可导出的数据");
            }

            IWorkbook workbook = null;

            // 根据文件扩展名确定工作簿类型
            string fileExtension = Path.GetExtension(filePath).ToLower();
            if (fileExtension == ".xlsx")
            {
                workbook = new XSSFWorkbook(); // .xlsx 格式
            }
            else if (fileExtension == ".xls")
            {
                workbook = new HSSFWorkbook(); // .xls 格式
            }
            else
            {
                throw new ArgumentException("不支持的文件格式，请使用 .xls 或 .xlsx 后缀");
            }

            // 为每个Sheet填充数据
            foreach (var sheetData in dataSheets)
            {
                string sheetName = sheetData.Key;
                List<OrderedDictionary> data = sheetData.Value;

                // Sheets with null or no rows get no worksheet at all.
                if (data == null || data.Count == 0) continue;  // 如果数据为空跳过当前Sheet

                ISheet sheet = workbook.CreateSheet(sheetName);  // 创建新的Sheet

                // 获取当前Sheet中OrderedDictionary的所有列名
                List<string> allColumns = new List<string>();
                // Columns come from the first row only: keys missing from a later row write empty
                // cells, since OrderedDictionary gives null for an unknown key, and keys found
                // only in later rows are not written.
                foreach (DictionaryEntry entry in data[0])
                {
                    allColumns.Add(entry.Key.ToString());
                }


                // 如果存在该Sheet的自定义标题行，则先写入标题行
                if (customData !=null && customData.ContainsKey(sheetName))
                {
                    // Custom titles fill row 0 one per column: with three columns and two titles
                    // the third cell is empty, and titles beyond the column count are dropped.
                    var customTitles = customData[sheetName];

                    // 创建自定义标题行
                    IRow titleRow = sheet.CreateRow(0); // 标题行（第一行）
                    for (int i = 0; i < allColumns.Count; i++)
                    {
                        string title = i < customTitles.Length ? customTitles[i] : ""; // 如果自定义标题比列数少，使用默认值

                        titleRow.CreateCell(i).SetCellValue(title);
                    }
                }

                // 创建列头
                IRow headerRow = sheet.CreateRow((customData != null && customData.ContainsKey(sheetName)) ? 1 : 0); // 如果有自定义标题行，列头从第二行开始
                for (int i = 0; i < allColumns.Count; i++)
                {
                    headerRow.CreateCell(i).SetCellValue(allColumns[i]);  // 写入列名
                }

                // 填充数据行
                for (int rowIndex = 0; rowIndex < data.Count; rowIndex++)
                {
                    // With custom titles the layout is titles in row 0, column names in row 1 and
                    // data from row 2; without them, names in row 0 and data from row 1.
                    IRow row = sheet.CreateRow((customData!=null&& customData.ContainsKey(sheetName)) ? rowIndex + 2 : rowIndex + 1);  // 如果有自定义标题行，数据从第三行开始
                    OrderedDictionary orderedRow = data[rowIndex];

                    for (int colIndex = 0; colIndex < allColumns.Count; colIndex++)
                    {
                        var cellValue = orderedRow[allColumns[colIndex]];
                        ICell cell = row.CreateCell(colIndex);
                        // Every value is written as its ToString text, so numbers and dates become
                        // text cells.
                        cell.SetCellValue(cellValue?.ToString()??"");  // 写入数据值
                    }
                }

                // 自动调整列宽
                for (int i = 0; i < allColumns.Count; i++)
                {
                    // Sizing runs after all rows are written, so the widths take the data into
                    // account.
                    sheet.AutoSizeColumn(i);  // 自动调整列宽
                }
            }

            // 写入Excel文件
            using (FileStream file = File.Create(filePath))
            {

                // File.Create replaces any existing file at filePath; the whole workbook is built
                // in memory first and written in this one call.
                workbook.Write(file, false);
            }
        }

        /// <summary>
        /// Reports true when the file exists but cannot be opened for reading while denying other
        /// writers, whether from a sharing conflict or missing permission; a missing file counts as
        /// not locked.
        /// </summary>
        public static bool IsFileLocked(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return false; // 文件不存在，当然也不会被占用
            }

            try
            {
                // 尝试以只读方式打开文件
                using (FileStream stream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // 如果能成功打开文件，就说明文件没有被占用
                    stream.Close();
                }
            }
            catch (IOException)
            {
                // 如果发生 IOException，说明文件被占用
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                // 如果发生 UnauthorizedAccessException，可能是文件没有权限
                return true;
            }

            return false; // 文件没有被占用
        }



        /// <summary>
        /// Shows a save dialog in the Documents folder with fileName plus fileSuffix as the
        /// suggested name and returns the chosen path, or an empty string when the dialog is
        /// cancelled. The filter and DefaultExt stay .xlsx whatever fileSuffix is.
        /// </summary>
        public static string getSaveFilePath(String fileName= "文件名", String fileSuffix = ".xlsx")
        {
            // 创建保存文件对话框实例
            using (var saveFileDialog = new System.Windows.Forms.SaveFileDialog())
            {
                // 设置保存文件的过滤器
                saveFileDialog.Title = "选择 Excel 文件保存位置";
                saveFileDialog.Filter = "Excel 文件 (*.xlsx)|*.xlsx|所有文件 (*.*)|*.*";
                saveFileDialog.DefaultExt = ".xlsx"; // 设置默认扩展名
                saveFileDialog.AddExtension = true;  // 文件名没有扩展名时自动添加扩展名
                saveFileDialog.FileName = fileName + fileSuffix; // 默认文件名
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); // 默认选择“我的文档”目录

                // 如果用户点击“保存”按钮，获取文件路径
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return saveFileDialog.FileName;
                }
            }
            return "";
        }
    }
}
