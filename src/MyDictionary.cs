/*
 * Reads all rows of the named table into a dictionary keyed by each row's second column, with the
 * third column parsed as an int.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace GourmetDictionary
{
    public class MyDictionary
    {
        public static Dictionary<string, int> readDictionaryFromTable(string tableName)
        {
            DataTable dt = SDFHelper.getTable("SELECT * FROM " + "[" + (tableName ?? string.Empty).Replace("]", "]]") + "]");
            Dictionary<string, int> dict = new Dictionary<string, int>();
            foreach (DataRow dr in dt.Rows)
            {
                // A repeated key or non-numeric value throws and stops the load.
                dict.Add(dr[1].ToString(), int.Parse(dr[2].ToString()));
            }
            return dict;
        }
    }
}
