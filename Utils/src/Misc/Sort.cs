using System.Collections;
using System.Collections.Generic;

namespace Utils.Misc
{
	/// <summary>
	/// Basic sorting algorithms
	/// </summary>
	public static class Sort
	{
		/// <summary>
		/// Bubble sort implementation
		/// </summary>
		/// <typeparam name="T">Must implement IComparable interface</typeparam>
		/// <param name="array">The given array to sort</param>
		public static void BubbleSort<T>(IList<T> array) where T:System.IComparable<T>
		{
			for( int i = array.Count-1; i > 0; i-- )
			{
				for( int j = 0; j < i ; j++ )
				{
					if( array[j].CompareTo(array[j+1]) > 0)
					{
						T temp = array[j];
						array[j] = array[j+1];
						array[j+1] = temp;
					}
				}
			}
		}
	}
}
