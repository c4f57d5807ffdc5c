/*
 * Turns a SpiderTask into per-row URLs and parameters, choosing the source by ExcuteType. Type 0
 * reads one URL per line of ExecuteUrl. Type 1 fills BaseUrl's {0} with each line of
 * BaseUrlParameters. Any other value repeats BaseUrl for each line of BaseUrlParameters and
 * returns that line as the row's parameter. ExectueCount gives the row count, and each Get method
 * returns an empty string for an index at or past it.
 */
using HunterLibrary.SqliteDb.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataHunterLibrary.ViewModels;

public class ExectueClass
{
    #region Attribute

    /// <summary>
    /// Set once by the constructor, which fills only the list that matches it and leaves the others
    /// null, so every method branches on it before touching a list.
    /// </summary>
    private int ExcuteType { get; set; } = 0;
    private List<string> ExecuteUrl { get; set; }
    public string BaseUrl { get; set; }
    private List<string> UrlParameters { get; set; }
    private List<string> EventParameters { get; set; }

    #endregion

    #region Method

    public ExectueClass(SpiderTask spiderTask)
    {
        this.ExcuteType = spiderTask.ExcuteType;
        if (spiderTask.ExcuteType == 0)
        {
            // Splitting on "\n" alone leaves a trailing "\r" on text with CRLF line ends, which
            // the reads remove. A trailing newline also adds an empty last row.
            this.ExecuteUrl = spiderTask.ExecuteUrl.Split("\n").ToList();
        }
        else if (spiderTask.ExcuteType == 1)
        {
            this.UrlParameters = spiderTask.BaseUrlParameters.Split("\n").ToList();
            this.BaseUrl = spiderTask.BaseUrl;
        }
        else
        {
            this.BaseUrl = spiderTask.BaseUrl;
            this.EventParameters = spiderTask.BaseUrlParameters.Split("\n").ToList();
        }
    }

    public string GetExecuteUrl(int rowIndex)
    {
        if (this.ExcuteType == 0)
        {
            if (rowIndex >= ExecuteUrl.Count())
            {
                return string.Empty;
            }
            else
            {
                return ExecuteUrl[rowIndex].Replace("\r", "");
            }
        }
        else if (this.ExcuteType == 1)
        {
            if (rowIndex >= UrlParameters.Count())
            {
                return string.Empty;
            }
            else
            {
                // Type 1 escapes the line before substituting it. BaseUrl "/s?q={0}" with the line
                // "a b\r" gives "/s?q=a%20b".
                string para = Uri.EscapeDataString(UrlParameters[rowIndex].Replace("\r", string.Empty));
                return string.Format(BaseUrl, para).Trim();
            }
        }
        else
        {
            if (rowIndex >= EventParameters.Count())
            {
                return string.Empty;
            }
            else
            {
                // Event mode loads the same page for every row; the row's own line is read through
                // GetParameter.
                return this.BaseUrl.Trim();
            }
        }
    }

    /// <summary>
    /// Same as GetExecuteUrl except that type 1 substitutes the line without escaping, giving
    /// readable text: "/s?q={0}" with "a b" returns "/s?q=a b".
    /// </summary>
    public string GetShowUrl(int rowIndex)
    {
        if (this.ExcuteType == 0)
        {
            if (rowIndex >= ExecuteUrl.Count())
            {
                return string.Empty;
            }
            else
            {
                return ExecuteUrl[rowIndex].Replace("\r", "");
            }
        }
        else if (this.ExcuteType == 1)
        {
            if (rowIndex >= UrlParameters.Count())
            {
                return string.Empty;
            }
            else
            {
                string para = UrlParameters[rowIndex].Replace("\r", string.Empty);
                return string.Format(BaseUrl, para).Trim();
            }
        }
        else
        {
            if (rowIndex >= EventParameters.Count())
            {
                return string.Empty;
            }
            else
            {
                return this.BaseUrl.Trim().Replace("\r", "");
            }
        }
    }

    /// <summary>
    /// Type 0 has no parameters, so it returns an empty string.
    /// </summary>
    public string GetParameter(int rowIndex)
    {
        if (ExcuteType == 1)
        {
            if (rowIndex >= UrlParameters.Count())
            {
                return string.Empty;
            }
            else
            {
                return UrlParameters[rowIndex].Replace("\r", string.Empty);

            }
        }
        else if (ExcuteType == 2)
        {
            if (rowIndex >= EventParameters.Count())
            {
                return string.Empty;
            }
            else
            {
                return EventParameters[rowIndex].Replace("\r", string.Empty);
            }
        }
        else
        {
            return string.Empty;
        }
    }

    public int ExectueCount()
    {
        if (this.ExcuteType == 0)
        {
            return ExecuteUrl.Count();
        }
        else if (this.ExcuteType == 1)
        {
            return UrlParameters.Count();
        }
        else
        {
            return EventParameters.Count();
        }
    }
    #endregion
}
