using System.Data;using System.Linq;namespace MellaVan.Utility
{
   public static class DataTableHelper
   {
      #region Nested Types

      public enum JoinType
      {
         Inner,
         Left,
      };

      #endregion

      #region Public Methods

      /// <summary>
      /// The right table is renamed in place and restored before returning, so it must not be read
      /// concurrently during the call. Column names shared by both tables keep the left table's
      /// column and drop the right one.
      /// </summary>
      public static DataTable JoinTwoDataTablesOnOneColumn(DataTable dtblLeft, DataTable dtblRight, string colToJoinOn, JoinType joinType)
      {
         //
         // Get right table ready for the join:
         //
         //  - first rename the 'link' column so that it doesn't clash with the one in
         //    the left table:
         //
         //  - then rename all the columns so that they don't clash with the ones in the
         //    left table:
         //

         var strTempColName = colToJoinOn + "_2";

         if (dtblRight.Columns.Contains(colToJoinOn))
            dtblRight.Columns[colToJoinOn]
                     .ColumnName = strTempColName;

         //
         // Now initialise the result table and add all the columns from the first
         // table, and the columns from the second table, except for the 'temp link'
         // one since it's a duplicate.
         //

         var dtblResult = dtblLeft.Clone();
         // Filtered against the result's columns after the left clone, so a right column whose
         // name already exists on the left is skipped.
         var nonDuplicateColumns = dtblRight.Columns.OfType< DataColumn >()
                                            .Select(dc => new DataColumn(dc.ColumnName, dc.DataType, dc.Expression, dc.ColumnMapping))
                                            .Where(dc => !dtblResult.Columns.Contains(dc.ColumnName));

         // The inner and left joins concatenate the full left ItemArray with the values of only
         // those right columns that were kept.
         dtblResult.Columns.AddRange(nonDuplicateColumns.ToArray());

         var keptRightOrdinals = dtblRight.Columns.OfType< DataColumn >()
                                          .Where(dc => !dtblLeft.Columns.Contains(dc.ColumnName))
                                          .Select(dc => dc.Ordinal)
                                          .ToArray();

         //
         // If either of the tables don't join on the specified column then just make
         // sure the join column exists and return the result without rows.
         //
         if ((!dtblLeft.Columns.Contains(colToJoinOn)) || ((!dtblRight.Columns.Contains(colToJoinOn)) && (!dtblRight.Columns.Contains(strTempColName))))
         {
            // When the join column is missing, the result still gets it as a column, so callers
            // can always find it by name.
            if (!dtblResult.Columns.Contains(colToJoinOn))
               dtblResult.Columns.Add(colToJoinOn);

            // The renamed link column is restored here because this path returns before the
            // restore at the end.
            if (dtblRight.Columns.Contains(strTempColName))
               dtblRight.Columns[strTempColName].ColumnName = colToJoinOn;

            return dtblResult;
         }

         //
         // Finally do the Linq join and add those rows too:
         //
         switch (joinType)
         {
            case JoinType.Inner:
               {
                  var joinQuery = (from rowLeft in dtblLeft.AsEnumerable()
                                   join rowRight in dtblRight.AsEnumerable()
                                      on rowLeft[colToJoinOn] equals rowRight[strTempColName]
                                   select rowLeft.ItemArray
                                                          .Concat(keptRightOrdinals.Select(i => rowRight[i]))
                                                          .ToArray());

                  foreach (var values in joinQuery)
                     dtblResult.Rows.Add(values);
               }
               break;

            case JoinType.Left:
               {
                  var joinQuery = (from rowLeft in dtblLeft.AsEnumerable()
                                   join rowRight in dtblRight.AsEnumerable()
                                      on rowLeft[colToJoinOn] equals rowRight[strTempColName]
                                      into gj
                                   from subRight in gj.DefaultIfEmpty()
                                   let rightValues = (subRight == null) ? dtblRight.NewRow()
                                                                                   .ItemArray : subRight.ItemArray
                                   select rowLeft.ItemArray
                                                 .Concat(keptRightOrdinals.Select(i => rightValues[i]))
                                                 .ToArray());

                  foreach (var values in joinQuery)
                     dtblResult.Rows.Add(values);
               }
               break;
         }

         //
         // Rename the right table's link column back to its original name.
         //
         dtblRight.Columns[strTempColName]
                  .ColumnName = colToJoinOn;

         // The right-hand copy of the link column is dropped, leaving one join column taken from
         // the left table.
         dtblResult.Columns.Remove(strTempColName);

         return dtblResult;
      }

      #endregion
   }
}
