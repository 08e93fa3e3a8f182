/*
 * Joins two DataTables on a column name they share, as a SQL inner or left join would, and returns
 * a new table: the left table's columns followed by the right table's other columns. While the
 * join runs, the right table's key column is renamed in place to a temporary name so that both key
 * columns can sit in the result. After the join it is renamed back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SelnoLix.Cls.ClsSetting
{
    /*How to Join Two DataTables on One Column*/

    public static class DataTableHelper
    {
        public enum JoinType
        {
            Inner,
            Left
        }

        /// <summary>
        /// Example: left (id, name) and right (id, price) give id, name, price. The right key
        /// passes through as id_2 and is dropped once the rows are filled.
        /// </summary>
        public static DataTable JoinTwoDataTablesOnOneColumn(
            DataTable dtblLeft,
            DataTable dtblRight,
            string colToJoinOn,
            JoinType joinType)
        {
            string strTempColName = colToJoinOn + "_2";

            if (dtblRight.Columns.Contains(colToJoinOn))
            {
                dtblRight.Columns[colToJoinOn].ColumnName = strTempColName;
            }

            DataTable dtblResult = dtblLeft.Clone();

            var cols =
             from dc in dtblRight.Columns.Cast<DataColumn>()
             where !dtblResult.Columns.Contains(dc.ColumnName)
             select new DataColumn(
                dc.ColumnName,
                dc.DataType,
                dc.Expression,
                dc.ColumnMapping);

            dtblResult.Columns.AddRange(cols.ToArray());

            // These are the right-table columns whose names the left table lacks, in the right
            // table's order. Each result row is the left row's values followed by these, which
            // matches the column order built above.
            DataColumn[] rightCols = dtblRight.Columns.Cast<DataColumn>()
                .Where(dc => !dtblLeft.Columns.Contains(dc.ColumnName)).ToArray();

            //if dtblLeft doesn't have col or dtblRight doesn't have either original or temp col then just add one col
            if (!dtblLeft.Columns.Contains(colToJoinOn) || !dtblRight.Columns.Contains(colToJoinOn) && !dtblRight.Columns.Contains(strTempColName))
            {
                if (!dtblResult.Columns.Contains(colToJoinOn))
                {
                    dtblResult.Columns.Add(colToJoinOn);
                }

                return dtblResult;
            }


            switch (joinType)
            {
                case JoinType.Inner:

                    // Keys are compared with object equality, so both columns need the same type
                    // (an Int32 never equals an Int64), and DBNull keys match each other.
                    var rows =
                       from rowLeft in dtblLeft.AsEnumerable()
                       join rowRight in dtblRight.AsEnumerable()
                       on rowLeft[colToJoinOn] equals rowRight[strTempColName]
                       select rowLeft.ItemArray
                        .Concat(rightCols.Select(c => rowRight[c])).ToArray();

                    foreach (object[] values in rows)
                    {
                        dtblResult.Rows.Add(values);
                    }

                    break;


                case JoinType.Left:
                    // A left row with no match gets a fresh blank right row, so its right-side
                    // values are the columns' defaults, normally DBNull.
                    var leftJoinRows =
                       from rowLeft in dtblLeft.AsEnumerable()
                       join rowRight in dtblRight.AsEnumerable()
                       on rowLeft[colToJoinOn] equals rowRight[strTempColName]
                       into subRights
                       from subRight in subRights.DefaultIfEmpty()
                       select rowLeft.ItemArray
                       .Concat(rightCols.Select(c => ((subRight == null) ? dtblRight.NewRow() : subRight)[c])).ToArray();

                    foreach (object[] values in leftJoinRows)
                    {
                        dtblResult.Rows.Add(values);
                    }

                    break;
            }

            dtblRight.Columns[strTempColName].ColumnName = colToJoinOn;    //revert column name on right table
            dtblResult.Columns.Remove(strTempColName);    //remove column added by inner join

            return dtblResult;
        }
    }
}
