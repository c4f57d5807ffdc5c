/*
 * Holds a list of column names, a script, and optional pagination and page size settings.
 */
using System.Collections.Generic;

namespace DataHunterLibrary.Models;
public class CustomizeDesizn
{
    public List<string> columns { get; set; } = [];

    public string script { get; set; } = string.Empty;

    public Paginate? paginate { get; set; }

    public PageSize? size { get; set; }
}
