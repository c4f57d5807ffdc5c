/*
 * Plain holder for one integer, count, with no other state or behaviour.
 */
namespace HunterLibrary.SqliteDb
{
    public class SqliteMaster
    {
        public int count { get;set; }//查询总数的属性，不是数据库里的
    }
}
