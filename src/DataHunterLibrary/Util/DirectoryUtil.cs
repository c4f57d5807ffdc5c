/*
 * Empties an existing directory but keeps the directory itself: files go first, then each
 * subdirectory is emptied recursively and deleted. The first failure stops the work and is
 * rethrown as a plain Exception with the path and the original message, so deletions already made
 * stay done.
 */
using System;
using System.IO;

namespace DataHunterLibrary.Util
{
    public static class DirectoryUtil
    {
        public static void ClearDirectory(string directoryPath)
        {
            if (Directory.Exists(directoryPath))
            {
                // 删除目录中的所有文件
                foreach (var file in Directory.GetFiles(directoryPath))
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        // The original exception is not attached as an inner exception; only its
                        // message is carried over.
                        throw new Exception($"无法删除文件 {file}: {ex.Message}");
                    }
                }

                // 递归删除目录中的所有子目录
                foreach (var dir in Directory.GetDirectories(directoryPath))
                {
                    try
                    {
                        ClearDirectory(dir);
                        Directory.Delete(dir, true);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception($"无法删除目录 {dir}: {ex.Message}");
                    }
                }
            }
            else
            {
                // A missing path is an error, not a no-op.
                throw new Exception("指定的目录不存在");
            }
        }
    }
}
