/*
 * Sorts a string's characters by UTF-16 code value with selection sort and returns them as a new
 * string. StringSelectSort sends OrderDirection.Asc to the ascending routine and every other value
 * to the descending one; the two routines differ only in their comparison.
 */
using System;
using OBDABEX.EnumerationType;

namespace EditSystem
{
    /// <summary>
    /// 数据排序
    /// </summary>
    public class DataSort
    {
        #region String
        
        #region string selectSort asc
        
        /// <summary>
        /// 直接选择排序（升序）
        /// </summary>
        public static string StringSelectSortAsc(string source)
        {
            int i,j,k;
            char temp;
            // A null source throws here; an empty or one-char source skips the loop and comes back
            // unchanged.
            char[] chars = source.ToCharArray();
            int length = chars.Length;
            for ( i=0; i<length-1; i++ )
			{
				// Each pass finds the smallest remaining char and swaps it into place i, e.g.
				// "cab" becomes "acb", then "abc".
				k=i;
				for ( j = i + 1; j < length; j++ )
				{
					if ( chars[k] > chars[j] )
					{
						k=j;
					}
				}
				if ( i != k )
				{
					temp = chars[k];
					chars[k] = chars[i];
					chars[i] = temp;
				}
			}
            return new string(chars);
        }
        #endregion

        #region string selectSort Desc
        /// <summary>
        /// 直接选择排序（降序）
        /// </summary>
        public static string StringSelectSortDesc(string source)
        {
            int i,j,k;
            char temp;
            char[] chars = source.ToCharArray();
            int length = chars.Length;
            for ( i=0; i<length-1; i++ )
			{
				k=i;
				for ( j = i + 1; j < length; j++ )
				{
					// The reversed comparison selects the largest remaining char each pass.
					if ( chars[k] < chars[j] )
					{
						k=j;
					}
				}
				if ( i != k )
				{
					temp = chars[k];
					chars[k] = chars[i];
					chars[i] = temp;
				}
			}
            return new string(chars);
        }
        #endregion

        #region string selectSort 
        /// <summary>
        /// 直接选择排序
        /// </summary>
        public static string StringSelectSort(string source,OrderDirection type)
        {
            if ( type == OrderDirection.Asc )
            {
                return StringSelectSortAsc(source);
            }
            else
            {
                return StringSelectSortDesc(source);
            }
        }
        #endregion

        #endregion
    }
}
