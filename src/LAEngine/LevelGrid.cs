/*
 * One row of the level grid: a fixed array of 27 records indexed by x, which ChangeLevel stacks
 * into 16 rows indexed by y and reads as Grid[y].NullBasedArray[x]. The row can be copied, read
 * and written by index, enumerated in index order, and compared record by record.
 */
using GraphWPF;
using System.Runtime.CompilerServices;
using PABCSystem;
using static WPFObjects.WPFObjects;
using static LAEngine.LAGD;
using System;
using System.Collections.Generic;
namespace LAEngine
{
	public sealed class LevelGrid : System.Collections.IEnumerable, IEnumerable<levelGridRecord>
	{
		public levelGridRecord[] NullBasedArray;

		public LevelGrid()
		{
			NullBasedArray = new levelGridRecord[27];
			for (int i = 0; i < 27; ++i){
				// Every record is initialised through Init before the grid is used.
				NullBasedArray[i].Init();
			}
		}

		public LevelGrid Clone()
		{
			var result = new LevelGrid();
			Array.Copy(NullBasedArray, result.NullBasedArray, 27);
			return result;
		}

		/// <summary>
		/// Valid indexes run from 0 to 26; any other index reaches the array unchecked and throws
		/// IndexOutOfRangeException.
		/// </summary>
		internal levelGridRecord get_val(int index)
		{
			return NullBasedArray[index];
		}

		internal void set_val(int index, levelGridRecord value)
		{
			NullBasedArray[index] = value;
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return NullBasedArray.GetEnumerator();
		}

		public IEnumerator<levelGridRecord> GetEnumerator()
		{
			return ((IEnumerable<levelGridRecord>)NullBasedArray).GetEnumerator();
		}
		
		public static bool operator == (LevelGrid a, LevelGrid b)
		{

			// Rows are equal only when all 27 records compare equal; the first mismatch decides
			// the result.
			for (int i = 0; i < 27; ++i){
				if (a.NullBasedArray[i] != b.NullBasedArray[i])
					return false;
			}
			return true;
		}
		
		public static bool operator != (LevelGrid a, LevelGrid b)
		{

			for (int i = 0; i < 27; ++i){
				if (a.NullBasedArray[i] != b.NullBasedArray[i])
					return true;
			}
			return false;
		}
	}

}
